using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SMSSample.Tests.Tela;

namespace SMSSample.Tests
{
    public class Form2Tests
    {
        static string[] Coluna(DataTable t, string nome)
        {
            return t.Rows.Cast<DataRow>().Select(r => r[nome].ToString()).ToArray();
        }

        [Fact]
        public void Inicio_abre_a_janela_com_a_grade_de_contatos()
        {
            object fonte = null, telefones = null, enviar = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form2 f = Application.OpenForms.OfType<Form2>().FirstOrDefault();
                if (f == null) return;
                timer.Dispose();
                fonte = Campo<DataGridView>(f, "dataGridView1").DataSource;
                telefones = f.dsDados.Tables["Telefones"];
                enviar = f.dsDados.Tables["Telefones"].NewRow()["Enviar"];
                f.Close();
            };
            timer.Start();
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            Assert.NotNull(Program.formAutentica);
            Assert.Same(telefones, fonte);
            Assert.Equal("S", enviar);
        }

        [Fact]
        public void Importar_CSV_le_as_formas_aceitas_e_ignora_o_resto()
        {
            string csv = Path.GetTempFileName();
            File.WriteAllLines(csv, new[] { "11912345678", "011;912345678;Bia Souza", "1191234567", "11,91234-5678,Ana",
                "Ana,11,91234-5678", "\"21\",\"98765-4321\",\"Caio\"", "sem telefone" });
            Form2 f = Abrir();
            Responder(Resposta(DialogResult.OK), Arquivo(csv));
            Clicar(f, "mnuImportar_Click");

            DataTable t = f.dsDados.Tables["Telefones"];
            Assert.Equal(new[] { "11", "11", "11", "11", "11", "21" }, Coluna(t, "DDD"));
            Assert.Equal(new[] { "912345678", "912345678", "91234567", "912345678", "912345678", "987654321" }, Coluna(t, "Celular"));
            Assert.Equal(new[] { "", "Bia Souza", "", "Ana", "Ana", "Caio" }, Coluna(t, "Nome"));
            string[] log = Campo<TextBox>(f, "listResult").Lines;
            Assert.Equal("Adicionado 11912345678", log[0]);
            Assert.Equal("Ignorado sem telefone", log[6]);
            Fechar(f);
        }

        [Fact]
        public void Salvar_em_XML_e_carregar_numa_lista_vazia()
        {
            string xml = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            Form2 f = Abrir();
            Telefones(f, "11;912345678;Ana;S", "21;87654321;Bia;N");
            Responder(Arquivo(xml), Resposta(DialogResult.OK));
            Clicar(f, "mnuSave_Click");
            Assert.False(f.dsDados.HasChanges());
            Fechar(f);

            Form2 g = Abrir();
            Responder(Arquivo(xml));
            Clicar(g, "mnuLoad_Click");
            DataTable t = g.dsDados.Tables["Telefones"];
            Assert.Equal(new[] { "912345678", "87654321" }, Coluna(t, "Celular"));
            Assert.Equal(new[] { "S", "N" }, Coluna(t, "Enviar"));
            Assert.False(g.dsDados.HasChanges());
            Fechar(g);
        }

        [Fact]
        public void Marca_e_desmarca_todos_passam_por_cima_de_linhas_apagadas()
        {
            Form2 f = Abrir();
            DataTable t = Telefones(f, "11;912345678;Ana;N", "21;87654321;Bia;S", "31;87650000;Caio;S");
            t.AcceptChanges();
            t.Rows[2].Delete();

            Clicar(f, "btnMarca_Click", Campo<Button>(f, "btnMarca"));
            Assert.Equal(new[] { "S", "S" }, new[] { t.Rows[0]["Enviar"], t.Rows[1]["Enviar"] });
            Clicar(f, "btnMarca_Click", Campo<Button>(f, "btnDesmarca"));
            Assert.Equal(new[] { "N", "N" }, new[] { t.Rows[0]["Enviar"], t.Rows[1]["Enviar"] });
            Fechar(f);
        }

        [Fact]
        public void Limpar_apaga_a_lista_so_depois_da_confirmacao()
        {
            Form2 f = Abrir();
            DataTable t = Telefones(f, "11;912345678;Ana;S");
            Responder(Resposta(DialogResult.No));
            Clicar(f, "btnLimpar_Click");
            Assert.Equal(1, t.Rows.Count);

            Responder(Resposta(DialogResult.Yes));
            Clicar(f, "btnLimpar_Click");
            Assert.Equal(0, t.Rows.Count);
            Assert.False(f.dsDados.HasChanges());
            Fechar(f);
        }

        [Fact]
        public void Envio_um_a_um_poe_o_nome_de_cada_contato_e_pula_os_desmarcados()
        {
            Form2 f = Abrir();
            DataTable t = Telefones(f, "11;912345678;Ana;S", "21;87654321;Bia;N", "31;912340000;Caio;S");
            string[] enviados;
            string[] log = Enviar(f, "demo", "Oi #nome#", out enviados);

            Assert.Equal(new[] { "11;912345678;Oi Ana", "31;912340000;Oi Caio" }, enviados);
            Assert.Equal(new[] { "N", "N", "N" }, Coluna(t, "Enviar"));
            Assert.Equal(2, log.Length);
            Assert.StartsWith("2|31|912340000|", log[1]);
            Assert.EndsWith("|0,Mensagem enviada", log[1]);
            Assert.Equal("Sair", Campo<Button>(f, "btnCancelar").Text);
            Fechar(f);
        }

