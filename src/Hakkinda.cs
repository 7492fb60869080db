using System;
using System.Windows.Forms;

namespace AjansTakip
{
    public partial class Hakkinda : BasForm
    {
        public AnaForm frmAnaForm;

        public Hakkinda()
        {
            InitializeComponent();
        }

        private void simpleButton1_Click(object sender, EventArgs e) //güncelle
        {
            frmAnaForm.internetvarmiGuncellebutonu();
        }

        private void Hakkinda_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmAnaForm.Show();
        }
    }
}
