using System;
using System.Windows.Forms;

namespace AjansTakip
{
    public partial class BasForm : Form
    {
        public BasForm()
        {
            InitializeComponent();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
