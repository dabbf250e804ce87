// Stand-in for the GigE camera SDK (a device that can't be had here). One camera, connected
// (g_hDev 1) until DestroyHandle; it keeps each value set by name and returns it, and restores its
// factory values on MV_CC_LoadDefault. There is no image: m_Image_buf only holds the host's pointer.
using System.Collections.Generic;

namespace JalroNex
{
    internal static unsafe class Module1
    {
        internal static int g_hDev = 1;
        internal static byte* m_Image_buf;

        private static readonly Dictionary<string, double> Defaults = new Dictionary<string, double>
        {
            { "ExposureTime", 10000 }, { "ExposureAutoMode", 0 }, { "Gain", 0 }, { "GainMode", 0 },
            { "Gamma", 1 }, { "GammaSelector", 0 }, { "GammaEnable", 0 }, { "Hue", 128 }, { "HueEnable", 0 },
            { "Saturation", 128 }, { "SaturationEnable", 0 }, { "Brightness", 100 }, { "Sharpness", 50 }, { "SharpnessEnable", 0 },
            { "BalanceRatioRed", 1024 }, { "BalanceRatioRGreen", 1024 }, { "BalanceRatioBlue", 1024 }, { "BalanceWhiteAuto", 0 },
            { "m_Invert", 0 }, { "m_HerFlip", 0 }, { "m_VerFlip", 0 }
        };
        internal static Dictionary<string, double> Values = new Dictionary<string, double>(Defaults);
        internal static bool IsGrabbing = true;

        internal static int MV_CC_StopGrabbing(int hDev)
        {
            if (hDev == 0) return -1;
            IsGrabbing = false;
            return 0;
        }

        internal static int MV_CC_DestroyHandle(int hDev)
        {
            return hDev == 0 ? -1 : 0;
        }

        internal static int MV_CC_SetValue(int hDev, string name, double value)
        {
            if (hDev == 0 || !Values.ContainsKey(name)) return -1;
            Values[name] = value;
            return 0;
        }

        internal static int MV_CC_GetValue(int hDev, string name, out double value)
        {
            value = 0;
            return hDev != 0 && Values.TryGetValue(name, out value) ? 0 : -1;
        }

        internal static int MV_CC_LoadDefault(int hDev)
        {
            if (hDev == 0) return -1;
            Values = new Dictionary<string, double>(Defaults);
            return 0;
        }
    }
}
