using System;
using System.Windows.Forms;

namespace AjansTakip
{
    public partial class IsOrtaklari : BasForm
    {
        public AnaForm frmAnaForm;

        public IsOrtaklari()
        {
            InitializeComponent();
        }

        private void Listele()
        {
            dataGridView1.DataSource = Veritabani.Tablo("Select ID,FirmaAdi AS'Firma Adı',IsSayisi AS'İş Sayısı' from IsOrtaklari Where Silindi=@Silindi Order By FirmaAdi", "@Silindi", 0);
            dataGridView1.Columns[0].Visible = false;
        }

        private void IsOrtaklari_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void simpleButton1_Click(object sender, EventArgs e) //ekle
        {
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("Lütfen iş ortağının adını yazınız.");
            }
            else if (Veritabani.Calistir("insert into IsOrtaklari (FirmaAdi,IsSayisi,Silindi) values (@FirmaAdi,0,0)", "@FirmaAdi", textBox1.Text.Trim()))
            {
                textBox1.Clear();
                Listele();
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e) //sil
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("Lütfen silinecek iş ortağını seçiniz.");
            }
            else if (Veritabani.Calistir("update IsOrtaklari set Silindi=@Silindi where ID=@ID", "@Silindi", 1, "@ID", dataGridView1.CurrentRow.Cells[0].Value))
            {
                Listele();
            }
        }

        private void IsOrtaklari_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmAnaForm.FirmalarTOP10Doldur();
            frmAnaForm.Show();
        }
    }
}
