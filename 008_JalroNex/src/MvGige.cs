/*
 * Wraps one camera connection behind a lazily created shared instance, holding image geometry,
 * flip and inversion settings, and the ranges and current values of exposure, gain, colour and
 * frame-rate parameters. Close stops grabbing, releases the device handle held in Module1, saves
 * settings to a file under the startup folder and clears the ready and run flags. SetMat hands a
 * caller's buffer to Module1, and Location places the property form that ShowProperty opens.
 */
using System.Windows.Forms;
#pragma warning disable CA2101

namespace JalroNex
{
    public partial class MvGige
    {
        public static MvGige Instance
        {
            get
            {
                // The instance is built on first access, and the same one is returned on every
                // later access.
                if (_Instance == null)
                {
                    _Instance = new MvGige();
                }
                return _Instance;
            }
        }
        internal static MvGige _Instance = null;

        /// <summary>
        /// Integer flags used as booleans; Close resets both to 0.
        /// </summary>
        public int IsReady = 0;
        public int IsRun = 0;
        public double FrameRate;

        public int m_Image_width = 0;
        public int m_Image_height = 0;
        public int m_Image_size = 0;
        public int m_Image_line_bytes = 0;
        public bool m_IsBackCallCapture = false;
        public int m_Invert = 0;
        public int m_HerFlip = 0;
        public int m_VerFlip = 0;
        internal bool IsUpLevelCreateBuf = false;
        internal int m_WaiteTimeout;

        internal int ExposureAutoMode = 0;
        internal int GainMode = 0;
        internal int GammaSelector = 0;
        internal bool GammaEnable = false;
        internal int BalanceWhiteAuto = 0;
        internal bool HueEnable = false;
        internal bool SaturationEnable = false;
        internal bool SharpnessEnable = false;

        /// <summary>
        /// Paired limits and current values all start at 0 until they are filled elsewhere.
        /// </summary>
        internal double MaxFrameRate=0, MinFrameRate=0;
        internal double MaxExposureTime=0, MinExposureTime=0;
        internal double ExposureTime=0;
        internal double MaxGain=0, MinGain=0;
        internal double Gain=0;
        internal double MaxGamma=0, MinGamma=0;
        internal double Gamma=0;
        internal double MaxBrightness=0, MinBrightness=0;
        internal double Brightness=0;
        internal double MaxSharpness=0, MinSharpness=0;
        internal double Sharpness=0;
        internal double MaxHue=0, MinHue=0;
        internal double Hue=0;
        internal double MaxSaturation=0, MinSaturation=0;
        internal double Saturation=0;
        internal double MaxBalanceRatioRed=0, MinBalanceRatioRed=0;
        internal double BalanceRatioRed=0;
        internal double MaxBalanceRatioGreen=0, MinBalanceRatioRGreen=0;
        internal double BalanceRatioRGreen=0;
        internal double MaxBalanceRatioBlue=0, MinBalanceRatioBlue=0;
        internal double BalanceRatioBlue=0;

        internal int FormX;
        internal int FormY;

        public void Close()
        {
            unsafe
            {
                // Grabbing is stopped before the handle is destroyed, and the handle is then
                // zeroed so later checks see no device.
                if (Module1.g_hDev != null)
                {
                    Module1.MV_CC_StopGrabbing(Module1.g_hDev);
                    Module1.MV_CC_DestroyHandle(Module1.g_hDev);
                }
                Module1.g_hDev = 0;

                // Settings are saved even when no device was open.
                Save(Application.StartupPath + "\\Machine\\HikCamera.ini");

                IsRun = 0;
                IsReady = 0;
            }
        }

        public void ShowProperty(int LanguageID)
        {
            frmMvGige Mge = frmMvGige.Instance;
            Mge.Language(LanguageID);
            Mge.Show();
        }

        public unsafe void SetMat(void* Buf)
        {
            // Only the pointer is stored, so the buffer must stay valid for as long as Module1
            // uses it.
            Module1.m_Image_buf = (byte*)Buf;
        }

        internal unsafe void Location(int* x, int* y)
        {
            int oldY, newY, Height, Width;

            Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            // On entry *x and *y carry the form's width and height; on exit they hold its
            // position.
            oldY = *x;
            newY = *y;

            // Centred fallback: on a 1920x1080 screen, an 800x600 form gets 560, 240.
            int locX = (Width - oldY) / 2;
            int locY = (Height - newY) / 2;

            // A stored position is kept only when it lies at least 20 pixels inside the screen; a
            // FormX of 10 falls back to 560.
            if (FormX >= 20 && FormX <= Width - 20)
                *x = FormX;
            else
                *x = locX;

            if (FormY >= 20 && FormY <= Height - 20)
                *y = FormY;
            else
                *y = locY;
        }
    }
}
