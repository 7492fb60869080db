/*
 * Sets up a fresh program environment for each test and lets tests drive the program's windows.
 * Ortam resets the working folder, the database and the offered update version, and starts the
 * local web server once per test process. It also reads private fields by reflection to click
 * buttons and flatten grids. Pencereler polls the open forms on a timer to answer message boxes
 * and run each registered window's steps on that window's own thread. Main lets the same assembly
 * run as a child process, so Alt can test the paths that end the program.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AjansTakip.Tests
{
    // The program's working folder as installed (the test output folder, beside AjansTakip.exe and the
    // stand-in programs), a fresh database, and the stand-in internet on 127.0.0.1:18080.
    public static class Ortam
    {
        public const string Klasor = @"C:\Ajans Takip Programi\";
        static readonly string www = Path.Combine(Path.GetTempPath(), "ajanstakip-www");
        static Process internet;

        public static void Hazirla()
        {
            // Makes relative names such as AjansTakipDB.sql and Internet.exe resolve beside the
            // test assembly, wherever the runner started.
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(Ortam).Assembly.Location);
            // Deletes files in the working folder whose names begin with C: and every .log file,
            // so one test's output can't satisfy the next test's checks.
            foreach (string dosya in Directory.GetFiles(".", "C:*").Concat(Directory.GetFiles(".", "*.log")))
                File.Delete(dosya);
            // Runs the whole schema script on the program's own connection string, recreating the
            // database for every test.
            Sql(File.ReadAllText("AjansTakipDB.sql"));
            // Creates the key if it is absent and closes the handle at once; only its existence
            // matters here.
            Registry.CurrentUser.CreateSubKey(@"Control Panel\International").Close();
            // Resets the offered version, because a test may change it through Surum.
            Surum("2");
            // The static field keeps one server alive across all tests of the process; it is
            // killed on process exit.
            if (internet == null)
            {
                // Gives the server port 18080 and the www folder, which is the folder Surum writes
                // under.
                internet = Process.Start(new ProcessStartInfo("mono", "Internet.exe 18080 " + www) { UseShellExecute = false });
                AppDomain.CurrentDomain.ProcessExit += (s, e) => internet.Kill();
                // A fixed one-second wait gives the server time to start listening; there is no
                // readiness check.
                Thread.Sleep(1000);
            }
        }

        // The version that the update server offers.
        public static void Surum(string surum)
        {
            // Surum("2") writes "2\n" here, under a folder per host name and then the request
            // path.
            string dosya = Path.Combine(www, "www.updates.example", "FileUpload", "File", "ajanstakip.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(dosya));
            File.WriteAllText(dosya, surum + "\n");
        }

        public static void Sql(string komut)
        {
            // Opens a new connection for each call, so nothing stays open between statements.
            using (var baglan = new SQLiteConnection(new sqlbaglanti().genel))
            using (var sorgu = new SQLiteCommand(komut, baglan))
            {
                baglan.Open();
                // A single call runs every semicolon-separated statement in the text, as the
                // script at 302 relies on.
                sorgu.ExecuteNonQuery();
            }
        }

        public static object Deger(string sorgu)
        {
            using (var baglan = new SQLiteConnection(new sqlbaglanti().genel))
            using (var komut = new SQLiteCommand(sorgu, baglan))
            {
                baglan.Open();
                // Returns the first column of the first row; SQLite returns count(*) as a long,
                // which is why the tests compare against 0L and 1L.
                return komut.ExecuteScalar();
            }
        }

        public static T Alan<T>(object nesne, string ad)
        {
            // Walks up the base types, because GetField with NonPublic does not return private
            // fields declared on a base class.
            for (Type tur = nesne.GetType(); tur != null; tur = tur.BaseType)
            {
                FieldInfo alan = tur.GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (alan != null)
                    return (T)alan.GetValue(nesne);
            }
            throw new MissingFieldException(nesne.GetType().Name, ad);
        }

        public static void Tikla(Form form, string buton)
        {
            Alan<Button>(form, buton).PerformClick();
        }

        public static List<string> Izgara(Form form, string ad)
        {
            // Flattens each row into its visible cell values joined by "|". For example, cells 5,
            // Ayşe and Kulüp B give "5|Ayşe|Kulüp B", and a null value becomes "".
            return Alan<DataGridView>(form, ad).Rows.Cast<DataGridViewRow>()
                .Select(satir => string.Join("|", satir.Cells.Cast<DataGridViewCell>().Where(h => h.Visible).Select(h => Convert.ToString(h.Value)))).ToList();
        }

        /// <summary>
        /// Exit code that Alt reports when it had to kill the child.
        /// </summary>
        public const int Surdu = -1;

        // Runs the program in another process (for the paths that end it), answering its Yes/No questions
        // with cevap, and clicks a button of the main window, then one of the window of type pencere;
        // returns the messages it showed, and in cikis its exit code, or Surdu when it had not ended after
        // a minute and was killed.
        public static string Alt(string cevap, out int cikis, string anaButon = "", string pencere = "", string buton = "")
        {
            // Empty arguments only add extra spaces, which command-line parsing collapses, so Main
            // sees fewer args. For example, with no anaButon, args.Length is 1.
            var bilgi = new ProcessStartInfo("mono", string.Join(" ", "AjansTakip.Tests.exe", cevap, anaButon, pencere, buton)) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
            using (Process alt = Process.Start(bilgi))
            {
                // Reading starts before the wait, so a full output pipe cannot block the child
                // while the parent waits for it to exit.
                var cikti = alt.StandardOutput.ReadToEndAsync();
                bool bitti = alt.WaitForExit(60000);
                if (!bitti)
                    alt.Kill();
                // Waits again after Kill, so the process has surely ended before its output is
                // taken.
                alt.WaitForExit();
                cikis = bitti ? alt.ExitCode : Surdu;
                return cikti.Result;
            }
        }

        /// <summary>
        /// Entry point of the child started by Alt; what it writes goes back to the parent through
        /// the redirected output.
        /// </summary>
        static void Main(string[] args)
        {
            Console.OutputEncoding = Encoding.UTF8;
            using (var pencereler = new Pencereler())
            {
                // Gives every question the same answer, parsed by name from args[0] (for example
                // "Yes" or "No").
                pencereler.Cevap = mesaj => (DialogResult)Enum.Parse(typeof(DialogResult), args[0]);
                pencereler.Mesaj += mesaj => Console.WriteLine(mesaj);
                if (args.Length > 3)
                    pencereler.Acilinca(Type.GetType("AjansTakip." + args[2] + ", AjansTakip"), form => Tikla(form, args[3]));
                pencereler.Baslat(ana => { if (args.Length > 1) Tikla(ana, args[1]); });
            }
        }
    }

    // Records and closes the program's modal message boxes (on whatever thread they run), answers its
    // questions, and runs a test's steps in each window that it opens.
    public class Pencereler : IDisposable
    {
        /// <summary>
        /// Every message box text in the order seen; filled on the timer thread.
        /// </summary>
        public readonly List<string> Mesajlar = new List<string>();
        public event Action<string> Mesaj;
        /// <summary>
        /// By default, each box is closed with OK.
        /// </summary>
        public Func<string, DialogResult> Cevap = mesaj => DialogResult.OK;
        /// <summary>
        /// Keyed by exact form type, so a subclass of a registered type is not matched.
        /// </summary>
        readonly Dictionary<Type, Action<Form>> adimlar = new Dictionary<Type, Action<Form>>();
        /// <summary>
        /// Ensures each form is handled once; it is locked because timer callbacks can overlap.
        /// </summary>
        readonly HashSet<Form> gorulen = new HashSet<Form>();
        readonly System.Threading.Timer bekci;
        /// <summary>
        /// Only the first exception is kept; Baslat rethrows it.
        /// </summary>
        Exception hata;

        public Pencereler()
        {
            // Polls the open forms every 100 ms on a thread-pool thread, starting 100 ms from now.
            bekci = new System.Threading.Timer(Bak, null, 100, 100);
        }

        public void Acilinca<T>(Action<T> adim) where T : Form
        {
            Acilinca(typeof(T), form => adim((T)form));
        }

        public void Acilinca(Type tur, Action<Form> adim)
        {
            // Registering a type again replaces its earlier steps.
            adimlar[tur] = adim;
        }

        // Starts the main window as Program.Main does and runs the steps once it is shown.
        public AnaForm Baslat(Action<AnaForm> adim)
        {
            Program.OrtamiHazirla();
            var ana = new AnaForm();
            // BeginInvoke runs the steps after the Shown handlers finish, on the UI thread. The
            // Close afterwards ends the run even if a step failed.
            ana.Shown += (s, e) => ana.BeginInvoke((Action)(() => { Yap(() => adim(ana)); ana.Close(); }));
            Program.Calistir(ana);
            ana.Dispose();
            if (hata != null)
                throw new Exception("Adım başarısız; mesajlar: " + string.Join(" / ", Mesajlar), hata);
            return ana;
        }

        void Yap(Action adim)
        {
            try
            {
                adim();
            }
            catch (Exception ex)
            {
                // The exception is swallowed so that the window still closes and the message loop
                // can end.
                hata = hata ?? ex;
            }
        }

        void Bak(object durum)
        {
            Form[] formlar;
            try
            {
                // The collection can change while the UI thread opens or closes forms. This tick
                // is then skipped and retried 100 ms later.
                formlar = Application.OpenForms.Cast<Form>().ToArray();
            }
            catch (InvalidOperationException)
            {
                return;
            }
            foreach (Form form in formlar)
            {
                lock (gorulen)
                {
                    if (!form.Visible || !form.IsHandleCreated || gorulen.Contains(form))
                        continue;
                    // Message boxes appear as forms of this type, with their text in the
                    // msgbox_text field.
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        string mesaj = Ortam.Alan<string>(form, "msgbox_text");
                        gorulen.Add(form);
                        Mesajlar.Add(mesaj);
                        Mesaj?.Invoke(mesaj);
                        // The answer is chosen on the timer thread; setting DialogResult on the
                        // form's own thread closes the modal box.
                        DialogResult cevap = Cevap(mesaj);
                        form.BeginInvoke((Action)(() => form.DialogResult = cevap));
                    }
                    else if (adimlar.ContainsKey(form.GetType()))
                    {
                        gorulen.Add(form);
                        Action<Form> adim = adimlar[form.GetType()];
                        // Runs the steps on the form's thread, then closes the form unless the
                        // steps already disposed it.
                        form.BeginInvoke((Action)(() => { Yap(() => adim(form)); if (!form.IsDisposed) form.Close(); }));
                    }
                }
            }
        }

        public void Dispose()
        {
            // Stops the polling; windows opened after this are neither answered nor handled.
            bekci.Dispose();
        }
    }
}
