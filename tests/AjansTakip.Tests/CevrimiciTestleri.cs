using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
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

        // A slow network: a proxy in front of the stand-in internet holds the update server's file back a second.
        static void YavasAktar(TcpClient istemci)
        {
            using (istemci)
            using (var internet = new TcpClient("127.0.0.1", 18080))
            {
                var okuyucu = new StreamReader(istemci.GetStream(), Encoding.ASCII);
                var istek = new StringBuilder();
                for (string satir = okuyucu.ReadLine(); !string.IsNullOrEmpty(satir); satir = okuyucu.ReadLine())
                    istek.Append(satir + "\r\n");
                if (istek.ToString().Contains("ajanstakip.txt"))
                    Thread.Sleep(1000);
                byte[] baslik = Encoding.ASCII.GetBytes(istek + "\r\n");
                internet.GetStream().Write(baslik, 0, baslik.Length);
                internet.GetStream().CopyTo(istemci.GetStream());
            }
        }

        [Fact]
        public void GecGelenGuncellemeDosyasiBeklenir()
        {
            Ortam.Hazirla();
            Ortam.Surum("3");
            var yavas = new TcpListener(IPAddress.Loopback, 0);
            yavas.Start();
            new Thread(() => { while (true) { TcpClient istemci = yavas.AcceptTcpClient(); new Thread(() => YavasAktar(istemci)).Start(); } }) { IsBackground = true }.Start();
            IWebProxy vekil = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)yavas.LocalEndpoint).Port);
            try
            {
                using (var pencereler = new Pencereler())
                {
                    pencereler.Cevap = mesaj => DialogResult.No;
                    pencereler.Baslat(ana => { });
                    Assert.Contains(Soru, pencereler.Mesajlar);
                    Assert.DoesNotContain("Güncelleme dosyasına ulaşılamadı.", pencereler.Mesajlar);
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = vekil;
            }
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
