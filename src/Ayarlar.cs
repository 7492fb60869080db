using System;
using System.Windows.Forms;

namespace AjansTakip
{
    public partial class Ayarlar : BasForm
    {
        public AnaForm frmAnaForm;

        public Ayarlar()
        {
            InitializeComponent();
        }

        private void Ayarlar_Load(object sender, EventArgs e)
        {
            textBox1.Text = frmAnaForm.KurumAdiCek();
        }

        private void simpleButton1_Click(object sender, EventArgs e) //kaydet
        {
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("Lütfen firmanızın adını yazınız.");
            }
            else if (Veritabani.Calistir("update Ayarlar set FirmaAdi=@FirmaAdi", "@FirmaAdi", textBox1.Text.Trim()))
            {
                MessageBox.Show("Firma adı kaydedildi.");
            }
        }

        private void Ayarlar_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmAnaForm.Show();
        }
    }
}
