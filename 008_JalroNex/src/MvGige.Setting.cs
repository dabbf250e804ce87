/*
 * Maps camera parameters to same-named MvGige fields through reflection, so each one can be read
 * and written as a double by name. The constructor loads Machine\HikCamera.ini and pushes every
 * loaded value to the camera through SetCamera. When the file is missing, it reads each parameter
 * from the camera instead. Save writes one Name=value line per parameter under a [HikCamera]
 * header, plus the window position. Load reads that format back and skips anything it cannot
 * parse.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace JalroNex
{
    /// <summary>
    /// Camera settings: each field matches the camera parameter of the same name; kept in Machine\HikCamera.ini.
    /// </summary>
    public partial class MvGige
    {
        /// <summary>
        /// Every entry must name an instance field of MvGige. If it does not, Field returns null
        /// and the indexer throws. The order here is the order in which values are written to the
        /// camera and to the file.
        /// </summary>
        internal static readonly string[] SettingNames =
        {
            "ExposureTime", "ExposureAutoMode", "Gain", "GainMode", "Gamma", "GammaSelector", "GammaEnable",
            "Hue", "HueEnable", "Saturation", "SaturationEnable", "Brightness", "Sharpness", "SharpnessEnable",
            "BalanceRatioRed", "BalanceRatioRGreen", "BalanceRatioBlue", "BalanceWhiteAuto",
            "m_Invert", "m_HerFlip", "m_VerFlip"
        };

        private MvGige()
        {
            // Saved settings are written to the camera; without them the camera's current values are taken.
            if (Load(Application.StartupPath + "\\Machine\\HikCamera.ini"))
            {
                // SetCamera assigns the field again and sends the value to the camera. Together
                // they bring the camera in line with the file.
                foreach (string name in SettingNames) SetCamera(name, this[name]);
            }
            else
            {
                ReadCamera();
            }
        }

        /// <summary>
        /// Parameter value (a bool as 0/1).
        /// </summary>
        internal double this[string name]
        {
            get
            {
                object v = Field(name).GetValue(this);
                return v is bool ? ((bool)v ? 1 : 0) : Convert.ToDouble(v);
            }
            set
            {
                FieldInfo f = Field(name);
                // For a bool field, any nonzero value is true, so 0.5 gives true. Other types use
                // Convert.ChangeType, which rounds for an integer field: 2.5 gives 2 and 3.5 gives
                // 4.
                f.SetValue(this, f.FieldType == typeof(bool) ? (object)(value != 0) : Convert.ChangeType(value, f.FieldType));
            }
        }

        private FieldInfo Field(string name)
        {
            // Public and non-public instance fields are both searched. The result is null when no
            // field has that name.
            return GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }

        /// <summary>
        /// Sets a parameter and writes it to the camera.
        /// </summary>
        internal void SetCamera(string name, double value)
        {
            this[name] = value;
            Module1.MV_CC_SetValue(Module1.g_hDev, name, value);
        }

        /// <summary>
        /// Reads every parameter from the camera.
        /// </summary>
        internal void ReadCamera()
        {
            double value;
            foreach (string name in SettingNames)
            {
                // Only reads that return 0 overwrite a field. A failed read leaves the field's
                // current value.
                if (Module1.MV_CC_GetValue(Module1.g_hDev, name, out value) == 0) this[name] = value;
            }
        }

        public void Save(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The file is overwritten each time, not appended to.
            using (StreamWriter writer = new StreamWriter(path))
            {
                writer.WriteLine("[HikCamera]");
                foreach (string name in SettingNames)
                {
                    // Numbers use the invariant culture, which Load also uses, so a file written
                    // under one regional setting parses under another.
                    writer.WriteLine(name + "=" + this[name].ToString(CultureInfo.InvariantCulture));
                }
                writer.WriteLine("FormX=" + FormX);
                writer.WriteLine("FormY=" + FormY);
            }
        }

        private bool Load(string path)
        {
            // A missing file returns false, and the constructor then falls back to ReadCamera.
            if (!File.Exists(path)) return false;
            foreach (string line in File.ReadAllLines(path))
            {
                // A line must split into exactly two parts with a number after the =. So the
                // [HikCamera] header, blank lines and any value containing another = are skipped.
                // Keys not in SettingNames are ignored.
                string[] kv = line.Split('=');
                double value;
                if (kv.Length != 2 || !double.TryParse(kv[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value)) continue;
                // The cast drops the fraction, so 120.7 gives 120.
                if (kv[0] == "FormX") FormX = (int)value;
                else if (kv[0] == "FormY") FormY = (int)value;
                else if (Array.IndexOf(SettingNames, kv[0]) >= 0) this[kv[0]] = value;
            }
            // True even when no line matched. The fields then keep their prior values, and the
            // constructor still writes all of them to the camera.
            return true;
        }
    }
}
