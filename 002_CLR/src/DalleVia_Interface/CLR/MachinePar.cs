/*
 * Loads one shared parameter set from Machine\MachinePar.ini under the startup folder on first
 * use, and SaveIniFile writes it back. Fields map to keys by name through reflection in three
 * sections: this object's own fields in MachinePar, par in ControlerPar and limt_pos in LimtPos.
 * Only public instance fields of primitive or enum type are read or written. The par and limt_pos
 * references themselves are therefore skipped in the MachinePar section and handled by their own
 * calls.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// How the controller is connected.
    /// </summary>
    public enum CommunicationProtocol
    {
        Simple,
        Multi,
        MultiFunc,
        USB
    }

    /// <summary>
    /// Machine parameters (single instance), read from Machine\MachinePar.ini at start and written back by SaveIniFile.
    /// </summary>
    public class MachinePar
    {
        public ControlerPar par = new ControlerPar();
        public LimtPos limt_pos = new LimtPos();

        public int LanguageID;
        public bool IsCoordinateMode;
        public bool IsEarlyLockPrompt;
        /// <summary>
        /// Kept when the file has no Protocol key. The INI holds the enum name, for example
        /// Protocol=USB.
        /// </summary>
        public CommunicationProtocol Protocol = CommunicationProtocol.MultiFunc;

        public int move_xy_speed, move_xy_acc, move_xy_dcc;
        public int move_z_up_speed, move_z_up_acc, move_z_up_dcc;
        public int move_z_down_speed, move_z_down_acc, move_z_down_dcc;
        public int move_i_speed, move_i_acc, move_i_dcc;
        public int move_xyz_speed_scale;
        public double move_i_ok_dist;

        public int home_xy_speed, home_xy_acc, home_z_speed, home_z_acc, home_z_dcc, home_i_speed;
        public double home_xy_distance, home_z_distance, home_i_time, home_i_back_distance;

        private static MachinePar _Instance;
        public static MachinePar Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new MachinePar();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so FileName is set before the first
        /// Access call.
        /// </summary>
        private string FileName = Application.StartupPath + "\\Machine\\MachinePar.ini";

        private MachinePar()
        {
            Access(this, "MachinePar", true);
            Access(par, "ControlerPar", true);
            Access(limt_pos, "LimtPos", true);
        }

        /// <summary>
        /// Saves the parameters.
        /// </summary>
        public void SaveIniFile()
        {
            Access(this, "MachinePar", false);
            Access(par, "ControlerPar", false);
            Access(limt_pos, "LimtPos", false);
        }

        /// <summary>
        /// Reads or writes every public value field of one section by field name.
        /// </summary>
        private void Access(object obj, string section, bool IsRead)
        {
            foreach (FieldInfo f in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Type t = f.FieldType;
                if (!t.IsPrimitive && !t.IsEnum) continue;
                if (!IsRead)
                {
                    // Every eligible field is written through its own SetValue call, which rereads
                    // and rewrites the whole file. Enums are written by name and bools as True or
                    // False.
                    IniFile.SetValue(section, f.Name, Convert.ToString(f.GetValue(obj), CultureInfo.InvariantCulture), FileName);
                    continue;
                }
                string v = IniFile.GetValue(section, f.Name, null, FileName);
                // A missing key leaves the field at its initializer value.
                if (v == null) continue;
                try
                {
                    // Enums parse by name or number. Other types go through Convert.ChangeType
                    // with the invariant culture, so doubles use '.' as the decimal point, as in
                    // "0.25".
                    f.SetValue(obj, t.IsEnum ? Enum.Parse(t, v) : Convert.ChangeType(v, t, CultureInfo.InvariantCulture));
                }
                catch (FormatException) { }
            }
        }
    }
}
