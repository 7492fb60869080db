using System;
using System.Windows.Forms;

namespace AjansTakip
{
    public partial class Raporlar : BasForm
    {
        public AnaForm frmAnaForm;

        public Raporlar()
        {
            InitializeComponent();
        }

        private void Raporlar_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = Veritabani.Tablo("Select t.Tarih AS'Tarih',s.Sanatci AS'Sanatçı',i.FirmaAdi AS'İş Ortağı' from Talepler t"
                + " Inner Join Sanatcilar s On s.ID=t.SanatciID Inner Join IsOrtaklari i On i.ID=t.IsOrtagiID Order By t.Tarih Desc,t.ID Desc");
        }

        private void Raporlar_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmAnaForm.Show();
        }
    }
}