        [Fact]
        public void Envio_cancelado_no_login_avisa_e_nao_envia()
        {
            Form2 f = Abrir();
            Telefones(f, "11;912345678;Ana;S");
            Campo<TextBox>(f, "txtMensagem").Text = "Oi";
            Form aviso = null;
            Responder(Login("demo", "demo123", "btnCancelar"), d => { aviso = d; d.DialogResult = DialogResult.OK; });
            Clicar(f, "btnEnviar_Click");

            Assert.NotNull(aviso);
            Assert.Equal("S", f.dsDados.Tables["Telefones"].Rows[0]["Enviar"]);
            Assert.Equal("", Campo<TextBox>(f, "listResult").Text);
            Fechar(f);
        }

        [Fact]
        public void Envio_em_lote_marca_celulares_de_8_e_9_digitos()
        {
            Form2 f = Abrir();
            DataTable t = Telefones(f, "11;912345678;Ana;S", "11;87654321;Bia;S", "11;1234567;Caio;S", "21;987654321;Davi;S");
            string[] enviados;
            string[] log = Enviar(f, "lote", "Oi", out enviados);

            Assert.Equal(new[] { "11;912345678;Oi", "11;87654321;Oi", "21;987654321;Oi" }, enviados);
            Assert.Equal(new[] { "N", "N", "S", "N" }, Coluna(t, "Enviar"));
            Assert.Equal(3, log.Length);
            Assert.All(log, l => Assert.EndsWith("|Sucesso", l));
            Fechar(f);
        }

        [Fact]
        public void Envio_em_lote_sem_creditos_segue_um_a_um_e_registra_a_recusa()
        {
            Form2 f = Abrir();
            DataTable t = Telefones(f, "11;912345678;Ana;S", "11;87654321;Bia;S", "21;987654321;Caio;S", "21;987650000;Davi;S");
            string[] enviados;
            string[] log = Enviar(f, "dois", "Oi", out enviados);

            Assert.Equal(new[] { "11;912345678;Oi", "11;87654321;Oi" }, enviados);
            Assert.Equal(new[] { "N", "N", "S", "S" }, Coluna(t, "Enviar"));
            Assert.Equal(3, log.Length);
            Assert.EndsWith("|3,Créditos insuficientes", log[2]);
            Fechar(f);
        }

        [Theory]
        [InlineData("lote", "Oi #nome#")]
        [InlineData("demo", "Oi")]
        public void Sem_nSMS_ou_com_variavel_envia_um_a_um(string usuario, string mensagem)
        {
            Form2 f = Abrir();
            Telefones(f, "11;912345678;Ana;S", "11;87654321;Bia;S");
            string[] enviados;
            string[] log = Enviar(f, usuario, mensagem, out enviados);

            Assert.Equal(2, enviados.Length);
            Assert.All(log, l => Assert.EndsWith("|0,Mensagem enviada", l));
            Fechar(f);
        }

        [Theory]
        [InlineData("poucos", "poucos123", true, 30)]
        [InlineData("lote", "lote123", true, 50)]
        [InlineData("lote", "errada", true, 50)]
        [InlineData("lote", "lote123", false, 1)]
        public void Tamanho_do_lote_vem_dos_creditos_ate_50(string usuario, string senha, bool lote, int esperado)
        {
            Form2 f = Abrir();
            Responder(Login(usuario, senha));
            Program.formAutentica.ShowDialog();
            object tamanho = typeof(Form2).GetMethod("obterMaxCreditos", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { lote });
            Assert.Equal(esperado, tamanho);
            Fechar(f);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Destino_recusado_interrompe_so_com_a_opcao_marcada(bool interromper)
        {
            Form2 f = Abrir();
            Campo<CheckBox>(f, "chkStopOnError").Checked = interromper;
            DataTable t = Telefones(f, "11;123;Ana;S", "11;912345678;Bia;S");
            string[] enviados;
            string[] log = Enviar(f, "demo", "Oi", out enviados);

            Assert.EndsWith("|2,Destino inválido", log[0]);
            Assert.Equal(interromper ? 1 : 2, log.Length);
            Assert.Equal(new[] { "S", interromper ? "S" : "N" }, Coluna(t, "Enviar"));
            Fechar(f);
        }

        [Fact]
        public void Sair_pergunta_se_ha_mudancas_e_Cancelar_mantem_a_janela()
        {
            Form2 f = Abrir();
            Telefones(f, "11;912345678;Ana;S");
            Responder(Resposta(DialogResult.Cancel));
            Clicar(f, "btnCancelar_Click");
            Assert.False(f.IsDisposed);

            f.dsDados.AcceptChanges();
            Clicar(f, "btnCancelar_Click");
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void Mensagem_conta_os_caracteres_restantes_e_para_em_160()
        {
            Form2 f = Abrir();
            TextBox txt = Campo<TextBox>(f, "txtMensagem");
            txt.Text = new string('a', 150);
            Assert.Equal("10 caracteres restantes", Campo<Label>(f, "lblContaChar").Text);

            txt.Text = new string('a', 160);
            var letra = new KeyPressEventArgs('a');
            var apagar = new KeyPressEventArgs('\b');
            Clicar(f, "txtMensagem_KeyPress", txt, letra);
            Clicar(f, "txtMensagem_KeyPress", txt, apagar);
            Assert.True(letra.Handled);
            Assert.False(apagar.Handled);
            Fechar(f);
        }

        [Fact]
        public void Ajuda_abre_a_janela_de_ajuda()
        {
            Form2 f = Abrir();
            Form ajuda = null;
            Responder(d => { ajuda = d; d.Close(); });
            Clicar(f, "ajudaToolStripMenuItem_Click");
            Assert.IsType<FormAjuda>(ajuda);
            Fechar(f);
        }
    }
}
