using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Form2's stop flag is static, and the dialogs are found among all open forms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SMSSample.Tests
{
    /// <summary>
    /// Drives Form2 through its own handlers, and answers its modal dialogs from a timer, as a user would.
    /// </summary>
    static class Tela
    {
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;

        public static Form2 Abrir()
        {
            // As Program.Main does before it runs Form2.
            if (Program.formAutentica == null) Program.formAutentica = new FormAutentica();
            Form2 f = new Form2();
            f.Show();
            return f;
        }

        public static void Fechar(Form2 f)
        {
            f.dsDados.AcceptChanges();
            f.Dispose();
        }

        public static T Campo<T>(Form f, string nome)
        {
            return (T)f.GetType().GetField(nome, Privado).GetValue(f);
        }

        /// <summary>
        /// Runs one of Form2's event handlers, as its control would.
        /// </summary>
        public static void Clicar(Form2 f, string handler, object sender = null, EventArgs e = null)
        {
            typeof(Form2).GetMethod(handler, Privado).Invoke(f, new object[] { sender, e ?? EventArgs.Empty });
        }

        public static DataTable Telefones(Form2 f, params string[] linhas)
        {
            DataTable t = f.dsDados.Tables["Telefones"];
            foreach (string l in linhas) t.Rows.Add(l.Split(';'));
            return t;
        }

        /// <summary>
        /// Each action answers the next modal dialog that opens, in order.
        /// </summary>
        public static void Responder(params Action<Form>[] acoes)
        {
            var fila = new Queue<Action<Form>>(acoes);
            var vistos = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !vistos.Contains(x));
                if (d == null) return;
                vistos.Add(d);
                fila.Dequeue()(d);
                if (fila.Count == 0) timer.Dispose();
            };
            timer.Start();
        }

        public static Action<Form> Resposta(DialogResult r)
        {
            return d => d.DialogResult = r;
        }

        public static Action<Form> Login(string usuario, string senha, string botao = "btnOk")
        {
            return d =>
            {
                d.Controls["txtUsuario"].Text = usuario;
                d.Controls["txtSenha"].Text = senha;
                ((Button)d.Controls[botao]).PerformClick();
            };
        }

        /// <summary>
        /// Types the path into a file dialog and confirms it.
        /// </summary>
        public static Action<Form> Arquivo(string caminho)
        {
            return d =>
            {
                var todos = Todos(d).ToList();
                todos.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = caminho;
                todos.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        static IEnumerable<Control> Todos(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Todos(x)) yield return y;
            }
        }

        public static void Esperar(Func<bool> condicao)
        {
            DateTime fim = DateTime.Now.AddSeconds(30);
            while (!condicao())
            {
                Assert.True(DateTime.Now < fim, "tempo esgotado");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Logs in, sends the message and waits for the run to finish. Returns the log and the SMS
        /// that the stand-in delivered.
        /// </summary>
        public static string[] Enviar(Form2 f, string usuario, string mensagem, out string[] enviados)
        {
            string arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "enviados.txt");
            int antes = File.Exists(arquivo) ? File.ReadAllLines(arquivo).Length : 0;
            TextBox log = Campo<TextBox>(f, "listResult");
            Campo<TextBox>(f, "txtMensagem").Text = mensagem;
            Responder(Login(usuario, usuario + "123"));
            Clicar(f, "btnEnviar_Click");
            Esperar(() => log.Text.Contains("Finalizado"));
            enviados = File.Exists(arquivo) ? File.ReadAllLines(arquivo).Skip(antes).ToArray() : new string[0];
            return log.Lines.Where(l => l != "" && !l.StartsWith("---")).ToArray();
        }
    }
}
