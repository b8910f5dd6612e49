using System.Windows.Forms;
using System.ComponentModel;
namespace SMSSample
{
    partial class FormAjuda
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
            this.txtAjuda = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtAjuda
            // 
            this.txtAjuda.Location = new System.Drawing.Point(12, 12);
            this.txtAjuda.Multiline = true;
            this.txtAjuda.Name = "txtAjuda";
            this.txtAjuda.ReadOnly = true;
            this.txtAjuda.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAjuda.Size = new System.Drawing.Size(460, 300);
            this.txtAjuda.TabIndex = 1;
            this.txtAjuda.Text = "CONTATOS\r\n" +
                "A lista de contatos tem DDD, Celular (8 ou 9 dígitos), Nome e Enviar. Só recebem a mensagem os contatos com Enviar = \"S\"; " +
                "um contato novo já vem com \"S\", e cada envio com sucesso muda para \"N\". Os botões \"Marca Todos\" e \"Desmarca Todos\" " +
                "mudam todos para \"S\" ou \"N\", e \"Limpar\" apaga a lista.\r\n\r\n" +
                "CARREGAR E SALVAR\r\n" +
                "Em \"Gerenciar Contatos\", \"Carregar contatos...\" lê uma lista salva em XML e \"Salvar contatos...\" grava a lista em XML. " +
                "Ao sair com dados modificados, o programa pergunta se deseja salvar.\r\n\r\n" +
                "IMPORTAR CSV\r\n" +
                "\"Importar contatos (CSV)...\" lê um contato por linha. O arquivo deve conter o DDD e o número de telefone. Eles podem estar " +
                "juntos (sem espaços) ou separados por vírgulas. A importação de nomes só suporta o modo separado por vírgulas, e deve vir " +
                "após o número do celular. Exemplos: 11912345678 ou 11,91234-5678,Ana. Linhas sem DDD e celular são ignoradas.\r\n\r\n" +
                "MENSAGEM\r\n" +
                "A mensagem tem no máximo 160 caracteres. Variáveis:\r\n" +
                "#nome# - Substitui pelo nome no cadastro\r\n" +
                "#rand# - Gera um conjunto de caracteres\r\n\r\n" +
                "ENVIO\r\n" +
                "\"Autenticar e enviar\" pede o usuário e a senha do serviço de SMS. Se a conta tem o recurso de envio em lote e a mensagem " +
                "não usa variáveis (#), os contatos são enviados em lotes de até 50, conforme os créditos; senão, são enviados um a um.\r\n" +
                "Com \"Interromper ao encontrar um erro\" marcado, o envio para no primeiro erro. Durante o envio, o botão \"Interromper\" " +
                "para o envio depois do contato ou lote atual; fora do envio, \"Sair\" fecha o programa.";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(397, 320);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // FormAjuda
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(484, 357);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtAjuda);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAjuda";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ajuda";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TextBox txtAjuda;
        private Button btnOk;
    }
}
