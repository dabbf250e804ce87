/*
 * Provides a single, always-on-top panel for a segmented ring light. A 140-pixel picture shows a
 * disc divided into bands and 45-degree sectors; clicks on it select and toggle lamp groups, and a
 * vertical track bar sets the brightness of the selected groups. All lamp state lives in static
 * LampValue fields, so it outlives the form. LightValueSerialize loads and saves that state from
 * an INI file, and SetAllLamp pushes all of it to the lamp device in one call. Handlers change the
 * state and raise IsSendCmd, which a 50 ms thread-pool timer turns into one device command. A
 * separate 50 ms UI timer redraws the disc from the same state.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using DalleVia_Interface.CLR;
using DorriRia.Properties;




namespace DorriRia
{
    public partial class frm44LightGUI : Form
    {
        /// <summary>
        /// Layout selector read by every mode switch in the class. The buttons of this form set
        /// only 0 and 2. Values 1 and 3 arrive through LightValueSerialize or through other code,
        /// since the field is public; a value outside 0 to 3 matches no case in any switch.
        /// </summary>
        public static int op_mode = 0;    //0:全选  1:环照  2:内外区  3:道光
        /// <summary>
        /// Machine parameters shared by the static members. It is assigned only in
        /// frm44LightGUI_Load and LightValueSerialize, and SetAllLamp reads it without assigning
        /// it.
        /// </summary>
        static MachinePar g_ConPar = null;

        /// <summary>
        /// Four quadrant lamps of the outer band, from 6 to 7 spacings. In GDI+ angles (clockwise
        /// from +x), index 0 spans 180 to 270 degrees, 1 spans 270 to 360, 2 spans 0 to 90 and 3
        /// spans 90 to 180.
        /// </summary>
        static public LampValue[] OutSideRoadValue = new LampValue[] { new LampValue(), new LampValue(),
                                                                new LampValue(),new LampValue() };
        /// <summary>
        /// Inner lamps indexed [ring][sector]. Ring 0 is the band from 5 to 6 spacings and ring 4
        /// the band from 1 to 2 spacings. Sector k covers 45 degrees starting at 180 + 45k (mod
        /// 360), the same order as the CheckInTriangle regions.
        /// </summary>
        static public LampValue[][] InSideRoadValue = new LampValue[][] { new LampValue[] { new LampValue(), new LampValue(),new LampValue(), new LampValue(), new LampValue(), new LampValue(),new LampValue(), new LampValue() }, 
                                                                    new LampValue[]{new LampValue(), new LampValue(), new LampValue(), new LampValue(), new LampValue(), new LampValue(),new LampValue(), new LampValue()},
                                                                    new LampValue[]{new LampValue(), new LampValue(), new LampValue(), new LampValue(), new LampValue(), new LampValue(), new LampValue(), new LampValue()}, 
                                                                    new LampValue[]{new LampValue(), new LampValue(),new LampValue(), new LampValue(), new LampValue(), new LampValue(),new LampValue(), new LampValue()}, 
                                                                    new LampValue[]{new LampValue(), new LampValue(),new LampValue(), new LampValue(), new LampValue(), new LampValue(),new LampValue(), new LampValue()}};       //[ring][region]
        /// <summary>
        /// Laser lamp. btnLaser toggles it, and it is sent directly through SetRoad with road 44
        /// rather than through the op_mode paths.
        /// </summary>
        static public LampValue LaserRoadValue = new LampValue();
        /// <summary>
        /// Whole-disc lamp of mode 0. UpdataLightMode copies it into every ring, region and road
        /// entry.
        /// </summary>
        static public LampValue UpAllValue = new LampValue();
        /// <summary>
        /// Centre lamp, under one spacing from the centre. Every mode can toggle it, and it is
        /// drawn as a green disc.
        /// </summary>
        static public LampValue DownAllValue = new LampValue();
        /// <summary>
        /// Six bands for mode 1, from the outer band (6 to 7 spacings, index 0) in to the band from
        /// 1 to 2 spacings (index 5).
        /// </summary>
        static public LampValue[] RingValue = new LampValue[] { new LampValue(), new LampValue(),new LampValue(),new LampValue(),new LampValue(), new LampValue() };
        /// <summary>
        /// Eight 45-degree sectors of the area from 1 to 6 spacings, used by mode 2 and indexed
        /// like the sector dimension of InSideRoadValue.
        /// </summary>
        static public LampValue[] InSideRegionValue = new LampValue[] { new LampValue(), new LampValue(),new LampValue(), new LampValue(),new LampValue(), new LampValue(), new LampValue(), new LampValue() };
        /// <summary>
        /// Extra lamp, shown as a small circle in the picture's top-left corner. It is drawn and
        /// clickable only when IsAdditionalLight was true at load.
        /// </summary>
        static public LampValue AdditionalValue = new LampValue();
        /// <summary>
        /// Last slider position on the 0 to 1023 scale. GUI copies it back into the track bar.
        /// </summary>
        static public LampValue TrbRealVale = new LampValue(); 
        /// <summary>
        /// Last label value on the 0 to 255 scale. GUI restores it into LabValue.
        /// </summary>
        static public LampValue TrbDispVale = new LampValue();
        /// <summary>
        /// Form position kept across instances. LocationChanged updates it, Load applies it, and
        /// LightValueSerialize stores it.
        /// </summary>
        static Point MyLocation = new Point();

        /// <summary>
        /// Device handles taken from ControlDevice.Instance in Load. In this class only g_Light is
        /// called.
        /// </summary>
        private ControlDevice g_Device = null;
        private ILineScale g_LineScale = null;
        private IMotor g_Motor = null;
        private IMotorLine g_MotorG01 = null;
        private ILamp g_Light = null;
        /// <summary>
        /// Picture size in pixels, captured at Load; the designer size is 140 by 140.
        /// </summary>
        private float picWidth = 0;
        private float picHeigh = 0;
        /// <summary>
        /// Disc centre, half the picture size: (70, 70) for the designer size.
        /// </summary>
        private float x0 = 0;
        private float y0 = 0;
        /// <summary>
        /// Width of one band: the disc radius split into seven, so 140 / 2 / 7 = 10 pixels. Every
        /// radius in hit testing and drawing is a multiple of it.
        /// </summary>
        private float Spacing = 0;

        /// <summary>
        /// Surface of picLight; each tick copies memBmp onto it in one call.
        /// </summary>
        private Graphics grap;
        /// <summary>
        /// Surface over memBmp on which the whole disc is composed before it is shown.
        /// </summary>
        private Graphics memGrap;
        private Bitmap memBmp;
        
        /// <summary>
        /// Thread-pool timer that runs SendCmdRun every 50 ms while the form is open. FormClosing
        /// stops and releases it.
        /// </summary>
        private System.Threading.Timer timerUpdataLight;

        /// <summary>
        /// Handshake between the UI thread, which raises it after changing lamp state, and
        /// SendCmdRun, which clears it and sends one command.
        /// </summary>
        private bool IsSendCmd = false;

        /// <summary>
        /// Selection flags that mark which groups clicks have toggled. The track bar changes only
        /// flagged groups, SendCmdRun sends them, and the drawing outlines them green or red.
        /// Clicks set entries but never clear them, so selections add up until btnSelectMode_Click
        /// clears every flag.
        /// </summary>
        private bool[] IsRingFlag = new bool[6];
        private bool[] IsInSideRegionFlag = new bool[8];
        private bool[] IsOutSideRoadFlag = new bool[4];
        /// <summary>
        /// Selection flags per [ring][sector] for mode 3, laid out like InSideRoadValue.
        /// </summary>
        private bool[][] IsInSideRoadFlag = new bool[][] { new bool[]{ false, false, false, false, false, false, false, false},
                                                            new bool[]{ false, false, false, false, false, false, false, false},
                                                            new bool[]{ false, false, false, false, false, false, false, false},
                                                            new bool[]{ false, false, false, false, false, false, false, false},
                                                            new bool[]{ false, false, false, false, false, false, false, false}
                                                            }; 

        /// <summary>
        /// Enables clicks on the picture. The off button clears it; Load and the whole-disc and
        /// regional buttons set it.
        /// </summary>
        private bool IsMouse=false;
        /// <summary>
        /// Copy of IsAdditionalLight taken at Load. It gates the extra lamp's hit test, drawing,
        /// slider handling and commands.
        /// </summary>
        private bool IsHaveAdditional = false;
        /// <summary>
        /// True when the last click hit the extra lamp. The track bar then changes only that lamp,
        /// and SendCmdRun sends only it.
        /// </summary>
        private bool IsAdditional = false;
        /// <summary>
        /// Which of the whole-disc lamp or the centre lamp the last click selected. A click sets at
        /// most one of the two and clears the other.
        /// </summary>
        private bool IsUpAllFlag = false;
        private bool IsDownAllFlag = false;

        /// <summary>
        /// Current form. FormClosing clears it, so the next Instance access builds a new form.
        /// </summary>
        private static frm44LightGUI _Instance = null;
        /// <summary>
        /// True from Load until FormClosing; GUI does nothing while it is false.
        /// </summary>
        private static bool IsGUI = false;

        int i8 = 0;
        /// <summary>
        /// Laser focus state, toggled by labLaserLight. While it is on, the other controls are
        /// disabled, every fill is drawn black and no selection outlines are drawn.
        /// </summary>
        bool IschbLaserFoucs = false;

        /// <summary>
        /// Private, so forms come only from Instance. Position and size are first read from the
        /// per-form settings file; Load later moves the form to MyLocation.
        /// </summary>
        private frm44LightGUI()
        {
            InitializeComponent();
            InitFormLocation(200, 200, 255, 195, true); //窗口定位

        } //构造函数

        /// <summary>
        /// Builds the form lazily on first access, and again after FormClosing has cleared the
        /// field.
        /// </summary>
        public static frm44LightGUI Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new frm44LightGUI();
                }
                return _Instance;
            }
        }


        /// <summary>
        /// Binds the device handles, derives the geometry from the picture size, creates the
        /// off-screen bitmap, then starts both timers. The geometry and bitmap must exist before
        /// timerGUI runs, because every tick draws with them.
        /// </summary>
        private void frm44LightGUI_Load(object sender, EventArgs e)
        {
            IsGUI = true;

            g_Device = ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_ConPar = MachinePar.Instance;
            g_Light = g_Device.g_Lamp;

            picWidth = picLight.Width;
            picHeigh = picLight.Height;
            x0 = picWidth / 2;
            y0 = picHeigh / 2;
            // Example: a 140-pixel picture gives centre (70, 70) and Spacing 10, so the bands end
            // at radii 10, 20, up to 70.
            Spacing = picWidth / 2 / 7;

            IsHaveAdditional = g_ConPar.par.IsAdditionalLight;
            
            memBmp = new System.Drawing.Bitmap((int)picWidth, (int)picHeigh);
            memGrap = Graphics.FromImage(memBmp);
            grap = picLight.CreateGraphics();
            memGrap.SmoothingMode = SmoothingMode.AntiAlias;

            // Clicks are re-enabled on every load, even if the off button disabled them on the
            // previous form.
            IsMouse = true;

            // The slider starts at 0 here, but the GUI call below restores TrbRealVale, so the
            // saved value is what appears.
            this.trbValue.Value = 0;
            this.LabValue.Text = "0";
            IsUpAllFlag = false;
            IsDownAllFlag = false;
            // Due time 0, period 50 ms. Callbacks run on thread-pool threads, not on the UI
            // thread.
            timerUpdataLight = new System.Threading.Timer(SendCmdRun, null, 0, 50);

            // Overrides the position set from the settings file in the constructor. StartPosition
            // is Manual, so this position is used as given.
            Location = new Point(MyLocation.X, MyLocation.Y);

            // Runs after IsGUI is set; without it GUI would return without touching the controls.
            GUI();
            timerGUI.Enabled = true;
            
        }

        /// <summary>
        /// Saves the window bounds, then stops the send timer. Change(-1, -1) disables further
        /// callbacks before Dispose. Clearing _Instance makes Instance build a fresh form next
        /// time; the static lamp state is kept.
        /// </summary>
        private void frm44LightGUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            InitFormLocation(200, 200, 255, 195, false); //窗口定位

            IsGUI = false;
            timerUpdataLight.Change(-1, -1);
            timerUpdataLight.Dispose();
            timerUpdataLight = null;
            _Instance = null; //相当于 指针指向 null,不是销毁对象

        }

        /// <summary>
        /// Keeps MyLocation up to date on every move, so the next form and LightValueSerialize see
        /// the latest position.
        /// </summary>
        private void frm44LightGUI_LocationChanged(object sender, EventArgs e)
        {
            MyLocation.X = Location.X;
            MyLocation.Y = Location.Y;
        }

        /// <summary>
        /// Shared click handler for the off, whole-disc, regional and laser buttons. Every click
        /// first clears all selection flags, so afterwards the track bar changes nothing until a
        /// group is clicked again.
        /// </summary>
        private void btnSelectMode_Click(object sender, EventArgs e)
        {
            this.IsUpAllFlag = false;
            this.IsDownAllFlag = false;

            for (int i = 0; i <= 5; i++)
            {
                IsRingFlag[i] = false;
            }

            for (int i = 0; i <= 7; i++)
            {
                IsInSideRegionFlag[i] = false;
            }
            for (int i = 0; i <= 3; i++)
            {
                IsOutSideRoadFlag[i] = false;
            }
            for (int i = 0; i <= 4; i++)
            {
                for (int j = 0; j <= 7; j++)
                {
                    IsInSideRoadFlag[i][j] = false;
                }
            }

            // Off closes every lamp state and sets each value to 0. It blocks picture clicks until
            // a mode button is pressed and sends one all-off command; op_mode is left unchanged.
            if (sender == btnOffMode)
            {
                this.IsMouse = false;
                // Only the slider and label are reset. TrbRealVale keeps its value, so GUI or a
                // saved file still brings the old position back.
                this.trbValue.Value = 0;
                this.LabValue.Text = "0";

                IsAdditional = false;
                IsUpAllFlag = false;
                IsDownAllFlag = false;
                AdditionalValue.IsOpen = false;
                AdditionalValue.RealValue = 0;
                LaserRoadValue.IsOpen = false;  
                UpAllValue.IsOpen = false;
                UpAllValue.RealValue = 0;
                DownAllValue.IsOpen = false;
                DownAllValue.RealValue = 0;
                for (int i = 0; i <= 5; i++)
                {
                    RingValue[i].IsOpen = false;
                    RingValue[i].RealValue = 0;
                }
                for (int i = 0; i <= 7; i++)
                {
                    InSideRegionValue[i].IsOpen = false;
                    InSideRegionValue[i].RealValue = 0;
                }
                for (int i = 0; i <= 3; i++)
                {
                    OutSideRoadValue[i].IsOpen = false;
                    OutSideRoadValue[i].RealValue = 0;
                }
                for (int i = 0; i <= 4; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        InSideRoadValue[i][j].IsOpen = false;
                        InSideRoadValue[i][j].RealValue = 0;
                    }
                }
                // LaserRoadValue.IsOpen was just cleared, so this always shows the closed laser
                // image.
                btnLaser.BackgroundImage = LaserRoadValue.IsOpen ? Resources.LaserOpen : Resources.LaserClose;
                // Seven false flags and seven zero values in a single device call.
                g_Light.Set_All_LightEx(new bool[7], new int[7], 0);//0工位特殊
                return;
            }
            else if (btnAllMode == sender)
            {
                // Only the layout changes; nothing is sent until a group is clicked.
                op_mode = 0;
                this.IsMouse = true;
                return;
            }
            else if (btnRegionalMode == sender)
            {
                op_mode = 2;
                this.IsMouse = true;
                return;
            }
            else if (btnLaser == sender)
            {
                // The laser toggles whatever op_mode is. The command goes out at once from the UI
                // thread rather than through IsSendCmd.
                LaserRoadValue.IsOpen = !LaserRoadValue.IsOpen;
                btnLaser.BackgroundImage = LaserRoadValue.IsOpen ? Resources.LaserOpen : Resources.LaserClose;

                g_Light.SetRoad(44, LaserRoadValue.IsOpen, 0);
            }
        }
        /// <summary>
        /// Hit-tests a click and toggles the group under it. The extra lamp in the corner is tested
        /// first. Otherwise the click is placed by its distance from the centre (band) and by
        /// triangle (sector), and op_mode decides which group those pick. The handler ends by
        /// syncing the other layouts and raising IsSendCmd.
        /// </summary>
        private void picLight_MouseDown(object sender, MouseEventArgs e)
        {
            float x1 = 0, y1 = 0, w1=0, h1=0, dis = 0;
            float x = 0, y = 0, r = 0,dis1=0;

            
            if (!IsMouse)
            {
                return;
            }

            // The extra lamp's centre is (1 + Spacing, 1 + Spacing), matching its drawing at (1,
            // 1) with diameter 2 * Spacing. With Spacing 10, a click at (15, 8) is 5 pixels from
            // (11, 11) and toggles it. That corner is about 83 pixels from (70, 70), outside the
            // disc, so the two areas do not overlap.
            if (IsHaveAdditional)
            {
                r = 1 * Spacing;
                x = 1;
                y = 1;
                w1 = 2 * r;
                h1 = 2 * r;
                x += w1 / 2;
                y += h1 / 2;

                dis = e.X - x;
                dis1 = e.Y - y;
                r = (float)Math.Sqrt(dis * dis + dis1 * dis1);

                // Toggling the extra lamp leaves the disc selection flags as they were.
                if (r <= Spacing)
                {
                    IsAdditional = true;
                    AdditionalValue.IsOpen = !AdditionalValue.IsOpen;
                    this.UpdataLightMode();
                    this.IsSendCmd = true;
                    return;
                }

            }

            // Any click outside the extra lamp deselects it, so the track bar goes back to the
            // disc groups.
            this.IsAdditional = false;
            x = e.X;
            y = e.Y;

            x1 = x - x0;
            dis1 = y - y0;
            r = (float)Math.Sqrt(x1 * x1 + dis1 * dis1);

            // Clicks at or beyond 7 spacings, in the picture corners, end here. IsAdditional is
            // already cleared, but the group flags are kept.
            if (r >= 7 * Spacing)
            {
                return;
            }

            // Sector 0 to 7 by triangle. The else-if chain takes the first triangle that contains
            // the point, so a point on a shared edge gets one sector. Example: (30, 60) lies left
            // of and above the centre and below the top-left diagonal, so it falls in triangle 0
            // (180 to 225 degrees).
            bool[] IsRegin = new bool[8] { false, false, false, false, false, false, false, false };
            if (CheckInTriangle(0, x, y))
            {
                IsRegin[0] = true;
            }
            else if (CheckInTriangle(1, x, y))
            {
                IsRegin[1] = true;
            }
            else if (CheckInTriangle(2, x, y))
            {
                IsRegin[2] = true;
            }
            else if (CheckInTriangle(3, x, y))
            {
                IsRegin[3] = true;
            }
            else if (CheckInTriangle(4, x, y))
            {
                IsRegin[4] = true;
            }
            else if (CheckInTriangle(5, x, y))
            {
                IsRegin[5] = true;
            }
            else if (CheckInTriangle(6, x, y))
            {
                IsRegin[6] = true;
            }
            else if (CheckInTriangle(7, x, y))
            {
                IsRegin[7] = true;
            }

            // Band index from the distance: 0 for 6 to 7 spacings, down to 5 for 1 to 2 spacings;
            // under one spacing sets none. Example with Spacing 10: r = 43 first passes r >= 40,
            // giving index 2.
            bool[] IsChanelRegin = new bool[6] { false, false, false, false, false, false};
            if (r >= 6 * Spacing)
            {
                IsChanelRegin[0] = true;
            }
            else if (r >= 5 * Spacing)
            {
                IsChanelRegin[1] = true;
            }
            else if (r >= 4 * Spacing)
            {
                IsChanelRegin[2] = true;
            }
            else if (r >= 3 * Spacing)
            {
                IsChanelRegin[3] = true;
            }
            else if (r >= 2 * Spacing)
            {
                IsChanelRegin[4] = true;
            }
            else if (r >= 1 * Spacing)
            {
                IsChanelRegin[5] = true;
            }

            switch (op_mode)
            {
                // Mode 0: a click outside the centre toggles the whole-disc lamp, and a click
                // inside toggles the centre lamp. A distance exactly equal to Spacing toggles
                // neither and leaves both flags false.
                case 0:
                    {
                        if (r > Spacing)
                        {
                            this.IsUpAllFlag = true;
                            UpAllValue.IsOpen = !UpAllValue.IsOpen;
                        }
                        else
                        {
                            this.IsUpAllFlag = false;
                        }

                        if (r < Spacing)
                        {
                            this.IsDownAllFlag = true;

                            DownAllValue.IsOpen = !DownAllValue.IsOpen;
                        }
                        else
                        {
                            this.IsDownAllFlag = false;
                        }

                    }
                    break;
                // Mode 1: toggles the band that was hit. Index 5 covers 1 to 2 spacings, so the
                // centre lamp has its own check below.
                case 1:
                    {
                        for (int i = 0; i <= 5; i++)
                        {
                            if (IsChanelRegin[i])
                            {
                                IsRingFlag[i] = true;
                                RingValue[i].IsOpen = !RingValue[i].IsOpen;
                            }
                        }

                        // This centre check is the same in modes 1 to 3: strictly under one
                        // spacing toggles the centre lamp, and anything else deselects it.
                        if (r < Spacing)
                        {
                            this.IsDownAllFlag = true;

                            DownAllValue.IsOpen = !DownAllValue.IsOpen;
                        }
                        else
                        {
                            this.IsDownAllFlag = false;
                        }

                    }
                    break;
                // Mode 2: in the outer band, sectors 0 and 1 toggle quadrant 0, sectors 2 and 3
                // toggle quadrant 1, and so on. Distances strictly between 1 and 6 spacings toggle
                // the inner sector. Example: r = 43 in sector 3 toggles InSideRegionValue[3].
                case 2:
                    {
                        if (IsChanelRegin[0])
                        {
                            if (IsRegin[0] || IsRegin[1])
                            {
                                IsOutSideRoadFlag[0] = true;
                                OutSideRoadValue[0].IsOpen = !OutSideRoadValue[0].IsOpen;
                            }

                            if (IsRegin[2] || IsRegin[3])
                            {
                                IsOutSideRoadFlag[1] = true;
                                OutSideRoadValue[1].IsOpen = !OutSideRoadValue[1].IsOpen;
                            }

                            if (IsRegin[4] || IsRegin[5])
                            {
                                IsOutSideRoadFlag[2] = true;
                                OutSideRoadValue[2].IsOpen = !OutSideRoadValue[2].IsOpen;

                            }

                            if (IsRegin[6] || IsRegin[7])
                            {
                                IsOutSideRoadFlag[3] = true;
                                OutSideRoadValue[3].IsOpen = !OutSideRoadValue[3].IsOpen;

                            }

                        }

                        if (r < 6 * Spacing && r > Spacing)
                        {
                            for (int i = 0; i <= 7; i++)
                            {
                                if (IsRegin[i])
                                {

                                    IsInSideRegionFlag[i] = true;
                                    InSideRegionValue[i].IsOpen = !InSideRegionValue[i].IsOpen;

                                }
                            }

                        }

                        if (r < Spacing)
                        {
                            this.IsDownAllFlag = true;
                            DownAllValue.IsOpen = !DownAllValue.IsOpen;
                        }
                        else
                        {
                            this.IsDownAllFlag = false;
                        }

                    }
                    break;
                // Mode 3: the outer band toggles a quadrant as in mode 2. Bands 1 to 5 toggle the
                // cell [band - 1][sector]. Example: r = 43 gives band 2, so a click in sector 3
                // toggles InSideRoadValue[1][3].
                case 3:
                    {
                        if (IsChanelRegin[0])
                        {
                            if (IsRegin[0] || IsRegin[1])
                            {
                                IsOutSideRoadFlag[0] = true;
                                OutSideRoadValue[0].IsOpen = !OutSideRoadValue[0].IsOpen;
                            }

                            if (IsRegin[2] || IsRegin[3])
                            {
                                IsOutSideRoadFlag[1] = true;
                                OutSideRoadValue[1].IsOpen = !OutSideRoadValue[1].IsOpen;

                            }

                            if (IsRegin[4] || IsRegin[5])
                            {
                                IsOutSideRoadFlag[2] = true;
                                OutSideRoadValue[2].IsOpen = !OutSideRoadValue[2].IsOpen;


                            }

                            if (IsRegin[6] || IsRegin[7])
                            {
                                IsOutSideRoadFlag[3] = true;
                                OutSideRoadValue[3].IsOpen = !OutSideRoadValue[3].IsOpen;


                            }
                        }

                        // Band 0 was handled above as a quadrant, so the loop starts at 1.
                        for (int j = 1; j <= 5; j++)
                        {

                            if (IsChanelRegin[j])
                            {
                                for (int i = 0; i <= 7; i++)
                                {
                                    if (IsRegin[i])
                                    {

                                        IsInSideRoadFlag[j - 1][i] = true;

                                        InSideRoadValue[j - 1][i].IsOpen = !InSideRoadValue[j - 1][i].IsOpen;

                                    }
                                }
                            }

                        }
                        if (r < Spacing)
                        {
                            this.IsDownAllFlag = true;
                            DownAllValue.IsOpen = !DownAllValue.IsOpen;
                        }
                        else
                        {
                            this.IsDownAllFlag = false;
                        }

                    }
                    break;
            }
            // The other layouts are synced before the send timer sees the raised flag.
            this.UpdataLightMode();
            this.IsSendCmd = true;
        }

        /// <summary>
        /// Maps the slider (0 to 1023) to a 0 to 255 label and writes the raw value into each
        /// selected group that is open; closed or unselected groups keep their values. Example: 512
        /// gives 512 * 255 / 1023 + 0.5 = 128.1, shown as 128.
        /// </summary>
        private void trbValue_Scroll(object sender, EventArgs e)
        {
            int v1 = trbValue.Value, v0 = 0;
            string str = "";

            v0 = (int)(v1*255/1023.0+0.5);

            // With the slider limited to 0 to 1023, the scaled value already lies in 0 to 255; the
            // clamp only guards that range.
            if (v0 > 255)
            {
                v0 = 255;
            }
            else if (v0 < 0)
            {
                v0 = 0;
            }

            str = v0.ToString();

            LabValue.Text = str;

            TrbRealVale.RealValue = v1;
            TrbDispVale.RealValue = v0;

            // While the extra lamp is selected, only it can change, and only while it is open. The
            // mode switch below is skipped.
            if (IsHaveAdditional && IsAdditional)
            {
                if (AdditionalValue.IsOpen)
                {
                    AdditionalValue.RealValue = v1;
                    this.IsSendCmd = true;

                }
                return;
            }

            switch (op_mode)
            {
                case 0:
                    {
                        // Mode 0: the centre lamp changes only when the whole-disc lamp is not
                        // selected; click handling never sets both flags.
                        if (IsUpAllFlag && UpAllValue.IsOpen)
                        {
                            UpAllValue.RealValue = v1;
                        }
                        else if (IsDownAllFlag && DownAllValue.IsOpen)
                        {
                            DownAllValue.RealValue = v1;
                        }
                    }
                    break;
                case 1:
                    {
                        // Modes 1 to 3 give the selected centre lamp priority. Otherwise every
                        // selected and open group takes the value, and since selections
                        // accumulate, several groups can change together.
                        if (IsDownAllFlag && DownAllValue.IsOpen)
                        {
                            DownAllValue.RealValue = v1;
                        }
                        else
                        {
                            for (int i = 0; i <= 5; i++)
                            {
                                if (IsRingFlag[i] && RingValue[i].IsOpen)
                                {
                                    RingValue[i].RealValue = v1;
                                }
                            }
                        }

                    }
                    break;
                case 2:
                    {
                        if (IsDownAllFlag && DownAllValue.IsOpen)
                        {
                            DownAllValue.RealValue = v1;
                        }
                        else
                        {
                            for (int i = 0; i <= 3; i++)
                            {
                                if (IsOutSideRoadFlag[i] && OutSideRoadValue[i].IsOpen)
                                {
                                    OutSideRoadValue[i].RealValue = v1;
                                }

                            }

                            for (int i = 0; i <= 7; i++)
                            {
                                if (IsInSideRegionFlag[i] && InSideRegionValue[i].IsOpen)
                                {
                                    InSideRegionValue[i].RealValue = v1;
                                }
                            }
                        }
                    }

                    break;
                case 3:
                    {
                        if (IsDownAllFlag && DownAllValue.IsOpen)
                        {

                            DownAllValue.RealValue = v1;
                        }
                        else
                        {
                            for (int i = 0; i <= 3; i++)
                            {
                                if (IsOutSideRoadFlag[i] && OutSideRoadValue[i].IsOpen)
                                {
                                    OutSideRoadValue[i].RealValue = v1;
                                }

                            }

                            for (int i = 0; i <= 4; i++)
                            {
                                for (int j = 0; j <= 7; j++)
                                {
                                    if (IsInSideRoadFlag[i][j] && InSideRoadValue[i][j].IsOpen)
                                    {
                                        InSideRoadValue[i][j].RealValue = v1;
                                    }
                                }
                            }



                        }
                    }
                    break;
            }

            // Raised even if no group took the value; SendCmdRun decides whether anything is sent.
            this.IsSendCmd = true;
        }

        /// <summary>
        /// Tests whether a point lies in one of eight triangles. Each has a vertex at the picture
        /// centre and its other two on the picture border, so each covers 45 degrees. Going
        /// clockwise on screen, region 0 lies between the upper half of the left edge and the
        /// top-left diagonal, region 1 between that diagonal and the left half of the top edge, and
        /// so on round to region 7 on the lower half of the left edge.
        /// </summary>
        private bool CheckInTriangle(int region, float x, float y)
        {
            GraphicsPath gp = new GraphicsPath();
            Region reg = new Region();
            PointF p = new PointF(x, y);
            PointF[] PF = null;

            switch (region)
            {
                case 0:
                    PF = new PointF[3]{
                        new PointF(0, 0),
                        new PointF(0, picHeigh/2),
                        new PointF(picWidth/2, picHeigh/2)
                    };
                    break;
                case 1:
                    PF = new PointF[3]{
                        new PointF(0, 0),
                        new PointF(picWidth/2, 0),
                        new PointF(picWidth/2, picHeigh/2)
                    };
                    break;
                case 2:
                    PF = new PointF[3]{
                        new PointF(picWidth/2, 0), 
                        new PointF(picWidth, 0),
                        new PointF(picWidth/2, picHeigh/2)
                    };
                    break;
                case 3:
                    PF = new PointF[3]{
                        new PointF(picWidth, 0),
                        new PointF(picWidth, picHeigh/2),
                        new PointF(picWidth/2, picHeigh/2),
                    };
                    break;
                case 4:
                    PF = new PointF[3]{
                        new PointF(picWidth, picHeigh/2),
                        new PointF(picWidth, picHeigh),
                        new PointF(picWidth/2, picHeigh/2),
                    };
                    break;
                case 5:
                    PF = new PointF[3]{
                        new PointF(picWidth, picHeigh),
                        new PointF(picWidth/2, picHeigh),
                        new PointF(picWidth/2, picHeigh/2),
                    };
                    break;
                case 6:
                    PF = new PointF[3]{
                        new PointF(picWidth/2, picHeigh),
                        new PointF(0, picHeigh),
                        new PointF(picWidth/2, picHeigh/2),
                    };
                    break;
                case 7:
                    PF = new PointF[3]{
                        new PointF(0, picHeigh),
                        new PointF(0, picHeigh/2),
                        new PointF(picWidth/2, picHeigh/2)
                    };
                    break;
                default:
                    break;
            }

            // The polygon is turned into a Region so that Region.IsVisible performs the
            // containment test.
            gp.Reset();
            reg.MakeEmpty();
            gp.AddPolygon(PF);
            reg.Union(gp);

            return reg.IsVisible(p);
        }

        /// <summary>
        /// Outlines one annular sector: two radial lines between radii r0 and r1 (in spacings) at
        /// the start and end angles, then two arcs. Angles are degrees clockwise from +x, as in
        /// GDI+. Example with Spacing 10, r0 7, r1 6, start 180, sweep 90: lines (0,70)-(10,70) and
        /// (70,0)-(70,10), arcs in boxes (0,0,140,140) and (10,10,120,120).
        /// </summary>
        private void DarwFanRing(Pen pen, int r0, int r1, float startAngle, float sweepAngle)
        {
            float x1 = 0, y1 = 0, w1 = 0, h1 = 0;
            double angle = 0, angle1 = 0,r = 0,radius1 = 0;
            PointF[] PF = new PointF[4];

            r =  Spacing * r0;
            radius1 = Spacing * r1;

            angle = startAngle * Math.PI / 180;
            angle1 = (startAngle + sweepAngle) * Math.PI / 180;

            PF[0].X = (float)(x0 +  r * Math.Cos(angle));
            PF[0].Y = (float)(y0 +  r * Math.Sin(angle));

            PF[1].X = (float)(x0 +  radius1 * Math.Cos(angle));
            PF[1].Y = (float)(y0 +  radius1 * Math.Sin(angle));

            PF[2].X = (float)(x0 + r * Math.Cos(angle1));
            PF[2].Y = (float)(y0 + r * Math.Sin(angle1));

            PF[3].X = (float)(x0 + radius1 * Math.Cos(angle1));
            PF[3].Y = (float)(y0 + radius1 * Math.Sin(angle1));

            memGrap.DrawLine(pen, PF[0], PF[1]);
            memGrap.DrawLine(pen, PF[2], PF[3]);
            

            // y1 holds the left edge and x1 the top edge of the arc's bounding box, which is why
            // DrawArc receives them as (y1, x1). timerGUI_Tick uses the same swap.
            x1 = (float)r;
            y1 = x0 - x1;
            x1 = y0 - x1;
            w1 = 2 * (float)r;
            h1 = 2 * (float)r;

            memGrap.DrawArc(pen, y1, x1, w1, h1, startAngle, sweepAngle);

            x1 = (float)radius1;
            y1 = x0 - x1;
            x1 = y0 - x1;
            w1 = 2 * (float)radius1;
            h1 = 2 * (float)radius1;

            memGrap.DrawArc(pen, y1, x1, w1, h1, startAngle, sweepAngle);
        }
        /// <summary>
        /// Redraws the disc every 50 ms from the static lamp state. Fill brightness is the lamp's
        /// value scaled from 0..1023 to 0..255, or 0 when the lamp is closed; the centre lamp is
        /// green, the others gray. Outlines are green for a selected open group, red for a selected
        /// closed one and blue otherwise. Everything goes to memBmp first.
        /// </summary>
        private void timerGUI_Tick(object sender, EventArgs e)
        {
            memGrap.Clear(Color.Black);
            Pen pen = new Pen(Color.Blue, 2);
            SolidBrush brushW = new SolidBrush(Color.Black);
            int v0 = 0;
            int[] r1 = null;
            int[] r0 = null;
            float x1 = 0, y1 = 0, w1 = 0, h1 = 0, radius = 0;
            int i = 0, j = 0;
            float[] StartAngle = null;
            float SweepAngle = 0;
            // Scale from the lamp range to a colour channel. For example, 1023 * v2 + 0.5 = 255.5,
            // which truncates to 255.
            double v2 = 255.0 / 1023;

            if (op_mode == 0)
            {
               
                v0 = UpAllValue.IsOpen ? UpAllValue.RealValue : 0;
                v0 =  (int)(v0 * v2 + 0.5); 

                if (v0 > 255)
                {
                    v0 = 255;
                }
                else if (v0 < 0)
                {
                    v0 = 0;
                }
                // Laser focus paints every lamp black.
                if (IschbLaserFoucs) v0 = 0;

                radius = 7 * Spacing;
                y1 = x0 - radius;
                x1 = y0 - radius;
                w1 = 2 * radius;
                h1 = 2 * radius;

                // The full disc is drawn first and the centre disc on top of it, so the whole-disc
                // brightness shows only outside one spacing.
                brushW.Color = Color.FromArgb(v0, v0, v0);

                memGrap.FillEllipse(brushW, y1, x1, w1, h1);
                memGrap.DrawEllipse(pen, y1, x1, w1, h1);

                
                // Centre lamp: a green disc of radius one spacing, in the same place in every
                // mode.
                v0 = DownAllValue.IsOpen ? DownAllValue.RealValue : 0;
                v0 = (int)(v0 * v2 + 0.5);
                if (v0 > 255)
                {
                    v0 = 255;
                }
                else if (v0 < 0)
                {
                    v0 = 0;
                }
                if (IschbLaserFoucs) v0 = 0;

                radius = 1 * Spacing;
                y1 = x0 - radius;
                x1 = y0 - radius;
                w1 = 2 * radius;
                h1 = 2 * radius;

                brushW.Color = Color.FromArgb(0, v0, 0);

                memGrap.FillEllipse(brushW, y1, x1, w1, h1);
                memGrap.DrawEllipse(pen, y1, x1, w1, h1);
                // Both circles are redrawn with selection colours. The outer circle and the first
                // centre outline take the whole-disc colour; the last outline then repaints the
                // centre circle in the centre lamp's colour.
                if (IschbLaserFoucs == false)
                {
                    pen.Color = IsUpAllFlag ? (UpAllValue.IsOpen ? Color.Green : Color.Red) : Color.Blue;

                    radius = 7 * Spacing;
                    y1 = x0 - radius;
                    x1 = y0 - radius;
                    w1 = 2 * radius;
                    h1 = 2 * radius;

                    memGrap.DrawEllipse(pen, y1, x1, w1, h1);

                    radius = 1 * Spacing;
                    y1 = x0 - radius;
                    x1 = y0 - radius;
                    w1 = 2 * radius;
                    h1 = 2 * radius;

                    memGrap.DrawEllipse(pen, y1, x1, w1, h1);

                    radius = 1 * Spacing;
                    y1 = x0 - radius;
                    x1 = y0 - radius;
                    w1 = 2 * radius;
                    h1 = 2 * radius;


                    pen.Color = IsDownAllFlag ? (DownAllValue.IsOpen ? Color.Green : Color.Red) : Color.Blue;
                    memGrap.DrawEllipse(pen, y1, x1, w1, h1);
                }

            }
            else if (op_mode == 1)
            {
               
                // Radii in spacings from the outside in. The seventh entry, 1, lets the outline
                // loop read r1[i + 1] when i = 5.
                r1 = new int[]{
                    7, 
                    6, 
                    5, 
                    4, 
                    3, 
                    2,
                    1, 
                    
                };

                // Circles are filled from largest to smallest, each covering the inside of the one
                // before, so band i shows only between r1[i] and r1[i + 1]. Example: band 0 fills
                // radius 70, then band 1 covers everything under 60, leaving a 10-pixel ring.
                for (i = 0; i <= 5; i++)
                {
                    v0 = RingValue[i].IsOpen ? RingValue[i].RealValue : 0;
                    v0 = (int)(v0 * v2 + 0.5);
                    if (v0 > 255)
                    {
                        v0 = 255;
                    }
                    else if (v0 < 0)
                    {
                        v0 = 0;
                    }
                    if (IschbLaserFoucs) v0 = 0;

                    radius = r1[i] * Spacing;
                    y1 = x0 - radius;
                    x1 = y0 - radius;
                    w1 = 2 * radius;
                    h1 = 2 * radius;

                    brushW.Color = Color.FromArgb(v0, v0, v0);

                    memGrap.FillEllipse(brushW, y1, x1, w1, h1);
                    memGrap.DrawEllipse(pen, y1, x1, w1, h1);

                }

                v0 = DownAllValue.IsOpen ? DownAllValue.RealValue : 0;
                v0 = (int)(v0 * v2 + 0.5);
                if (v0 > 255)
                {
                    v0 = 255;
                }
                else if (v0 < 0)
                {
                    v0 = 0;
                }
                if (IschbLaserFoucs) v0 = 0;

                radius = 1 * Spacing;
                y1 = x0 - radius;
                x1 = y0 - radius;
                w1 = 2 * radius;
                h1 = 2 * radius;

                brushW.Color = Color.FromArgb(0, v0, 0);

                memGrap.FillEllipse(brushW, y1, x1, w1, h1);
                memGrap.DrawEllipse(pen, y1, x1, w1, h1);

                if (IschbLaserFoucs == false)
                {
                    // Each band is outlined by its outer and inner circle. Neighbouring bands
                    // share a circle, and the later band's colour wins on it.
                    for (i = 0; i <= 5; i++)
                    {
                        pen.Color = IsRingFlag[i] ? (RingValue[i].IsOpen ? Color.Green : Color.Red) : Color.Blue;

                        radius = r1[i] * Spacing;
                        y1 = x0 - radius;
                        x1 = y0 - radius;
                        w1 = 2 * radius;
                        h1 = 2 * radius;

                        memGrap.DrawEllipse(pen, y1, x1, w1, h1);


                        radius = r1[i + 1] * Spacing;
                        y1 = x0 - radius;
                        x1 = y0 - radius;
                        w1 = 2 * radius;
                        h1 = 2 * radius;

                        memGrap.DrawEllipse(pen, y1, x1, w1, h1);
                    }

                    radius = 1 * Spacing;
                    y1 = x0 - radius;
                    x1 = y0 - radius;
                    w1 = 2 * radius;
                    h1 = 2 * radius;
                    pen.Color = IsDownAllFlag ? (DownAllValue.IsOpen ? Color.Green : Color.Red) : Color.Blue;
                    memGrap.DrawEllipse(pen, y1, x1, w1, h1);
                }

            }
            else if (op_mode == 2)
            {
                // Quadrant pies at the full radius, in the order of OutSideRoadValue. The sector
                // pies drawn next cover everything inside 6 spacings.
                StartAngle = new float[]{
                        180,
                        270, 
                        0 , 
                        90  ,
                    };

                SweepAngle = 90;

                radius = 7 * Spacing;
                y1 = x0 - radius;
                x1 = y0 - radius;
                w1 = 2 * radius;
                h1 = 2 * radius;

                for (i = 0; i <= 3; i++)
                {
                    v0 = OutSideRoadValue[i].IsOpen ? OutSideRoadValue[i].RealValue : 0;
                    v0 = (int)(v0 * v2 + 0.5);
                    if (v0 > 255)
                    {
                        v0 = 255;
                    }
                    else if (v0 < 0)
                    {
                        v0 = 0;
                    }
                    if (IschbLaserFoucs) v0 = 0;

                    brushW.Color = Color.FromArgb(v0, v0, v0);
                    memGrap.FillPie(brushW, y1, x1, w1, h1, StartAngle[i], SweepAngle);
                    memGrap.DrawPie(pen, y1, x1, w1, h1, StartAngle[i], SweepAngle);


                }

                // Sector k starts at 180 + 45k degrees, matching the CheckInTriangle regions.
                StartAngle = new float[]{
                        180,
                        225, 
                        270,
                        315,
                        0 ,
                        45 , 
                        90  ,
                        135,
                    };
                SweepAngle = 45;

                radius = 6 * Spacing;
                y1 = x0 - radius;
                x1 = y0 - radius;
                w1 = 2 * radius;
                h1 = 2 * radius;

                for (i = 0; i <= 7; i++)
                {
                    v0 = InSideRegionValue[i].IsOpen ? InSideRegionValue[i].RealValue : 0;
                    v0 = (int)(v0 * v2 + 0.5);
                    if (v0 > 255)
                    {
                        v0 = 255;
                    }
                    else if (v0 < 0)
                    {
                        v0 = 0;
                    }
                    if (IschbLaserFoucs) v0 = 0;

                    brushW.Color = Color.FromArgb(v0, v0, v0);
                    memGrap.FillPie(brushW, y1, x1, w1, h1, StartAngle[i], SweepAngle);
                    memGrap.DrawPie(pen, y1, x1, w1, h1, StartAngle[i], SweepAngle);

                }

               
                v0 = DownAllValue.IsOpen ? DownAllValue.RealValue : 0;
                v0 = (int)(v0 * v2 + 0.5);
                if (v0 > 255)
                {
                    v0 = 255;
                }
                else if (v0 < 0)
                {
                    v0 = 0;
                }
                if (IschbLaserFoucs) v0 = 0;

                radius = 1 * Spacing;
                y1 = x0 - radius;
                x1 = y0 - radius;
                w1 = 2 * radius;
                h1 = 2 * radius;

                brushW.Color = Color.FromArgb(0, v0, 0);
                memGrap.FillEllipse(brushW, y1, x1, w1, h1);
                memGrap.DrawEllipse(pen, y1, x1, w1, h1);

                if (IschbLaserFoucs == false)
                {
                    StartAngle = new float[]{
                        180,
                        270, 
                        0 , 
                        90  
                    };
                    SweepAngle = 90;
                    for (i = 0; i <= 3; i++)
                    {
                        pen.Color = IsOutSideRoadFlag[i] ? (OutSideRoadValue[i].IsOpen ? Color.Green : Color.Red) : Color.Blue;
                        // Fan ring outlines cover only each group's own band, unlike the pies used
                        // for the fills.
                        DarwFanRing(pen, 7, 6, StartAngle[i], SweepAngle);


                    }

                    StartAngle = new float[]{
                        180, 
                        225, 
                        270, 
                        315,
                        0 , 
                        45 , 
                        90  , 
                        135 
                    };
                    SweepAngle = 45;
                    // Inner sector outlines run from 6 spacings in to 1, leaving the centre circle
                    // to its own outline.
                    for (i = 0; i <= 7; i++)
                    {
                        pen.Color = IsInSideRegionFlag[i] ? (InSideRegionValue[i].IsOpen ? Color.Green : Color.Red) : Color.Blue;
                        DarwFanRing(pen, 6, 1, StartAngle[i], SweepAngle);

                    }

                    radius = 1 * Spacing;
                    y1 = x0 - radius;
                    x1 = y0 - radius;
                    w1 = 2 * radius;
                    h1 = 2 * radius;

                    pen.Color = IsDownAllFlag ? (DownAllValue.IsOpen ? Color.Green : Color.Red) : Color.Blue;
                    memGrap.DrawEllipse(pen, y1, x1, w1, h1);
                }

            }

            else if (op_mode == 3)
            {
                StartAngle = new float[]{
                        180,
                        270, 
                        0, 
                        90  
                    };
                SweepAngle = 90;

                radius = 7 * Spacing;
                y1 = x0 - radius;
                x1 = y0 - radius;
                w1 = 2 * radius;
                h1 = 2 * radius;

                for (i = 0; i <= 3; i++)
                {
                    v0 = OutSideRoadValue[i].IsOpen ? OutSideRoadValue[i].RealValue : 0;
                    v0 = (int)(v0 * v2 + 0.5);
                    if (v0 > 255)
                    {
                        v0 = 255;
                    }
                    else if (v0 < 0)
                    {
                        v0 = 0;
                    }
                    if (IschbLaserFoucs) v0 = 0;

                    pen.Color = Color.Blue;
                    brushW.Color = Color.FromArgb(v0, v0, v0);
                    memGrap.FillPie(brushW, y1, x1, w1, h1, StartAngle[i], SweepAngle);
                    memGrap.DrawPie(pen, y1, x1, w1, h1, StartAngle[i], SweepAngle);



                }
                // Only the first five radii are used. Row i is drawn as eight pies of radius
                // r1[i], outer rows first, so row i shows between r1[i] - 1 and r1[i] spacings.
                r1 = new int[]{
                    6, 
                    5, 
                    4, 
                    3, 
                    2,
                    1, 
                };


                StartAngle = new float[]{
                        180,
                        225, 
                        270,
                        315,
                        0 ,
                        45 , 
                        90  ,
                        135
                    };
                SweepAngle = 45;
                for (i = 0; i <= 4; i++)
                {
                    radius = r1[i] * Spacing;
                    y1 = x0 - radius;
                    x1 = y0 - radius;
                    w1 = 2 * radius;
                    h1 = 2 * radius;


                    for (j = 0; j <= 7; j++)
                    {
                        v0 = InSideRoadValue[i][j].IsOpen ? InSideRoadValue[i][j].RealValue : 0;
                        v0 = (int)(v0 * v2 + 0.5);
                        if (v0 > 255)
                        {
                            v0 = 255;
                        }
                        else if (v0 < 0)
                        {
                            v0 = 0;
                        }
                        if (IschbLaserFoucs) v0 = 0;

                        pen.Color = Color.Blue;
                        brushW.Color = Color.FromArgb(v0, v0, v0);
                        memGrap.FillPie(brushW, y1, x1, w1, h1, StartAngle[j], SweepAngle);
                        memGrap.DrawPie(pen, y1, x1, w1, h1, StartAngle[j], SweepAngle);

                    }

                }

               
                v0 = DownAllValue.IsOpen ? DownAllValue.RealValue : 0;
                v0 = (int)(v0 * v2 + 0.5);
                if (v0 > 255)
                {
                    v0 = 255;
                }
                else if (v0 < 0)
                {
                    v0 = 0;
                }
                if (IschbLaserFoucs) v0 = 0;

                radius = 1 * Spacing;
                y1 = x0 - radius;
                x1 = y0 - radius;
                w1 = 2 * radius;
                h1 = 2 * radius;

                brushW.Color = Color.FromArgb(0, v0, 0);
                memGrap.FillEllipse(brushW, y1, x1, w1, h1);
                memGrap.DrawEllipse(pen, y1, x1, w1, h1);

                if (IschbLaserFoucs == false)
                {
                    pen.Color = Color.Red;
                    StartAngle = new float[]{
                        180,
                        270, 
                        0, 
                        90  ,
                    };
                    SweepAngle = 90;
                    for (i = 0; i <= 3; i++)
                    {
                        pen.Color = IsOutSideRoadFlag[i] ? (OutSideRoadValue[i].IsOpen ? Color.Green : Color.Red) : Color.Blue;
                        DarwFanRing(pen, 7, 6, StartAngle[i], SweepAngle);
                    }

                    // Row i's outer and inner radii are r0[i] and r0[i + 1]; the sixth entry lets
                    // i = 4 read the inner radius 1.
                    r0 = new int[]{
                        6, 
                        5, 
                        4, 
                        3, 
                        2,
                        1, 
                    };

                    StartAngle = new float[]{
                        180, 
                        225,
                        270,
                        315, 
                        0 , 
                        45 , 
                        90  , 
                        135 
                    };
                    SweepAngle = 45;
                    // One outline per cell of InSideRoadValue, 40 in all.
                    for (i = 0; i <= 4; i++)
                    {
                        for (j = 0; j <= 7; j++)
                        {
                            pen.Color = IsInSideRoadFlag[i][j] ? (InSideRoadValue[i][j].IsOpen ? Color.Green : Color.Red) : Color.Blue;
                            DarwFanRing(pen, r0[i], r0[i + 1], StartAngle[j], SweepAngle);
                        }

                    }

                    radius = 1 * Spacing;
                    y1 = x0 - radius;
                    x1 = y0 - radius;
                    w1 = 2 * radius;
                    h1 = 2 * radius;
                    pen.Color = IsDownAllFlag ? (DownAllValue.IsOpen ? Color.Green : Color.Red) : Color.Blue;
                    memGrap.DrawEllipse(pen, y1, x1, w1, h1);
                }


            }

            // The extra lamp is drawn after the disc so it stays on top. Its box starts at (1, 1)
            // with diameter 2 * Spacing, the same circle the click test uses.
            if (IsHaveAdditional)
            {
                v0 = AdditionalValue.IsOpen ? AdditionalValue.RealValue : 0;
                v0 = (int)(v0 * v2 + 0.5);
                if (v0 > 255)
                {
                    v0 = 255;
                }
                else if (v0 < 0)
                {
                    v0 = 0;
                }
                if (IschbLaserFoucs) v0 = 0;

                x1 = 1 * Spacing;
                h1 = 1; 
                w1 = 1;

                brushW.Color = Color.FromArgb(v0, v0, v0);

                memGrap.FillEllipse(brushW, w1, h1, 2 * x1, 2 * x1);
                memGrap.DrawEllipse(pen, w1, h1, 2 * x1, 2 * x1);

                if (IschbLaserFoucs == false)
                {
                    x1 = 1 * Spacing;
                    h1 = 1; 
                    w1 = 1;
                    pen.Color = IsAdditional ? (AdditionalValue.IsOpen ? Color.Green : Color.Red) : Color.Blue;
                    memGrap.DrawEllipse(pen, w1, h1, 2 * x1, 2 * x1);
                }

            }

            // The finished frame is copied onto the picture in one call.
            grap.DrawImage(memBmp, (float)0, (float)0, picWidth, picHeigh);
        }

        /// <summary>
        /// Pushes the saved slider state into the open form's track bar and label, and does nothing
        /// when no form is loaded. TrackBar.Value rejects values outside 0 to 1023; the read branch
        /// of LightValueSerialize clamps TrbRealVale into that range.
        /// </summary>
        static public void GUI()
        {
            if (!IsGUI)
            {
                return;
            }

            frm44LightGUI f = frm44LightGUI.Instance;

            f.trbValue.Value = TrbRealVale.RealValue;
            f.LabValue.Text = TrbDispVale.RealValue.ToString();

        }

        /// <summary>
        /// Reads or writes all static lamp state in the LightValue section of
        /// machine\Light45Value.INI under the startup folder. Nothing happens when the machine's
        /// light_type is -1 or less. On read, missing keys take the defaults given, lamp values are
        /// clamped to 0..1023 and the display value to 0..255. Flags are stored as 1 or 0, and any
        /// other number reads as closed.
        /// </summary>
        static public void LightValueSerialize(bool IsRead)
        {
            int i = 0;
            int j = 0;
            int tempInt = 0;
            string IPath = Application.StartupPath;
            IniFile ini = new IniFile(IPath + "\\machine\\Light45Value.INI");
            g_ConPar = MachinePar.Instance;

            if (g_ConPar.par.light_type <= -1)
            {
                return;
            }

            if (IsRead)
            {

                // op_mode and the window position are taken as stored.
                ini.ReadInt("LightValue", "op_mode", 0, out tempInt);
                op_mode =  tempInt;

                ini.ReadInt("LightValue", "LocationX", 200, out tempInt);
                MyLocation.X = tempInt ;

                ini.ReadInt("LightValue", "LocationY", 200, out tempInt);
                MyLocation.Y = tempInt ;

                // The slider defaults to 512 and the label to 128, which agree through the
                // 255/1023 scaling.
                ini.ReadInt("LightValue", "TrbRealVale", 512, out tempInt);
                if (tempInt > 1023)
                {
                    tempInt = 1023;
                }
                else if (tempInt < 0)
                {
                    tempInt = 0;
                }
                TrbRealVale.RealValue =  tempInt ;

                ini.ReadInt("LightValue", "TrbDispVale", 128, out tempInt);
                if (tempInt > 255)
                {
                    tempInt = 255;
                }
                else if (tempInt < 0)
                {
                    tempInt = 0;
                }
                TrbDispVale.RealValue = tempInt;

                ini.ReadInt("LightValue", "AdditionalFlag", 1, out tempInt);
                AdditionalValue.IsOpen = (tempInt == 1);

                ini.ReadInt("LightValue", "AdditionalValue", 512, out tempInt);
                if (tempInt > 1023)
                {
                    tempInt = 1023;
                }
                else if (tempInt < 0)
                {
                    tempInt = 0;
                }
                AdditionalValue.RealValue =tempInt;

                ini.ReadInt("LightValue", "LaserRoadFlag", 1, out tempInt);
                LaserRoadValue.IsOpen = (tempInt == 1);

                ini.ReadInt("LightValue", "UpAllFlag", 1, out tempInt);
                UpAllValue.IsOpen = (tempInt == 1);

                ini.ReadInt("LightValue", "UpAllValue", 512, out tempInt);
                if (tempInt > 1023)
                {
                    tempInt = 1023;
                }
                else if (tempInt < 0)
                {
                    tempInt = 0;
                }
                UpAllValue.RealValue =  tempInt;

                ini.ReadInt("LightValue", "DownAllFlag", 1, out tempInt);
                DownAllValue.IsOpen =  (tempInt == 1);

                ini.ReadInt("LightValue", "DownAllValue", 512, out tempInt);
                if (tempInt > 1023)
                {
                    tempInt = 1023;
                }
                else if (tempInt < 0)
                {
                    tempInt = 0;
                }
                DownAllValue.RealValue =tempInt;

                // Quadrant flags default to 0 (closed), unlike the other flags, which default to
                // 1.
                for (i = 0; i <= 3; i++)
                {
                    ini.ReadInt("LightValue", "OutSideRoad" + i.ToString() + "Flag", 0, out tempInt);
                    OutSideRoadValue[i].IsOpen = (tempInt == 1);
                    ini.ReadInt("LightValue", "OutSideRoad" + i.ToString() + "Value", 512, out tempInt);
                    if (tempInt > 1023)
                    {
                        tempInt = 1023;
                    }
                    else if (tempInt < 0)
                    {
                        tempInt = 0;
                    }
                    OutSideRoadValue[i].RealValue = tempInt;
                }

                for (i = 0; i <= 5; i++)
                {
                    ini.ReadInt("LightValue", "Ring" + i.ToString() + "Flag", 1, out tempInt);
                    RingValue[i].IsOpen = (tempInt == 1);
                    ini.ReadInt("LightValue", "Ring" + i.ToString() + "Value", 512, out tempInt);
                    if (tempInt > 1023)
                    {
                        tempInt = 1023;
                    }
                    else if (tempInt < 0)
                    {
                        tempInt = 0;
                    }
                    RingValue[i].RealValue = tempInt;
                }

                for (i = 0; i <= 7; i++)
                {
                    ini.ReadInt("LightValue", "InSideRegion" + i.ToString() + "Flag", 1, out tempInt);
                    InSideRegionValue[i].IsOpen = (tempInt == 1);
                    ini.ReadInt("LightValue", "InSideRegion" + i.ToString() + "Value", 512, out tempInt);
                    if (tempInt > 1023)
                    {
                        tempInt = 1023;
                    }
                    else if (tempInt < 0)
                    {
                        tempInt = 0;
                    }
                    InSideRegionValue[i].RealValue = tempInt;
                }

                for (i = 0; i <= 4; i++)
                {
                    for (j = 0; j <= 7; j++)
                    {
                        // Keys look like InSideRoad_2_5_Flag for ring 2, sector 5.
                        ini.ReadInt("LightValue", "InSideRoad_" + i.ToString()+"_"+j.ToString() + "_Flag", 1, out tempInt);
                        InSideRoadValue[i][j].IsOpen = (tempInt == 1);
                        ini.ReadInt("LightValue", "InSideRoad_" + i.ToString() + "_" + j.ToString() + "_Value", 512, out tempInt);
                        if (tempInt > 1023)
                        {
                            tempInt = 1023;
                        }
                        else if (tempInt < 0)
                        {
                            tempInt = 0;
                        }
                        InSideRoadValue[i][j].RealValue = tempInt;
                    }

                }
            }
            else
            {
                // Writes in the key layout the read branch expects. Values are written as they
                // are, without clamping.
                ini.WriteInt("LightValue", "op_mode",  op_mode  );

                ini.WriteInt("LightValue", "LocationX",  MyLocation.X );
                ini.WriteInt("LightValue", "LocationY",  MyLocation.Y );
                ini.WriteInt("LightValue", "TrbRealVale",  TrbRealVale.RealValue );
                ini.WriteInt("LightValue", "TrbDispVale",  TrbDispVale.RealValue );
                ini.WriteInt("LightValue", "AdditionalFlag",  AdditionalValue.IsOpen? 1 : 0 );
                ini.WriteInt("LightValue", "AdditionalValue",  AdditionalValue.RealValue );
                ini.WriteInt("LightValue", "LaserRoadFlag", LaserRoadValue.IsOpen ? 1 : 0);
                ini.WriteInt("LightValue", "UpAllFlag",  UpAllValue.IsOpen ? 1 : 0);
                ini.WriteInt("LightValue", "UpAllValue", UpAllValue.RealValue);
                ini.WriteInt("LightValue", "DownAllFlag", DownAllValue.IsOpen ? 1 : 0);
                ini.WriteInt("LightValue", "DownAllValue", DownAllValue.RealValue);

                for (i = 0; i <= 3; i++)
                {
                    ini.WriteInt("LightValue", "OutSideRoad" + i.ToString() + "Flag", OutSideRoadValue[i].IsOpen ? 1 : 0);
                    ini.WriteInt("LightValue", "OutSideRoad" + i.ToString() + "Value", OutSideRoadValue[i].RealValue);
                }

                for (i = 0; i <= 5; i++)
                {
                    ini.WriteInt("LightValue", "Ring" + i.ToString() + "Flag", RingValue[i].IsOpen ? 1 : 0);
                    ini.WriteInt("LightValue", "Ring" + i.ToString() + "Value", RingValue[i].RealValue);
                }

                for (i = 0; i <= 7; i++)
                {
                    ini.WriteInt("LightValue", "InSideRegion" + i.ToString() + "Flag", InSideRegionValue[i].IsOpen ? 1 : 0);
                    ini.WriteInt("LightValue", "InSideRegion" + i.ToString() + "Value", InSideRegionValue[i].RealValue);
                }

                for (i = 0; i <= 4; i++)
                {
                    for (j = 0; j <= 7; j++)
                    {
                        ini.WriteInt("LightValue", "InSideRoad_" + i.ToString() + "_" + j.ToString() + "_Flag", InSideRoadValue[i][j].IsOpen ? 1 : 0);
                        ini.WriteInt("LightValue", "InSideRoad_" + i.ToString() + "_" + j.ToString() + "_Value", InSideRoadValue[i][j].RealValue);
                    }

                }
            }
        }

        /// <summary>
        /// Copies the state of the current mode's groups into the finer layouts, so a later mode
        /// switch or SetAllLamp starts from matching values. Mode 0 copies the whole-disc lamp into
        /// every ring, region and road entry. Mode 1 copies band 0 into the quadrants and band k
        /// into all eight cells of row k - 1. Mode 2 copies sector k into that sector of every row.
        /// Mode 3, the finest layout, copies nothing. The centre and extra lamps are untouched.
        /// </summary>
        private void UpdataLightMode()
        {
            int i = 0, j = 0;
            switch (op_mode)
            {
                case 0:
                    {
                        for (i = 0; i <= 5; i++)
                        {
                            RingValue[i].IsOpen = UpAllValue.IsOpen;
                            RingValue[i].RealValue = UpAllValue.RealValue;
                        }

                        for (i = 0; i <= 7; i++)
                        {
                            InSideRegionValue[i].IsOpen = UpAllValue.IsOpen;
                            InSideRegionValue[i].RealValue = UpAllValue.RealValue;
                        }

                        for (i = 0; i <= 3; i++)
                        {
                            OutSideRoadValue[i].IsOpen = UpAllValue.IsOpen;
                            OutSideRoadValue[i].RealValue = UpAllValue.RealValue;
                        }

                        for (i = 0; i <= 4; i++)
                        {
                            for (j = 0; j <= 7; j++)
                            {
                                InSideRoadValue[i][j].IsOpen = UpAllValue.IsOpen;
                                InSideRoadValue[i][j].RealValue = UpAllValue.RealValue;
                            }
                        }

                    }
                    break;
                case 1:
                    {
                        for (i = 0; i <= 3; i++)
                        {
                            OutSideRoadValue[i].IsOpen = RingValue[0].IsOpen;
                            OutSideRoadValue[i].RealValue = RingValue[0].RealValue;
                        }

                        for (i = 0; i <= 4; i++)
                        {
                            for (j = 0; j <= 7; j++)
                            {
                                InSideRoadValue[i][j].IsOpen = RingValue[i + 1].IsOpen;
                                InSideRoadValue[i][j].RealValue = RingValue[i + 1].RealValue;
                            }
                        }

                    }
                    break;
                case 2:
                    {
                        for (i = 0; i <= 7; i++)
                        {
                            for (j = 0; j <= 4; j++)
                            {
                                InSideRoadValue[j][i].IsOpen = InSideRegionValue[i].IsOpen;
                                InSideRoadValue[j][i].RealValue = InSideRegionValue[i].RealValue;
                            }
                        }

                    }
                    break;
                case 3:
                    {


                    }
                    break;
            }

        }
        /// <summary>
        /// Send timer callback. Each time IsSendCmd is raised it sends at most one command: the
        /// extra lamp if selected; otherwise the centre lamp if selected; otherwise the current
        /// mode's selected groups. Every command sent from the mode switch is followed by
        /// UpdataLightMode.
        /// </summary>
        private void SendCmdRun(object obj)
        {
            int i =0;
            

            if (!IsSendCmd)
            {
                return;
            }
            // The flag is cleared before sending, so a change made during the send raises it again
            // and goes out on a later tick.
            IsSendCmd = false;

            if (IsHaveAdditional && IsAdditional)
            {
                g_Light.Coaxial_LightUpValue(AdditionalValue.IsOpen, AdditionalValue.RealValue);
                return;
            }
            switch (op_mode)
            {
                // Mode 0 returns after at most one command; with neither flag set, nothing is
                // sent.
                case 0:
                    {
                        if (this.IsDownAllFlag)
                        {
                            // In mode 0, UpdataLightMode spreads the whole-disc state into the
                            // other layouts even after a centre lamp command.
                            this.g_Light.SetDown(DownAllValue.IsOpen, DownAllValue.RealValue);
                            UpdataLightMode();
                        }
                        else if (this.IsUpAllFlag)
                        {
                            this.g_Light.SetUp(UpAllValue.IsOpen, UpAllValue.RealValue);
                            UpdataLightMode();
                        }
                        return;
                    }
                case 1:
                    {
                        if (this.IsDownAllFlag)
                        {
                            this.g_Light.SetDown(DownAllValue.IsOpen, DownAllValue.RealValue);
                            UpdataLightMode();
                            return;
                        }
                        else if (this.IsRingFlag[0] || this.IsRingFlag[1] || this.IsRingFlag[2] || this.IsRingFlag[3] || this.IsRingFlag[4] || this.IsRingFlag[5])
                        {
                            bool[] Flag_Array = new bool[]{RingValue[0].IsOpen, RingValue[1].IsOpen,RingValue[2].IsOpen,
                                                          RingValue[3].IsOpen,RingValue[4].IsOpen,RingValue[5].IsOpen};
                            int[] Value_Array = new int[]{RingValue[0].RealValue, RingValue[1].RealValue,RingValue[2].RealValue,
                                                          RingValue[3].RealValue,RingValue[4].RealValue,RingValue[5].RealValue};
                            this.g_Light.SetAllRing(Flag_Array, Value_Array);
                            UpdataLightMode();
                            return;
                        }

                    }
                    break;
                case 2:
                    {
                        if (this.IsDownAllFlag)
                        {
                            this.g_Light.SetDown(DownAllValue.IsOpen, DownAllValue.RealValue);
                            UpdataLightMode();
                            return;
                        }
                        else if (this.IsOutSideRoadFlag[0] || this.IsOutSideRoadFlag[1] || this.IsOutSideRoadFlag[2] || this.IsOutSideRoadFlag[3] 
                        || this.IsInSideRegionFlag[0] || this.IsInSideRegionFlag[1] || this.IsInSideRegionFlag[2] || this.IsInSideRegionFlag[3] 
                        || this.IsInSideRegionFlag[4] || this.IsInSideRegionFlag[5] || this.IsInSideRegionFlag[6] || this.IsInSideRegionFlag[7])
                        {
                            bool[] Flag_Array = new bool[]{ OutSideRoadValue[0].IsOpen, OutSideRoadValue[1].IsOpen,
                                                            OutSideRoadValue[2].IsOpen, OutSideRoadValue[3].IsOpen,
                                                            InSideRegionValue[0].IsOpen,InSideRegionValue[1].IsOpen,InSideRegionValue[2].IsOpen, InSideRegionValue[3].IsOpen,
                                                            InSideRegionValue[4].IsOpen,InSideRegionValue[5].IsOpen,InSideRegionValue[6].IsOpen, InSideRegionValue[7].IsOpen};
                            int[] Value_Array = new int[]{ OutSideRoadValue[0].RealValue, OutSideRoadValue[1].RealValue,
                                                            OutSideRoadValue[2].RealValue, OutSideRoadValue[3].RealValue,
                                                            InSideRegionValue[0].RealValue,InSideRegionValue[1].RealValue,InSideRegionValue[2].RealValue, InSideRegionValue[3].RealValue,
                                                            InSideRegionValue[4].RealValue,InSideRegionValue[5].RealValue,InSideRegionValue[6].RealValue, InSideRegionValue[7].RealValue};
                            this.g_Light.SetAllRegion(Flag_Array, Value_Array);
                            UpdataLightMode();
                            return;
                        }

                    }
                    break;
                case 3:
                    {
                        if (this.IsDownAllFlag)
                        {


                            this.g_Light.SetDown(DownAllValue.IsOpen, DownAllValue.RealValue);
                            UpdataLightMode();
                            return;
                        }
                        else
                        {
                            // 50 slots, of which the first 44 are filled: quadrants 0 to 3, then
                            // cell [ring][sector] at 4 + ring * 8 + sector. Example: ring 2,
                            // sector 5 lands at 4 + 16 + 5 = 25. The remaining slots stay false
                            // and 0.
                            bool[] Flag_Array = new bool[50];
                            int[] Value_Array = new int[50];
                            bool IsCmd = false;

                            for (i = 0; i <= 3; i++)
                            {
                                IsCmd |= IsOutSideRoadFlag[i];
                                Flag_Array[i] = OutSideRoadValue[i].IsOpen;
                                Value_Array[i] = OutSideRoadValue[i].RealValue;
                            }

                            int j = 4;
                            for (i = 0; i <= 4; i++)
                            {
                                for (int k = 0; k <= 7; k++)
                                {
                                    IsCmd |= IsInSideRoadFlag[i][k];
                                    Flag_Array[j] = InSideRoadValue[i][k].IsOpen;
                                    Value_Array[j] = InSideRoadValue[i][k].RealValue;
                                    j++;
                                }
                            }
                            // Sent only if some quadrant or cell is selected; the selection flags
                            // are OR-ed while the arrays are filled.
                            if (IsCmd)
                            {
                                g_Light.SetAllRoad(Flag_Array, Value_Array);
                                UpdataLightMode();
                            }
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Toggles laser focus. Entering it disables the other controls, turns the extra lamp off
        /// and sends one SetAllEx with both values 0 and the last flag true. Leaving it re-enables
        /// the controls, restores the extra lamp and laser from their stored state, and raises
        /// IsSendCmd so the selected groups are resent. Neither branch changes the static lamp
        /// values.
        /// </summary>
        private void labLaserFoucs_Click(object sender, EventArgs e)
        {

            IschbLaserFoucs = !IschbLaserFoucs;
            labLaserLight.BorderStyle = IschbLaserFoucs ? BorderStyle.Fixed3D : BorderStyle.None;

            if (IschbLaserFoucs)
            {
                this.btnLaser.Enabled=false;
                this.LabValue.Enabled=false;
                this.trbValue.Enabled=false;
                this.picLight.Enabled=false;
                this.btnAllMode.Enabled=false;
                this.btnRegionalMode.Enabled=false;
                this.btnOffMode.Enabled=false;

                btnLaser.BackgroundImage = Resources.LaserOpen;

                if (IsHaveAdditional)
                {
                    g_Light.Coaxial_LightUpValue(false, 0);
                }
                g_Light.SetAllEx(false, 0, false, 0, true);
            }
            else
            {
                this.btnLaser.Enabled = true;
                this.LabValue.Enabled = true;
                this.trbValue.Enabled = true;
                this.picLight.Enabled = true;
                this.btnAllMode.Enabled = true;
                this.btnRegionalMode.Enabled = true;
                this.btnOffMode.Enabled = true;

                btnLaser.BackgroundImage = LaserRoadValue.IsOpen ? Resources.LaserOpen : Resources.LaserClose;
                if (IsHaveAdditional)
                {
                    g_Light.Coaxial_LightUpValue(AdditionalValue.IsOpen, AdditionalValue.RealValue);
                }
                // The laser road is restored by a direct call; the timer handles only the disc
                // groups.
                g_Light.SetRoad(44, LaserRoadValue.IsOpen, 0);
                IsSendCmd = true;

            }
        }
        /// <summary>
        /// Sends the whole stored state to the device without needing the form open: the extra lamp
        /// first when the machine has one, then one call for the groups of op_mode together with
        /// the centre lamp and laser flag. It reads g_ConPar, which only Load and
        /// LightValueSerialize assign.
        /// </summary>
        static public void SetAllLamp()
        {
            int i = 0;
            int j = 0;
            ILamp Light = ControlDevice.Instance.g_Lamp;

            {
                if (g_ConPar.par.IsAdditionalLight)
                {
                    Light.Coaxial_LightUpValue(AdditionalValue.IsOpen, AdditionalValue.RealValue);
                }

                if (op_mode == 0)
                {
                    // Mode 0 needs only the whole-disc and centre lamps and the laser flag.
                    Light.SetAllEx(UpAllValue.IsOpen, UpAllValue.RealValue, DownAllValue.IsOpen, DownAllValue.RealValue, LaserRoadValue.IsOpen);
                }
                else if (op_mode == 1)
                {
                    // Mode 1 sends band 0 separately from bands 1 to 5.
                    bool[] ReqRingFalg = new bool[] { RingValue[0].IsOpen};
                    int[]  ReqRingValue =new int[] { RingValue[0].RealValue };
                    bool[] ReqInRoadFlag = new bool[] { RingValue[1].IsOpen, RingValue[2].IsOpen, RingValue[3].IsOpen, RingValue[4].IsOpen, RingValue[5].IsOpen };
                    int[] ReqInRoadValue = new int[] { RingValue[1].RealValue, RingValue[2].RealValue, RingValue[3].RealValue, RingValue[4].RealValue, RingValue[5].RealValue };
                    bool[] ReqDownAllFlag = new bool[] { DownAllValue.IsOpen};
                    int[] ReqDownAllValue = new int[] { DownAllValue.RealValue };
                    bool[] ReqLaserRoadFlag = new bool[] { LaserRoadValue.IsOpen};
                    

                    Light.SetAllRingEx(ReqRingFalg, ReqRingValue, ReqInRoadFlag, ReqInRoadValue, ReqDownAllFlag, ReqDownAllValue, ReqLaserRoadFlag);
                }
                else if (op_mode == 2)
                {
                    bool[] ReqOutSideRoadFlag = new bool[] { OutSideRoadValue[0].IsOpen, OutSideRoadValue[1].IsOpen, OutSideRoadValue[2].IsOpen, OutSideRoadValue[3].IsOpen };
                    int[] ReqOutSideRoadValue = new int[] { OutSideRoadValue[0].RealValue, OutSideRoadValue[1].RealValue, OutSideRoadValue[2].RealValue, OutSideRoadValue[3].RealValue };
                    bool[] ReqInSideRegionFlag = new bool[] { InSideRegionValue[0].IsOpen, InSideRegionValue[1].IsOpen, InSideRegionValue[2].IsOpen, InSideRegionValue[3].IsOpen,
                                                        InSideRegionValue[4].IsOpen,InSideRegionValue[5].IsOpen,InSideRegionValue[6].IsOpen, InSideRegionValue[7].IsOpen };
                    int[] ReqInSideRegionValue = new int[] { InSideRegionValue[0].RealValue, InSideRegionValue[1].RealValue,InSideRegionValue[2].RealValue, InSideRegionValue[3].RealValue,
                                                        InSideRegionValue[4].RealValue,InSideRegionValue[5].RealValue,InSideRegionValue[6].RealValue, InSideRegionValue[7].RealValue};
                    bool[] ReqDownAllFlag = new bool[] { DownAllValue.IsOpen};
                    int[] ReqDownAllValue = new int[] { DownAllValue.RealValue };
                    bool[] ReqLaserRoadFlag = new bool[] { LaserRoadValue.IsOpen};

                    Light.SetAllRegionEx(ReqOutSideRoadFlag, ReqOutSideRoadValue, ReqInSideRegionFlag, ReqInSideRegionValue, ReqDownAllFlag, ReqDownAllValue, ReqLaserRoadFlag);

                }
                else if (op_mode == 3)
                {
                    bool[] ReqOutSideRoadFlag = new bool[] { OutSideRoadValue[0].IsOpen, OutSideRoadValue[1].IsOpen, OutSideRoadValue[2].IsOpen, OutSideRoadValue[3].IsOpen };
                    int[] ReqOutSideRoadValue = new int[] { OutSideRoadValue[0].RealValue, OutSideRoadValue[1].RealValue, OutSideRoadValue[2].RealValue, OutSideRoadValue[3].RealValue };

                    // 40 entries for the inner rows at index ring * 8 + sector. In SendCmdRun the
                    // same cells start at index 4.
                    bool[] RegADWRoadFlag = new bool[40];
                    int[] RegADWRoadValue = new int[40];
                    i = 0;
                    for (int j1 = 0; j1 <= 4; j1++)
                    {
                        for (j = 0; j <= 7; j++)
                        {
                            RegADWRoadFlag[i] = InSideRoadValue[j1][j].IsOpen;
                            RegADWRoadValue[i] = InSideRoadValue[j1][j].RealValue;
                            i++;
                        }
                    }
                    bool[] ReqDownAllFlag = new bool[] { DownAllValue.IsOpen};
                    int[] ReqDownAllValue = new int[] { DownAllValue.RealValue };

                    bool[] ReqLaserRoadAllFlag = new bool[] { LaserRoadValue.IsOpen};

                    Light.SetAllRoadEx(ReqOutSideRoadFlag, ReqOutSideRoadValue, RegADWRoadFlag, RegADWRoadValue, ReqDownAllFlag, ReqDownAllValue, ReqLaserRoadAllFlag);

                }
            }
        }

        /// <summary>
        /// Reads or saves the window's position and size in the BasePar section of a file under
        /// Machine\FormSetting named after the form. The folders are created if needed, and any
        /// failure doing so is ignored. On read, stored values replace the arguments, which act as
        /// defaults, and the window is pulled onto the primary screen.
        /// </summary>
        internal void InitFormLocation(int x, int y, int w, int h, bool IsRead)
        {
            try
            {
                Directory.CreateDirectory(Application.StartupPath + "\\Machine");
            }
            catch
            {
            }
            try
            {
                Directory.CreateDirectory(Application.StartupPath + "\\Machine\\FormSetting");
            }
            catch
            {
            }

            IniFile ini = new IniFile(Application.StartupPath + "\\Machine\\FormSetting\\" + this.Name + ".ini");
            string section = "BasePar";
            // Only the primary screen's bounds are used, so a position saved off that screen is
            // moved back onto it.
            int screenWidth = Screen.PrimaryScreen.Bounds.Width;
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;

            if (IsRead)
            {
                ini.ReadInt(section, "FormX", x, out x);
                ini.ReadInt(section, "FormY", y, out y);
                ini.ReadInt(section, "FormW", w, out w);
                ini.ReadInt(section, "FormH", h, out h);

                if (x < 0)
                {
                    x = 0;
                }
                if (y < 0)
                {
                    y = 0;
                }
                // Example on a 1920-pixel-wide screen with w 255: x = 1800 gives 2055 >= 1920, so
                // x becomes 1665. The checks below reset to 0 a position pushed negative when the
                // window is larger than the screen.
                if (x + w >= screenWidth)
                {
                    x = screenWidth - w;
                }
                if (y + h >= screenHeight)
                {
                    y = screenHeight - h;
                }
                if (x <= 0)
                {
                    x = 0;
                }
                if (y <= 0)
                {
                    y = 0;
                }

                Location = new Point(x, y);
                Size = new Size(w, h);
            }
            else
            {
                // The save branch ignores the arguments and stores the current bounds.
                x = Location.X;
                y = Location.Y;
                w = Size.Width;
                h = Size.Height;

                ini.WriteInt(section, "FormX", x);
                ini.WriteInt(section, "FormY", y);
                ini.WriteInt(section, "FormW", w);
                ini.WriteInt(section, "FormH", h);
            }
        }
    }
}
