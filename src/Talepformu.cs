using System;
using System.Windows.Forms;

namespace AjansTakip
{
    public partial class Talepformu : BasForm
    {
        public AnaForm frmAnaForm;

        public Talepformu()
        {
            InitializeComponent();
        }

        private void Talepformu_Load(object sender, EventArgs e)
        {
            comboBox1.DisplayMember = "Sanatci";
            comboBox1.ValueMember = "ID";
            comboBox1.DataSource = Veritabani.Tablo("Select ID,Sanatci from Sanatcilar Where Silindi=@Silindi Order By Sanatci", "@Silindi", 0);
            comboBox1.SelectedIndex = -1;
            comboBox2.DisplayMember = "FirmaAdi";
            comboBox2.ValueMember = "ID";
            comboBox2.DataSource = Veritabani.Tablo("Select ID,FirmaAdi from IsOrtaklari Where Silindi=@Silindi Order By FirmaAdi", "@Silindi", 0);
            comboBox2.SelectedIndex = -1;
        }

        private void simpleButton1_Click(object sender, EventArgs e) //kaydet
        {
            if (comboBox1.SelectedIndex < 0 || comboBox2.SelectedIndex < 0)
            {
                MessageBox.Show("Lütfen sanatçıyı ve iş ortağını seçiniz.");
            }
            else if (Veritabani.Calistir("insert into Talepler (SanatciID,IsOrtagiID,Tarih) values (@SanatciID,@IsOrtagiID,@Tarih);"
                + "update Sanatcilar set TalepSayisi=TalepSayisi+1 where ID=@SanatciID;"
                + "update IsOrtaklari set IsSayisi=IsSayisi+1 where ID=@IsOrtagiID",
                "@SanatciID", comboBox1.SelectedValue, "@IsOrtagiID", comboBox2.SelectedValue, "@Tarih", dateTimePicker1.Value.Date))
            {
                MessageBox.Show("İş kaydedildi.");
                comboBox1.SelectedIndex = -1;
                comboBox2.SelectedIndex = -1;
            }
        }

        private void Talepformu_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmAnaForm.SanatcilarTOP10Doldur();
            frmAnaForm.FirmalarTOP10Doldur();
            frmAnaForm.Show();
        }
    }
}
