// Stand-in for the DevExpress WinForms controls (not served by NuGet): only the members that
// AjansTakip calls, on top of the plain Windows Forms classes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
            ImageAlign = ContentAlignment.MiddleLeft;
        }

        public AppearanceObject Appearance { get; private set; }
    }

    public class AppearanceObject
    {
        private readonly Control sahip;

        public AppearanceObject(Control sahip)
        {
            this.sahip = sahip;
            Options = new AppearanceOptions();
        }

        public Font Font
        {
            get { return sahip.Font; }
            set { sahip.Font = value; }
        }

        public AppearanceOptions Options { get; private set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public static class SplashScreenManager
    {
        private static Form acik;

        public static void ShowForm(Type formTuru)
        {
            CloseForm();
            acik = (Form)Activator.CreateInstance(formTuru);
            acik.Show();
            acik.Refresh();
        }

        public static void CloseForm()
        {
            if (acik != null)
            {
                acik.Close();
                acik = null;
            }
        }
    }
}
