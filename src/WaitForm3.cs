using System.Windows.Forms;

namespace AjansTakip
{
    public partial class WaitForm3 : Form
    {
        public WaitForm3()
        {
            InitializeComponent();
        }
    }
}
