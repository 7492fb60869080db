using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AjansTakip.Tests
{
    // The trial check at the start and the licence window; the trial files are written by the program's
    // own code, with another date in the field that it encodes.
    public class LisansTestleri
    {
        const string Tamam = "Lisans Kontrolleriniz Tamamlandı. İyi Çalışmalar.";

        static void DenemeDosyasi(string yontem, string alan, int gun)
        {
            using (var ana = new AnaForm())
            {
                typeof(AnaForm).GetField(alan, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ana, DateTime.Now.AddDays(gun).ToString("dd.MM.yyyy"));
                typeof(AnaForm).GetMethod(yontem, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ana, null);
            }
        }

        static bool LisansSonAcilir(Pencereler pencereler)
        {
            bool acildi = false;
            pencereler.Acilinca<LisansSon>(form => acildi = true);
            pencereler.Baslat(ana => { });
            return acildi;
        }

        [Fact]
        public void DenemeSuresiIcindekiBaslangicGecer()
        {
            Ortam.Hazirla();
            using (var pencereler = new Pencereler())
                pencereler.Baslat(ana => { });
            string md5 = File.ReadAllText(Ortam.Klasor + "md5.txt"), dll = File.ReadAllText(Ortam.Klasor + "dll.txt");
            using (var pencereler = new Pencereler())
            {
                Assert.False(LisansSonAcilir(pencereler));
                Assert.Contains(Tamam, pencereler.Mesajlar);
            }
            Assert.Equal(md5, File.ReadAllText(Ortam.Klasor + "md5.txt"));
            Assert.Equal(dll, File.ReadAllText(Ortam.Klasor + "dll.txt"));
        }

        [Theory]
        [InlineData(0, -1)] // the trial has ended
        [InlineData(1, 21)] // the start date lies after today
        public void GecersizDenemeLisansPenceresiniAcar(int baslangic, int bitis)
        {
            Ortam.Hazirla();
            DenemeDosyasi("olustur9", "sdm9", baslangic);
            DenemeDosyasi("olustur", "sdm", bitis);
            using (var pencereler = new Pencereler())
            {
                Assert.True(LisansSonAcilir(pencereler));
                Assert.DoesNotContain(Tamam, pencereler.Mesajlar);
            }
        }

        [Theory]
        [InlineData("md5.txt")]
        [InlineData("dll.txt")]
        public void BaskaMakineninDosyasiLisansPenceresiniAcar(string dosya)
        {
            Ortam.Hazirla();
            DenemeDosyasi("olustur9", "sdm9", 0);
            DenemeDosyasi("olustur", "sdm", 21);
            // Another processor: the characters that the file keeps of the ProcessorId differ.
            char[] satir = File.ReadAllText(Ortam.Klasor + dosya).ToCharArray();
            satir[30] = satir[30] == '0' ? '1' : '0';
            File.WriteAllText(Ortam.Klasor + dosya, new string(satir));
            using (var pencereler = new Pencereler())
                Assert.True(LisansSonAcilir(pencereler));
        }

        [Fact]
        public void LisansPenceresiReferansGosterirVeLisansSunucusuReddeder()
        {
            Ortam.Hazirla();
            using (var pencereler = new Pencereler())
                pencereler.Baslat(ana => { });
            string dll = File.ReadAllText(Ortam.Klasor + "dll.txt");
            string kimlik = AnaForm.CPUSeriNoCek2(), kod = null, numara = null;
            using (var pencereler = new Pencereler())
            {
                pencereler.Acilinca<LisansSon>(form =>
                {
                    kod = Ortam.Alan<TextBox>(form, "txtlisanscpuhddkodu").Text;
                    numara = Ortam.Alan<TextBox>(form, "txtlisanskodu").Text;
                    Ortam.Alan<TextBox>(form, "txtserial").Text = "yanlis-anahtar";
                    Ortam.Alan<TextBox>(form, "textBox1").Text = "yetkili";
                    Ortam.Tikla(form, "button1");
                });
                pencereler.Baslat(ana => Ortam.Tikla(ana, "simpleButton7"));
                Assert.Equal("" + kimlik[kimlik.Length - 2] + kimlik[1] + kimlik[kimlik.Length - 1] + kimlik[0], kod);
                Assert.Matches("^[0-9]{8}$", numara);
                Assert.Contains("Lütfen internet bağlantınızı kontrol edip tekrar deneyiniz.", pencereler.Mesajlar);
                Assert.Contains("Lütfen internet bağlantınızı kontrol ediniz.", pencereler.Mesajlar);
            }
            Assert.Equal(dll, File.ReadAllText(Ortam.Klasor + "dll.txt"));
        }

        [Fact]
        public void KapatProgramiBitirir()
        {
            Ortam.Hazirla();
            int cikis;
            Ortam.Alt("OK", out cikis, "simpleButton7", "LisansSon", "button2");
            Assert.NotEqual(Ortam.Surdu, cikis);
        }
    }
}
