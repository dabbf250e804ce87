/*
 * Holds the calibration data for a camera that steps through twelve positions on one axis, and
 * stores it in and reloads it from an INI file in the application's Machine folder. Load reads the
 * camera motor type from MachinePar and builds the twelve slots. It then derives the position list
 * and step pitch, either from PmsMotor for type 2 or from MachinePar's travel limits, and writes
 * that type's hard-coded presets through one of the Init methods. Only after that does it read the
 * INI file over those presets. Save writes the same keys back, so it depends on Load having
 * already set the file name and the item array.
 */
using System.IO;
using System.Windows.Forms;

namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// Singleton: the constructor is private, so Instance is the only way to get an object. item[i]
    /// and camera_pos_list[i] describe the same slot: both arrays are sized from camera_pos_len and
    /// indexed by the same loop counter, and each item's index is set to i.
    /// </summary>
    public class AutoProofResolver
    {
        #region 成员声明
        /// <summary>
        /// Load sets this to 12 and sizes item and camera_pos_list from it. The type-2 copy loop
        /// and the Init methods are also written for exactly twelve slots.
        /// </summary>
        public int camera_pos_len;
        /// <summary>
        /// Minimum and maximum positions are not searched for; Load takes them as the first and
        /// last entries of camera_pos_list after filling it.
        /// </summary>
        public int camera_min_pos;
        public int camera_max_pos;
        /// <summary>
        /// In the non-PMS path this is rounded down to a multiple of 10. Save multiplies it by each
        /// slot index to produce the Encoder key, and Load uses the same product as the Encoder
        /// default.
        /// </summary>
        public int camera_pitch;         //相机间隔
        /// <summary>
        /// Load chooses this from the motor type: 5 for type 2, 3.5 for type 0, and 1.5 otherwise.
        /// Type 3 takes MachinePar.move_i_ok_dist instead when that value is nonzero.
        /// </summary>
        public double camera_ok_dist;
        /// <summary>
        /// The initial 50 only lasts until Load replaces it with MachinePar.home_i_back_distance
        /// cast to int.
        /// </summary>
        public double back_distance = 50;  //返回距离

        /// <summary>
        /// One encoder position per slot, filled by Load either from PmsMotor or by stepping from
        /// the negative travel limit.
        /// </summary>
        public int[] camera_pos_list;
        /// <summary>
        /// Saved and restored as BasePar/current_index. This class only reads and writes it and
        /// does not use it to index either array.
        /// </summary>
        public int camera_current_index;

        /// <summary>
        /// Each Init method sets these base values to a per-type preset, and Load then reads
        /// BasePar over them.
        /// </summary>
        public double x_base_center;      //基准点中心X
        public double y_base_center;      //基准点中心Y
        public double z_base_heigh;       //基准点高度
        public double x_dir_center;       //Z方向中心X
        public double y_dir_center;       //Z方向中心Y

        /// <summary>
        /// Camera lens position. Each Init method presets it and Load reads it from BasePar like
        /// the other doubles.
        /// </summary>
        public double x_camera_lens_pos;
        public double y_camera_lens_pos;

        //基准点0偏移量 x---> 0.4  y---> 0
        //基准点1偏移量 x---> 0    y---> -0.25
        //基准点2偏移量 x---> -0.4 y---> 0.25
        public double x_base_center_offset_x0 = 0.4;
        /// <summary>
        /// The field initializers here equal the values that every Init method writes. The offsets
        /// therefore differ from these numbers only when the INI file holds other values.
        /// </summary>
        public double y_base_center_offset_y0 = 0;

        public double x_base_center_offset_x1 = 0;
        public double y_base_center_offset_y1 = -0.25;

        public double x_base_center_offset_x2 = -0.4;
        public double y_base_center_offset_y2 = 0.25;

        /// <summary>
        /// Load allocates a new array on every call, with one new item per slot. Code that kept a
        /// reference to the previous array still sees the old objects.
        /// </summary>
        public AutoProofResolverItem[] item;

        /// <summary>
        /// Set in Load to Machine\xyc_&lt;type&gt;.ini under the startup folder. It is null until
        /// Load has run, so Save must not be called first.
        /// </summary>
        private string strFileName;

        private static AutoProofResolver _Instance;
        /// <summary>
        /// The object is created on first access, and the same step wires g_PmsMotor to
        /// PmsMotor.Instance, which Load's type-2 branch reads.
        /// </summary>
        public static AutoProofResolver Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new AutoProofResolver();
                    _Instance.g_PmsMotor = PmsMotor.Instance;
                }
                return AutoProofResolver._Instance;
            }
        }

        /// <summary>
        /// Assigned only inside Instance. Load uses its pitch and position list when the motor type
        /// is 2.
        /// </summary>
        private PmsMotor g_PmsMotor;
        /// <summary>
        /// Assigned from ControlDevice.Instance on each Load.
        /// </summary>
        private ILensMotor g_LensMotor;
        /// <summary>
        /// Assigned on each Load. It supplies the motor type, travel limits, back distance and
        /// type-3 tolerance.
        /// </summary>
        private MachinePar g_ConPar;

        #endregion

        /// <summary>
        /// Private so that every object comes through Instance, which is the only place g_PmsMotor
        /// gets set.
        /// </summary>
        private AutoProofResolver() { }

        #region 函数声明

        /// <summary>
        /// Rewrites the calibration file from scratch. It clears the Hidden and ReadOnly
        /// attributes, deletes the old file, then writes BasePar and one ProfPar_&lt;i&gt; section
        /// per item. It relies on Load having set strFileName and item.
        /// </summary>
        public void Save()
        {
            AutoProofResolverItem pros;
            string strSection = "";
            IniFile iniFile = new IniFile(strFileName);
            // Deleting first means keys and sections not written below are not carried over, such
            // as a ProfPar section numbered past the current item count. Any exception, for
            // example when the file does not exist yet, is swallowed so the writes still happen.
            try
            {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(strFileName);
                // The mask removes only Hidden and ReadOnly and keeps every other attribute.
                // File.Delete fails on a read-only file, so the attribute change has to come
                // first.
                System.IO.File.SetAttributes(strFileName, fileInfo.Attributes & ~System.IO.FileAttributes.Hidden & ~System.IO.FileAttributes.ReadOnly);
                System.IO.File.Delete(strFileName);
            }
            catch
            {
            }

            strSection = "BasePar";
            // Doubles use {0,1:F5}: minimum width 1 and exactly five decimals. For example,
            // 269.761 is written as 269.76100, and digits past the fifth decimal are rounded away.
            iniFile.WriteString(strSection, "current_index", this.camera_current_index.ToString());
            iniFile.WriteString(strSection, "x_base_center", string.Format("{0,1:F5}", this.x_base_center));
            iniFile.WriteString(strSection, "y_base_center", string.Format("{0,1:F5}", this.y_base_center));
            iniFile.WriteString(strSection, "x_dir_center", string.Format("{0,1:F5}", this.x_dir_center));
            iniFile.WriteString(strSection, "y_dir_center", string.Format("{0,1:F5}", this.y_dir_center));
            iniFile.WriteString(strSection, "x_camera_lens_pos", string.Format("{0,1:F5}", this.x_camera_lens_pos));
            iniFile.WriteString(strSection, "y_camera_lens_pos", string.Format("{0,1:F5}", this.y_camera_lens_pos));
            iniFile.WriteString(strSection, "z_base_heigh", string.Format("{0,1:F5}", this.z_base_heigh));
            iniFile.WriteString(strSection, "x_base_center_offset_x0", string.Format("{0,1:F5}", this.x_base_center_offset_x0));
            iniFile.WriteString(strSection, "y_base_center_offset_y0", string.Format("{0,1:F5}", this.y_base_center_offset_y0));
            iniFile.WriteString(strSection, "x_base_center_offset_x1", string.Format("{0,1:F5}", this.x_base_center_offset_x1));
            iniFile.WriteString(strSection, "y_base_center_offset_y1", string.Format("{0,1:F5}", this.y_base_center_offset_y1));
            iniFile.WriteString(strSection, "x_base_center_offset_x2", string.Format("{0,1:F5}", this.x_base_center_offset_x2));
            iniFile.WriteString(strSection, "y_base_center_offset_y2", string.Format("{0,1:F5}", this.y_base_center_offset_y2));

            // One section per slot, numbered from zero, so twelve items produce ProfPar_0 through
            // ProfPar_11, the same names Load reads.
            for (int i = 0; i < this.item.Length; i++)
            {
                strSection = "ProfPar_" + i.ToString();
                pros = this.item[i];
                // The slot number goes under No; Load reads it back into index, with i as the
                // default.
                iniFile.WriteString(strSection, "No", pros.index.ToString());
                // Encoder is derived rather than stored: slot index times camera_pitch. For
                // example, index 3 with pitch 90 gives 270, counted from zero rather than from
                // camera_pos_list[0]. Instance is the same object as this, because it is the only
                // creator.
                iniFile.WriteString(strSection, "Encoder", string.Format("{0,1:D0}", pros.index * Instance.camera_pitch));
                // Booleans are written as 1 or 0.
                iniFile.WriteString(strSection, "b_proof", pros.b_proof ? "1" : "0");
                iniFile.WriteString(strSection, "b_scale", pros.b_scale ? "1" : "0");

                iniFile.WriteString(strSection, "x0_pos", string.Format("{0,1:F5}", pros.x0_pos));
                iniFile.WriteString(strSection, "y0_pos", string.Format("{0,1:F5}", pros.y0_pos));
                iniFile.WriteString(strSection, "x1_pos", string.Format("{0,1:F5}", pros.x1_pos));
                iniFile.WriteString(strSection, "y1_pos", string.Format("{0,1:F5}", pros.y1_pos));
                iniFile.WriteString(strSection, "x2_pos", string.Format("{0,1:F5}", pros.x2_pos));
                iniFile.WriteString(strSection, "y2_pos", string.Format("{0,1:F5}", pros.y2_pos));
                iniFile.WriteString(strSection, "lens_D1", string.Format("{0,1:F5}", pros.lens_D1));
                iniFile.WriteString(strSection, "lens_D2", string.Format("{0,1:F5}", pros.lens_D2));
                // D0 writes the integer with no padding, for example 469.
                iniFile.WriteString(strSection, "light_down_value", string.Format("{0,1:D0}", pros.light_down_value));
                iniFile.WriteString(strSection, "lens_zeroX", string.Format("{0,1:F5}", pros.lens_zeroX));
                iniFile.WriteString(strSection, "lens_zeroY", string.Format("{0,1:F5}", pros.lens_zeroY));

                //20180321
                iniFile.WriteString(strSection, "scale_X", string.Format("{0,1:F16}", pros.scale_X));
                // The scale keys use F16, sixteen decimals, rather than the five used for
                // positions, so they keep more of their value through a save and load.
                iniFile.WriteString(strSection, "scale_Y", string.Format("{0,1:F16}", pros.scale_Y));
                iniFile.WriteString(strSection, "scale_R", string.Format("{0,1:F16}", pros.scale_R));
                iniFile.WriteString(strSection, "scale_A", string.Format("{0,1:F16}", pros.scale_A));
            }
        }

        /// <summary>
        /// Rebuilds all state for the current motor type. It resolves the device singletons, sets
        /// the slot count, back distance and file path, allocates the slots, and computes the
        /// positions, pitch and tolerance. It then applies the type's presets and finally reads the
        /// INI file. The presets must come before the reads because every read passes the field's
        /// present value as its default.
        /// </summary>
        public void Load()
        {
            #region
            // Taken on every call, so each Load uses whatever ControlDevice and MachinePar hold at
            // that moment.
            g_LensMotor = ControlDevice.Instance.g_LensMotor;
            g_ConPar = MachinePar.Instance;
            // This one value selects the file name, the position calculation, the tolerance and
            // which Init preset runs.
            int CAMERA_TYPE = g_ConPar.par.m_camera_motor_type;
            string dir = Application.StartupPath + "\\Machine";

            //新增读取返回距离
            camera_pos_len = 12;
            // The (int) cast drops any fraction before the result goes back into the double field;
            // for example, 12.7 becomes 12.
            back_distance = (int)g_ConPar.home_i_back_distance;
            //当前目录路径
            try
            {
                // Creates the Machine folder so the INI path has a folder to live in. If creation
                // fails, Load carries on.
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
            } catch
            {
                // ignored
            }

            // One file per motor type; for example, type 2 uses Machine\xyc_2.ini. Switching types
            // therefore loads a separate calibration set.
            strFileName = Application.StartupPath + "\\Machine\\xyc_" + CAMERA_TYPE + ".ini";
            AutoProofResolverItem pros;

            // Both arrays are replaced on every call. The Init methods below write into these new
            // items, so this allocation must come before the switch.
            item = new AutoProofResolverItem[camera_pos_len];
            camera_pos_list = new int[camera_pos_len];

            // Each slot starts as a new item whose index equals its array position. The No key
            // read later may overwrite that index.
            for (int i = 0; i < camera_pos_len; i++)
            {
                item[i] = new AutoProofResolverItem();
                item[i].index = i;
            }

            ////下面主要是根据当前支持相机的不同形式进行设置
            //相机移动方式
            //判断是否PMS电机

            if (CAMERA_TYPE == 2)
            {
                // Type 2 copies the pitch and all twelve positions from PmsMotor. The loop bound
                // of 11 matches camera_pos_len of 12, and the source list must hold at least
                // twelve entries.
                camera_pitch = (int)g_PmsMotor.pms_motot_go_pitch;
                for (int i = 0; i <= 11; i++)
                {
                    camera_pos_list[i] = (int)g_PmsMotor.pms_motot_go_pos_list[i];
                }

                // The first and last copied entries become the minimum and maximum, in the order
                // PmsMotor supplies them.
                camera_min_pos = camera_pos_list[0];
                camera_max_pos = camera_pos_list[camera_pos_len - 1];
                // Type 2 uses a fixed tolerance of 5 and never looks at MachinePar for it.
                camera_ok_dist = 5;
            }
            else
            {
                // Other types spread the slots between the negative and positive travel limits;
                // length is 11 gaps between 12 slots.
                int length = camera_pos_list.Length - 1;
                double total = g_ConPar.limt_pos.i_p_pos
                               -
                               g_ConPar.limt_pos.i_n_pos;

                // The quotient is truncated to whole tens, so the pitch rounds down to a multiple
                // of 10. For example, limits 0 and 1000 give 1000 / 11 / 10 = 9.09, which
                // truncates to 9, so the pitch is 90.
                camera_pitch = (int)(total / length / 10) * 10;

                // Positions start at the negative limit and step by the pitch. With a start of 0
                // and pitch 90 the list is 0, 90, …, 990, so after rounding down, the last slot
                // can stop short of the positive limit.
                int n_pos = (int)g_ConPar.limt_pos.i_n_pos;
                for (int i = 0; i <= length; i++)
                {

                    camera_pos_list[i] = n_pos;
                    n_pos += camera_pitch;
                }

                // Minimum and maximum are the first and last stepped values; in the example above
                // they are 0 and 990.
                camera_min_pos = camera_pos_list[0];
                camera_max_pos = camera_pos_list[camera_pos_len - 1];


                // Tolerance is 3.5 for type 0 and 1.5 for every other non-PMS type, including any
                // type number not listed in the switch below.
                camera_ok_dist = CAMERA_TYPE == 0 ? 3.5 : 1.5;
                if (CAMERA_TYPE == 3)
                {
                    // Only type 3 may override the tolerance from MachinePar, and a stored value
                    // of 0 keeps 1.5.
                    if (g_ConPar.move_i_ok_dist != 0) camera_ok_dist = g_ConPar.move_i_ok_dist;
                }
            }

            // The default label shares the case-0 block. Any type other than 1, 2 or 3 therefore
            // gets the Init0 presets while still reading its own xyc_<type>.ini file.
            switch (CAMERA_TYPE)
            {
                case 0:
                default:
                    {
                        Init0();
                    }
                    break;
                case 1:
                    {
                        Init1();
                    }
                    break;
                case 2:
                    {
                        Init2();
                    }
                    break;
                case 3:
                    {
                        Init3();
                    }
                    break;
            }
            // From here on, the file's values replace the presets. When a key is missing, the
            // default passed in is the preset just written.
            pros = null;
            string strSection = "";
            IniFile iniFile = new IniFile(strFileName);

            // tmp receives the Encoder value, whose default is index times camera_pitch, so
            // camera_pitch must already be set above.
            int tmp = 0;
            strSection = "BasePar";
            // Each call passes the field's present value as the default and writes the result back
            // into that same field through out.
            iniFile.ReadInt(strSection, "current_index", this.camera_current_index, out this.camera_current_index);
            iniFile.ReadDouble(strSection, "x_base_center", this.x_base_center, out this.x_base_center);
            iniFile.ReadDouble(strSection, "y_base_center", this.y_base_center, out this.y_base_center);
            iniFile.ReadDouble(strSection, "x_dir_center", this.x_dir_center, out this.x_dir_center);
            iniFile.ReadDouble(strSection, "y_dir_center", this.y_dir_center, out this.y_dir_center);
            iniFile.ReadDouble(strSection, "x_camera_lens_pos", this.x_camera_lens_pos, out this.x_camera_lens_pos);
            iniFile.ReadDouble(strSection, "y_camera_lens_pos", this.y_camera_lens_pos, out this.y_camera_lens_pos);
            iniFile.ReadDouble(strSection, "z_base_heigh", this.z_base_heigh, out this.z_base_heigh);

            // The offsets are read last in BasePar, with the preset offsets as defaults.
            iniFile.ReadDouble(strSection, "x_base_center_offset_x0", this.x_base_center_offset_x0, out this.x_base_center_offset_x0);
            iniFile.ReadDouble(strSection, "y_base_center_offset_y0", this.y_base_center_offset_y0, out this.y_base_center_offset_y0);
            iniFile.ReadDouble(strSection, "x_base_center_offset_x1", this.x_base_center_offset_x1, out this.x_base_center_offset_x1);
            iniFile.ReadDouble(strSection, "y_base_center_offset_y1", this.y_base_center_offset_y1, out this.y_base_center_offset_y1);
            iniFile.ReadDouble(strSection, "x_base_center_offset_x2", this.x_base_center_offset_x2, out this.x_base_center_offset_x2);
            iniFile.ReadDouble(strSection, "y_base_center_offset_y2", this.y_base_center_offset_y2, out this.y_base_center_offset_y2);

            // Sections are matched to slots by number, ProfPar_0 to ProfPar_11. A section numbered
            // at or past item.Length is not read.
            for (int i = 0; i < this.item.Length; i++)
            {
                pros = this.item[i];
                strSection = "ProfPar_" + i.ToString();
                // No defaults to the slot number, and whatever the file holds replaces pros.index.
                iniFile.ReadInt(strSection, "No", i, out pros.index);
                // The default here uses the same index-times-pitch product that Save writes.
                iniFile.ReadInt(strSection, "Encoder", i * this.camera_pitch, out tmp);
                // Save stores these flags as 1 or 0. The presets passed as defaults are false for
                // every slot.
                iniFile.ReadBool(strSection, "b_proof", pros.b_proof, out pros.b_proof);
                iniFile.ReadBool(strSection, "b_scale", pros.b_scale, out pros.b_scale);

                // Per-slot coordinates, lens values and light value read back with the Init preset
                // as each default.
                iniFile.ReadDouble(strSection, "x0_pos", pros.x0_pos, out pros.x0_pos);
                iniFile.ReadDouble(strSection, "y0_pos", pros.y0_pos, out pros.y0_pos);
                iniFile.ReadDouble(strSection, "x1_pos", pros.x1_pos, out pros.x1_pos);
                iniFile.ReadDouble(strSection, "y1_pos", pros.y1_pos, out pros.y1_pos);
                iniFile.ReadDouble(strSection, "x2_pos", pros.x2_pos, out pros.x2_pos);
                iniFile.ReadDouble(strSection, "y2_pos", pros.y2_pos, out pros.y2_pos);
                iniFile.ReadDouble(strSection, "lens_D1", pros.lens_D1, out pros.lens_D1);
                iniFile.ReadDouble(strSection, "lens_D2", pros.lens_D2, out pros.lens_D2);
                iniFile.ReadInt(strSection, "light_down_value", pros.light_down_value, out pros.light_down_value);
                iniFile.ReadDouble(strSection, "lens_zeroX", pros.lens_zeroX, out pros.lens_zeroX);
                iniFile.ReadDouble(strSection, "lens_zeroY", pros.lens_zeroY, out pros.lens_zeroY);

                //20180321
                iniFile.ReadDouble(strSection, "scale_X", pros.scale_X, out pros.scale_X);
                // The scale values are read like the other doubles; Save writes them with sixteen
                // decimals.
                iniFile.ReadDouble(strSection, "scale_Y", pros.scale_Y, out pros.scale_Y);
                iniFile.ReadDouble(strSection, "scale_R", pros.scale_R, out pros.scale_R);
                iniFile.ReadDouble(strSection, "scale_A", pros.scale_A, out pros.scale_A);
            }
            #endregion
        }

        /// <summary>
        /// Presets for type 0 and any unlisted type: base and lens values, the three base-point
        /// offsets, and calibration for all twelve slots. The lens_D1 and lens_D2 pairs step down
        /// in groups of three slots: 3.5/4.5, 2.8/2.2, 1.3/1.7, then 0.7/0.3. Every slot starts
        /// with b_proof and b_scale false. It needs item already allocated, which Load does before
        /// calling it.
        /// </summary>
        private void Init0()
        {
            this.x_base_center = 269.761;
            this.y_base_center = 186.256;
            // In this preset the Z-direction centre lies 27.987 along X from the base centre
            // (297.748 − 269.761); the other presets keep a gap close to 28.
            this.x_dir_center = 297.748;
            this.y_dir_center = 186.842;
            this.x_camera_lens_pos = 23.424;
            this.y_camera_lens_pos = 9.475;
            this.z_base_heigh = 65.067;
            // The offset presets are identical in all four Init methods and match the field
            // initializers.
            this.x_base_center_offset_x0 = 0.4;
            this.y_base_center_offset_y0 = 0;
            this.x_base_center_offset_x1 = 0;
            this.y_base_center_offset_y1 = -0.25;
            this.x_base_center_offset_x2 = -0.4;
            this.y_base_center_offset_y2 = 0.25;

            AutoProofResolverItem tg;
            // tg names each slot in turn, and every field of the slot is set through it.
            tg = item[0];
            tg.x0_pos = 18.725;
            tg.y0_pos = 12.037;
            tg.x1_pos = 15.842;
            tg.y1_pos = 10.298;
            tg.x2_pos = 13.44;
            tg.y2_pos = 13.391;
            tg.lens_D1 = 3.5;
            tg.lens_D2 = 4.5;
            // light_down_value is 469 for every slot in this preset, while the other presets vary
            // it by slot.
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[1];
            tg.x0_pos = 18.72;
            tg.y0_pos = 12.565;
            tg.x1_pos = 15.22;
            tg.y1_pos = 10.12;
            tg.x2_pos = 13.286;
            tg.y2_pos = 13.669;
            tg.lens_D1 = 3.5;
            tg.lens_D2 = 4.5;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[2];
            tg.x0_pos = 18.233;
            tg.y0_pos = 12.27;
            tg.x1_pos = 15.375;
            tg.y1_pos = 10.34;
            tg.x2_pos = 13.791;
            tg.y2_pos = 13.42;
            tg.lens_D1 = 3.5;
            tg.lens_D2 = 4.5;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[3];
            tg.x0_pos = 17.656;
            tg.y0_pos = 11.999;
            tg.x1_pos = 15.401;
            tg.y1_pos = 11.004;
            tg.x2_pos = 14.242;
            tg.y2_pos = 12.939;
            // Slots 3 to 5 share the 2.8 and 2.2 lens pair.
            tg.lens_D1 = 2.8;
            tg.lens_D2 = 2.2;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[4];
            tg.x0_pos = 17.425;
            tg.y0_pos = 5.951;
            tg.x1_pos = 15.823;
            tg.y1_pos = 5.277;
            tg.x2_pos = 14.751;
            tg.y2_pos = 6.809;
            tg.lens_D1 = 2.8;
            tg.lens_D2 = 2.2;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[5];
            tg.x0_pos = 17.155;
            tg.y0_pos = 5.957;
            tg.x1_pos = 15.862;
            tg.y1_pos = 5.336;
            tg.x2_pos = 14.895;
            tg.y2_pos = 6.981;
            tg.lens_D1 = 2.8;
            tg.lens_D2 = 2.2;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[6];
            tg.x0_pos = 17.132;
            tg.y0_pos = 6.051;
            tg.x1_pos = 15.924;
            tg.y1_pos = 5.34;
            tg.x2_pos = 14.875;
            tg.y2_pos = 6.593;
            // Slots 6 to 8 share the 1.3 and 1.7 lens pair.
            tg.lens_D1 = 1.3;
            tg.lens_D2 = 1.7;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[7];
            tg.x0_pos = 12.87;
            tg.y0_pos = 2.971;
            tg.x1_pos = 11.843;
            tg.y1_pos = 2.486;
            tg.x2_pos = 11.205;
            tg.y2_pos = 3.494;
            tg.lens_D1 = 1.3;
            tg.lens_D2 = 1.7;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[8];
            tg.x0_pos = 12.861;
            tg.y0_pos = 3.077;
            tg.x1_pos = 11.775;
            tg.y1_pos = 2.478;
            tg.x2_pos = 11.178;
            tg.y2_pos = 3.482;
            tg.lens_D1 = 1.3;
            tg.lens_D2 = 1.7;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            // Slot 8 is the only slot whose lens_zeroY preset is 10. Every other slot gets 0, here
            // and in the other three presets.
            tg.lens_zeroY = 10;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[9];
            tg.x0_pos = 12.648;
            tg.y0_pos = 2.93;
            tg.x1_pos = 11.8;
            tg.y1_pos = 2.636;
            tg.x2_pos = 11.39;
            tg.y2_pos = 3.374;
            // Slots 9 to 11 share the smallest lens pair, 0.7 and 0.3.
            tg.lens_D1 = 0.7;
            tg.lens_D2 = 0.3;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[10];
            tg.x0_pos = 8.596;
            tg.y0_pos = 12.105;
            tg.x1_pos = 7.742;
            tg.y1_pos = 11.593;
            tg.x2_pos = 7.385;
            tg.y2_pos = 12.375;
            tg.lens_D1 = 0.7;
            tg.lens_D2 = 0.3;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[11];
            // Slot 11 is the last preset slot, which fills all twelve entries that Load allocated.
            tg.x0_pos = 8.436;
            tg.y0_pos = 11.954;
            tg.x1_pos = 7.899;
            tg.y1_pos = 11.728;
            tg.x2_pos = 7.557;
            tg.y2_pos = 12.234;
            tg.lens_D1 = 0.7;
            tg.lens_D2 = 0.3;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

        }
        /// <summary>
        /// Presets for type 1, laid out like Init0: the same twelve slots, lens-pair groups and
        /// offsets. The base position, lens position, height, per-slot coordinates and per-slot
        /// light_down_value differ.
        /// </summary>
        private void Init1()
        {
            this.x_base_center = 390.951;
            this.y_base_center = 290.518;
            // In this preset, 418.94 − 390.951 = 27.989 between the Z-direction and base centres
            // along X.
            this.x_dir_center = 418.94;
            this.y_dir_center = 290.466;
            this.x_camera_lens_pos = 23.417;
            this.y_camera_lens_pos = 9.368;
            this.z_base_heigh = 35.366;
            this.x_base_center_offset_x0 = 0.4;
            this.y_base_center_offset_y0 = 0;
            this.x_base_center_offset_x1 = 0;
            this.y_base_center_offset_y1 = -0.25;
            this.x_base_center_offset_x2 = -0.4;
            this.y_base_center_offset_y2 = 0.25;

            AutoProofResolverItem tg;
            tg = item[0];
            tg.x0_pos = 19.56;
            tg.y0_pos = 11.948;
            tg.x1_pos = 15.894;
            tg.y1_pos = 9.912;
            tg.x2_pos = 13.944;
            tg.y2_pos = 13.586;
            tg.lens_D1 = 3.5;
            tg.lens_D2 = 4.5;
            // light_down_value varies by slot in this preset, from 428 in several slots up to 1064
            // in slot 11.
            tg.light_down_value = 453;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[1];
            tg.x0_pos = 18.962;
            tg.y0_pos = 11.933;
            tg.x1_pos = 15.978;
            tg.y1_pos = 10.33;
            tg.x2_pos = 14.345;
            tg.y2_pos = 13.254;
            tg.lens_D1 = 3.5;
            tg.lens_D2 = 4.5;
            tg.light_down_value = 428;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[2];
            tg.x0_pos = 14.601;
            tg.y0_pos = 8.978;
            tg.x1_pos = 11.856;
            tg.y1_pos = 7.466;
            tg.x2_pos = 10.464;
            tg.y2_pos = 10.145;
            tg.lens_D1 = 3.5;
            tg.lens_D2 = 4.5;
            tg.light_down_value = 428;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[3];
            tg.x0_pos = 14.023;
            tg.y0_pos = 8.959;
            tg.x1_pos = 11.857;
            tg.y1_pos = 7.883;
            tg.x2_pos = 10.799;
            tg.y2_pos = 9.85;
            tg.lens_D1 = 2.8;
            tg.lens_D2 = 2.2;
            tg.light_down_value = 428;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[4];
            tg.x0_pos = 17.772;
            tg.y0_pos = 5.97;
            tg.x1_pos = 15.842;
            tg.y1_pos = 4.957;
            tg.x2_pos = 14.847;
            tg.y2_pos = 6.838;
            tg.lens_D1 = 2.8;
            tg.lens_D2 = 2.2;
            tg.light_down_value = 428;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[5];
            tg.x0_pos = 17.359;
            tg.y0_pos = 5.996;
            tg.x1_pos = 15.853;
            tg.y1_pos = 5.258;
            tg.x2_pos = 15.105;
            tg.y2_pos = 6.603;
            tg.lens_D1 = 2.8;
            tg.lens_D2 = 2.2;
            tg.light_down_value = 453;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[6];
            tg.x0_pos = 13.23;
            tg.y0_pos = 2.954;
            tg.x1_pos = 11.878;
            tg.y1_pos = 2.251;
            tg.x2_pos = 11.107;
            tg.y2_pos = 3.635;
            tg.lens_D1 = 1.3;
            tg.lens_D2 = 1.7;
            tg.light_down_value = 428;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[7];
            tg.x0_pos = 12.931;
            tg.y0_pos = 3.001;
            tg.x1_pos = 11.893;
            tg.y1_pos = 2.468;
            tg.x2_pos = 11.307;
            tg.y2_pos = 3.472;
            tg.lens_D1 = 1.3;
            tg.lens_D2 = 1.7;
            tg.light_down_value = 489;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[8];
            tg.x0_pos = 8.796;
            tg.y0_pos = 12.067;
            tg.x1_pos = 7.884;
            tg.y1_pos = 11.54;
            tg.x2_pos = 7.366;
            tg.y2_pos = 12.437;
            tg.lens_D1 = 1.3;
            tg.lens_D2 = 1.7;
            tg.light_down_value = 489;
            tg.lens_zeroX = 0;
            // Slot 8 again carries lens_zeroY 10, the only nonzero lens_zeroY preset in this
            // method.
            tg.lens_zeroY = 10;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[9];
            tg.x0_pos = 8.59;
            tg.y0_pos = 12.001;
            tg.x1_pos = 7.876;
            tg.y1_pos = 11.67;
            tg.x2_pos = 7.489;
            tg.y2_pos = 12.327;
            tg.lens_D1 = 0.7;
            tg.lens_D2 = 0.3;
            tg.light_down_value = 808;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[10];
            tg.x0_pos = 4.553;
            tg.y0_pos = 9.034;
            tg.x1_pos = 3.872;
            tg.y1_pos = 8.663;
            tg.x2_pos = 3.478;
            tg.y2_pos = 9.349;
            tg.lens_D1 = 0.7;
            tg.lens_D2 = 0.3;
            tg.light_down_value = 942;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[11];
            tg.x0_pos = 4.465;
            tg.y0_pos = 9.047;
            tg.x1_pos = 3.871;
            tg.y1_pos = 8.729;
            tg.x2_pos = 3.526;
            tg.y2_pos = 9.302;
            tg.lens_D1 = 0.7;
            tg.lens_D2 = 0.3;
            // The largest light_down_value in this preset goes to the last slot.
            tg.light_down_value = 1064;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;
        }
        /// <summary>
        /// Presets for type 2, the type whose positions and pitch come from PmsMotor. The layout
        /// matches the other Init methods: twelve slots, the same lens-pair groups and the same
        /// offsets, with their own base, lens and coordinate values.
        /// </summary>
        private void Init2()
        {
            this.x_base_center = 158.633;
            this.y_base_center = 101.102;
            this.x_dir_center = 186.628;
            this.y_dir_center = 101.316;
            this.x_camera_lens_pos = 23.424;
            this.y_camera_lens_pos = 9.475;
            // The base height preset for this type is 86.414, the largest of the four presets.
            this.z_base_heigh = 86.414;
            this.x_base_center_offset_x0 = 0.4;
            this.y_base_center_offset_y0 = 0;
            this.x_base_center_offset_x1 = 0;
            this.y_base_center_offset_y1 = -0.25;
            this.x_base_center_offset_x2 = -0.4;
            this.y_base_center_offset_y2 = 0.25;

            AutoProofResolverItem tg;
            tg = item[0];
            tg.x0_pos = 18.405;
            tg.y0_pos = 12.374;
            tg.x1_pos = 15.153;
            tg.y1_pos = 10.378;
            tg.x2_pos = 13.531;
            tg.y2_pos = 13.381;
            tg.lens_D1 = 3.5;
            tg.lens_D2 = 4.5;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[1];
            tg.x0_pos = 17.945;
            tg.y0_pos = 12.322;
            tg.x1_pos = 15.208;
            tg.y1_pos = 10.776;
            tg.x2_pos = 13.952;
            tg.y2_pos = 13.119;
            tg.lens_D1 = 3.5;
            tg.lens_D2 = 4.5;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[2];
            tg.x0_pos = 13.784;
            tg.y0_pos = 9.216;
            tg.x1_pos = 11.318;
            tg.y1_pos = 7.807;
            tg.x2_pos = 10.098;
            tg.y2_pos = 10.135;
            tg.lens_D1 = 3.5;
            tg.lens_D2 = 4.5;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[3];
            tg.x0_pos = 13.443;
            tg.y0_pos = 9.227;
            tg.x1_pos = 11.455;
            tg.y1_pos = 8.157;
            tg.x2_pos = 10.521;
            tg.y2_pos = 9.782;
            tg.lens_D1 = 2.8;
            tg.lens_D2 = 2.2;
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[4];
            tg.x0_pos = 17.165;
            tg.y0_pos = 6.229;
            tg.x1_pos = 15.558;
            tg.y1_pos = 5.249;
            tg.x2_pos = 14.772;
            tg.y2_pos = 6.703;
            tg.lens_D1 = 2.8;
            tg.lens_D2 = 2.2;
            // From slot 4 onward, light_down_value rises slot by slot, from 136 up to 469 in slot
            // 11, while slots 0 to 3 use 469.
            tg.light_down_value = 136;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[5];
            tg.x0_pos = 13.028;
            tg.y0_pos = 3.143;
            tg.x1_pos = 11.691;
            tg.y1_pos = 2.283;
            tg.x2_pos = 10.947;
            tg.y2_pos = 3.611;
            tg.lens_D1 = 2.8;
            tg.lens_D2 = 2.2;
            tg.light_down_value = 160;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[6];
            tg.x0_pos = 12.779;
            tg.y0_pos = 3.097;
            tg.x1_pos = 11.66;
            tg.y1_pos = 2.5;
            tg.x2_pos = 11.194;
            tg.y2_pos = 3.468;
            tg.lens_D1 = 1.3;
            tg.lens_D2 = 1.7;
            tg.light_down_value = 173;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[7];
            tg.x0_pos = 8.718;
            tg.y0_pos = 12.12;
            tg.x1_pos = 7.762;
            tg.y1_pos = 11.506;
            tg.x2_pos = 7.235;
            tg.y2_pos = 12.462;
            tg.lens_D1 = 1.3;
            tg.lens_D2 = 1.7;
            tg.light_down_value = 209;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[8];
            tg.x0_pos = 8.581;
            tg.y0_pos = 12.114;
            tg.x1_pos = 7.744;
            tg.y1_pos = 11.645;
            tg.x2_pos = 7.389;
            tg.y2_pos = 12.335;
            tg.lens_D1 = 1.3;
            tg.lens_D2 = 1.7;
            tg.light_down_value = 229;
            tg.lens_zeroX = 0;
            // Slot 8 keeps the lens_zeroY preset of 10 in this type as well.
            tg.lens_zeroY = 10;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[9];
            tg.x0_pos = 4.537;
            tg.y0_pos = 9.109;
            tg.x1_pos = 3.791;
            tg.y1_pos = 8.644;
            tg.x2_pos = 3.437;
            tg.y2_pos = 9.319;
            tg.lens_D1 = 0.7;
            tg.lens_D2 = 0.3;
            tg.light_down_value = 297;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[10];
            tg.x0_pos = 4.418;
            tg.y0_pos = 9.05;
            tg.x1_pos = 3.842;
            tg.y1_pos = 8.746;
            tg.x2_pos = 3.569;
            tg.y2_pos = 9.242;
            tg.lens_D1 = 0.7;
            tg.lens_D2 = 0.3;
            tg.light_down_value = 409;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[11];
            tg.x0_pos = 8.423;
            tg.y0_pos = 6.09;
            tg.x1_pos = 7.876;
            tg.y1_pos = 5.737;
            tg.x2_pos = 7.591;
            tg.y2_pos = 6.242;
            tg.lens_D1 = 0.7;
            tg.lens_D2 = 0.3;
            // Slot 11 returns to 469, the value slots 0 to 3 use in this preset.
            tg.light_down_value = 469;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;
        }
        /// <summary>
        /// Presets for type 3, the only type whose tolerance may come from
        /// MachinePar.move_i_ok_dist. Slots, lens-pair groups and offsets follow the same layout as
        /// the other Init methods.
        /// </summary>
        private void Init3()
        {
            this.x_base_center = 264.399;
            this.y_base_center = 176.3;
            this.x_dir_center = 292.405;
            // Only in this preset do y_dir_center and y_base_center hold the same value, 176.3.
            this.y_dir_center = 176.3;
            this.x_camera_lens_pos = 23.417;
            this.y_camera_lens_pos = 9.368;
            this.z_base_heigh = 59.017;
            this.x_base_center_offset_x0 = 0.4;
            this.y_base_center_offset_y0 = 0;
            this.x_base_center_offset_x1 = 0;
            this.y_base_center_offset_y1 = -0.25;
            this.x_base_center_offset_x2 = -0.4;
            this.y_base_center_offset_y2 = 0.25;

            AutoProofResolverItem tg;
            tg = item[0];
            tg.x0_pos = 19.151;
            tg.y0_pos = 12.582;
            tg.x1_pos = 15.115;
            tg.y1_pos = 9.857;
            tg.x2_pos = 12.864;
            tg.y2_pos = 13.981;
            tg.lens_D1 = 3.5;
            tg.lens_D2 = 4.5;
            // light_down_value varies by slot, alternating between 453 and 428 in the early slots
            // before rising from slot 7.
            tg.light_down_value = 453;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[1];
            tg.x0_pos = 18.667;
            tg.y0_pos = 12.602;
            tg.x1_pos = 15.186;
            tg.y1_pos = 10.33;
            tg.x2_pos = 13.296;
            tg.y2_pos = 13.656;
            tg.lens_D1 = 3.5;
            tg.lens_D2 = 4.5;
            tg.light_down_value = 428;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[2];
            tg.x0_pos = 14.436;
            tg.y0_pos = 9.453;
            tg.x1_pos = 11.189;
            tg.y1_pos = 7.409;
            tg.x2_pos = 9.623;
            tg.y2_pos = 10.449;
            tg.lens_D1 = 3.5;
            tg.lens_D2 = 4.5;
            tg.light_down_value = 428;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[3];
            tg.x0_pos = 13.907;
            tg.y0_pos = 9.3;
            tg.x1_pos = 11.389;
            tg.y1_pos = 7.835;
            tg.x2_pos = 10.129;
            tg.y2_pos = 10.105;
            tg.lens_D1 = 2.8;
            tg.lens_D2 = 2.2;
            tg.light_down_value = 428;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[4];
            tg.x0_pos = 17.707;
            tg.y0_pos = 6.472;
            tg.x1_pos = 15.954;
            tg.y1_pos = 4.86;
            tg.x2_pos = 14.361;
            tg.y2_pos = 7.039;
            tg.lens_D1 = 2.8;
            tg.lens_D2 = 2.2;
            tg.light_down_value = 428;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[5];
            tg.x0_pos = 17.208;
            tg.y0_pos = 6.205;
            tg.x1_pos = 15.559;
            tg.y1_pos = 5.25;
            tg.x2_pos = 14.77;
            tg.y2_pos = 6.745;
            tg.lens_D1 = 2.8;
            tg.lens_D2 = 2.2;
            tg.light_down_value = 453;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[6];
            tg.x0_pos = 13.16;
            tg.y0_pos = 3.206;
            tg.x1_pos = 11.624;
            tg.y1_pos = 2.255;
            tg.x2_pos = 10.854;
            tg.y2_pos = 3.722;
            tg.lens_D1 = 1.3;
            tg.lens_D2 = 1.7;
            tg.light_down_value = 428;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[7];
            tg.x0_pos = 8.995;
            tg.y0_pos = 12.136;
            tg.x1_pos = 7.729;
            tg.y1_pos = 11.406;
            tg.x2_pos = 7.054;
            tg.y2_pos = 12.599;
            tg.lens_D1 = 1.3;
            tg.lens_D2 = 1.7;
            tg.light_down_value = 489;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[8];
            tg.x0_pos = 4.812;
            tg.y0_pos = 9.146;
            tg.x1_pos = 3.758;
            tg.y1_pos = 8.483;
            tg.x2_pos = 3.195;
            tg.y2_pos = 9.513;
            tg.lens_D1 = 1.3;
            tg.lens_D2 = 1.7;
            tg.light_down_value = 489;
            tg.lens_zeroX = 0;
            // Slot 8 carries lens_zeroY 10, matching the other three presets.
            tg.lens_zeroY = 10;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[9];
            tg.x0_pos = 4.625;
            tg.y0_pos = 9.092;
            tg.x1_pos = 3.801;
            tg.y1_pos = 8.656;
            tg.x2_pos = 3.394;
            tg.y2_pos = 9.37;
            tg.lens_D1 = 0.7;
            tg.lens_D2 = 0.3;
            tg.light_down_value = 808;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[10];
            tg.x0_pos = 8.623;
            tg.y0_pos = 6.137;
            tg.x1_pos = 7.835;
            tg.y1_pos = 5.654;
            tg.x2_pos = 7.431;
            tg.y2_pos = 6.32;
            tg.lens_D1 = 0.7;
            tg.lens_D2 = 0.3;
            tg.light_down_value = 942;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

            tg = item[11];
            tg.x0_pos = 8.528;
            tg.y0_pos = 6.113;
            tg.x1_pos = 7.815;
            tg.y1_pos = 5.65;
            tg.x2_pos = 7.532;
            tg.y2_pos = 6.261;
            tg.lens_D1 = 0.7;
            tg.lens_D2 = 0.3;
            // Slot 11 ends with this preset's largest light_down_value, 1064. Load then reads the
            // INI file over every value set in this method.
            tg.light_down_value = 1064;
            tg.lens_zeroX = 0;
            tg.lens_zeroY = 0;
            tg.scale_X = 0;
            tg.scale_X = 0;
            tg.scale_A = 0;
            tg.scale_R = 0;
            tg.b_proof = false;
            tg.b_scale = false;

        }

        #endregion
    }
}
