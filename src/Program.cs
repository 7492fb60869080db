using System;
using System.Globalization;
using System.Threading;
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
            // button), disposes the forms but ends only the modal loop: the program ends with its main window.
            ana.Disposed += (s, e) => Environment.Exit(0);
            Application.Run(ana);
        }

        public static void OrtamiHazirla()
        {
            // AnaForm_Load sets the user's short date format to dd.MM.yyyy, which Windows applies to the
            // culture and the licence code reads character by character; Mono reads no such setting.
            CultureInfo kultur = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            kultur.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = kultur;
            // Under Mono, WebClient's async download goes on in the UI thread's context, so the one that
            // AnaForm_Load starts could not end while Load waits for it; without that context it runs in
            // the background, as on .NET Framework.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }
    }
}
