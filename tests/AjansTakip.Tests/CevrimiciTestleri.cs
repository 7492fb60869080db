using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AjansTakip.Tests
{
    // The update check, the updater, the backup and the remote help, through the stand-ins.
    public class CevrimiciTestleri
    {
        public const string Soru = "Yeni Sürüm Bulundu. Güncelleme Uygulansın mı?";

        static string Bekle(string kalip)
        {
            for (int i = 0; i < 100; i++)
            {
                string dosya = Directory.GetFiles(".", kalip).FirstOrDefault();
                if (dosya != null)
                    return File.ReadAllText(dosya);
                Thread.Sleep(100);
            }
            return null;
        }

        [Fact]
        public void YeniSurumKabulEdilinceGuncelleyiciBaslarVeProgramBiter()
        {
            Ortam.Hazirla();
            Ortam.Surum("3");
            int cikis;
            string cikti = Ortam.Alt("Yes", out cikis);
            Assert.Contains(Soru, cikti);
            Assert.DoesNotContain("Lisans Kontrolleriniz", cikti);
            Assert.NotEqual(Ortam.Surdu, cikis);
            Assert.StartsWith("Guncelle.exe başlatıldı", Bekle("Guncelle.log"));
        }

        [Fact]
        public void UcuncuHayirGuncellemeyiBaslatir()
        {
            Ortam.Hazirla();
            Ortam.Surum("3");
            int cikis;
            Assert.Contains(Soru, Ortam.Alt("No", out cikis));
            Assert.Equal("1", File.ReadAllText(Ortam.Klasor + @"Sistem\hyr.txt").Trim());
            Assert.Contains("Lisans Kontrolleriniz", Ortam.Alt("No", out cikis));
            Assert.Equal("2", File.ReadAllText(Ortam.Klasor + @"Sistem\hyr.txt").Trim());
            Assert.Null(Bekle("Guncelle.log*"));
            Assert.DoesNotContain("Lisans Kontrolleriniz", Ortam.Alt("No", out cikis));
            Assert.NotNull(Bekle("Guncelle.log"));
        }

        [Fact]
        public void KapanistaVeritabaniYedeklenir()
        {
            Ortam.Hazirla();
            using (var pencereler = new Pencereler())
                pencereler.Baslat(ana => { });
            Assert.NotNull(Bekle("C:*AjansTakipDB_*.db"));
        }

        [Fact]
        public void HakkindaGuncelleButonuGuncelleyiciyiBaslatir()
        {
            Ortam.Hazirla();
            int cikis;
            Ortam.Alt("OK", out cikis, "simpleButton6", "Hakkinda", "simpleButton1");
            Assert.NotEqual(Ortam.Surdu, cikis);
            Assert.NotNull(Bekle("Guncelle.log"));
        }

        [Fact]
        public void UzaktanYardimAlpemixiBaslatir()
        {
            Ortam.Hazirla();
            using (var pencereler = new Pencereler())
            {
                pencereler.Acilinca<LisansSon>(form => Ortam.Tikla(form, "button3"));
                pencereler.Baslat(ana => Ortam.Tikla(ana, "simpleButton7"));
            }
            Assert.StartsWith("Alpemix.exe başlatıldı", Bekle("Alpemix.log"));
        }
    }
}
