using System;
using System.Windows.Forms;

namespace SMSSample
{
    public partial class FormAutentica : Form
    {
        public FormAutentica()
        {
            InitializeComponent();
        }

        public string getUsuario()
        {
            return this.txtUsuario.Text;
        }

        public string getSenha()
        {
            // Cancelar (ou fechar a janela) devolve a senha vazia, e assim nada é enviado.
            return this.DialogResult == DialogResult.OK ? this.txtSenha.Text : "";
        }
    }
}
