using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using System;
namespace SMSSample
{
    partial class Form2
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnLimpar = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnAutenticar = new System.Windows.Forms.Button();
            this.txtMensagem = new System.Windows.Forms.TextBox();
            this.listResult = new System.Windows.Forms.TextBox();
            this.chkStopOnError = new System.Windows.Forms.CheckBox();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.btnMarca = new System.Windows.Forms.Button();
            this.btnDesmarca = new System.Windows.Forms.Button();
            this.lblHint = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.arquivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importarContatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salvarContatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importarCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.lblContaChar = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 61);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(475, 117);
            this.dataGridView1.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "xml";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "XML|*.xml|Todos os Arquivos|*.*";
            this.openFileDialog1.Title = "Ler Dados";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.Filter = "XML|*.xml|Todos os Arquivos|*.*";
            this.saveFileDialog1.Title = "Salvar Dados";
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimpar.Location = new System.Drawing.Point(416, 184);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(71, 26);
            this.btnLimpar.TabIndex = 3;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.UseVisualStyleBackColor = true;
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(12, 505);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(349, 22);
            this.progressBar1.TabIndex = 6;
            // 
            // btnAutenticar
            // 
            this.btnAutenticar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAutenticar.Location = new System.Drawing.Point(367, 322);
            this.btnAutenticar.Name = "btnAutenticar";
            this.btnAutenticar.Size = new System.Drawing.Size(120, 25);
            this.btnAutenticar.TabIndex = 10;
            this.btnAutenticar.Text = "Autenticar e enviar";
            this.btnAutenticar.UseVisualStyleBackColor = true;
            this.btnAutenticar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // txtMensagem
            // 
            this.txtMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMensagem.Location = new System.Drawing.Point(12, 261);
            this.txtMensagem.MaxLength = 160;
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.Size = new System.Drawing.Size(475, 56);
            this.txtMensagem.TabIndex = 9;
            this.txtMensagem.TextChanged += new System.EventHandler(this.txtMensagem_TextChanged);
            this.txtMensagem.MouseLeave += new System.EventHandler(this.txtMensagem_MouseLeave);
            this.txtMensagem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMensagem_KeyPress);
            this.txtMensagem.MouseEnter += new System.EventHandler(this.txtMensagem_MouseEnter);
            // 
            // listResult
            // 
            this.listResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listResult.Location = new System.Drawing.Point(12, 409);
            this.listResult.Multiline = true;
            this.listResult.Name = "listResult";
            this.listResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.listResult.Size = new System.Drawing.Size(475, 90);
            this.listResult.TabIndex = 15;
            // 
            // chkStopOnError
            // 
            this.chkStopOnError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStopOnError.AutoSize = true;
            this.chkStopOnError.Checked = true;
            this.chkStopOnError.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStopOnError.Location = new System.Drawing.Point(168, 326);
            this.chkStopOnError.Name = "chkStopOnError";
            this.chkStopOnError.Size = new System.Drawing.Size(183, 17);
            this.chkStopOnError.TabIndex = 12;
            this.chkStopOnError.Text = "Interromper ao encontrar um erro.";
            this.chkStopOnError.UseVisualStyleBackColor = true;
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.DefaultExt = "csv";
            this.openFileDialog2.FileName = "openFileDialog2";
            this.openFileDialog2.Filter = "Arquivos CSV|*.csv|Arquivo Texto|*.txt|Todos os arquivos|*.*";
            this.openFileDialog2.Title = "Abrir arquivo a ser importado";
            // 
            // btnMarca
            // 
            this.btnMarca.Location = new System.Drawing.Point(12, 184);
            this.btnMarca.Name = "btnMarca";
            this.btnMarca.Size = new System.Drawing.Size(105, 26);
            this.btnMarca.TabIndex = 16;
            this.btnMarca.Text = "Marca Todos";
            this.btnMarca.UseVisualStyleBackColor = true;
            this.btnMarca.Click += new System.EventHandler(this.btnMarca_Click);
            // 
            // btnDesmarca
            // 
            this.btnDesmarca.Location = new System.Drawing.Point(123, 184);
            this.btnDesmarca.Name = "btnDesmarca";
            this.btnDesmarca.Size = new System.Drawing.Size(105, 26);
            this.btnDesmarca.TabIndex = 17;
            this.btnDesmarca.Text = "Desmarca Todos";
            this.btnDesmarca.UseVisualStyleBackColor = true;
            this.btnDesmarca.Click += new System.EventHandler(this.btnMarca_Click);
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.BackColor = System.Drawing.Color.Yellow;
            this.lblHint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHint.Location = new System.Drawing.Point(123, 243);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(38, 15);
            this.lblHint.TabIndex = 18;
            this.lblHint.Text = "lblHint";
            this.lblHint.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "Contatos para envio";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arquivoToolStripMenuItem,
            this.ajudaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(497, 24);
            this.menuStrip1.TabIndex = 20;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // arquivoToolStripMenuItem
            // 
            this.arquivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importarContatosToolStripMenuItem,
            this.salvarContatosToolStripMenuItem,
            this.importarCSVToolStripMenuItem});
            this.arquivoToolStripMenuItem.Name = "arquivoToolStripMenuItem";
            this.arquivoToolStripMenuItem.Size = new System.Drawing.Size(112, 20);
            this.arquivoToolStripMenuItem.Text = "Gerenciar Contatos";
            // 
            // importarContatosToolStripMenuItem
            // 
            this.importarContatosToolStripMenuItem.Name = "importarContatosToolStripMenuItem";
            this.importarContatosToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.importarContatosToolStripMenuItem.Text = "Carregar contatos...";
            this.importarContatosToolStripMenuItem.Click += new System.EventHandler(this.mnuLoad_Click);
            // 
            // salvarContatosToolStripMenuItem
            // 
            this.salvarContatosToolStripMenuItem.Name = "salvarContatosToolStripMenuItem";
            this.salvarContatosToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.salvarContatosToolStripMenuItem.Text = "Salvar contatos...";
            this.salvarContatosToolStripMenuItem.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // importarCSVToolStripMenuItem
            // 
            this.importarCSVToolStripMenuItem.Name = "importarCSVToolStripMenuItem";
            this.importarCSVToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.importarCSVToolStripMenuItem.Text = "Importar contatos (CSV)...";
            this.importarCSVToolStripMenuItem.Click += new System.EventHandler(this.mnuImportar_Click);
            // 
            // ajudaToolStripMenuItem
            // 
            this.ajudaToolStripMenuItem.Name = "ajudaToolStripMenuItem";
            this.ajudaToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.ajudaToolStripMenuItem.Text = "Ajuda";
            this.ajudaToolStripMenuItem.Click += new System.EventHandler(this.ajudaToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 238);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 20);
            this.label2.TabIndex = 21;
            this.label2.Text = "Mensagem";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 390);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Status de envio";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(367, 500);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(120, 25);
            this.btnCancelar.TabIndex = 23;
            this.btnCancelar.Text = "Sair";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblContaChar
            // 
            this.lblContaChar.Location = new System.Drawing.Point(338, 245);
            this.lblContaChar.Name = "lblContaChar";
            this.lblContaChar.Size = new System.Drawing.Size(147, 13);
            this.lblContaChar.TabIndex = 24;
            this.lblContaChar.Text = "160 caracteres restantes";
            this.lblContaChar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 535);
            this.Controls.Add(this.lblContaChar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.btnDesmarca);
            this.Controls.Add(this.btnMarca);
            this.Controls.Add(this.chkStopOnError);
            this.Controls.Add(this.listResult);
            this.Controls.Add(this.txtMensagem);
            this.Controls.Add(this.btnAutenticar);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnLimpar);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enviar SMS Múltiplo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DataGridView dataGridView1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Button btnLimpar;
        private ProgressBar progressBar1;
        private Button btnAutenticar;
        private TextBox txtMensagem;
        private TextBox listResult;
        private CheckBox chkStopOnError;
        private OpenFileDialog openFileDialog2;

        private Button btnMarca;
        private Button btnDesmarca;
        private Label lblHint;
        private Label label1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem arquivoToolStripMenuItem;
        private ToolStripMenuItem importarContatosToolStripMenuItem;
        private ToolStripMenuItem salvarContatosToolStripMenuItem;
        private ToolStripMenuItem importarCSVToolStripMenuItem;
        private ToolStripMenuItem ajudaToolStripMenuItem;
        private Label label2;
        private Label label3;
        private Button btnCancelar;
        private Label lblContaChar;
    }
}
