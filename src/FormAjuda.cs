using System;
using System.Windows.Forms;

namespace SMSSample
{
    public partial class FormAjuda : Form
    {
        public FormAjuda()
        {
            InitializeComponent();
        }
    }
}
