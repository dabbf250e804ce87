/*
 * A single-instance tool window with three tools: a four-byte to number converter, a
 * binary/hexadecimal/decimal converter and a table of letter codes. The form is created lazily
 * through Instance, and closing it clears that reference. Load builds the letter table. Each group
 * of buttons shares one click handler. That handler tells the buttons apart by comparing sender,
 * reads every text box in its group, recomputes only the requested side, then writes every box
 * back.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.Management;

namespace DorriRia
{
    public partial class frmASSCII : Form
    {
        /// <summary>
        /// Holds the currently open form, or null once it has been closed.
        /// </summary>
        static frmASSCII _Instance = null;
        public static frmASSCII Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new frmASSCII();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// The constructor is private, so forms are only obtained through Instance.
        /// </summary>
        private frmASSCII()
        {
            InitializeComponent();
        }

        private void frmASSCII_Load(object sender, EventArgs e)
        {
            FillCharTable();
        }

        private void frmASSCII_FormClosing(Object sender, EventArgs e)
        {
            // Clearing the reference makes the next Instance access build a new form instead of
            // returning this closed one.
            _Instance = null;
        }

        #region 数值与字节转换
        /// <summary>
        /// Handles all six byte/value buttons. A byte box that fails to parse as hex counts as 0,
        /// so the conversion still runs instead of stopping.
        /// </summary>
        private void btn数值与字节转换_Click(object sender, EventArgs e)
        {
            string strB0 = txtB0.Text;
            string strB1 = txtB1.Text;
            string strB2 = txtB2.Text;
            string strB3 = txtB3.Text;
            string strVal = txtVal.Text;

            Byte[] byInput = new Byte[4];
            Byte b0 = 0x00;
            Byte b1 = 0x00;
            Byte b2 = 0x00;
            Byte b3 = 0x00;
            Int32 nVal = 0;
            UInt32 uiVal = 0;
            float nfVal = 0;
            double ndVal = 0;
            // Convert.ToByte with base 16 accepts a leading "0x", so the "0x.." text written back
            // below can be read again on the next click.
            try { b0 = Convert.ToByte(strB0, 16); }
            catch { b0 = 0x00; }
            try { b1 = Convert.ToByte(strB1, 16); }
            catch { b1 = 0x00; }
            try { b2 = Convert.ToByte(strB2, 16); }
            catch { b2 = 0x00; }
            try { b3 = Convert.ToByte(strB3, 16); }
            catch { b3 = 0x00; }
            // The same text is parsed three ways, and each parse fails on its own. For example,
            // "-1" gives nVal -1 and uiVal 0, and "1.5" gives nVal 0 and ndVal 1.5.
            try { nVal = Convert.ToInt32(strVal); }
            catch { nVal = 0; }
            try { uiVal = Convert.ToUInt32(strVal); }
            catch { uiVal = 0; }
            try { ndVal = Convert.ToDouble(strVal); }
            catch { ndVal = 0; }
            // The float is narrowed from the double, so digits beyond single precision are lost.
            nfVal = (float)ndVal;
            byInput[0] = b0;
            byInput[1] = b1;
            byInput[2] = b2;
            byInput[3] = b3;

            // BitConverter uses the machine's byte order. On a little-endian machine B0 is the
            // least significant byte, so B0=0x01 with the other bytes 0 reads as 1.
            if(sender == btnBytesToInt32)
            { strVal = BitConverter.ToInt32(byInput, 0).ToString(); }
            else if (sender == btnBytesToUint32)
            { strVal = BitConverter.ToUInt32(byInput, 0).ToString(); }
            else if (sender == btnBytesToFloat)
            { strVal = BitConverter.ToSingle(byInput, 0).ToString(); }
            else if (sender == btnInt32ToByte)
            {
                Byte[] byOut = BitConverter.GetBytes(nVal);
                byInput[0] = byOut[0]; byInput[1] = byOut[1]; byInput[2] = byOut[2]; byInput[3] = byOut[3];
                // There is no zero padding: 256 becomes B0 "0x0", B1 "0x1", B2 "0x0", B3 "0x0",
                // and -1 gives "0xFF" in every box.
                strB0 = string.Format("0x{0,1:X}", byInput[0]);
                strB1 = string.Format("0x{0,1:X}", byInput[1]);
                strB2 = string.Format("0x{0,1:X}", byInput[2]);
                strB3 = string.Format("0x{0,1:X}", byInput[3]);
            }
            else if (sender == btnUint32ToByte)
            {
                Byte[] byOut = BitConverter.GetBytes(uiVal);
                byInput[0] = byOut[0]; byInput[1] = byOut[1]; byInput[2] = byOut[2]; byInput[3] = byOut[3];
                strB0 = string.Format("0x{0,1:X}", byInput[0]);
                strB1 = string.Format("0x{0,1:X}", byInput[1]);
                strB2 = string.Format("0x{0,1:X}", byInput[2]);
                strB3 = string.Format("0x{0,1:X}", byInput[3]);
            }
            else if (sender == btnFloatToByte)
            {
                Byte[] byOut = BitConverter.GetBytes(nfVal);
                byInput[0] = byOut[0]; byInput[1] = byOut[1]; byInput[2] = byOut[2]; byInput[3] = byOut[3];
                strB0 = string.Format("0x{0,1:X}", byInput[0]);
                strB1 = string.Format("0x{0,1:X}", byInput[1]);
                strB2 = string.Format("0x{0,1:X}", byInput[2]);
                strB3 = string.Format("0x{0,1:X}", byInput[3]);
            }

            // Strings the chosen branch did not change are written back as they were typed, so the
            // source side keeps its original text.
            txtB0.Text = strB0;
            txtB1.Text = strB1;
            txtB2.Text = strB2;
            txtB3.Text = strB3;
            txtVal.Text = strVal;
        }
        #endregion

        #region 数制转换
        /// <summary>
        /// Converts between the three boxes. A parse failure returns without changing anything,
        /// except decimal to hex, which treats bad input as 0 and writes "0".
        /// </summary>
        private void btn数制转换_Click(object sender, EventArgs e)
        {
            string strBin = txt二进制.Text;
            string strHex = txt十六进制.Text;
            string strDec = txt十进制.Text;
            int nVal = 0;
            if(sender == btn二进制转十六进制) 
            {
                // Base 2 parsing accepts up to 32 digits read as two's complement. Thirty-two 1s
                // give -1, which shows as hex FFFFFFFF.
                try { nVal = Convert.ToInt32(strBin, 2); }
                catch { return; }
                strHex = string.Format("{0,1:X}", nVal);
            }
            else if (sender == btn十六进制转二进制)
            {
                try { nVal = Convert.ToInt32(strHex, 16); }
                catch { return; }
                // A negative value prints as all 32 two's-complement bits.
                strBin = Convert.ToString(nVal, 2);
            }
            else if (sender == btn十六进制转十进制) 
            {
                try { nVal = Convert.ToInt32(strHex, 16); }
                catch { return; }
                // Hex FFFFFFFF parses to -1, so the decimal box shows "-1", not 4294967295.
                strDec = string.Format("{0,1:D0}", nVal);
            }
            else if (sender == btn十进制转十六进制)
            {
                try { nVal = Convert.ToInt32(strDec); }
                catch { nVal = 0; }
                strHex = string.Format("{0,1:X}", nVal);
            }
            else if (sender == btn二进制转十进制)
            {
                try { nVal = Convert.ToInt32(strBin, 2); }
                catch { return; }
                strDec = string.Format("{0,1:D0}", nVal);
            }
            else if (sender == btn十进制转二进制)
            {
                try { nVal = Convert.ToInt32(strDec); }
                catch { return; }
                strBin = Convert.ToString(nVal, 2);
            }
            txt二进制.Text = strBin;
            txt十六进制.Text = strHex;
            txt十进制.Text = strDec;
        }
        #endregion

        #region 填充Char表
        /// <summary>
        /// Discards any previous columns and rows, then builds six fixed-width, unsortable columns
        /// and 26 rows.
        /// </summary>
        private void FillCharTable() 
        {
            dgvASCII.DataSource = null;
            dgvASCII.Rows.Clear();
            dgvASCII.Columns.Clear();

            string[] strColNames = new string[] { "大写字母", "十进制", "十六进制", "小写字母", "十进制", "十六进制"};
            int[] nColWidths = new int[] { 30, 30, 30, 30, 30, 30 };

            for (int i = 0; i < strColNames.Length; i++) 
            {
                dgvASCII.Columns.Add(strColNames[i], strColNames[i]);
                dgvASCII.Columns[i].Width = nColWidths[i];
                dgvASCII.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // These are the codes of 'A' and 'a'. They advance together with the loop index, so
            // row i pairs the i-th letter with its code.
            int nCapital = 65;
            int nSmall= 97;
            string strCapital = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string strSmall = "abcdefghijklmnopqrstuvwxyz";
            for (int i = 0; i < 26; i++) 
            {
                // Row 0 reads A, 65, 41, a, 97, 61. The X0 format gives uppercase hex, for example
                // 90 becomes 5A.
                string[] str = new string[] { strCapital[i].ToString(), string.Format("{0,1:D0}", nCapital), string.Format("{0,1:X0}", nCapital),
                      strSmall[i].ToString(), string.Format("{0,1:D0}", nSmall), string.Format("{0,1:X0}", nSmall)};
                dgvASCII.Rows.Add(str);
                nCapital++;
                nSmall++;
            }
        }
        #endregion
    }
}
