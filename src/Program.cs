using System;
using System.Globalization;
using System.Windows.Forms;

namespace AjansTakip
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            OrtamiHazirla();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Calistir(new AnaForm());
        }

        public static void Calistir(AnaForm ana)
        {
            // Mono's Application.Exit, called from a modal window (LisansSon's "Kapat", Hakkinda's update
            // button), disposes the main window without closing events and sends the main loop's quit
            // message to its destroyed handle: then the loop is ended here.
            ApplicationContext baglam = new ApplicationContext(ana);
            Timer bitir = new Timer { Interval = 1 };
            bitir.Tick += (s, e) => Application.ExitThread();
            bool kapandi = false;
            ana.FormClosed += (s, e) => kapandi = true;
            ana.Disposed += (s, e) =>
            {
                if (!kapandi)
                {
                    baglam.MainForm = null;
                    bitir.Start();
                }
            };
            Application.Run(baglam);
            bitir.Dispose();
        }

        public static void OrtamiHazirla()
        {
            // AnaForm_Load sets the user's short date format to dd.MM.yyyy, which Windows applies to the
            // culture and the licence code reads character by character; Mono reads no such setting.
            CultureInfo kultur = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            kultur.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = kultur;
            // Under Mono, WebClient's async download goes on in the UI thread's context, so the one that
            // AnaForm_Load starts could not end while Load waits for it; without that context it runs in
            // the background, as on .NET Framework.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }
    }
}
