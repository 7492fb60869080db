using System.Collections.Generic;
using System.IO;
using Xunit;

namespace AjansTakip.Tests
{
    public class BaslangicTestleri
    {
        [Fact]
        public void IlkBaslangicListeleriDoldururVeDenemeDosyalariniYazar()
        {
            Ortam.Hazirla();
            Ortam.Sql("insert into Sanatcilar (Sanatci,TalepSayisi,Silindi) values ('Ayşe',3,0),('Mehmet',5,0),('Silinen',9,1);"
                + "insert into IsOrtaklari (FirmaAdi,IsSayisi,Silindi) values ('Otel A',1,0),('Kulüp B',4,0),('Silinen',9,1)");
            using (var pencereler = new Pencereler())
            {
                List<string> sanatcilar = null, firmalar = null;
                pencereler.Baslat(ana =>
                {
                    sanatcilar = Ortam.Izgara(ana, "dataGridView2");
                    firmalar = Ortam.Izgara(ana, "dataGridView1");
                });
                Assert.Equal(new[] { "Mehmet", "Ayşe" }, sanatcilar);
                Assert.Equal(new[] { "Kulüp B", "Otel A" }, firmalar);
                Assert.Contains("Lisans Kontrolleriniz Tamamlandı. İyi Çalışmalar.", pencereler.Mesajlar);
                Assert.DoesNotContain("Güncelleme dosyasına ulaşılamadı.", pencereler.Mesajlar);
                Assert.DoesNotContain(CevrimiciTestleri.Soru, pencereler.Mesajlar);
                Assert.True(File.Exists(Ortam.Klasor + "md5.txt"));
                Assert.True(File.Exists(Ortam.Klasor + "dll.txt"));
            }
        }
    }
}
