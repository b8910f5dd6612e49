/*
 * Keeps a table of mobile contacts and sends one SMS text to the contacts marked for sending,
 * through a web service. The contacts live in a DataSet table that the grid shows. The table can
 * be loaded from or saved to XML, or filled by parsing CSV lines with a regular expression. A send
 * starts on the UI thread, which asks for credentials, locks the controls and starts MainThread on
 * a new thread. MainThread groups the marked rows into batches sized by obterMaxCreditos and hands
 * each batch to SenderThread, which calls the single or list send and sets rows it sent to "N".
 * The static ABORTARTHREAD counter is shared by both threads: 1000 means idle, 0 means a run is
 * going, and any increment ends the loop before the next row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Text.RegularExpressions;
using SMSSample.br.com.soldaria;
using System.Linq;
using System.IO;



namespace SMSSample
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Comandar interrupção da Thread
        /// </summary>
        public static Int64 ABORTARTHREAD = 1000L; 

        /// <summary>
        /// The table "Telefones" holds the contacts, and every handler and both worker methods look
        /// it up by that name.
        /// </summary>
        public DataSet dsDados;
        public Form2()
        {
            InitializeComponent();

            // Configura DataSet.
            this.dsDados = new DataSet("Info");
            // All columns are strings, and MaxLength makes Rows.Add reject longer values, which
            // the CSV import reports line by line.
            DataTable dtTelefones = new DataTable("Telefones");
            this.dsDados.Tables.Add(dtTelefones);
            dtTelefones.Columns.Add("DDD");
            dtTelefones.Columns["DDD"].DataType = typeof(string);
            dtTelefones.Columns["DDD"].MaxLength = 2;
            dtTelefones.Columns.Add("Celular");
            dtTelefones.Columns["Celular"].DataType = typeof(string);
            dtTelefones.Columns["Celular"].MaxLength = 9;
            dtTelefones.Columns.Add("Nome");
            dtTelefones.Columns["Nome"].DataType = typeof(string);
            dtTelefones.Columns["Nome"].MaxLength = 50;
            dtTelefones.Columns.Add("Enviar");
            dtTelefones.Columns["Enviar"].DataType = typeof(string);
            dtTelefones.Columns["Enviar"].MaxLength = 1;
            // The default "S" marks each new row for sending, rows typed into the grid included; a
            // successful send changes it to "N".
            dtTelefones.Columns["Enviar"].DefaultValue = "S";

            RefreshDataSource();
        }

        private void RefreshDataSource()
        {
            // Clearing the source first makes the grid rebind even though the same table object is
            // assigned again.
            this.dataGridView1.DataSource = null;
            this.dataGridView1.DataSource = this.dsDados.Tables["Telefones"];
        }
        private void mnuLoad_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The file's rows go into the existing table; nothing here clears the table first.
                this.dsDados.ReadXml(openFileDialog1.FileName);
                // Accepting changes makes the loaded rows count as unmodified, so closing right
                // after a load does not ask to save.
                this.dsDados.AcceptChanges();
                this.RefreshDataSource();
            }
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.dsDados.WriteXml(saveFileDialog1.FileName);
                // Changes are accepted after writing so that Form2_FormClosing sees nothing
                // pending.
                this.dsDados.AcceptChanges();
                MessageBox.Show("O documento foi salvo no disco", "Aviso do Sistema");
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja apagar todos os dados em memória?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.dsDados.Tables["Telefones"].Rows.Clear();
                // Accepting after the clear leaves an empty table with nothing pending, so the
                // close prompt won't offer to save the empty list.
                this.dsDados.AcceptChanges();
                this.RefreshDataSource();
            }
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // The credentials form is shown modally each time; MainThread and SenderThread read
            // the user and password from it again later through getUsuario and getSenha.
            Program.formAutentica.ShowDialog();

            if (Program.formAutentica.getUsuario() == "" ||
                Program.formAutentica.getSenha() == "" ||
                this.txtMensagem.Text == "")
            {
                    MessageBox.Show("Você é obrigado a preencher o usuário e senha, bem como a mensagem a ser enviada");
                    return;
            }

          
            this.disableButtons(false);

            // Configura Barra de Progresso
            this.progressBar1.Minimum = 0;
            // The maximum counts every row, deleted and unmarked ones too, because MainThread
            // steps the bar once for each row it visits.
            this.progressBar1.Maximum = this.dsDados.Tables["Telefones"].Rows.Count;
            this.progressBar1.Value = 0;

            // Configura lista de mensagens
            this.listResult.Text = "";

            this.listResult.AppendText ("---|--|--------|----------|Iniciado: " + DateTime.Now.ToString() + "\r\n");

            // Chama em uma thread paralela a função principal
            System.Threading.Thread p = new System.Threading.Thread(MainThread);
            // The send runs off the UI thread; its updates to the bar, the log and the rows go
            // through Invoke, and disableButtons(true) at its end unlocks the form.
            p.Start();

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Below 1000 a run is going: each click raises the counter, which ends MainThread's
            // loop before its next row, and the form stays open. The counter stays below 1000
            // until disableButtons(true) resets it, so the button closes the form only when no run
            // is going.
            if (Interlocked.Read(ref ABORTARTHREAD) < 1000)
            {
                    Interlocked.Increment(ref ABORTARTHREAD);
                    return;
            }

            this.Close();

        }

        private void mnuImportar_Click(object sender, EventArgs e)
        {

            MessageBox.Show("Atenção: O arquivo a ser importado deve estar no formato CSV. Os seguintes dados são suportados:\r\n\r\nO arquivo deve conter o DDD e o número de telefone. Eles podem estar juntos (sem espaços) ou separados por vírgulas.\r\n\r\nATENÇÃO: A importação de nomes só suporta o modo separado por vírgulas, e deve vir após o número do celular", 
            "Aviso de Importação");
            // The pattern pieces are an optionally quoted two-digit DDD with an optional leading
            // 0, an optional comma or semicolon separator with spaces, and an 8- or 9-digit number
            // with an optional hyphen.
            string regex_ddd = @"[""']?0?(?<ddd>\d{2})[""']?";
            string regex_sep = @"(\s*[,;]\s*)?";
            string regex_tel = @"[""']?(?<celular>\d?\d{4}\-?\d{4})[""']?";
            string regex_nome_1 = @"[""']?(?<nome>[\w\s\d]+)[""']?";

            // nomeA is a name after the number with a separator before it; nomeB is a name before
            // the DDD with a separator after it. Both groups are optional.
            string regex_nome_a = @"(" + regex_sep + regex_nome_1.Replace("nome", "nomeA") + @")?";
            string regex_nome_b = @"(" + regex_nome_1.Replace("nome", "nomeB") + @"\s*[,;]\s*)?"; // Se o nome antes do número, seguido de separador. Não será exportado por algum software, mas por importação manual, sim.

            Regex pCsv = new Regex(regex_nome_b + regex_ddd + regex_sep + regex_tel + regex_nome_a);
            this.listResult.Text = "";
            if (openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                var linhas = File.ReadAllLines(openFileDialog2.FileName);

                progressBar1.Minimum = 0;
                progressBar1.Value = 0;
                progressBar1.Maximum = linhas.Length;

                foreach (var linha in linhas)
                {
                    Match m = null;
                    // m stays null when the line does not match, which sends the line to the
                    // Ignorado branch.
                    if (pCsv.IsMatch(linha))
                    {
                        m = pCsv.Match(linha);
                    }
                    
                    if (m != null)
                    {
                        DataRow dr = this.dsDados.Tables["Telefones"].NewRow();
                        dr["DDD"] = m.Groups["ddd"].Value;
                        dr["Celular"] = m.Groups["celular"].Value.Replace("-",""); // Remove traço se houver.
                        dr["Enviar"] = "S";
                        // A name after the number comes first; without one, the name before the
                        // number is used, and it may be empty.
                        dr["Nome"] = m.Groups["nomeA"].Value != "" ? m.Groups["nomeA"].Value : m.Groups["nomeB"].Value;
                        try
                        {
                            // Rows.Add throws for values the columns reject, such as a name longer
                            // than 50 characters; the line is logged as an error and the import
                            // goes on. Imported rows are not accepted, so they count as changes
                            // when the form closes.
                            this.dsDados.Tables["Telefones"].Rows.Add(dr);
                            this.listResult.AppendText("Adicionado " + linha + "\r\n");

                        } catch (Exception ex)
                        {
                            this.listResult.AppendText("Error " + linha + " [" + ex.Message + "]\r\n");
                        }
                    }
                    else
                    {
                        this.listResult.AppendText("Ignorado " + linha + "\r\n");
                    }
                    this.progressBar1.Value += 1;
                }
            }
        }

        /// <summary>
        /// state is the Enabled value. false locks the buttons and the menu during a run and turns
        /// the exit button into a stop button. true unlocks them and sets the counter back to the
        /// idle value 1000.
        /// </summary>
        private void disableButtons(bool state)
        {
            this.btnLimpar.Enabled = state;
            this.btnAutenticar.Enabled = state;
            this.btnMarca.Enabled = state;
            this.btnDesmarca.Enabled = state;
            this.menuStrip1.Enabled = state;
            if (!state)
            {
                this.btnCancelar.Text = "Interromper";
            }
            else
            {
                ABORTARTHREAD = 1000;
                this.btnCancelar.Text = "Sair";
            }
        }

        /// <summary>
        /// Returns how many numbers go into one call: 1 without bulk, otherwise a size taken from
        /// the credits reply.
        /// </summary>
        private int obterMaxCreditos(bool bulkEnabled)
        {
            int bulkSize = 50;
            if (bulkEnabled)
            {
                SMSService SMSService = ServiceFactory.Get();
                // The reply is split on '|', and the first comma-separated value of its third
                // field is read as the credit count. A non-numeric value makes Convert throw,
                // which ends the run in MainThread's catch.
                string retVal = SMSService.creditos(Program.formAutentica.getUsuario(), Program.formAutentica.getSenha());
                string[] ret = retVal.Split('|');
                if (ret.Length > 2)
                {
                    string[] creds = ret[2].Split(',');
                    Int32 nMaxCreds = Convert.ToInt32(creds[0]);

                    // Batch size is the first credit value capped at 50: a third field of "30,..."
                    // gives 30, and "120,..." gives 50. A reply with fewer than three '|' fields
                    // keeps 50. No credits left gives 1, so each number left goes alone and the
                    // gateway's refusal is logged.
                    bulkSize = (nMaxCreds < 1 ? 1 : nMaxCreds < 50 ? nMaxCreds : 50);
                }
            }
            else
            {
                bulkSize = 1;
            }
            return bulkSize;
        }

        private void MainThread()
        {
            Int32 iRow = 0;
            Int32 iBulk = 0;
            Int32 aux = 0;
            // bulkEnabled is the current batch size. It stays 1, one number per call, unless bulk
            // mode is chosen below.
            Int32 bulkEnabled = 1;

            DataRow dr;

            var bulk = false;

            try
            {
                var wss = ServiceFactory.Get();
                var recursos = wss.recursos(Program.formAutentica.getUsuario(), Program.formAutentica.getSenha());
                // Bulk mode needs the resource reply to contain "nSMS" and the message to have no
                // '#'. A list send carries one text for all its numbers, and #nome# is filled from
                // the first entry only.
                if (recursos.Contains("nSMS"))
                {
                    if (!txtMensagem.Text.Contains("#"))
                    {
                        bulk = true;
                        bulkEnabled = obterMaxCreditos(bulk);
                    }
                }

                // Sized for the first batch, and again for each next one below.
                var wsParams = new WSParams[bulkEnabled];

                // Setting the counter to 0 marks the run as started. From here any
                // Interlocked.Increment, from the stop button or from SenderThread, ends the loop
                // at its next check.
                Interlocked.Exchange(ref ABORTARTHREAD, 0);
            
                // Rows.Count is read on every pass. A raised counter leaves the loop without
                // sending a partly filled batch.
                while (iRow < this.dsDados.Tables["Telefones"].Rows.Count && Interlocked.Read(ref ABORTARTHREAD) == 0)
                {
                    dr = this.dsDados.Tables["Telefones"].Rows[iRow++];

                    // Fields of a deleted row cannot be read, so it is skipped before any access, and
                    // the check below still sends a pending batch when it is the last row.
                    if (dr.RowState != DataRowState.Deleted && dr["Enviar"].ToString () == "S")
                    {
                        wsParams[aux].row = dr;
                        wsParams[aux].usuario = Program.formAutentica.getUsuario();
                        wsParams[aux].senha = Program.formAutentica.getSenha();
                        wsParams[aux].mensagem = this.txtMensagem.Text;
                        // number is the row's position in the run, used in the log: ++aux + iBulk
                        // * bulkEnabled. With a batch size of 50, the third row of the second
                        // batch (iBulk 1) gets 53.
                        wsParams[aux].number = ++aux + (iBulk * bulkEnabled);

                        // Incrementa o ProgressBar
                        MethodInvoker incproc = () => { progressBar1.Value+= 1; };
                        // Invoke runs the step on the UI thread and waits for it, since the bar
                        // belongs to that thread.
                        this.Invoke(incproc);
                    }
                    else
                    {
                        MethodInvoker incproc = () => { progressBar1.Value += 1; };
                        this.Invoke(incproc);
                    }

                    // A batch goes out when it is full or at the table's last row. With a size of
                    // 50 and 120 marked rows, calls go at 50, 100 and the final 20. With size 1,
                    // aux % 1 is always 0, so each row goes alone.
                    if (aux > 0 && (aux % bulkEnabled == 0 || iRow == this.dsDados.Tables["Telefones"].Rows.Count))
                    {
                        SenderThread(wsParams, aux);
                        aux = 0;
                        iBulk++;
                        // The size is read again after each batch so that the next batch follows
                        // the credits left; without bulk it stays 1.
                        bulkEnabled = obterMaxCreditos(bulk);
                        wsParams = new WSParams[bulkEnabled];
                    }
                }
            }
            catch (Exception ex)
            {
                // The web service unreachable, or a reply that can't be read, ends the run here
                // and the screen is unlocked below.
                MessageBox.Show("ERRO!!! " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Envia o comando para desbloquear a tela
            this.Invoke(new MethodInvoker(() => this.disableButtons(true)));

            // Both the unlock and this footer line run whether the loop finished, was stopped or
            // failed, since the catch above does not return.
            this.Invoke(new MethodInvoker(() => this.listResult.AppendText("---|--|--------|----------|Finalizado: " + DateTime.Now.ToString() + "\r\n")));
        }

        /// <summary>
        /// Sends one batch of count filled entries; entries past count are unset. Results go to
        /// listResult and to each row's Enviar, and errors can raise the abort counter.
        /// </summary>
        private void SenderThread(WSParams[] wsParams, int count)
        {
            // Utiliza o proxy para enviar a mensagem
            SMSService SMSService = ServiceFactory.Get();

            string resp = "";
            try
            {
                //--------------------------------------
                // Geração de hash para a mensagem
                Random rnd = new Random();
                string hash = "";
                // The #rand# value is 5 characters, each picked from the 62 letters and digits.
                for (Int32 cnt = 0; cnt < 5; cnt++)
                {
                    hash += "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789".Substring(rnd.Next(62), 1);
                }

                // The text is built once per batch from the first entry. Bulk mode already rules
                // out '#' in the message, so #nome# is filled per row only when each batch holds
                // one number.
                string txtEnviar = wsParams[0].mensagem.Replace("#nome#", wsParams[0].row["Nome"].ToString());
                txtEnviar = txtEnviar.Replace("#rand#", hash);

                // A batch of one uses the single-number call, in either mode.
                if (count == 1)
                {
                    try
                    {
                        //args[0] : Codigo DDD de destino
                        //args[1] : Celular de destino
                        //args[2] : Mensagem(texto) a ser enviado
                        //args[3] : Login no Webservice
                        //args[4] : Senha do webservice
                        resp = SMSService.enviarSMS(wsParams[0].row["DDD"].ToString(), wsParams[0].row["Celular"].ToString(), txtEnviar, wsParams[0].usuario, wsParams[0].senha);

                        // An empty reply shows an error and raises the stop counter.
                        if (String.IsNullOrEmpty(resp))
                        {
                            MessageBox.Show("ERRO!!! Nenhuma resposta foi obtida do WebService", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Interlocked.Increment(ref ABORTARTHREAD);
                        }

                        string[] ret = resp.Split(',');
                        // A first comma field of "0" counts as sent, and the row is set to "N" on
                        // the UI thread so it won't be sent again. Any other reply stops the run
                        // only when the checkbox is ticked.
                        if (ret.Length > 0 && ret[0] == "0")
                        {
                            this.Invoke(new MethodInvoker(() => wsParams[0].row["Enviar"] = "N"));
                        }
                        else if (chkStopOnError.Checked)
                        {
                            Interlocked.Increment(ref ABORTARTHREAD);
                        }

                        // Each log line has the form number|DDD|Celular|time|raw reply.
                        resp = wsParams[0].number.ToString() + "|" + wsParams[0].row["DDD"] + "|" + wsParams[0].row["Celular"] + "|" + DateTime.Now.ToString() + "|" + resp;
                        this.Invoke(new MethodInvoker(() => this.listResult.AppendText(resp + "\r\n")));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("ERRO!!! " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Interlocked.Increment(ref ABORTARTHREAD);
                    }
                }
                else
                {
                    string ddds = "";
                    // Carrega os ddds
                    for (Int32 cnt = 0; cnt < count; cnt++)
                    {
                        // Each number is written as DDD followed by Celular, joined with '|'. DDD
                        // 11 with 987654321, then 21 with 912345678, gives
                        // "11987654321|21912345678".
                        ddds+= (ddds == "" ? "" : "|") + wsParams[cnt].row["DDD"] + wsParams[cnt].row["Celular"];
                    }

                    //args[0] : Lista de DDD e Celular de destino
                    //args[1] : Mensagem(texto) a ser enviado
                    //args[2] : Login no Webservice
                    //args[3] : Senha do webservice
                    //args[4] : Data agendamento (opcional)
                    resp = SMSService.enviarListaSMS(ddds, txtEnviar, wsParams[0].usuario, wsParams[1].senha, "");

                    if (String.IsNullOrEmpty(resp))
                    {
                        MessageBox.Show("ERRO!!! Nenhuma resposta foi obtida do WebService", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Interlocked.Increment(ref ABORTARTHREAD);
                    }

                    string[] ret = resp.Split('|');
                    // Entries from index 2 on hold the DDD at characters 2–3 and the mobile from
                    // character 4 up to '='. An entry containing "=0" counts as sent. aux only moves forward, so
                    // replies are matched in sending order, and an entry with no match uses up the
                    // remaining params.
                    if (ret[0] == "ARRAY")
                    {
                        int aux = 0;
                        for (Int32 cnt = 0; cnt < ret.Length - 2; cnt++)
                        {
                            while (aux < count)
                            {
                                // For the entry "0021912345678=0", Substring(2, 2) is "21" and the
                                // characters from index 4 up to '=' are "912345678", so it matches
                                // a row with those values.
                                if (wsParams[aux].row["DDD"].ToString() == ret[cnt + 2].Substring(2, 2) && wsParams[aux].row["Celular"].ToString() == ret[cnt + 2].Substring(4, ret[cnt + 2].IndexOf('=') - 4))
                                {
                                    if (ret[cnt + 2].Contains("=0"))
                                    {
                                        // Invoke waits for the UI thread, so the lambda reads aux
                                        // while it still points at the matched entry. Only matched
                                        // "=0" entries are logged and set to "N"; other entries
                                        // leave the row at "S" and write no line.
                                        this.Invoke(new MethodInvoker(() => wsParams[aux].row["Enviar"] = "N"));
                                        string respTxt = wsParams[aux].number.ToString() + "|" + wsParams[aux].row["DDD"] + "|" + wsParams[aux].row["Celular"] + "|" + DateTime.Now.ToString() + "|Sucesso";
                                        this.Invoke(new MethodInvoker(() => this.listResult.AppendText(respTxt + "\r\n")));
                                    }
                                    aux++;
                                    break;
                                }
                                aux++;
                            }
                        }
                    }
                    else
                    {
                        // A reply that does not start with ARRAY is logged whole, with empty
                        // number, DDD and mobile fields. It stops the run only when the checkbox
                        // is ticked.
                        if (chkStopOnError.Checked) Interlocked.Increment(ref ABORTARTHREAD);
                        resp = "|||" + DateTime.Now.ToString() + "|" + resp;
                        this.Invoke(new MethodInvoker(() => this.listResult.AppendText(resp + "\r\n")));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other exception in the batch is logged the same way but does not raise the
                // stop counter, so the run goes on with the next batch.
                resp = "|||" + DateTime.Now.ToString() + "|" + ex.Message;
                this.Invoke(new MethodInvoker(() => this.listResult.AppendText(resp + "\r\n")));

            }
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // HasChanges counts grid edits, CSV imports and the "N" marks set by a send, since
            // only load, save and clear accept changes.
            if (this.dsDados.HasChanges())
            {
                DialogResult m = MessageBox.Show("Os dados foram modificados. Deseja salvar o arquivo?", "Dados Modificados",MessageBoxButtons.YesNoCancel);   
                if (m == DialogResult.Yes)
                {
                    // Yes runs the normal save, and the form still closes if its file dialog is
                    // cancelled. No closes without saving; Cancel keeps the form open.
                    mnuSave_Click(sender, new EventArgs());
                }
                else if (m == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btnMarca_Click(object sender, EventArgs e)
        {
            string m = (sender == btnMarca ? "S" : "N");
            foreach (DataRow dr in this.dsDados.Tables["Telefones"].Rows)
            {
                // Deleted rows are skipped because their fields cannot be accessed.
                if (dr.RowState == DataRowState.Deleted) continue;
                dr["Enviar"] = m;
            }
        }

        private void txtMensagem_MouseEnter(object sender, EventArgs e)
        {
            this.lblHint.Text = "Escreva o texto a ser enviado, com no máximo 160 caracteres. \r\nVariáveis:\r\n#nome# - Substitui pelo nome no cadastro\r\n#rand# - Gera um conjunto de carateres";
            // The hint goes 10 pixels below the box and 20 pixels right of its left edge.
            this.lblHint.Top = ((TextBox)sender).Top + ((TextBox)sender).Height + 10;
            this.lblHint.Left = ((TextBox)sender).Left + 20;
            this.lblHint.Visible = true;
        }

        private void txtMensagem_MouseLeave(object sender, EventArgs e)
        {
            this.lblHint.Visible = false;
        }

        private void ajudaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAjuda f = new FormAjuda();
            f.ShowDialog();
            f.Close();
            f = null;

        }

        private void txtMensagem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing stops at MaxLength 160, but key 8 (Backspace) still passes so text can be
            // deleted.
            if (this.txtMensagem.Text.Length >= this.txtMensagem.MaxLength && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void txtMensagem_TextChanged(object sender, EventArgs e)
        {
            // For example, 150 characters typed shows "10 caracteres restantes".
            int total = this.txtMensagem.MaxLength - this.txtMensagem.Text.Length;
            this.lblContaChar.Text = total.ToString() + " caracteres restantes";
        }

    }
}
