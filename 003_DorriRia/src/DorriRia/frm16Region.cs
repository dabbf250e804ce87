/*
 * Runs a light-control window for three lights: an upper light split into an inner and an outer
 * ring of eight zones each, a lower light, and a coaxial light. All state lives in the shared
 * Light16Region object. Every checkbox, slider, text box and picture click writes into its flags
 * and 0..1023 values and sets cmd_type (0 for the upper light or its zones, 1 for the lower light,
 * 2 for the coaxial light). The GUI整体/GUI内8区/GUI外8区 methods then copy that state back into the
 * controls. A 50 ms timer redraws the three pictures from the same state. On close, the window
 * geometry goes to an INI file, the light state is saved, and the singleton is cleared.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DalleVia_Interface.CLR;

namespace DorriRia
{
    public partial class frm16Region : Form
    {
        /// <summary>
        /// Top of each light's value range, equal to the Maximum of every slider in the layout; it
        /// is used only to build the gray scale factors below.
        /// </summary>
        private static int up_max_val = 1023;
        private static int down_max_val = 1023;
        private static int coaxial_max_val = 1023;

        /// <summary>
        /// Backing field for Instance: built on first access and set back to null in FormClosing.
        /// </summary>
        private static frm16Region _Instance = null;

        #region 变量

        /// <summary>
        /// Shared light state read and written by every handler here. In IsInOpen, IsOutOpen, InVal
        /// and OutVal, index 0 is the whole ring and indices 1..8 are zones A..H.
        /// </summary>
        private Light16Region g_Light;
        private ControlDevice g_Device;

        /// <summary>
        /// True while the form is expanded to show the inner and outer zone rows; toggled only by
        /// btnShowAll.
        /// </summary>
        private bool isShowAll = false;

        /// <summary>
        /// Maps a 0..1023 light value to a 0..255 gray level, about 0.2493 per step. Example: 512 *
        /// 0.2493 = 127.6, and with the +0.5 used by the drawing code it truncates to 128; 1023
        /// gives 255.
        /// </summary>
        private double up_val_scale = 255d / up_max_val;
        private double down_val_scale = 255d / down_max_val;
        private double coxaila_val_scale = 255d / coaxial_max_val;

        /// <summary>
        /// grapUp draws on screen through CreateGraphics; memGrapUp draws into the off-screen
        /// memBmpUp, which is copied to grapUp on every tick. All three stay null until Load, so
        /// the timer must not tick before Load has run.
        /// </summary>
        private Graphics grapUp = null;
        private Graphics memGrapUp = null;
        private Bitmap memBmpUp = null;

        /// <summary>
        /// Screen graphics for picDown, created in Load with high-quality settings for the
        /// scaled-down copy that DrawDown blits.
        /// </summary>
        private Graphics grapDown = null;

        /// <summary>
        /// Screen graphics for picCoaxial, set up the same way as grapDown.
        /// </summary>
        private Graphics grapCoaxial = null;
        #endregion

        #region 构造函数
        private Dictionary<bool, KeyValuePair<int, int>> dicts = new Dictionary<bool, KeyValuePair<int, int>>();
        /// <summary>
        /// Loads the saved light state, then pushes it into the controls. No window handle exists
        /// yet, so the TextChanged handlers return at their IsHandleCreated check while the text
        /// boxes are filled. This keeps the upper-light box from overwriting every zone value
        /// during construction.
        /// </summary>
        public frm16Region()
        {
            InitializeComponent();

            g_Device = ControlDevice.Instance;
            g_Light = Light16Region.Instance;
            g_Light.LoadXML();

            GUI整体();
            GUI内8区();
            GUI外8区();

            // 280 pixels is the collapsed height: only the picture row and the three main light
            // rows are visible.
            this.Height = 280;
        }
        #endregion

        #region 属性
        /// <summary>
        /// Lazily creates the single form and returns the same object until FormClosing clears
        /// _Instance. After that, the next call builds a new form instead of returning the closed
        /// one.
        /// </summary>
        public static frm16Region Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new frm16Region();
                }
                return _Instance;
            }
        }
        #endregion

        #region 窗体基本事件
        /// <summary>
        /// Saves the window position and size first, then the light state. Clearing _Instance last
        /// makes Instance create a new form the next time it is used.
        /// </summary>
        private void frm16Region_FormClosing(object sender, FormClosingEventArgs e)
        {
            Serialize(false);
            g_Light.SaveXML();
            _Instance = null;
        }

        /// <summary>
        /// The order matters here. The INI geometry is applied first, then the height is forced
        /// back to the collapsed 280, then texts are localized. The drawing surfaces are created
        /// next, and the timer is started only after all of them exist, because its Tick draws on
        /// them.
        /// </summary>
        private void frm16RegionS_Load(object sender, EventArgs e)
        {
            Serialize(true);

            // Overrides the height read from the INI file, so only the stored position and width
            // take effect at load.
            this.Height = 280;
            btnShowAll.Image = global::DorriRia.Properties.Resources.箭头镂空_下;

            GUI语言();

            // The off-screen buffer matches picUp's 120x120 size at load and is never cleared.
            // Each tick draws over it again, so areas outside the drawn circles keep whatever was
            // drawn there before.
            memBmpUp = new Bitmap(picUp.Width, picUp.Height);
            memGrapUp = Graphics.FromImage(memBmpUp);


            grapUp = picUp.CreateGraphics();
            grapUp.TextRenderingHint = TextRenderingHint.AntiAlias;
            grapUp.SmoothingMode = SmoothingMode.AntiAlias;

            grapDown = picDown.CreateGraphics();
            grapDown.CompositingQuality = CompositingQuality.HighQuality;//质量优先
            grapDown.SmoothingMode = SmoothingMode.AntiAlias;
            grapDown.PixelOffsetMode = PixelOffsetMode.HighQuality;
            grapDown.InterpolationMode = InterpolationMode.HighQualityBicubic;

            grapCoaxial = picCoaxial.CreateGraphics();
            grapCoaxial.CompositingQuality = CompositingQuality.HighQuality;//质量优先
            grapCoaxial.SmoothingMode = SmoothingMode.AntiAlias;
            grapCoaxial.PixelOffsetMode = PixelOffsetMode.HighQuality;
            grapCoaxial.InterpolationMode = InterpolationMode.HighQualityBicubic;




            timerGUI.Enabled = true;
        }
        #endregion

        #region 点击显示/隐藏 所有的
        /// <summary>
        /// Toggles between the collapsed 280-pixel height and the expanded 830-pixel height. The
        /// expanded height shows the zone rows, which run down to about y = 786, and the arrow
        /// image is swapped to match.
        /// </summary>
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            isShowAll = !isShowAll;
            if (isShowAll)
            {
                btnShowAll.Image = global::DorriRia.Properties.Resources.箭头镂空_上;
                this.Height = 830;
            }
            else
            {
                btnShowAll.Image = global::DorriRia.Properties.Resources.箭头镂空_下;
                this.Height = 280;
            }
        }
        #endregion

        #region 点击 光源控制
        /// <summary>
        /// Shared Click handler for the three main light checkboxes. CheckBox toggles Checked
        /// before raising Click, so cb.Checked is already the new state. Assigning Checked in the
        /// GUI methods does not raise Click, so refreshing the controls does not re-enter this
        /// handler.
        /// </summary>
        private void chb整体_Click(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            bool b = cb.Checked;
            if (cb == chb上光源)
            {
                g_Light.cmd_type = 0;
                g_Light.IsUpOpen = b;

                // The loop includes index 0, so the whole-ring checkboxes of both rings follow the
                // upper-light checkbox along with every zone.
                for (int i = 0; i <= 8; i++)
                {
                    g_Light.IsInOpen[i] = b;
                    g_Light.IsOutOpen[i] = b;
                }
                GUI内8区();
                GUI外8区();
            }
            else if (cb == chb下光源)
            {
                g_Light.cmd_type = 1;
                g_Light.IsDownOpen = b;
            }
            else if (cb == chb同轴光)
            {
                g_Light.cmd_type = 2;
                g_Light.IsCoaxialOpen = b;
            }
            GUI整体();
        }
        #endregion

        #region 外分区 点击
        /// <summary>
        /// Handles the outer-ring checkboxes; cb外八区_CheckedChanged also calls it, with cb外八区 as
        /// sender. The "all" boxes set indices 0..8. A single zone box sets only its own index (A =
        /// 1 through H = 8), and the whole-ring flag is then recomputed from the zones.
        /// </summary>
        private void chb外分区_Click(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            bool b = cb.Checked;
            if (cb == chb外分区All || cb == cb外八区)
            {
                for (int i = 0; i <= 8; i++)
                {
                    g_Light.IsOutOpen[i] = b;
                }
            }
            else if (cb == chb外分区A)
            {
                g_Light.IsOutOpen[1] = b;
            }
            else if (cb == chb外分区B)
            {
                g_Light.IsOutOpen[2] = b;
            }
            else if (cb == chb外分区C)
            {
                g_Light.IsOutOpen[3] = b;
            }
            else if (cb == chb外分区D)
            {
                g_Light.IsOutOpen[4] = b;
            }
            else if (cb == chb外分区E)
            {
                g_Light.IsOutOpen[5] = b;
            }
            else if (cb == chb外分区F)
            {
                g_Light.IsOutOpen[6] = b;
            }
            else if (cb == chb外分区G)
            {
                g_Light.IsOutOpen[7] = b;
            }
            else if (cb == chb外分区H)
            {
                g_Light.IsOutOpen[8] = b;
            }


            // The whole-ring flag becomes the AND of the zone flags from index 1 up to Length - 2.
            // Example: unchecking A makes IsOutOpen[1] false, so IsOutOpen[0] becomes false.
            bool s = true;

            for (int i = 1; i < g_Light.IsOutOpen.Length - 1; i++)
            {
                if (g_Light.IsOutOpen[i] == false) s = false;
            }
            g_Light.IsOutOpen[0] = s;


            // The upper light counts as on only while both whole-ring flags are on. GUI整体
            // therefore unchecks the upper-light box and disables its slider as soon as any
            // checked zone is switched off.
            g_Light.cmd_type = 0;
            g_Light.IsUpOpen = g_Light.IsOutOpen[0] && g_Light.IsInOpen[0];
            GUI外8区();
            GUI整体();
        }
        #endregion

        #region 内分区 点击
        /// <summary>
        /// Inner-ring version of chb外分区_Click. It writes IsInOpen with the same index layout,
        /// recomputes IsInOpen[0] the same way, and cb内八区_CheckedChanged calls it too.
        /// </summary>
        private void chb内分区_Click(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            bool b = cb.Checked;
            if (cb == chb内分区All || cb == cb内八区)
            {
                for (int i = 0; i <= 8; i++)
                {
                    g_Light.IsInOpen[i] = b;
                }
            }
            else if (cb == chb内分区A)
            {
                g_Light.IsInOpen[1] = b;
            }
            else if (cb == chb内分区B)
            {
                g_Light.IsInOpen[2] = b;
            }
            else if (cb == chb内分区C)
            {
                g_Light.IsInOpen[3] = b;
            }
            else if (cb == chb内分区D)
            {
                g_Light.IsInOpen[4] = b;
            }
            else if (cb == chb内分区E)
            {
                g_Light.IsInOpen[5] = b;
            }
            else if (cb == chb内分区F)
            {
                g_Light.IsInOpen[6] = b;
            }
            else if (cb == chb内分区G)
            {
                g_Light.IsInOpen[7] = b;
            }
            else if (cb == chb内分区H)
            {
                g_Light.IsInOpen[8] = b;
            }

            bool s = true;

            for (int i = 1; i < g_Light.IsInOpen.Length - 1; i++)
            {
                if (g_Light.IsInOpen[i] == false) s = false;
            }
            g_Light.IsInOpen[0] = s;

            g_Light.cmd_type = 0;
            g_Light.IsUpOpen = g_Light.IsOutOpen[0] && g_Light.IsInOpen[0];
            GUI内8区();
            GUI整体();
        }
        #endregion

        #region 点击 trackbar
        /// <summary>
        /// Scroll is raised only by user moves, not by assigning Value in the GUI methods, so
        /// refreshing the sliders here does not loop. Moving the upper-light slider copies its
        /// value into every inner and outer zone value, including index 0.
        /// </summary>
        private void trb整体_Scroll(object sender, EventArgs e)
        {
            TrackBar trb = sender as TrackBar;
            int s = trb.Value;
            if (trb == trb上光源)
            {
                g_Light.cmd_type = 0;
                g_Light.UpVal = s;
                for (int i = 0; i <= 8; i++)
                {
                    g_Light.InVal[i] = s;
                    g_Light.OutVal[i] = s;
                }
                GUI内8区();
                GUI外8区();
            }
            else if (trb == trb下光源)
            {
                g_Light.cmd_type = 1;
                g_Light.DownVal = s;
            }
            else if (trb == trb同轴光)
            {
                g_Light.cmd_type = 2;
                g_Light.CoaxialVal = s;
            }
            GUI整体();
        }
        #endregion

        #region 点击 trb外分区
        /// <summary>
        /// Changes only brightness values: the open flags and IsUpOpen are left alone. The "all"
        /// slider writes indices 0..8, so every zone row jumps to its value; a zone slider writes
        /// only its own index.
        /// </summary>
        private void trb外分区_Scroll(object sender, EventArgs e)
        {
            TrackBar trb = sender as TrackBar;
            int s = trb.Value;
            if (trb == trb外分区All)
            {
                for (int i = 0; i <= 8; i++)
                {
                    g_Light.OutVal[i] = s;
                }
            }
            else if (trb == trb外分区A)
            {
                g_Light.OutVal[1] = s;
            }
            else if (trb == trb外分区B)
            {
                g_Light.OutVal[2] = s;
            }
            else if (trb == trb外分区C)
            {
                g_Light.OutVal[3] = s;
            }
            else if (trb == trb外分区D)
            {
                g_Light.OutVal[4] = s;
            }
            else if (trb == trb外分区E)
            {
                g_Light.OutVal[5] = s;
            }
            else if (trb == trb外分区F)
            {
                g_Light.OutVal[6] = s;
            }
            else if (trb == trb外分区G)
            {
                g_Light.OutVal[7] = s;
            }
            else if (trb == trb外分区H)
            {
                g_Light.OutVal[8] = s;
            }
            g_Light.cmd_type = 0;
            GUI外8区();
        }
        #endregion

        #region 点击 trb 内分区
        /// <summary>
        /// Inner-ring version of trb外分区_Scroll, writing InVal with the same index layout.
        /// </summary>
        private void trb内分区_Scroll(object sender, EventArgs e)
        {
            TrackBar trb = sender as TrackBar;
            int s = trb.Value;
            if (trb == trb内分区All)
            {
                for (int i = 0; i <= 8; i++)
                {
                    g_Light.InVal[i] = s;
                }
            }
            else if (trb == trb内分区A)
            {
                g_Light.InVal[1] = s;
            }
            else if (trb == trb内分区B)
            {
                g_Light.InVal[2] = s;
            }
            else if (trb == trb内分区C)
            {
                g_Light.InVal[3] = s;
            }
            else if (trb == trb内分区D)
            {
                g_Light.InVal[4] = s;
            }
            else if (trb == trb内分区E)
            {
                g_Light.InVal[5] = s;
            }
            else if (trb == trb内分区F)
            {
                g_Light.InVal[6] = s;
            }
            else if (trb == trb内分区G)
            {
                g_Light.InVal[7] = s;
            }
            else if (trb == trb内分区H)
            {
                g_Light.InVal[8] = s;
            }
            g_Light.cmd_type = 0;
            GUI内8区();
        }
        #endregion

        #region 文本框值改变时
        /// <summary>
        /// Text that does not parse as an integer, such as empty or partly typed text, is ignored
        /// and the stored value is kept. Parsed values are clamped to the sliders' 0..1023.
        /// </summary>
        private void tb整体_TextChanged(object sender, EventArgs e)
        {
            // Setting the boxes while the form is built raises this too; the value must not be
            // copied into every zone then.
            if (!IsHandleCreated) return;
            TextBox tb = sender as TextBox;
            int s;
            if (!int.TryParse(tb.Text.Trim(), out s)) return;
            if (s < 0) { s = 0; } else if (s > 1023) { s = 1023; }
            // Example: typing 1500 into tb下光源 stores 1023 as DownVal. GUI整体 then rewrites that
            // box's text as "1023", which raises this handler again with a value that needs no
            // change.
            if (tb == tb上光源)
            {
                g_Light.cmd_type = 0;
                g_Light.UpVal = s;
                for (int i = 0; i <= 8; i++)
                {
                    g_Light.InVal[i] = s;
                    g_Light.OutVal[i] = s;
                }
            }
            else if (tb == tb下光源)
            {
                g_Light.cmd_type = 1;
                g_Light.DownVal = s;
            }
            else if (tb == tb同轴光)
            {
                g_Light.cmd_type = 2;
                g_Light.CoaxialVal = s;
            }
            GUI整体();
        }

        /// <summary>
        /// Applies a typed outer-ring value the same way as the outer sliders. Text that does not
        /// parse is ignored, and parsed values are clamped to 0..1023. Example: "-5" in tb外分区All
        /// sets OutVal[0..8] to 0, and GUI外8区 then refreshes every outer row.
        /// </summary>
        private void tb外分区_TextChanged(object sender, EventArgs e)
        {
            if (!IsHandleCreated) return;
            TextBox tb = sender as TextBox;
            int s;
            if (!int.TryParse(tb.Text.Trim(), out s)) return;
            if (s < 0) { s = 0; } else if (s > 1023) { s = 1023; }
            if (tb == tb外分区All)
            {
                for (int i = 0; i <= 8; i++)
                {
                    g_Light.OutVal[i] = s;
                }
            }
            else if (tb == tb外分区A)
            {
                g_Light.OutVal[1] = s;
            }
            else if (tb == tb外分区B)
            {
                g_Light.OutVal[2] = s;
            }
            else if (tb == tb外分区C)
            {
                g_Light.OutVal[3] = s;
            }
            else if (tb == tb外分区D)
            {
                g_Light.OutVal[4] = s;
            }
            else if (tb == tb外分区E)
            {
                g_Light.OutVal[5] = s;
            }
            else if (tb == tb外分区F)
            {
                g_Light.OutVal[6] = s;
            }
            else if (tb == tb外分区G)
            {
                g_Light.OutVal[7] = s;
            }
            else if (tb == tb外分区H)
            {
                g_Light.OutVal[8] = s;
            }

            g_Light.cmd_type = 0;
            GUI外8区();
        }

        /// <summary>
        /// Inner-ring version of tb外分区_TextChanged, writing InVal with the same index layout and
        /// clamping.
        /// </summary>
        private void tb内分区_TextChanged(object sender, EventArgs e)
        {
            if (!IsHandleCreated) return;
            TextBox tb = sender as TextBox;
            int s;
            if (!int.TryParse(tb.Text.Trim(), out s)) return;
            if (s < 0) { s = 0; } else if (s > 1023) { s = 1023; }
            if (tb == tb内分区All)
            {
                for (int i = 0; i <= 8; i++)
                {
                    g_Light.InVal[i] = s;
                }
            }
            else if (tb == tb内分区A)
            {
                g_Light.InVal[1] = s;
            }
            else if (tb == tb内分区B)
            {
                g_Light.InVal[2] = s;
            }
            else if (tb == tb内分区C)
            {
                g_Light.InVal[3] = s;
            }
            else if (tb == tb内分区D)
            {
                g_Light.InVal[4] = s;
            }
            else if (tb == tb内分区E)
            {
                g_Light.InVal[5] = s;
            }
            else if (tb == tb内分区F)
            {
                g_Light.InVal[6] = s;
            }
            else if (tb == tb内分区G)
            {
                g_Light.InVal[7] = s;
            }
            else if (tb == tb内分区H)
            {
                g_Light.InVal[8] = s;
            }
            g_Light.cmd_type = 0;
            GUI内8区();
        }
        #endregion

        #region 鼠标控制图片 上
        /// <summary>
        /// Maps a click on the ring picture to a ring and a sector. Example in the 120x120 box
        /// centered at (60,60): a click at (100,70) gives dx=40, dy=10 and distance 41.2, which
        /// falls in the outer ring. The angle is atan2(10,40), about 0.245 rad, so k = 1 and zone E
        /// (IsOutOpen[5]) is toggled.
        /// </summary>
        private void picUp_MouseClick(object sender, MouseEventArgs e)
        {
            g_Light.cmd_type = 0;

            Point mouseP = e.Location;
            Point centerP = new Point(picUp.Width / 2, picUp.Height / 2); // 中心点坐标
            int numPoints = 8; // 点的数量
            int dx = mouseP.X - centerP.X;
            int dy = mouseP.Y - centerP.Y;

            double distance = Math.Sqrt(dx * dx + dy * dy);
            int[] radius = { 15, 33, 55 };

            // Clicks farther than 55 pixels from the center change nothing. The drawn outer circle
            // has radius 54.
            if (distance > radius[2]) return;
            // A click in the center disk inverts each inner and outer flag separately, index 0
            // included, so zones that were mixed stay mixed with each one inverted. The ring
            // search below leaves index at -1 for such a click, so no sector is toggled as well.
            if (distance <= radius[0])
            {
                for (int i = 0; i <= 8; i++)
                {
                    g_Light.IsInOpen[i] = !g_Light.IsInOpen[i];
                    g_Light.IsOutOpen[i] = !g_Light.IsOutOpen[i];
                }
                GUI内8区();
                GUI外8区();
            }
            // Ring index: 0 for distances in (15,33], the inner ring; 1 for (33,55], the outer
            // ring; -1 otherwise.
            int index = -1;//环index
            for (int i = 1; i < radius.Length; i++)
            {
                if (distance > radius[i - 1] && distance <= radius[i])
                {
                    index = i - 1;
                    break;
                }
            }

            // 计算点击的点与中心点之间的角度
            double angle = Math.Atan2(dy, dx);
            // 将角度转换为正值
            if (angle < 0) angle += 2 * Math.PI;

            // Sector number 1..8, each 45 degrees wide, counted clockwise from the positive x axis
            // because screen y grows downward. atan2 gives (-π, π], which becomes [0, 2π) after
            // the adjustment, so k never exceeds 8.
            int k = (int)(angle / (2 * Math.PI / numPoints)) + 1;

            if (index == 0)
            {
                // Sectors 1..4 map to zones E..H (indices 5..8) and sectors 5..8 to A..D (indices
                // 1..4). This matches the start sectors FillRing uses, so a click toggles the pie
                // drawn under it.
                switch (k)
                {
                    case 1: g_Light.IsInOpen[5] = !g_Light.IsInOpen[5]; break;
                    case 2: g_Light.IsInOpen[6] = !g_Light.IsInOpen[6]; break;
                    case 3: g_Light.IsInOpen[7] = !g_Light.IsInOpen[7]; break;
                    case 4: g_Light.IsInOpen[8] = !g_Light.IsInOpen[8]; break;
                    case 5: g_Light.IsInOpen[1] = !g_Light.IsInOpen[1]; break;
                    case 6: g_Light.IsInOpen[2] = !g_Light.IsInOpen[2]; break;
                    case 7: g_Light.IsInOpen[3] = !g_Light.IsInOpen[3]; break;
                    case 8: g_Light.IsInOpen[4] = !g_Light.IsInOpen[4]; break;
                    default:
                        break;
                }

                // Recomputes the whole-ring flag as in the checkbox handlers, stopping at the
                // first zone that is off.
                bool s = true;

                for (int i = 1; i < g_Light.IsInOpen.Length - 1; i++)
                {
                    if (g_Light.IsInOpen[i] == false)
                    {
                        s = false;
                        break;
                    }
                }
                g_Light.IsInOpen[0] = s;

                GUI内8区();
            }
            else if (index == 1)
            {
                switch (k)
                {
                    case 1: g_Light.IsOutOpen[5] = !g_Light.IsOutOpen[5]; break;
                    case 2: g_Light.IsOutOpen[6] = !g_Light.IsOutOpen[6]; break;
                    case 3: g_Light.IsOutOpen[7] = !g_Light.IsOutOpen[7]; break;
                    case 4: g_Light.IsOutOpen[8] = !g_Light.IsOutOpen[8]; break;
                    case 5: g_Light.IsOutOpen[1] = !g_Light.IsOutOpen[1]; break;
                    case 6: g_Light.IsOutOpen[2] = !g_Light.IsOutOpen[2]; break;
                    case 7: g_Light.IsOutOpen[3] = !g_Light.IsOutOpen[3]; break;
                    case 8: g_Light.IsOutOpen[4] = !g_Light.IsOutOpen[4]; break;
                    default:
                        break;
                }

                bool s = true;

                for (int i = 1; i < g_Light.IsOutOpen.Length - 1; i++)
                {
                    if (g_Light.IsOutOpen[i] == false)
                    {
                        s = false;
                        break;
                    }
                }
                g_Light.IsOutOpen[0] = s;

                GUI外8区();
            }


            // Same rule as the checkbox handlers: the upper light is on only while both whole
            // rings are on.
            g_Light.IsUpOpen = g_Light.IsInOpen[0] && g_Light.IsOutOpen[0];
            GUI整体();
        }
        #endregion

        #region 鼠标控制图片 下
        /// <summary>
        /// Toggles the lower light when the click lies within 36 pixels of the center (36 squared
        /// is 1296). The box is 100x100, so the center is (50,50); the drawn circle has radius 30.
        /// </summary>
        private void picDown_MouseClick(object sender, MouseEventArgs e)
        {
            int dx = e.X - picDown.Width / 2;
            int dy = e.Y - picDown.Height / 2;

            if (dx * dx + dy * dy <= 1296)
            {
                g_Light.cmd_type = 1;
                g_Light.IsDownOpen = !g_Light.IsDownOpen;
                GUI整体();
            }
        }
        #endregion

        #region 鼠标控制控制 同轴图片
        /// <summary>
        /// Same hit test as picDown_MouseClick, applied to the coaxial picture and its flag.
        /// </summary>
        private void picCoaxial_MouseClick(object sender, MouseEventArgs e)
        {
            int dx = e.X - picCoaxial.Width / 2;
            int dy = e.Y - picCoaxial.Height / 2;

            if (dx * dx + dy * dy <= 1296)
            {
                g_Light.cmd_type = 2;
                g_Light.IsCoaxialOpen = !g_Light.IsCoaxialOpen;
                GUI整体();
            }
        }
        #endregion

        /// <summary>
        /// CheckedChanged is routed into the outer-ring Click handler, which recognizes cb外八区 as
        /// sender and sets all nine outer flags to its state.
        /// </summary>
        private void cb外八区_CheckedChanged(object sender, EventArgs e)
        {
            chb外分区_Click(sender, null);
        }

        /// <summary>
        /// Inner-ring version: cb内八区 sets all nine inner flags through chb内分区_Click.
        /// </summary>
        private void cb内八区_CheckedChanged(object sender, EventArgs e)
        {
            chb内分区_Click(sender, null);
        }

        /// <summary>
        /// Refreshes every control and text from the shared state for callers on other threads.
        /// Invoke runs the refresh on the UI thread and blocks the caller until it finishes. It
        /// needs the form's handle to exist, so it can only be used after the form has been created
        /// on screen.
        /// </summary>
        internal void GUI()
        {
            Action a = () =>
            {
                GUI整体();
                GUI内8区();
                GUI外8区();
                GUI语言();
            };
            this.Invoke(a);
        }

        #region 定时器
        /// <summary>
        /// Every 50 ms, all three pictures are redrawn from the current state. The graphics come
        /// from CreateGraphics, so the drawings are not kept by the controls, and this repaint is
        /// what keeps them visible.
        /// </summary>
        private void timerGUI_Tick(object sender, EventArgs e)
        {
            DrawUP();
            DrawDown();
            DrawCoaxial();
        }

        #region 上光源
        /// <summary>
        /// Draws the three circles (radii 15, 33 and 54) and the eight spokes into the buffer,
        /// copies the buffer to the screen, then fills the zones into the buffer.
        /// </summary>
        private void DrawUP()
        {
            int[] radius = { 15, 33, 54 };//1 2 3 三层
            Point centerP = new Point(picUp.Width / 2, picUp.Height / 2); // 中心点坐标
            int numPoints = 8; // 点的数量

            Pen pen = new Pen(Color.Blue, 2);//只是同心圆 和 分割线
            Pen lineP = new Pen(Color.Blue, 2);//只是同心圆 和 分割线

            foreach (int ra in radius)
                memGrapUp.DrawEllipse(pen, centerP.X - ra, centerP.Y - ra, ra * 2, ra * 2);

            for (int i = 0; i < numPoints; i++)
            {
                double angle = 2 * Math.PI * i / numPoints;
                Point point1 = new Point((int)(centerP.X + radius[0] * Math.Cos(angle)), (int)(centerP.Y + radius[0] * Math.Sin(angle)));
                Point point2 = new Point((int)(centerP.X + radius[2] * Math.Cos(angle)), (int)(centerP.Y + radius[2] * Math.Sin(angle)));
                memGrapUp.DrawLine(lineP, point1, point2);
            }
            // The copy to the screen happens before FillUP. Fills made in this tick appear only at
            // the next tick's copy, with the outlines drawn over them again first.
            grapUp.DrawImage(memBmpUp, 0, 0, picUp.Width, picUp.Height);
            FillUP();
        }

        /// <summary>
        /// The layering order matters. The outer ring is filled as full 54-pixel pies, then the
        /// inner 33-pixel pies cover their middle, then the 15-pixel center disk covers the rest.
        /// The center is blue if either whole ring is on and white otherwise.
        /// </summary>
        private void FillUP()
        {
            Point centerP = new Point(picUp.Width / 2, picUp.Height / 2);
            int[] radius = { 15, 33, 54 };

            // 填充外部环
            FillRing(g_Light.IsOutOpen, g_Light.OutVal, 2, Color.Red, Color.White);

            // 填充内部环
            FillRing(g_Light.IsInOpen, g_Light.InVal, 1, Color.Red, Color.White);

            // 重新填充中心圆，以免被外部和内部环覆盖
            Brush centralBrush = (g_Light.IsOutOpen[0] || g_Light.IsInOpen[0]) ? new SolidBrush(Color.Blue) : new SolidBrush(Color.White);
            memGrapUp.FillEllipse(centralBrush, centerP.X - radius[0], centerP.Y - radius[0], radius[0] * 2, radius[0] * 2);
        }

        /// <summary>
        /// Fills one pie per zone at the given ring radius, in a gray shade set by the zone's
        /// value. A zone that is off is drawn black.
        /// </summary>
        private void FillRing(bool[] states, int[] lightVal, int ringIndex, Color activeColor, Color inactiveColor)
        {
            int numPoints = 8; // 点的数量
            SolidBrush brush = new SolidBrush(Color.Black);//填充画刷

            int[] radius = { 15, 33, 54 };//1 2 3 三层
            Point centerP = new Point(picUp.Width / 2, picUp.Height / 2); // 中心点坐标

            int v = 0;
            int k = 0;

            // Visits indices 1 through Length - 2, skipping the whole-ring entry at index 0.
            for (int i = 1; i < states.Length - 1; i++)
            {
                switch (i)
                {
                    // k is the starting 45-degree sector for FillPie, whose angles run clockwise
                    // from the positive x axis. Example: A gets k = 4 and covers 180..225 degrees,
                    // the upper left, which is where label A sits above the picture.
                    case 1: k = 4; break;//A
                    case 2: k = 5; break;//B
                    case 3: k = 6; break;//C
                    case 4: k = 7; break;//D

                    case 5: k = 0; break;//E
                    case 6: k = 1; break;//F
                    case 7: k = 2; break;//G
                    case 8: k = 3; break;//H
                    default: break;
                }

                // Example: an open zone at 512 gives gray 128, an open zone at 1023 gives 255
                // (white), and a closed zone gives 0 (black).
                v = states[i] ? lightVal[i] : 0;

                v = (int)(v * up_val_scale + 0.5f);

                // Clamped to a gray level. The stored values lie in 0..1023, which scales to
                // 0..255, so this only guards.
                if (v > 255) v = 255;
                else if (v < 0) v = 0;

                brush.Color = Color.FromArgb(v, v, v);
                memGrapUp.FillPie(brush, centerP.X - radius[ringIndex], centerP.Y - radius[ringIndex], radius[ringIndex] * 2, radius[ringIndex] * 2, k * 360 / numPoints, 360 / numPoints);
            }
        }

        #endregion

        #region 下光源
        /// <summary>
        /// Draws the lower light as a disk whose gray shade follows DownVal, or black while it is
        /// off. The disk is drawn at 3x size and then scaled down, which smooths its edge.
        /// </summary>
        private void DrawDown()
        {
            int offset = 30;
            Point centerP = new Point(picDown.Width / 2, picDown.Height / 2); // 中心点坐标

            Pen pen = new Pen(Color.Blue, 4);//只是同心圆 和 分割线

            SolidBrush brush = new SolidBrush(Color.FromArgb(200, 100, 100, 255));//用来画图形内部的颜色

            int updownV = 0;

            if (g_Light.IsDownOpen)
                updownV = (int)g_Light.DownVal;

            updownV = (int)(updownV * down_val_scale + 0.5f);

            if (updownV > 255) updownV = 255;
            else if (updownV < 0) updownV = 0;

            brush.Color = Color.FromArgb(updownV, updownV, updownV);

            // At zoom 3 the work bitmap is 300x300: the circle has radius 90 around (150,150) with
            // a 12-pixel pen. DrawImage shrinks it back to 100x100. The bitmap is created and
            // disposed on every tick.
            int zoomFactor = 3;  // 缩放因子

            // 创建缩放后的绘制区域
            using (Bitmap zoomedBitmap = new Bitmap(picDown.Width * zoomFactor, picDown.Height * zoomFactor))
            using (Graphics zoomedGraphics = Graphics.FromImage(zoomedBitmap))
            {
                // 开启抗锯齿功能
                zoomedGraphics.SmoothingMode = SmoothingMode.AntiAlias;

                // 计算缩放后的偏移量和中心点
                int zoomedOffset = offset * zoomFactor;
                Point zoomedCenter = new Point(centerP.X * zoomFactor, centerP.Y * zoomFactor);

                // 计算缩放后的画笔宽度
                Pen zoomedPen = new Pen(pen.Color, pen.Width * zoomFactor);

                // 在放大后的图像上绘制椭圆
                zoomedGraphics.DrawEllipse(zoomedPen, zoomedCenter.X - zoomedOffset, zoomedCenter.Y - zoomedOffset, zoomedOffset * 2, zoomedOffset * 2);

                zoomedGraphics.FillEllipse(brush, zoomedCenter.X - zoomedOffset, zoomedCenter.Y - zoomedOffset, zoomedOffset * 2, zoomedOffset * 2);

                // 将放大后的图像绘制到原始图像上，并缩小到原始大小
                grapDown.DrawImage(zoomedBitmap, 0, 0, picDown.Width, picDown.Height);
            }
        }
        #endregion

        #region 同轴光
        /// <summary>
        /// Same drawing as DrawDown, using CoaxialVal and IsCoaxialOpen. The center is taken from
        /// picDown's size; both boxes are 100x100 in the layout, so the result lands centered in
        /// picCoaxial.
        /// </summary>
        private void DrawCoaxial()
        {
            int offset = 30;
            Point centerP = new Point(picDown.Width / 2, picDown.Height / 2); // 中心点坐标

            Pen pen = new Pen(Color.Blue, 4);//只是同心圆 和 分割线

            SolidBrush brush = new SolidBrush(Color.FromArgb(200, 100, 100, 255));//用来画图形内部的颜色

            int updownV = 0;

            if (g_Light.IsCoaxialOpen)
                updownV = (int)g_Light.CoaxialVal;

            updownV = (int)(updownV * coxaila_val_scale + 0.5f);

            if (updownV > 255) updownV = 255;
            else if (updownV < 0) updownV = 0;

            brush.Color = Color.FromArgb(updownV, updownV, updownV);

            int zoomFactor = 3;  // 缩放因子

            // 创建缩放后的绘制区域
            using (Bitmap zoomedBitmap = new Bitmap(picDown.Width * zoomFactor, picDown.Height * zoomFactor))
            using (Graphics zoomedGraphics = Graphics.FromImage(zoomedBitmap))
            {
                // 开启抗锯齿功能
                zoomedGraphics.SmoothingMode = SmoothingMode.AntiAlias;

                // 计算缩放后的偏移量和中心点
                int zoomedOffset = offset * zoomFactor;
                Point zoomedCenter = new Point(centerP.X * zoomFactor, centerP.Y * zoomFactor);

                // 计算缩放后的画笔宽度
                Pen zoomedPen = new Pen(pen.Color, pen.Width * zoomFactor);

                // 在放大后的图像上绘制椭圆
                zoomedGraphics.DrawEllipse(zoomedPen, zoomedCenter.X - zoomedOffset, zoomedCenter.Y - zoomedOffset, zoomedOffset * 2, zoomedOffset * 2);

                zoomedGraphics.FillEllipse(brush, zoomedCenter.X - zoomedOffset, zoomedCenter.Y - zoomedOffset, zoomedOffset * 2, zoomedOffset * 2);

                // 将放大后的图像绘制到原始图像上，并缩小到原始大小
                grapCoaxial.DrawImage(zoomedBitmap, 0, 0, picCoaxial.Width, picCoaxial.Height);
            }
        }
        #endregion
        #endregion

        #region GUI整体
        /// <summary>
        /// Copies the three main lights' flags and values into their controls. Each value must lie
        /// in 0..1023: TrackBar.Value throws ArgumentOutOfRangeException outside its range. Once
        /// the handle exists, assigning Text raises the matching TextChanged handler whenever the
        /// string changes.
        /// </summary>
        internal void GUI整体()
        {
            chb上光源.Checked = g_Light.IsUpOpen;
            trb上光源.Enabled = g_Light.IsUpOpen;
            trb上光源.Value = g_Light.UpVal;
            tb上光源.Enabled = g_Light.IsUpOpen;
            tb上光源.Text = g_Light.UpVal.ToString();

            chb下光源.Checked = g_Light.IsDownOpen;
            trb下光源.Enabled = g_Light.IsDownOpen;
            trb下光源.Value = g_Light.DownVal;
            tb下光源.Enabled = g_Light.IsDownOpen;
            tb下光源.Text = g_Light.DownVal.ToString();

            chb同轴光.Checked = g_Light.IsCoaxialOpen;
            trb同轴光.Enabled = g_Light.IsCoaxialOpen;
            trb同轴光.Value = g_Light.CoaxialVal;
            tb同轴光.Enabled = g_Light.IsCoaxialOpen;
            tb同轴光.Text = g_Light.CoaxialVal.ToString();
        }
        #endregion

        #region GUI内8区
        /// <summary>
        /// Copies all nine inner-ring entries into their rows, row "All" being index 0. The "All"
        /// text box is never disabled here; only its slider follows the whole-ring flag.
        /// </summary>
        internal void GUI内8区()
        {
            chb内分区All.Checked = g_Light.IsInOpen[0]; trb内分区All.Enabled = g_Light.IsInOpen[0];
            trb内分区All.Value = g_Light.InVal[0]; trb内分区All.Enabled = g_Light.IsInOpen[0];
            tb内分区All.Text = g_Light.InVal[0].ToString();

            chb内分区A.Checked = g_Light.IsInOpen[1]; trb内分区A.Enabled = g_Light.IsInOpen[1];
            trb内分区A.Value = g_Light.InVal[1]; tb内分区A.Enabled = g_Light.IsInOpen[1];
            tb内分区A.Text = g_Light.InVal[1].ToString();

            chb内分区B.Checked = g_Light.IsInOpen[2];
            trb内分区B.Enabled = g_Light.IsInOpen[2];
            trb内分区B.Value = g_Light.InVal[2];
            tb内分区B.Enabled = g_Light.IsInOpen[2];
            tb内分区B.Text = g_Light.InVal[2].ToString();

            chb内分区C.Checked = g_Light.IsInOpen[3];
            trb内分区C.Enabled = g_Light.IsInOpen[3];
            trb内分区C.Value = g_Light.InVal[3];
            tb内分区C.Enabled = g_Light.IsInOpen[3];
            tb内分区C.Text = g_Light.InVal[3].ToString();

            chb内分区D.Checked = g_Light.IsInOpen[4];
            trb内分区D.Enabled = g_Light.IsInOpen[4];
            trb内分区D.Value = g_Light.InVal[4];
            tb内分区D.Enabled = g_Light.IsInOpen[4];
            tb内分区D.Text = g_Light.InVal[4].ToString();

            chb内分区E.Checked = g_Light.IsInOpen[5];
            trb内分区E.Enabled = g_Light.IsInOpen[5];
            trb内分区E.Value = g_Light.InVal[5];
            tb内分区E.Enabled = g_Light.IsInOpen[5];
            tb内分区E.Text = g_Light.InVal[5].ToString();

            chb内分区F.Checked = g_Light.IsInOpen[6];
            trb内分区F.Enabled = g_Light.IsInOpen[6];
            trb内分区F.Value = g_Light.InVal[6];
            tb内分区F.Enabled = g_Light.IsInOpen[6];
            tb内分区F.Text = g_Light.InVal[6].ToString();

            chb内分区G.Checked = g_Light.IsInOpen[7];
            trb内分区G.Enabled = g_Light.IsInOpen[7];
            trb内分区G.Value = g_Light.InVal[7];
            tb内分区G.Enabled = g_Light.IsInOpen[7];
            tb内分区G.Text = g_Light.InVal[7].ToString();

            chb内分区H.Checked = g_Light.IsInOpen[8];
            trb内分区H.Enabled = g_Light.IsInOpen[8];
            trb内分区H.Value = g_Light.InVal[8];
            tb内分区H.Enabled = g_Light.IsInOpen[8];
            tb内分区H.Text = g_Light.InVal[8].ToString();
        }
        #endregion

        #region GUI外8区
        /// <summary>
        /// Outer-ring counterpart of GUI内8区, with the same index layout and the same handling of
        /// the "All" row.
        /// </summary>
        internal void GUI外8区()
        {
            chb外分区All.Checked = g_Light.IsOutOpen[0]; trb外分区All.Enabled = g_Light.IsOutOpen[0];
            trb外分区All.Value = g_Light.OutVal[0];
            tb外分区All.Text = g_Light.OutVal[0].ToString();

            chb外分区A.Checked = g_Light.IsOutOpen[1]; trb外分区A.Enabled = g_Light.IsOutOpen[1];
            trb外分区A.Value = g_Light.OutVal[1];
            tb外分区A.Enabled = g_Light.IsOutOpen[1];
            tb外分区A.Text = g_Light.OutVal[1].ToString();

            chb外分区B.Checked = g_Light.IsOutOpen[2];
            trb外分区B.Enabled = g_Light.IsOutOpen[2];
            trb外分区B.Value = g_Light.OutVal[2];
            tb外分区B.Enabled = g_Light.IsOutOpen[2];
            tb外分区B.Text = g_Light.OutVal[2].ToString();

            chb外分区C.Checked = g_Light.IsOutOpen[3];
            trb外分区C.Enabled = g_Light.IsOutOpen[3];
            trb外分区C.Value = g_Light.OutVal[3];
            tb外分区C.Enabled = g_Light.IsOutOpen[3];
            tb外分区C.Text = g_Light.OutVal[3].ToString();

            chb外分区D.Checked = g_Light.IsOutOpen[4];
            trb外分区D.Enabled = g_Light.IsOutOpen[4];
            trb外分区D.Value = g_Light.OutVal[4];
            tb外分区D.Enabled = g_Light.IsOutOpen[4];
            tb外分区D.Text = g_Light.OutVal[4].ToString();

            chb外分区E.Checked = g_Light.IsOutOpen[5];
            trb外分区E.Enabled = g_Light.IsOutOpen[5];
            trb外分区E.Value = g_Light.OutVal[5];
            tb外分区E.Enabled = g_Light.IsOutOpen[5];
            tb外分区E.Text = g_Light.OutVal[5].ToString();

            chb外分区F.Checked = g_Light.IsOutOpen[6];
            trb外分区F.Enabled = g_Light.IsOutOpen[6];
            trb外分区F.Value = g_Light.OutVal[6];
            tb外分区F.Enabled = g_Light.IsOutOpen[6];
            tb外分区F.Text = g_Light.OutVal[6].ToString();

            chb外分区G.Checked = g_Light.IsOutOpen[7];
            trb外分区G.Enabled = g_Light.IsOutOpen[7];
            trb外分区G.Value = g_Light.OutVal[7];
            tb外分区G.Enabled = g_Light.IsOutOpen[7];
            tb外分区G.Text = g_Light.OutVal[7].ToString();

            chb外分区H.Checked = g_Light.IsOutOpen[8];
            trb外分区H.Enabled = g_Light.IsOutOpen[8];
            trb外分区H.Value = g_Light.OutVal[8];
            tb外分区H.Enabled = g_Light.IsOutOpen[8];
            tb外分区H.Text = g_Light.OutVal[8].ToString();
        }
        #endregion

        /// <summary>
        /// The whole-ring checkboxes reuse the same localized strings as cb外八区 and cb内八区, so each
        /// pair always shows identical text.
        /// </summary>
        internal void GUI语言()
        {
            this.Text = Lang.Load("STR_2211"); //16通道光源控制
            cb外八区.Text = Lang.Load("STR_2212");//外8区
            cb内八区.Text = Lang.Load("STR_2213");//内8区
            chb内分区All.Text = Lang.Load("STR_2213");//内8区
            chb外分区All.Text = Lang.Load("STR_2212");//外8区


            chb上光源.Text = Lang.Load("STR_2214");//上光源
            chb下光源.Text = Lang.Load("STR_2215");//下光源
            chb同轴光.Text = Lang.Load("STR_2216");//同轴光
        }

        #region 序列化
        /// <summary>
        /// Reads or writes this window's X, Y, W and H in the "Setting" section of an INI file
        /// under the startup folder. Reading applies them to Location and Size; writing stores the
        /// current ones.
        /// </summary>
        private void Serialize(bool IsRead)
        {
            try
            {
                // A failure to create the settings folder is swallowed; the INI read or write
                // below still runs against that path.
                System.IO.Directory.CreateDirectory(Application.StartupPath + @"\machine\FormSetting");
            }
            catch (Exception)
            {

            }

            int X = 0, Y = 0, W = 0, H = 0;
            IniFileEx fpick = new IniFileEx(Application.StartupPath + @"\machine\FormSetting\frmAllLight.INI");
            fpick.Section = "Setting";

            if (IsRead)
            {
                // The second argument of each Read call (100, 100, 581, 834) is passed alongside
                // the key. Load later forces the height to 280 anyway.
                fpick.Read<int>("X", 100, out X);
                fpick.Read<int>("Y", 100, out Y);
                fpick.Read<int>("W", 581, out W);
                fpick.Read<int>("H", 834, out H);

                this.Location = new Point(X, Y);
                this.Size = new Size(W, H);
            }
            else
            {
                // Called from FormClosing, so this is the size at close, which is either 280 or
                // 830 high depending on whether the form was expanded.
                X = this.Location.X;
                Y = this.Location.Y;
                W = this.Size.Width;
                H = this.Size.Height;

                fpick.Write<int>("X", X);
                fpick.Write<int>("Y", Y);
                fpick.Write<int>("W", W);
                fpick.Write<int>("H", H);
            }
        }
        #endregion
    }
}
