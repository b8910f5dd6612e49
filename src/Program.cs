using System;
using System.Windows.Forms;

namespace SMSSample
{
    public static class Program
    {
        /// <summary>
        /// Janela de autenticação, reaproveitada em cada envio para manter o que foi digitado.
        /// </summary>
        public static FormAutentica formAutentica;

        /// <summary>
        /// Ponto de entrada do programa.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            formAutentica = new FormAutentica();
            Application.Run(new Form2());
        }
    }
}
