/*
 * Keeps one borderless splash form and builds a new one when the last has been disposed, so it can
 * be shown again after closing. Init sets its background image and adds a paint handler; each call
 * adds another handler.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PriveBex
{
    /// <summary>
    /// Splash screen: closes once the controller is found (FindDone).
    /// </summary>
    public partial class frmWelcome : Form
    {
        private static frmWelcome _Instance;
        public static frmWelcome Instance
        {
            get
            {
                if (_Instance == null || _Instance.IsDisposed)
                {
                    _Instance = new frmWelcome();
                }
                return _Instance;
            }
        }

        private frmWelcome()
        {
            InitializeComponent();
        }

        public void Init(PaintEventHandler paint, Image image)
        {
            this.BackgroundImage = image;
            this.Paint += paint;
        }
    }
}
