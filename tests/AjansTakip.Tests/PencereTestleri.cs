/*
 * Each test rebuilds the database with Ortam.Hazirla and registers steps for one sub-window type.
 * It then clicks the AnaForm button that opens that window inside Baslat and, once the run ends,
 * checks the recorded messages, the grids and database rows. The main step reads its grids right
 * after the click, relying on the sub-window having been closed by its own steps by then. Values
 * are collected in captured variables and asserted after Baslat returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace AjansTakip.Tests
{
    // The sub-windows, each opened through AnaForm's own button.
    public class PencereTestleri
    {
        static void Ekle(Form form, string ad)
        {
            // Types the name and presses the window's add button.
            Ortam.Alan<TextBox>(form, "textBox1").Text = ad;
            Ortam.Tikla(form, "simpleButton1");
        }

        static List<string> ListeyiDuzenle<T>(string buton, string anaIzgara) where T : Form
        {
            Ortam.Hazirla();
            using (var pencereler = new Pencereler())
            {
                List<string> liste = null;
                bool gorunur = false;
                pencereler.Acilinca<T>(form =>
                {
                    Ekle(form, "Birinci");
                    Ekle(form, "İkinci");
                    DataGridView izgara = Ortam.Alan<DataGridView>(form, "dataGridView1");
                    // Puts the current cell on the first row, which the assertions show is the
                    // first name added (Birinci), so that simpleButton2 acts on it.
                    izgara.CurrentCell = izgara.Rows[0].Cells[1];
                    Ortam.Tikla(form, "simpleButton2");
                });
                pencereler.Baslat(ana =>
                {
                    Ortam.Tikla(ana, buton);
                    liste = Ortam.Izgara(ana, anaIzgara);
                    gorunur = ana.Visible;
                });
                // The main window must still be open after the sub-window closes.
                Assert.True(gorunur);
                return liste;
            }
        }

        [Fact]
        public void SanatcilarEklenirSilinirVeAnaListeYenilenir()
        {
            Assert.Equal(new[] { "İkinci" }, ListeyiDuzenle<SanatciIslemleri>("simpleButton1", "dataGridView2"));
            // The deleted name is kept with Silindi=1, not removed from the table.
            Assert.Equal(1L, Ortam.Deger("select count(*) from Sanatcilar where Sanatci='Birinci' and Silindi=1"));
        }

        [Fact]
        public void IsOrtaklariEklenirSilinirVeAnaListeYenilenir()
        {
            Assert.Equal(new[] { "İkinci" }, ListeyiDuzenle<IsOrtaklari>("simpleButton4", "dataGridView1"));
        }

        [Fact]
        public void BosAdEklenmez()
        {
            Ortam.Hazirla();
            using (var pencereler = new Pencereler())
            {
                // A whitespace-only name must be refused.
                pencereler.Acilinca<SanatciIslemleri>(form => Ekle(form, "  "));
                pencereler.Baslat(ana => Ortam.Tikla(ana, "simpleButton1"));
                Assert.Contains("Lütfen sanatçının adını yazınız.", pencereler.Mesajlar);
                // No row at all, not even a deleted one.
                Assert.Equal(0L, Ortam.Deger("select count(*) from Sanatcilar"));
            }
        }

        static void Kaydet(Form form, string sanatci, string firma)
        {
            ComboBox sanatcilar = Ortam.Alan<ComboBox>(form, "comboBox1"), firmalar = Ortam.Alan<ComboBox>(form, "comboBox2");
            // FindStringExact returns -1 for a missing entry, so SelectedIndex -1 leaves the box
            // without a selection.
            sanatcilar.SelectedIndex = sanatcilar.FindStringExact(sanatci);
            firmalar.SelectedIndex = firmalar.FindStringExact(firma);
            Ortam.Tikla(form, "simpleButton1");
        }

        [Fact]
        public void IsKaydiSayilariArtirirVeRaporaGirer()
        {
            Ortam.Hazirla();
            // Three artists are inserted and one is marked deleted, so only two should be offered
            // in the form.
            Ortam.Sql("insert into Sanatcilar (Sanatci) values ('Ayşe'),('Mehmet'),('Silinen');update Sanatcilar set Silindi=1 where Sanatci='Silinen';"
                + "insert into IsOrtaklari (FirmaAdi) values ('Otel A'),('Kulüp B')");
            using (var pencereler = new Pencereler())
            {
                List<string> sanatcilar = null, firmalar = null, rapor = null;
                int secenek = 0;
                pencereler.Acilinca<Talepformu>(form =>
                {
                    secenek = Ortam.Alan<ComboBox>(form, "comboBox1").Items.Count;
                    // After the three saves, Mehmet has 2 jobs and Ayşe 1; Kulüp B has 2 and Otel
                    // A 1.
                    Kaydet(form, "Mehmet", "Kulüp B");
                    Kaydet(form, "Mehmet", "Otel A");
                    Kaydet(form, "Ayşe", "Kulüp B");
                });
                pencereler.Acilinca<Raporlar>(form => rapor = Ortam.Izgara(form, "dataGridView1"));
                pencereler.Baslat(ana =>
                {
                    Ortam.Tikla(ana, "simpleButton2");
                    sanatcilar = Ortam.Izgara(ana, "dataGridView2");
                    firmalar = Ortam.Izgara(ana, "dataGridView1");
                    Ortam.Tikla(ana, "simpleButton3");
                });
                Assert.Equal(2, secenek);
                // Both main lists are expected in order of job count, highest first.
                Assert.Equal(new[] { "Mehmet", "Ayşe" }, sanatcilar);
                Assert.Equal(new[] { "Kulüp B", "Otel A" }, firmalar);
                Assert.Equal(3, rapor.Count);
                // The newest job (Ayşe, Kulüp B) is first and the oldest (Mehmet, Kulüp B) is
                // last; EndsWith ignores the leading columns.
                Assert.EndsWith("|Ayşe|Kulüp B", rapor[0]);
                Assert.EndsWith("|Mehmet|Kulüp B", rapor[2]);
            }
        }

        [Fact]
        public void SecimsizIsKaydedilmez()
        {
            Ortam.Hazirla();
            Ortam.Sql("insert into Sanatcilar (Sanatci) values ('Ayşe')");
            using (var pencereler = new Pencereler())
            {
                // No firms exist, so "Yok" selects nothing and saving must be refused.
                pencereler.Acilinca<Talepformu>(form => Kaydet(form, "Ayşe", "Yok"));
                pencereler.Baslat(ana => Ortam.Tikla(ana, "simpleButton2"));
                Assert.Contains("Lütfen sanatçıyı ve iş ortağını seçiniz.", pencereler.Mesajlar);
                Assert.Equal(0L, Ortam.Deger("select count(*) from Talepler"));
                // Ayşe's job count must stay 0 when the save is refused.
                Assert.Equal(0L, Ortam.Deger("select TalepSayisi from Sanatcilar"));
            }
        }

        [Theory]
        [InlineData("Yeni Ajans", "Yeni Ajans", null)]
        [InlineData(" ", "Deneme KULLANICI", "Lütfen firmanızın adını yazınız.")]
        public void FirmaAdiKaydedilir(string yazilan, string beklenen, string mesaj)
        {
            Ortam.Hazirla();
            using (var pencereler = new Pencereler())
            {
                string okunan = null;
                pencereler.Acilinca<Ayarlar>(form => Ekle(form, yazilan));
                pencereler.Baslat(ana =>
                {
                    Ortam.Tikla(ana, "simpleButton5");
                    okunan = ana.KurumAdiCek2();
                });
                Assert.Equal(beklenen, okunan);
                if (mesaj != null)
                    Assert.Contains(mesaj, pencereler.Mesajlar);
            }
        }
    }
}
