/*
 * Handles license activation: on load it builds a four-character code from the processor ID, draws
 * a random eight-digit reference number and computes the key the user must type, kept in label5.
 * If the holder is active remotely and the typed key equals label5, two one-line files are
 * written, a row goes to the remote Lisans table and the application restarts. Each file is an MD5
 * hex string of a date, with fixed positions overwritten by substituted date characters and the
 * processor code, which LisansIslemi and LisansIslemi9 read back. Members carrying a 9 largely
 * repeat this for md5.txt and today's date.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.IO;
using System.Management;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Data;
using System.Security.Cryptography;
using System.Text;


namespace AjansTakip
{
    public partial class LisansSon : Form
    {
        /// <summary>
        /// Supplies the connection strings: genel for the local SQLite settings database and ajanda
        /// for the remote SQL Server license tables.
        /// </summary>
        sqlbaglanti constring = new sqlbaglanti();
        /// <summary>
        /// Holds the count set by LisansKullaniciAktifmi. The starting -1 survives when the remote
        /// connection fails, and button1_Click treats that as a connection problem rather than a
        /// missing license.
        /// </summary>
        int kullanicisayisi = -1;
        /// <summary>
        /// Target of txtolustur and source of md5lisansokunan. The folder must already exist,
        /// because File.CreateText does not create directories.
        /// </summary>
        string erisimklasoru = @"C:\Ajans Takip Programi\dll.txt";
        public string LisansSifre;
        public string hddnouzunluk;
        public int hddlength;
        int serinouzunluk2 = 0;
        string cpuhaneler= "";
        string theString="";
        /// <summary>
        /// Expiry date one year after the form was created, in the current culture's short date
        /// format. VkKilitOlustur splits it into the ten characters hidden in the license line, so
        /// it must have at least ten characters.
        /// </summary>
        string sdm = (DateTime.Now.AddDays(365)).Date.ToShortDateString();
        /// <summary>
        /// These ten fields hold sdm's characters 0 through 9 after substitution. olustur places
        /// them at positions 3, 6, 8, 12, 14, 16, 18, 20, 22 and 29 of the hash, and LisansIslemi
        /// reads them back from the same positions in the same order.
        /// </summary>
        string sifirinci="";
        string birinci="";
        string ikinci="";
        string ucuncu="";
        string dorduncu="";
        string besinci="";
        string altinci="";
        string yedinci="";
        string sekizinci="";
        string dokuzuncu="";
        string txtlisanscpuhddkodu2 ="";
        String key = "";
        public string s = "";
        String yil;
        String gun;
        String ay;
        String ayingunu;
        String yilinayi;
        /// <summary>
        /// Digit sums of the random reference number, set by LisansUret and LisansUret2 and written
        /// side by side into the expected key.
        /// </summary>
        int ilkgrup = 0;
        int ikincigrup = 0;

        /// <summary>
        /// The fields from here mirror those above for the second license file, which stores
        /// today's date rather than the date a year ahead.
        /// </summary>
        string erisimklasoru9 = @"C:\Ajans Takip Programi\md5.txt";
        string cpuhaneler9 = "";
        string theString9 = "";
        string sdm9 = (DateTime.Now.Date).Date.ToShortDateString();
        string sifirinci9 = "";
        string birinci9 = "";
        string ikinci9 = "";
        string ucuncu9 = "";
        string dorduncu9 = "";
        string besinci9 = "";
        string altinci9 = "";
        string yedinci9 = "";
        string sekizinci9 = "";
        string dokuzuncu9 = "";
        string txtlisanscpuhddkodu9 = "";
        String key9 = "";
        public string s9 = "";
        public LisansSon()
        {
            InitializeComponent();
        }
        public string YilBilgisi()
        {
            string limit = "";
            limit = System.DateTime.Now.Year.ToString();
            return limit;
        }

        /// <summary>
        /// Returns the full day name of dateTimePicker1's date in the current culture. LisansUret
        /// keeps its first two characters, so the name must have at least two.
        /// </summary>
        public string GunAdi()
        {
            string gununadi = "";
            DateTime baglangic = dateTimePicker1.Value.Date;
            gununadi = baglangic.ToString("dddd");
            return gununadi;
        }

        /// <summary>
        /// Day of month without padding, "1" to "31", which LisansUret adds to the month number.
        /// </summary>
        public string AyinKacinciGunu()
        {
            string ayinkacincigunu = "";
            ayinkacincigunu = System.DateTime.Now.Day.ToString();
            return ayinkacincigunu;
        }
        /// <summary>
        /// Full month name of dateTimePicker1's date in the current culture; the key uses only its
        /// first two characters.
        /// </summary>
        public string AyAdi()
        {
            string limit = "";
            DateTime baglangic = dateTimePicker1.Value.Date;
            limit = baglangic.ToString("MMMM");
            return limit;
        }
        /// <summary>
        /// Month number without padding, "1" to "12".
        /// </summary>
        public string YilinKacinciAyi()
        {
            string yilinkacinciayi = "";
            yilinkacinciayi = System.DateTime.Now.Month.ToString();
            return yilinkacinciayi;
        }
        /// <summary>
        /// Hashes the UTF-8 bytes of the text with MD5 and returns 32 lowercase hex characters, two
        /// per byte. olustur relies on that length, since it writes up to index 30.
        /// </summary>
        public string MD5Sifrele(string sifrelenecekMetin)
        {
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
            byte[] data = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(sifrelenecekMetin));

            StringBuilder sBuilder = new StringBuilder();

            foreach (byte d in data)
            {
                // "X2" pads each byte to two digits, so a byte of 10 becomes "0a" after ToLower
                // and the total length stays fixed at 32.
                sBuilder.Append(d.ToString("X2").ToLower());
            }

            return sBuilder.ToString();
        }

        /// <summary>
        /// Returns UTF-16 little-endian bytes, two per character.
        /// </summary>
        public static byte[] ByteDonustur(string deger)
        {
            UnicodeEncoding UE = new UnicodeEncoding();
            return UE.GetBytes(deger);
        }

        /// <summary>
        /// Copies each character into one byte. Convert.ToByte throws OverflowException for any
        /// character above 255, so only Latin-1 text converts.
        /// </summary>
        public static byte[] Byte8(string deger)
        {
            char[] Karakterler = deger.ToCharArray();
            byte[] Degerler = new byte[Karakterler.Length];
            for (int i = 0; i < Degerler.Length; i++)
            {
                Degerler[i] = Convert.ToByte(Karakterler[i]);

            }
            return Degerler;
        }

        /// <summary>
        /// Rewrites the license file so it holds exactly one line, theString, whatever it held
        /// before. Both branches end with the same create-and-append steps.
        /// </summary>
        public void txtolustur()
        {

            if (File.Exists(erisimklasoru))
            {
                // Deleting first stops an old line from staying ahead of the new one, which
                // matters because md5lisansokunan reads only the first line.
                File.Delete(erisimklasoru);
                File.CreateText(erisimklasoru).Close();
                // AppendText on the just-emptied file writes the line plus a newline; ReadLine
                // later strips the newline again.
                StreamWriter yaz = File.AppendText(erisimklasoru);
                yaz.WriteLine(theString);
                yaz.Close();
            }
            else
            {
                File.CreateText(erisimklasoru).Close();
                StreamWriter yaz = File.AppendText(erisimklasoru);
                yaz.WriteLine(theString);
                yaz.Close();
            }
            
        }

        /// <summary>
        /// Reads FirmaAdi from the local Ayarlar table. With several rows the last one read wins,
        /// and with none it returns an empty string. Any exception is shown, and the method still
        /// returns the empty string or whatever value was read before the failure.
        /// </summary>
        public string KurumAdiCek()
        {
            string ka = "";
            try
            {
                SQLiteConnection con = new SQLiteConnection();
                con.ConnectionString = constring.genel;
                SQLiteCommand command = new SQLiteCommand();
                command.Connection = con;
                command.CommandText = "Select FirmaAdi from Ayarlar";
                if (con.State == ConnectionState.Closed)
                    con.Open();
                // The loop walks every row, overwriting ka each time.
                SQLiteDataReader dr = command.ExecuteReader();
                while (dr.Read())
                    ka = dr[0].ToString();
                command.Dispose();
                dr.Close();
                dr.Dispose();
                if (con.State == ConnectionState.Open)
                    con.Close();

            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
            
            return ka;
        }

        /// <summary>
        /// Checks an existing dll.txt against this machine. The processor code must match the
        /// characters at positions 30, 10, 9 and 4, and the date decoded from the other ten
        /// positions decides between a short warning and a new license dialog. Without the file,
        /// the firm name decides between opening the dialog and writing a fresh file.
        /// </summary>
        private void LisansIslemi()
        {
            
            if (File.Exists(erisimklasoru) == true)
            {                
                cpuhanelerolustur();
                string eh = md5lisansokunan();
                // Reads back in the order olustur wrote them: position 30 got code character 0, 10
                // got 1, 9 got 2 and 4 got 3, so the result equals cpuhaneler on the machine that
                // wrote it. A first line shorter than 31 characters makes Substring throw, and an
                // empty file makes md5lisansokunan return null.
                string eh2 = eh.Substring(30, 1) + eh.Substring(10, 1) + eh.Substring(9, 1) + eh.Substring(4, 1);
                if (cpuhaneler == eh2)
                {
                    // Collects the ten date characters from the positions olustur filled, in the
                    // same order as sdm.
                    String newtext = eh.Substring(3, 1) + eh.Substring(6, 1) + eh.Substring(8, 1) + eh.Substring(12, 1) + eh.Substring(14, 1) + eh.Substring(16, 1) + eh.Substring(18, 1) + eh.Substring(20, 1) + eh.Substring(22, 1) + eh.Substring(29, 1);
                    // The reverse substitution depends on this order. "4" becomes "1" before "u"
                    // becomes "4"; if the steps were swapped, a decoded 4 would then be turned
                    // into 1.
                    newtext = newtext.Replace("z", "0");
                    newtext = newtext.Replace("4", "1");
                    newtext = newtext.Replace("o", "2");
                    newtext = newtext.Replace("r", "3");
                    newtext = newtext.Replace("u", "4");
                    newtext = newtext.Replace("5", "5");
                    newtext = newtext.Replace("x", "6");
                    newtext = newtext.Replace("v", "7");
                    newtext = newtext.Replace("8", "8");
                    newtext = newtext.Replace("9", "9");
                    newtext = newtext.Replace("f", ".");
                    MessageBox.Show(newtext);
                    // DateTime.Parse uses the current culture, so the decoded text must match the
                    // short date pattern that wrote it, with "/" already swapped for ".";
                    // otherwise it throws.
                    DateTime dongu= DateTime.Parse(newtext);
                    MessageBox.Show(dongu.ToLongDateString());
                    // Takes the first branch when the firm name read from Ayarlar is anything
                    // other than the literal "Deneme KULLANICI"; that name instead leads to
                    // writing a fresh file.
                    if (KurumAdiCek() != "Deneme KULLANICI" || KurumAdiCek() != "Deneme KULLANICI")
                    {
                        // Days counts whole days, so an expiry tomorrow gives 1 and an expiry
                        // today gives 0, which falls into the dialog branch.
                        TimeSpan timeSpan = dongu - (DateTime.Now.Date);
                        int kalangun = timeSpan.Days;

                        if (kalangun > 0)
                        {
                            // Warns only in the last three days: 3, 2 and 1 show the message,
                            // while 4 and above say nothing.
                            if (kalangun <= 3)
                            {
                                MessageBox.Show("Kullanım süreniz " + kalangun.ToString() + " gün kalmıştır.");
                            }
                        }
                        else
                        {
                            // Opens a new instance of this form modally; its Load handler computes
                            // a new reference number and key.
                            LisansSon ls = new LisansSon();
                            ls.ShowDialog();
                        }
                    }
                    else
                    {
                        olustur();
                    }
                    
                }
                else
                {
                    LisansSon ls = new LisansSon();
                    ls.ShowDialog();
                }
            }

            else
            {
                // Same firm-name test as above, reached when dll.txt does not exist.
                if (KurumAdiCek() != "Deneme KULLANICI" || KurumAdiCek() != "Deneme KULLANICI")
                {
                    LisansSon ls = new LisansSon();
                    ls.ShowDialog();
                }
                else
                {
                    olustur();
                }
            }      
            
        }
      
        /// <summary>
        /// Builds the four-character processor code from ProcessorId as second-to-last, index 1,
        /// last, index 0; for an ID "ABCDEFGH" that is "GBHA". It also sets serinouzunluk2, which
        /// LisansUret and LisansUret2 need, so it must run before them. An ID shorter than two
        /// characters makes Substring throw.
        /// </summary>
        private void cpuhanelerolustur()
        {
            serinouzunluk2 = CPUSeriNoCek2().Length;
            // Each CPUSeriNoCek2 call runs a new WMI query, so this line runs four more queries
            // after the one for the length.
            txtlisanscpuhddkodu2 = CPUSeriNoCek2().Substring(serinouzunluk2 - 2, 1) + CPUSeriNoCek2().Substring(1, 1) + CPUSeriNoCek2().Substring(serinouzunluk2 - 1, 1) + CPUSeriNoCek2().Substring(0, 1);
            cpuhaneler = txtlisanscpuhddkodu2;
            txtlisanscpuhddkodu.Text = cpuhaneler;
        }

        /// <summary>
        /// Returns the first line of dll.txt, or null when the file is empty. A missing file makes
        /// File.OpenText throw.
        /// </summary>
        public string md5lisansokunan()
        {
            StreamReader oku = File.OpenText(erisimklasoru);
            string yaziyisatiraat = oku.ReadLine();
            oku.Close();
            return yaziyisatiraat;
        }

        /// <summary>
        /// Splits sdm into ten single characters and replaces each through a fixed
        /// digit-to-character table, with "." mapped too; olustur then hides them in the hash. A
        /// character outside the digits and "." shows a warning and is left unchanged, so a "-"
        /// separator passes through raw. sdm needs at least ten characters or Substring throws.
        /// </summary>
        private void VkKilitOlustur()
        {
            // Short dates that use "/" are normalised to "." so the separator can be substituted;
            // olustur makes the same swap on the text it hashes.
            if (sdm.IndexOf("/") >= 0)
            {
                sdm = sdm.Replace("/", ".");
            }
            // For a ten-character short date such as "dd.MM.yyyy", indexes 2 and 5 are the
            // separators and map to "f".
            sifirinci = sdm.Substring(0, 1);
            birinci = sdm.Substring(1, 1);
            ikinci = sdm.Substring(2, 1);
            ucuncu = sdm.Substring(3, 1);
            dorduncu = sdm.Substring(4, 1);
            besinci = sdm.Substring(5, 1);
            altinci = sdm.Substring(6, 1);
            yedinci = sdm.Substring(7, 1);
            sekizinci = sdm.Substring(8, 1);
            dokuzuncu = sdm.Substring(9, 1);

            // The same table is applied to each of the ten characters in turn, and it must stay
            // the inverse of the Replace chain in LisansIslemi.
            if (sifirinci == "0")
            {
                sifirinci = "z";
            }
            else if (sifirinci == "1")
            {
                sifirinci = "4";
            }
            else if (sifirinci == "2")
            {
                sifirinci = "o";
            }
            else if (sifirinci == "3")
            {
                sifirinci = "r";
            }
            else if (sifirinci == "4")
            {
                sifirinci = "u";
            }
            else if (sifirinci == "5")
            {
                sifirinci = "5";
            }
            else if (sifirinci == "6")
            {
                sifirinci = "x";
            }
            else if (sifirinci == "7")
            {
                sifirinci = "v";
            }
            else if (sifirinci == "8")
            {
                sifirinci = "8";
            }
            else if (sifirinci == "9")
            {
                sifirinci = "9";
            }
            else if (sifirinci == ".")
            {
                sifirinci = "f";
            }
            else
            {

                // Only a warning: execution continues and the unmapped character is written as it
                // is.
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (birinci == "0")
            {
                birinci = "z";
            }
            else if (birinci == "1")
            {
                birinci = "4";
            }
            else if (birinci == "2")
            {
                birinci = "o";
            }
            else if (birinci == "3")
            {
                birinci = "r";
            }
            else if (birinci == "4")
            {
                birinci = "u";
            }
            else if (birinci == "5")
            {
                birinci = "5";
            }
            else if (birinci == "6")
            {
                birinci = "x";
            }
            else if (birinci == "7")
            {
                birinci = "v";
            }
            else if (birinci == "8")
            {
                birinci = "8";
            }
            else if (birinci == "9")
            {
                birinci = "9";
            }
            else if (birinci == ".")
            {
                birinci = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (ikinci == "0")
            {
                ikinci = "z";
            }
            else if (ikinci == "1")
            {
                ikinci = "4";
            }
            else if (ikinci == "2")
            {
                ikinci = "o";
            }
            else if (ikinci == "3")
            {
                ikinci = "r";
            }
            else if (ikinci == "4")
            {
                ikinci = "u";
            }
            else if (ikinci == "5")
            {
                ikinci = "5";
            }
            else if (ikinci == "6")
            {
                ikinci = "x";
            }
            else if (ikinci == "7")
            {
                ikinci = "v";
            }
            else if (ikinci == "8")
            {
                ikinci = "8";
            }
            else if (ikinci == "9")
            {
                ikinci = "9";
            }
            else if (ikinci == ".")
            {
                ikinci = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (ucuncu == "0")
            {
                ucuncu = "z";
            }
            else if (ucuncu == "1")
            {
                ucuncu = "4";
            }
            else if (ucuncu == "2")
            {
                ucuncu = "o";
            }
            else if (ucuncu == "3")
            {
                ucuncu = "r";
            }
            else if (ucuncu == "4")
            {
                ucuncu = "u";
            }
            else if (ucuncu == "5")
            {
                ucuncu = "5";
            }
            else if (ucuncu == "6")
            {
                ucuncu = "x";
            }
            else if (ucuncu == "7")
            {
                ucuncu = "v";
            }
            else if (ucuncu == "8")
            {
                ucuncu = "8";
            }
            else if (ucuncu == "9")
            {
                ucuncu = "9";
            }
            else if (ucuncu == ".")
            {
                ucuncu = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (dorduncu == "0")
            {
                dorduncu = "z";
            }
            else if (dorduncu == "1")
            {
                dorduncu = "4";
            }
            else if (dorduncu == "2")
            {
                dorduncu = "o";
            }
            else if (dorduncu == "3")
            {
                dorduncu = "r";
            }
            else if (dorduncu == "4")
            {
                dorduncu = "u";
            }
            else if (dorduncu == "5")
            {
                dorduncu = "5";
            }
            else if (dorduncu == "6")
            {
                dorduncu = "x";
            }
            else if (dorduncu == "7")
            {
                dorduncu = "v";
            }
            else if (dorduncu == "8")
            {
                dorduncu = "8";
            }
            else if (dorduncu == "9")
            {
                dorduncu = "9";
            }
            else if (dorduncu == ".")
            {
                dorduncu = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (besinci == "0")
            {
                besinci = "z";
            }
            else if (besinci == "1")
            {
                besinci = "4";
            }
            else if (besinci == "2")
            {
                besinci = "o";
            }
            else if (besinci == "3")
            {
                besinci = "r";
            }
            else if (besinci == "4")
            {
                besinci = "u";
            }
            else if (besinci == "5")
            {
                besinci = "5";
            }
            else if (besinci == "6")
            {
                besinci = "x";
            }
            else if (besinci == "7")
            {
                besinci = "v";
            }
            else if (besinci == "8")
            {
                besinci = "8";
            }
            else if (besinci == "9")
            {
                besinci = "9";
            }
            else if (besinci == ".")
            {
                besinci = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (altinci == "0")
            {
                altinci = "z";
            }
            else if (altinci == "1")
            {
                altinci = "4";
            }
            else if (altinci == "2")
            {
                altinci = "o";
            }
            else if (altinci == "3")
            {
                altinci = "r";
            }
            else if (altinci == "4")
            {
                altinci = "u";
            }
            else if (altinci == "5")
            {
                altinci = "5";
            }
            else if (altinci == "6")
            {
                altinci = "x";
            }
            else if (altinci == "7")
            {
                altinci = "v";
            }
            else if (altinci == "8")
            {
                altinci = "8";
            }
            else if (altinci == "9")
            {
                altinci = "9";
            }
            else if (altinci == ".")
            {
                altinci = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (yedinci == "0")
            {
                yedinci = "z";
            }
            else if (yedinci == "1")
            {
                yedinci = "4";
            }
            else if (yedinci == "2")
            {
                yedinci = "o";
            }
            else if (yedinci == "3")
            {
                yedinci = "r";
            }
            else if (yedinci == "4")
            {
                yedinci = "u";
            }
            else if (yedinci == "5")
            {
                yedinci = "5";
            }
            else if (yedinci == "6")
            {
                yedinci = "x";
            }
            else if (yedinci == "7")
            {
                yedinci = "v";
            }
            else if (yedinci == "8")
            {
                yedinci = "8";
            }
            else if (yedinci == "9")
            {
                yedinci = "9";
            }
            else if (yedinci == ".")
            {
                yedinci = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (sekizinci == "0")
            {
                sekizinci = "z";
            }
            else if (sekizinci == "1")
            {
                sekizinci = "4";
            }
            else if (sekizinci == "2")
            {
                sekizinci = "o";
            }
            else if (sekizinci == "3")
            {
                sekizinci = "r";
            }
            else if (sekizinci == "4")
            {
                sekizinci = "u";
            }
            else if (sekizinci == "5")
            {
                sekizinci = "5";
            }
            else if (sekizinci == "6")
            {
                sekizinci = "x";
            }
            else if (sekizinci == "7")
            {
                sekizinci = "v";
            }
            else if (sekizinci == "8")
            {
                sekizinci = "8";
            }
            else if (sekizinci == "9")
            {
                sekizinci = "9";
            }
            else if (sekizinci == ".")
            {
                sekizinci = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Last of the ten; characters beyond index 9 of sdm are ignored, so a longer date
            // format loses its tail.
            if (dokuzuncu == "0")
            {
                dokuzuncu = "z";
            }
            else if (dokuzuncu == "1")
            {
                dokuzuncu = "4";
            }
            else if (dokuzuncu == "2")
            {
                dokuzuncu = "o";
            }
            else if (dokuzuncu == "3")
            {
                dokuzuncu = "r";
            }
            else if (dokuzuncu == "4")
            {
                dokuzuncu = "u";
            }
            else if (dokuzuncu == "5")
            {
                dokuzuncu = "5";
            }
            else if (dokuzuncu == "6")
            {
                dokuzuncu = "x";
            }
            else if (dokuzuncu == "7")
            {
                dokuzuncu = "v";
            }
            else if (dokuzuncu == "8")
            {
                dokuzuncu = "8";
            }
            else if (dokuzuncu == "9")
            {
                dokuzuncu = "9";
            }
            else if (dokuzuncu == ".")
            {
                dokuzuncu = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }



        }

        /// <summary>
        /// Queries WMI for Win32_Processor and returns the ProcessorId of the last processor
        /// listed. When no processors are returned, it gives an empty string.
        /// </summary>
        public static String CPUSeriNoCek2()
        {
            string CPUCozunurluk = "";
            ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * FROM WIN32_Processor");

            ManagementObjectCollection moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {

                // Each pass overwrites the previous value, so only the last processor's ID
                // survives the loop.
                CPUCozunurluk = mo["ProcessorId"].ToString();
            }



            return CPUCozunurluk;
        }
             
       
        /// <summary>
        /// Writes dll.txt. It hashes the date 365 days from now, overwrites ten positions with the
        /// substituted characters of sdm and four with the processor code, then saves the
        /// 32-character line. cpuhanelerolustur and VkKilitOlustur must run first, because the
        /// inserts read the fields they set.
        /// </summary>
        private void olustur()
        {
            cpuhanelerolustur();
            VkKilitOlustur();   
            // This date and sdm are computed at different moments but both add 365 days.
            // LisansIslemi never compares the hash itself, only the overwritten positions.
            s = (DateTime.Now.AddDays(365).Date).ToShortDateString();
            if (s.IndexOf("/") >= 0)
            {
                s = s.Replace("/", ".");
            }
            // The digest supplies the 32-character carrier; only the positions overwritten below
            // are read back.
            key = MD5Sifrele(s);
            theString = key;
            StringBuilder sb = new StringBuilder(theString);

            // Each pair removes one character and inserts one, so the length stays 32 and later
            // indexes do not shift. For example, position 3 receives sdm's first character after
            // substitution.
            sb.Remove(3, 1);
            sb.Insert(3, sifirinci);

            sb.Remove(6, 1);
            sb.Insert(6, birinci);

            sb.Remove(8, 1);
            sb.Insert(8, ikinci);

            sb.Remove(12, 1);
            sb.Insert(12, ucuncu);

            sb.Remove(14, 1);
            sb.Insert(14, dorduncu);

            sb.Remove(16, 1);
            sb.Insert(16, besinci);

            sb.Remove(18, 1);
            sb.Insert(18, altinci);

            sb.Remove(20, 1);
            sb.Insert(20, yedinci);

            sb.Remove(22, 1);
            sb.Insert(22, sekizinci);

            sb.Remove(29, 1);
            sb.Insert(29, dokuzuncu);

            // The processor code goes to positions 30, 4, 9 and 10, none of which hold date
            // characters, so the two sets never overwrite each other.
            sb.Remove(30, 1);
            sb.Insert(30, cpuhaneler.Substring(0, 1));

            sb.Remove(4, 1);
            sb.Insert(4, cpuhaneler.Substring(3, 1));

            sb.Remove(9, 1);
            sb.Insert(9, cpuhaneler.Substring(2, 1));

            sb.Remove(10, 1);
            sb.Insert(10, cpuhaneler.Substring(1, 1));

                    
            theString = sb.ToString();


            // theString is the shared field that txtolustur writes, so it must be set before this
            // call.
            txtolustur();

        }

        /// <summary>
        /// Runs behind a wait form. cpuhanelerolustur must come before LisansUret, because
        /// serinouzunluk2 starts at 0 and the Substring calls at length minus 2 would throw.
        /// LisansUret2 then draws a new reference number, so the key in label5 follows its draw.
        /// </summary>
        private void LisansSon_Load(object sender, EventArgs e)
        {
            // The wait form stays up while the processor queries run and closes only after both
            // key builds.
            SplashScreenManager.ShowForm(typeof(WaitForm3));
            cpuhanelerolustur();
            LisansUret();
            LisansUret2();
            SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// The form has no control box, so this button is the way to close it, and it ends the
        /// whole application rather than only the form.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        public void LisansUretGuncelleme()
        {
            try
            {
                 
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }            
        }

        /// <summary>
        /// Draws an eight-digit reference number, shows it in txtlisanskodu and builds the
        /// activation key in label5 from it, the processor code and the current date. Exceptions
        /// are shown in a message box, and label5 keeps its previous text.
        /// </summary>
        public void LisansUret()
        {
            try
            {
                Random rand = new Random();
                // Next excludes its upper bound, so the result lies between 11111111 and 99999998
                // and always has eight digits, which the Substring calls below need.
                txtlisanskodu.Text = rand.Next(11111111, 99999999).ToString();
                LisansSifre = txtlisanskodu.Text;
                // Same four characters as cpuhanelerolustur, computed again here. It depends on
                // serinouzunluk2 having been set by that method.
                txtlisanscpuhddkodu.Text = CPUSeriNoCek2().Substring(serinouzunluk2 - 2, 1) + CPUSeriNoCek2().Substring(1, 1) + CPUSeriNoCek2().Substring(serinouzunluk2 - 1, 1) + CPUSeriNoCek2().Substring(0, 1);
           
                int sifredengesifrerakam1 = int.Parse(LisansSifre.Substring(0, 1));
                int sifredengesifrerakam2 = int.Parse(LisansSifre.Substring(1, 1));
                int sifrerakam1 = int.Parse(LisansSifre.Substring(6, 1));
                int sifrerakam2 = int.Parse(LisansSifre.Substring(7, 1));
                // For reference number 12345678, ilkgrup is 1 + 2 + 7 + 8 = 18.
                ilkgrup = sifredengesifrerakam1 + sifredengesifrerakam2 + sifrerakam1 + sifrerakam2;

                int sifredengesifrerakam3 = int.Parse(LisansSifre.Substring(2, 1));
                int sifrekendisifrerakam4 = int.Parse(LisansSifre.Substring(3, 1));
                int sifrekendisifrerakam5 = int.Parse(LisansSifre.Substring(4, 1));
                int sifrekendisifrerakam6 = int.Parse(LisansSifre.Substring(5, 1));
                // Digits 2 to 5 of 12345678 give 3 + 4 + 5 + 6 = 18, which becomes 126 after the
                // multiplication below.
                ikincigrup = sifredengesifrerakam3 + sifrekendisifrerakam4 + sifrekendisifrerakam5 + sifrekendisifrerakam6;

                ikincigrup *= 7;

                // The names come from dateTimePicker1 and the numbers from the system clock; they
                // agree because the picker starts at the current date.
                yil = YilBilgisi();
                gun = GunAdi();
                ay = AyAdi();
                ayingunu = AyinKacinciGunu(); // AYIN KACINCI GÜNÜ STRING VERIYOR
                yilinayi = YilinKacinciAyi(); // YILIN KACINCI AYI STRING VERIYOR

                // Day of month plus month number, so 20 and 4 give 24; the range is 2 to 43.
                int donusayi = int.Parse(ayingunu) + int.Parse(yilinayi);

                // The key is two letters of the month name, two of the day name, "+", code
                // character 3, "OV", code character 2, "YK", then ilkgrup and ikincigrup written
                // side by side, "-" and donusayi. With code "GBHA" and the numbers above, it ends
                // "+AOVHYK18126-24". Because the names follow the current culture, the key depends
                // on the machine's language settings.
                label5.Text = ay.Substring(0, 2) + gun.Substring(0,2)+"+"+txtlisanscpuhddkodu.Text.Substring(3, 1) + "OV" + txtlisanscpuhddkodu.Text.Substring(2, 1) + "YK" + ilkgrup + ikincigrup + "-" + donusayi;
                label1.Visible = false;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
        }

        /// <summary>
        /// Repeats LisansUret with a new random number, so txtlisanskodu and label5 end up showing
        /// this second draw. It also sets the visibility of label1 and label2.
        /// </summary>
        public void LisansUret2()
        {
            try
            {
                Random rand = new Random();
                txtlisanskodu.Text = rand.Next(11111111, 99999999).ToString();
                LisansSifre = txtlisanskodu.Text;
                txtlisanscpuhddkodu.Text = CPUSeriNoCek2().Substring(serinouzunluk2 - 2, 1) + CPUSeriNoCek2().Substring(1, 1) + CPUSeriNoCek2().Substring(serinouzunluk2 - 1, 1) + CPUSeriNoCek2().Substring(0, 1);

                int sifredengesifrerakam1 = int.Parse(LisansSifre.Substring(0, 1));
                int sifredengesifrerakam2 = int.Parse(LisansSifre.Substring(1, 1));
                int sifrerakam1 = int.Parse(LisansSifre.Substring(6, 1));
                int sifrerakam2 = int.Parse(LisansSifre.Substring(7, 1));
                ilkgrup = sifredengesifrerakam1 + sifredengesifrerakam2 + sifrerakam1 + sifrerakam2;

                int sifredengesifrerakam3 = int.Parse(LisansSifre.Substring(2, 1));
                int sifrekendisifrerakam4 = int.Parse(LisansSifre.Substring(3, 1));
                int sifrekendisifrerakam5 = int.Parse(LisansSifre.Substring(4, 1));
                int sifrekendisifrerakam6 = int.Parse(LisansSifre.Substring(5, 1));
                ikincigrup = sifredengesifrerakam3 + sifrekendisifrerakam4 + sifrekendisifrerakam5 + sifrekendisifrerakam6;

                ikincigrup *= 7;

                yil = YilBilgisi();
                gun = GunAdi();
                ay = AyAdi();
                ayingunu = AyinKacinciGunu(); // AYIN KACINCI GÜNÜ STRING VERIYOR
                yilinayi = YilinKacinciAyi(); // YILIN KACINCI AYI STRING VERIYOR

                int donusayi = int.Parse(ayingunu) + int.Parse(yilinayi);

                label5.Text = ay.Substring(0, 2) + gun.Substring(0, 2) + "+" + txtlisanscpuhddkodu.Text.Substring(3, 1) + "OV" + txtlisanscpuhddkodu.Text.Substring(2, 1) + "YK" + ilkgrup + ikincigrup + "-" + donusayi;
                label1.Visible = false;
                string donussayi2 =  "11";
                // With the literal "11", the 1-to-10 check fails and the else branch runs; both
                // labels are hidden afterwards whichever branch runs.
                short donussayi = short.Parse(donussayi2);

                
                if (donussayi > 0 && donussayi <= 10)
                {
                    label2.Text = "Aktivasyon için " + donussayi + " gün kaldı";
                    label2.Visible = false;
                }
                else
                {
                    label2.Visible = false;
                    label1.Visible = false;
                }
                
                label2.Visible = false;
                label1.Visible = false;


            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
        }
      
        /// <summary>
        /// Same hash as MD5Sifrele, 32 lowercase hex characters, used for the second file.
        /// </summary>
        public string MD5Sifrele9(string sifrelenecekMetin9)
        {
            MD5CryptoServiceProvider md5Hasher9 = new MD5CryptoServiceProvider();
            byte[] data9 = md5Hasher9.ComputeHash(Encoding.UTF8.GetBytes(sifrelenecekMetin9));

            StringBuilder sBuilder9 = new StringBuilder();

            foreach (byte d9 in data9)
            {
                sBuilder9.Append(d9.ToString("X2").ToLower());
            }

            return sBuilder9.ToString();
        }

        /// <summary>
        /// Same as ByteDonustur: UTF-16 little-endian, two bytes per character.
        /// </summary>
        public static byte[] ByteDonustur9(string deger9)
        {
            UnicodeEncoding UE9 = new UnicodeEncoding();
            return UE9.GetBytes(deger9);
        }

        /// <summary>
        /// Same as Byte8; any character above 255 throws.
        /// </summary>
        public static byte[] Byte9(string deger9)
        {
            char[] Karakterler9 = deger9.ToCharArray();
            byte[] Degerler9 = new byte[Karakterler9.Length];
            for (int i9 = 0; i9 < Degerler9.Length; i9++)
            {
                Degerler9[i9] = Convert.ToByte(Karakterler9[i9]);

            }
            return Degerler9;
        }

        /// <summary>
        /// Rewrites md5.txt with theString9 as its only line, in the same way as txtolustur.
        /// </summary>
        public void txtolustur9()
        {

            if (File.Exists(erisimklasoru9))
            {
                File.Delete(erisimklasoru9);
                File.CreateText(erisimklasoru9).Close();
                StreamWriter yaz9 = File.AppendText(erisimklasoru9);
                yaz9.WriteLine(theString9);
                yaz9.Close();
            }
            else
            {
                File.CreateText(erisimklasoru9).Close();
                StreamWriter yaz9 = File.AppendText(erisimklasoru9);
                yaz9.WriteLine(theString9);
                yaz9.Close();
            }

        }

        /// <summary>
        /// Same query as KurumAdiCek on the local Ayarlar table, with the same last-row-wins and
        /// empty-on-failure results.
        /// </summary>
        public string KurumAdiCek9()
        {
            string ka9 = "";
            try
            {
                SQLiteConnection con9 = new SQLiteConnection();
                con9.ConnectionString = constring.genel;
                SQLiteCommand command9 = new SQLiteCommand();
                command9.Connection = con9;
                command9.CommandText = "Select FirmaAdi from Ayarlar";
                if (con9.State == ConnectionState.Closed)
                    con9.Open();
                SQLiteDataReader dr9 = command9.ExecuteReader();
                while (dr9.Read())
                    ka9 = dr9[0].ToString();
                command9.Dispose();
                dr9.Close();
                dr9.Dispose();
                if (con9.State == ConnectionState.Open)
                    con9.Close();

            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }

            return ka9;
        }

        /// <summary>
        /// Checks md5.txt. A matching processor code and a parseable decoded date leave everything
        /// as it is, while a mismatch or an unparseable date opens a new license dialog. Unlike
        /// LisansIslemi, it does not compare the decoded date with today. Without the file, the
        /// firm name decides between the dialog and writing a fresh file through olustur9.
        /// </summary>
        private void LisansIslemi9()
        {

            if (File.Exists(erisimklasoru9) == true)
            {
                cpuhaneler9olustur();
                string eh = md5lisansokunan9();
                // Same position check as LisansIslemi, compared against the code from
                // cpuhaneler9olustur.
                string eh2 = eh.Substring(30, 1) + eh.Substring(10, 1) + eh.Substring(9, 1) + eh.Substring(4, 1);
                if (cpuhaneler9 == eh2)
                {
                    String newtext = eh.Substring(3, 1) + eh.Substring(6, 1) + eh.Substring(8, 1) + eh.Substring(12, 1) + eh.Substring(14, 1) + eh.Substring(16, 1) + eh.Substring(18, 1) + eh.Substring(20, 1) + eh.Substring(22, 1) + eh.Substring(29, 1);
                    newtext = newtext.Replace("z", "0");
                    newtext = newtext.Replace("4", "1");
                    newtext = newtext.Replace("o", "2");
                    newtext = newtext.Replace("r", "3");
                    newtext = newtext.Replace("u", "4");
                    newtext = newtext.Replace("5", "5");
                    newtext = newtext.Replace("x", "6");
                    newtext = newtext.Replace("v", "7");
                    newtext = newtext.Replace("8", "8");
                    newtext = newtext.Replace("9", "9");
                    newtext = newtext.Replace("f", ".");
                    DateTime dongu9;
                    // TryParse returns false instead of throwing, so a damaged date falls into the
                    // else branch.
                    bool donusum =  DateTime.TryParse(newtext, out dongu9);

                    if (donusum == true)
                    {
                        
                    }
                    else
                    {
                        LisansSon ls9 = new LisansSon();
                        ls9.ShowDialog();

                    }
                    
                }
                else
                {
                    LisansSon ls9 = new LisansSon();
                    ls9.ShowDialog();
                }
            }

            else
            {
                // A firm name other than "Deneme KULLANICI" opens the dialog; that exact name
                // writes a fresh md5.txt.
                if (KurumAdiCek9() != "Deneme KULLANICI" || KurumAdiCek9() != "Deneme KULLANICI")
                {
                    LisansSon ls9 = new LisansSon();
                    ls9.ShowDialog();
                }
                else
                {
                    olustur9();

                }
            }

        }

        /// <summary>
        /// Builds the same four-character code as cpuhanelerolustur, but uses a local length and
        /// leaves the text box untouched.
        /// </summary>
        private void cpuhaneler9olustur()
        {
            int serinouzunluk29 = CPUSeriNoCek9().Length;
            txtlisanscpuhddkodu9 = CPUSeriNoCek9().Substring(serinouzunluk29 - 2, 1) + CPUSeriNoCek9().Substring(1, 1) + CPUSeriNoCek9().Substring(serinouzunluk29 - 1, 1) + CPUSeriNoCek9().Substring(0, 1);
            cpuhaneler9 = txtlisanscpuhddkodu9;
        }
        
        /// <summary>
        /// Returns the first line of md5.txt, or null if the file is empty.
        /// </summary>
        public string md5lisansokunan9()
        {
            StreamReader oku9 = File.OpenText(erisimklasoru9);
            string yaziyisatiraat9 = oku9.ReadLine();
            oku9.Close();
            return yaziyisatiraat9;
        }

        /// <summary>
        /// Same substitution as VkKilitOlustur, applied to sdm9, which holds today's date.
        /// </summary>
        private void VkKilitOlustur9()
        {
            if (sdm9.IndexOf("/") >= 0)
            {
                sdm9 = sdm9.Replace("/", ".");
            }
            sifirinci9 = sdm9.Substring(0, 1);
            birinci9 = sdm9.Substring(1, 1);
            ikinci9 = sdm9.Substring(2, 1);
            ucuncu9 = sdm9.Substring(3, 1);
            dorduncu9 = sdm9.Substring(4, 1);
            besinci9 = sdm9.Substring(5, 1);
            altinci9 = sdm9.Substring(6, 1);
            yedinci9 = sdm9.Substring(7, 1);
            sekizinci9 = sdm9.Substring(8, 1);
            dokuzuncu9 = sdm9.Substring(9, 1);

            if (sifirinci9 == "0")
            {
                sifirinci9 = "z";
            }
            else if (sifirinci9 == "1")
            {
                sifirinci9 = "4";
            }
            else if (sifirinci9 == "2")
            {
                sifirinci9 = "o";
            }
            else if (sifirinci9 == "3")
            {
                sifirinci9 = "r";
            }
            else if (sifirinci9 == "4")
            {
                sifirinci9 = "u";
            }
            else if (sifirinci9 == "5")
            {
                sifirinci9 = "5";
            }
            else if (sifirinci9 == "6")
            {
                sifirinci9 = "x";
            }
            else if (sifirinci9 == "7")
            {
                sifirinci9 = "v";
            }
            else if (sifirinci9 == "8")
            {
                sifirinci9 = "8";
            }
            else if (sifirinci9 == "9")
            {
                sifirinci9 = "9";
            }
            else if (sifirinci9 == ".")
            {
                sifirinci9 = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (birinci9 == "0")
            {
                birinci9 = "z";
            }
            else if (birinci9 == "1")
            {
                birinci9 = "4";
            }
            else if (birinci9 == "2")
            {
                birinci9 = "o";
            }
            else if (birinci9 == "3")
            {
                birinci9 = "r";
            }
            else if (birinci9 == "4")
            {
                birinci9 = "u";
            }
            else if (birinci9 == "5")
            {
                birinci9 = "5";
            }
            else if (birinci9 == "6")
            {
                birinci9 = "x";
            }
            else if (birinci9 == "7")
            {
                birinci9 = "v";
            }
            else if (birinci9 == "8")
            {
                birinci9 = "8";
            }
            else if (birinci9 == "9")
            {
                birinci9 = "9";
            }
            else if (birinci9 == ".")
            {
                birinci9 = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (ikinci9 == "0")
            {
                ikinci9 = "z";
            }
            else if (ikinci9 == "1")
            {
                ikinci9 = "4";
            }
            else if (ikinci9 == "2")
            {
                ikinci9 = "o";
            }
            else if (ikinci9 == "3")
            {
                ikinci9 = "r";
            }
            else if (ikinci9 == "4")
            {
                ikinci9 = "u";
            }
            else if (ikinci9 == "5")
            {
                ikinci9 = "5";
            }
            else if (ikinci9 == "6")
            {
                ikinci9 = "x";
            }
            else if (ikinci9 == "7")
            {
                ikinci9 = "v";
            }
            else if (ikinci9 == "8")
            {
                ikinci9 = "8";
            }
            else if (ikinci9 == "9")
            {
                ikinci9 = "9";
            }
            else if (ikinci9 == ".")
            {
                ikinci9 = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (ucuncu9 == "0")
            {
                ucuncu9 = "z";
            }
            else if (ucuncu9 == "1")
            {
                ucuncu9 = "4";
            }
            else if (ucuncu9 == "2")
            {
                ucuncu9 = "o";
            }
            else if (ucuncu9 == "3")
            {
                ucuncu9 = "r";
            }
            else if (ucuncu9 == "4")
            {
                ucuncu9 = "u";
            }
            else if (ucuncu9 == "5")
            {
                ucuncu9 = "5";
            }
            else if (ucuncu9 == "6")
            {
                ucuncu9 = "x";
            }
            else if (ucuncu9 == "7")
            {
                ucuncu9 = "v";
            }
            else if (ucuncu9 == "8")
            {
                ucuncu9 = "8";
            }
            else if (ucuncu9 == "9")
            {
                ucuncu9 = "9";
            }
            else if (ucuncu9 == ".")
            {
                ucuncu9 = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (dorduncu9 == "0")
            {
                dorduncu9 = "z";
            }
            else if (dorduncu9 == "1")
            {
                dorduncu9 = "4";
            }
            else if (dorduncu9 == "2")
            {
                dorduncu9 = "o";
            }
            else if (dorduncu9 == "3")
            {
                dorduncu9 = "r";
            }
            else if (dorduncu9 == "4")
            {
                dorduncu9 = "u";
            }
            else if (dorduncu9 == "5")
            {
                dorduncu9 = "5";
            }
            else if (dorduncu9 == "6")
            {
                dorduncu9 = "x";
            }
            else if (dorduncu9 == "7")
            {
                dorduncu9 = "v";
            }
            else if (dorduncu9 == "8")
            {
                dorduncu9 = "8";
            }
            else if (dorduncu9 == "9")
            {
                dorduncu9 = "9";
            }
            else if (dorduncu9 == ".")
            {
                dorduncu9 = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (besinci9 == "0")
            {
                besinci9 = "z";
            }
            else if (besinci9 == "1")
            {
                besinci9 = "4";
            }
            else if (besinci9 == "2")
            {
                besinci9 = "o";
            }
            else if (besinci9 == "3")
            {
                besinci9 = "r";
            }
            else if (besinci9 == "4")
            {
                besinci9 = "u";
            }
            else if (besinci9 == "5")
            {
                besinci9 = "5";
            }
            else if (besinci9 == "6")
            {
                besinci9 = "x";
            }
            else if (besinci9 == "7")
            {
                besinci9 = "v";
            }
            else if (besinci9 == "8")
            {
                besinci9 = "8";
            }
            else if (besinci9 == "9")
            {
                besinci9 = "9";
            }
            else if (besinci9 == ".")
            {
                besinci9 = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (altinci9 == "0")
            {
                altinci9 = "z";
            }
            else if (altinci9 == "1")
            {
                altinci9 = "4";
            }
            else if (altinci9 == "2")
            {
                altinci9 = "o";
            }
            else if (altinci9 == "3")
            {
                altinci9 = "r";
            }
            else if (altinci9 == "4")
            {
                altinci9 = "u";
            }
            else if (altinci9 == "5")
            {
                altinci9 = "5";
            }
            else if (altinci9 == "6")
            {
                altinci9 = "x";
            }
            else if (altinci9 == "7")
            {
                altinci9 = "v";
            }
            else if (altinci9 == "8")
            {
                altinci9 = "8";
            }
            else if (altinci9 == "9")
            {
                altinci9 = "9";
            }
            else if (altinci9 == ".")
            {
                altinci9 = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (yedinci9 == "0")
            {
                yedinci9 = "z";
            }
            else if (yedinci9 == "1")
            {
                yedinci9 = "4";
            }
            else if (yedinci9 == "2")
            {
                yedinci9 = "o";
            }
            else if (yedinci9 == "3")
            {
                yedinci9 = "r";
            }
            else if (yedinci9 == "4")
            {
                yedinci9 = "u";
            }
            else if (yedinci9 == "5")
            {
                yedinci9 = "5";
            }
            else if (yedinci9 == "6")
            {
                yedinci9 = "x";
            }
            else if (yedinci9 == "7")
            {
                yedinci9 = "v";
            }
            else if (yedinci9 == "8")
            {
                yedinci9 = "8";
            }
            else if (yedinci9 == "9")
            {
                yedinci9 = "9";
            }
            else if (yedinci9 == ".")
            {
                yedinci9 = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (sekizinci9 == "0")
            {
                sekizinci9 = "z";
            }
            else if (sekizinci9 == "1")
            {
                sekizinci9 = "4";
            }
            else if (sekizinci9 == "2")
            {
                sekizinci9 = "o";
            }
            else if (sekizinci9 == "3")
            {
                sekizinci9 = "r";
            }
            else if (sekizinci9 == "4")
            {
                sekizinci9 = "u";
            }
            else if (sekizinci9 == "5")
            {
                sekizinci9 = "5";
            }
            else if (sekizinci9 == "6")
            {
                sekizinci9 = "x";
            }
            else if (sekizinci9 == "7")
            {
                sekizinci9 = "v";
            }
            else if (sekizinci9 == "8")
            {
                sekizinci9 = "8";
            }
            else if (sekizinci9 == "9")
            {
                sekizinci9 = "9";
            }
            else if (sekizinci9 == ".")
            {
                sekizinci9 = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            if (dokuzuncu9 == "0")
            {
                dokuzuncu9 = "z";
            }
            else if (dokuzuncu9 == "1")
            {
                dokuzuncu9 = "4";
            }
            else if (dokuzuncu9 == "2")
            {
                dokuzuncu9 = "o";
            }
            else if (dokuzuncu9 == "3")
            {
                dokuzuncu9 = "r";
            }
            else if (dokuzuncu9 == "4")
            {
                dokuzuncu9 = "u";
            }
            else if (dokuzuncu9 == "5")
            {
                dokuzuncu9 = "5";
            }
            else if (dokuzuncu9 == "6")
            {
                dokuzuncu9 = "x";
            }
            else if (dokuzuncu9 == "7")
            {
                dokuzuncu9 = "v";
            }
            else if (dokuzuncu9 == "8")
            {
                dokuzuncu9 = "8";
            }
            else if (dokuzuncu9 == "9")
            {
                dokuzuncu9 = "9";
            }
            else if (dokuzuncu9 == ".")
            {
                dokuzuncu9 = "f";
            }
            else
            {

                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }



        }

        /// <summary>
        /// Same WMI query as CPUSeriNoCek2, returning the last processor's ID.
        /// </summary>
        public static String CPUSeriNoCek9()
        {
            string CPUCozunurluk9 = "";
            ManagementObjectSearcher mos9 = new ManagementObjectSearcher("Select * FROM WIN32_Processor");

            ManagementObjectCollection moc9 = mos9.Get();
            foreach (ManagementObject mo9 in moc9)
            {

                CPUCozunurluk9 = mo9["ProcessorId"].ToString();
            }



            return CPUCozunurluk9;
        }
             
        /// <summary>
        /// Same steps as olustur, using today's date and md5.txt. The positions and the
        /// prerequisite calls are identical, so LisansIslemi9 reads the line the same way.
        /// </summary>
        private void olustur9()
        {
            cpuhaneler9olustur();
            VkKilitOlustur9();
            // Today's date, with "/" swapped for ".", is what gets hashed; sdm9 was fixed when the
            // form was created.
            s9 = (DateTime.Now.Date).ToShortDateString();
            if (s9.IndexOf("/") >= 0)
            {
                s9 = s9.Replace("/", ".");
            }
            key9 = MD5Sifrele9(s9);
            theString9 = key9;
            StringBuilder sb9 = new StringBuilder(theString9);

            sb9.Remove(3, 1);
            sb9.Insert(3, sifirinci9);

            sb9.Remove(6, 1);
            sb9.Insert(6, birinci9);

            sb9.Remove(8, 1);
            sb9.Insert(8, ikinci9);

            sb9.Remove(12, 1);
            sb9.Insert(12, ucuncu9);

            sb9.Remove(14, 1);
            sb9.Insert(14, dorduncu9);

            sb9.Remove(16, 1);
            sb9.Insert(16, besinci9);

            sb9.Remove(18, 1);
            sb9.Insert(18, altinci9);

            sb9.Remove(20, 1);
            sb9.Insert(20, yedinci9);

            sb9.Remove(22, 1);
            sb9.Insert(22, sekizinci9);

            sb9.Remove(29, 1);
            sb9.Insert(29, dokuzuncu9);

            // The processor code again fills positions 30, 4, 9 and 10, apart from the date
            // characters.
            sb9.Remove(30, 1);
            sb9.Insert(30, cpuhaneler9.Substring(0, 1));

            sb9.Remove(4, 1);
            sb9.Insert(4, cpuhaneler9.Substring(3, 1));

            sb9.Remove(9, 1);
            sb9.Insert(9, cpuhaneler9.Substring(2, 1));

            sb9.Remove(10, 1);
            sb9.Insert(10, cpuhaneler9.Substring(1, 1));


            theString9 = sb9.ToString();


            txtolustur9();

        }      
        /// <summary>
        /// Sets Loney to "333" in every row of the local SysLoneyss table, since the UPDATE has no
        /// WHERE clause. A failure to open or execute propagates to the caller.
        /// </summary>
        public void LisansUcretiGuncelleAlinmadi()
        {
            SQLiteConnection con = new SQLiteConnection();
            con.ConnectionString = constring.genel;
            SQLiteCommand da = new SQLiteCommand();
            da.Connection = con;
            da.CommandText = "UPDATE SysLoneyss SET Loney=@Loney";
            da.Parameters.AddWithValue("@Loney", "333");

            if (con.State == ConnectionState.Closed)
                con.Open();
            da.ExecuteNonQuery();
            if (con.State == ConnectionState.Open)
                con.Close();
            da.Dispose();
        }

        /// <summary>
        /// Same as the method above, but writes "777".
        /// </summary>
        public void LisansUcretiGuncelleAlindi()
        {
            SQLiteConnection con = new SQLiteConnection();
            con.ConnectionString = constring.genel;
            SQLiteCommand da = new SQLiteCommand();
            da.Connection = con;
            da.CommandText = "UPDATE SysLoneyss SET Loney=@Loney";
            da.Parameters.AddWithValue("@Loney", "777");

            if (con.State == ConnectionState.Closed)
                con.Open();
            da.ExecuteNonQuery();
            if (con.State == ConnectionState.Open)
                con.Close();
            da.Dispose();
        }

        /// <summary>
        /// Looks up the holder name typed in textBox1, then branches on the count: 0 means no
        /// active record, above 0 continues to EkleLisans, and the untouched -1 means the remote
        /// server could not be reached.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Exceptions from the query itself are rethrown by LisansKullaniciAktifmi and are not
            // caught here.
            LisansKullaniciAktifmi();
            if (kullanicisayisi == 0)
            {
                MessageBox.Show("Lisans Yetkiniz BULUNMAMAKTADIR.");

            }
            else if (kullanicisayisi > 0)
            {
                EkleLisans();
            }
            else
            {
                MessageBox.Show("Lütfen internet bağlantınızı kontrol ediniz.");
            }

        
            
        }
        /// <summary>
        /// Opens the remote connection. If the typed key equals label5, it writes both license
        /// files, records the holder, date and firm in the remote Lisans table and restarts. A
        /// wrong key clears txtserial, and a connection failure only shows a message.
        /// </summary>
        public void EkleLisans()
        {
            bool baglantivarmi = false;
            SqlConnection con = new SqlConnection();
            con.ConnectionString = constring.ajanda;
            try
            {
                con.Open();
                baglantivarmi = true;
            }
            catch (Exception ex)
            {
                string soncu = ex.ToString();
                baglantivarmi = false;
                con.Close();
                MessageBox.Show("Lütfen internet bağlantınızı kontrol edip tekrar deneyiniz.");
            }
            if (baglantivarmi == true)
            {
                // label5 holds the key computed at load, so this is an exact text comparison, case
                // included.
                if (txtserial.Text == label5.Text)
                {

                    SplashScreenManager.ShowForm(typeof(WaitForm3));
                    // Both files are written before the remote insert, so they are already on disk
                    // if the insert fails.
                    olustur();
                    olustur9();
                    SplashScreenManager.CloseForm();
                    try
                    {
                        SqlCommand command;
                        command = new SqlCommand();
                        command = new SqlCommand();
                        command.Connection = con;
                        // Reuses the connection opened at the top of the method.
                        command.CommandText = "insert into Lisans (KullaniciAdi,Tarih,Firma) values (@KullaniciAdi,@Tarih,@Firma)";
                        command.Parameters.AddWithValue("@KullaniciAdi", textBox1.Text);
                        command.Parameters.AddWithValue("@Tarih", DateTime.Now.Date);
                        // Firma is read from the local SQLite Ayarlar table, so this insert
                        // touches both databases.
                        command.Parameters.AddWithValue("@Firma", KurumAdiCek());
                        command.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {

                        // Rethrows with the original stack trace; finally still closes the
                        // connection first.
                        throw;
                    }
                    finally
                    {
                        con.Close();
                    }
                    // Reached only when the insert succeeds, since the catch rethrows. Restart
                    // ends this process and starts a new instance.
                    Application.Restart();
                }
                else
                {
                    txtserial.Clear();
                    MessageBox.Show("Girilen anahtar yanlış");
                }
            }
            else
            {
                MessageBox.Show("Lütfen internet bağlantınızı kontrol edip tekrar deneyiniz.");
            }
            
        }
        /// <summary>
        /// Counts rows in the remote LisansKullanici table whose KullaniciAdi equals textBox1 and
        /// whose AktifPasif is "1", and stores the result in kullanicisayisi. On a connection
        /// failure it shows a message and leaves the previous value, which is -1 at first.
        /// </summary>
        public void LisansKullaniciAktifmi()
        {
            bool baglantivarmi = false;
            SqlConnection con = new SqlConnection();
            con.ConnectionString = constring.ajanda;
            try
            {
                con.Open();
                baglantivarmi = true;
            }
            catch (Exception ex)
            {
                string soncu = ex.ToString();
                baglantivarmi = false;
                con.Close();
                MessageBox.Show("Lütfen internet bağlantınızı kontrol edip tekrar deneyiniz.");
            }
            if (baglantivarmi == true)
            {
                try
                {
                    SqlCommand command = new SqlCommand();
                    // Parameters keep the typed name out of the SQL text itself.
                    command.CommandText = "select count(Id) from LisansKullanici where KullaniciAdi=@KullaniciAdi And AktifPasif=@AktifPasif";
                    command.Parameters.AddWithValue("@KullaniciAdi", textBox1.Text);
                    command.Parameters.AddWithValue("@AktifPasif", "1");
                    command.Connection = con;
                    // COUNT always yields one row holding an int in SQL Server, so the cast holds,
                    // and no match gives 0.
                    kullanicisayisi = (int)command.ExecuteScalar();
                    command.Dispose();

                }
                catch (Exception)
                {

                    throw;
                }
                finally
                {
                    con.Close();
                }
            }
            else
            {
                MessageBox.Show("Lütfen internet bağlantınızı kontrol edip tekrar deneyiniz.");
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Starts the executable configured on process1 in the designer; Start throws if that
            // file cannot be found.
            process1.Start();
        }
        
        
    }
}
