using System;
using System.Windows.Forms;

namespace AjansTakip
{
    public partial class SanatciIslemleri : BasForm
    {
        public AnaForm frmAnaForm;

        public SanatciIslemleri()
        {
            InitializeComponent();
        }

        private void Listele()
        {
            dataGridView1.DataSource = Veritabani.Tablo("Select ID,Sanatci AS'Sanatçı',TalepSayisi AS'Talep Sayısı' from Sanatcilar Where Silindi=@Silindi Order By Sanatci", "@Silindi", 0);
            dataGridView1.Columns[0].Visible = false;
        }

        private void SanatciIslemleri_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void simpleButton1_Click(object sender, EventArgs e) //ekle
        {
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("Lütfen sanatçının adını yazınız.");
            }
            else if (Veritabani.Calistir("insert into Sanatcilar (Sanatci,TalepSayisi,Silindi) values (@Sanatci,0,0)", "@Sanatci", textBox1.Text.Trim()))
            {
                textBox1.Clear();
                Listele();
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e) //sil
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("Lütfen silinecek sanatçıyı seçiniz.");
            }
            else if (Veritabani.Calistir("update Sanatcilar set Silindi=@Silindi where ID=@ID", "@Silindi", 1, "@ID", dataGridView1.CurrentRow.Cells[0].Value))
            {
                Listele();
            }
        }

        private void SanatciIslemleri_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmAnaForm.SanatcilarTOP10Doldur();
            frmAnaForm.Show();
        }
    }
}
