/*
 * Generates and checks pairs of four-digit hex codes that lock, unlock and delay a machine or
 * probe, and also lists network adapter MAC addresses, saves them to a text file and saves a
 * snapshot of a control as an image file. The password builders turn a pair of hex strings into a
 * 32-bit key with StringsToUint. They mix a command constant or a value with that key through
 * KeyEncode, then split each 32-bit result back into two hex strings with UintToStrings.
 * OpenLockMachine runs KeyDecode to map such a pair back to a command. Lock is reached through
 * GetInstance, and Instance stays null until one call to it succeeds. ParameterSerialize
 * separately writes and reads version-tagged binary files and line-based text files.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Management;
using System.Linq;

namespace DorriRia
{
    public class Lock
    {   
        /// <summary>
        /// Set once by GetInstance and shared by every caller through Instance.
        /// </summary>
        static Lock _Instance = null;
        /// <summary>
        /// GetInstance compares this with the Guid parsed from its password argument.
        /// </summary>
        static Guid guid = new Guid("00000000-0000-0000-0000-000000000000");

        /// <summary>
        /// Private, so GetInstance is the only way to create a Lock.
        /// </summary>
        Lock() { }
        /// <summary>
        /// new Guid throws on a null or badly formatted password, so callers must pass a
        /// Guid-shaped string. A non-matching call made before any success returns null. Once an
        /// instance exists, every later call returns that same object.
        /// </summary>
        public static Lock GetInstance(string password)
        {
            if (guid.Equals(new Guid(password)) && _Instance == null)
            {
                _Instance = new Lock();
            }
            return _Instance;
        }
        public static Lock Instance
        {
            get { return _Instance; }
        }


        /// <summary>
        /// Command constants that KeyEncode mixes with the machine key; OpenLockMachine compares
        /// decoded values against PROT_UNLOCK and PROT_DELAY.
        /// </summary>
        const uint PROT_LOCK = 0xA285A948;
        const uint PROT_UNLOCK = 0x9145BF62;
        const uint PROT_DELAY = 0xC569485A;
        const uint PROB_LOCK = 0x45BA87CD;


        [DllImport("gdi32.dll")]
        static extern bool StretchBlt(IntPtr hDcDst, int xDstPos, int yDstPos, int xDstWidth, int yDstHeight, IntPtr hDcSrc, int xSrcPos, int ySrcPos, int xSrcWidth,
                int ySrcHeight, uint dwRop);

        /// <summary>
        /// Asks for a .jpg target on the desktop and removes any file already there. It then copies
        /// the xSrcWidth by ySrcHeight area at (xSrcPos, ySrcPos) of control, in control
        /// coordinates, to (xDstPos, yDstPos) in an xDstWidth by yDstHeight bitmap, and saves it.
        /// The copy is one-to-one with no scaling, so the destination size only sets the canvas.
        /// Cancelling the dialog returns without writing anything.
        /// </summary>
        public void ScreemToBmp(Control control, int xDstPos, int yDstPos, int xDstWidth, int yDstHeight, int xSrcPos, int ySrcPos, int xSrcWidth, int ySrcHeight)
        {
            //获取保存的路径

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            sfd.FileName = "UnLockProbe";
            sfd.Filter = "jpeg files (*.jpg)|*.jpg";

            DialogResult drlt = sfd.ShowDialog();
            if (drlt != DialogResult.OK)
            {
                return;
            }

            string file = sfd.FileName;
            //删除旧的文档，如果曾经导出过并且没有退出程序 
            try
            {
                FileInfo fileAtt = new FileInfo(file);
                // Read-only and hidden are cleared first because File.Delete fails on a read-only
                // file. Any failure, such as a missing file, is swallowed so the new file is still
                // written.
                File.SetAttributes(file, fileAtt.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden);
                File.Delete(file);
            }
            catch { }

            Bitmap bmp = new Bitmap(xDstWidth, yDstHeight);
            Graphics gd = Graphics.FromImage(bmp);

            // Mono has no gdi32 StretchBlt: managed CopyFromScreen copies the same area of the control,
            // once the control has painted itself again where the dialog lay.
            control.Refresh();
            Application.DoEvents();
            // PointToScreen turns the control-relative corner into screen coordinates because
            // CopyFromScreen reads whatever is on screen at that spot.
            gd.CopyFromScreen(control.PointToScreen(new Point(xSrcPos, ySrcPos)), new Point(xDstPos, yDstPos), new Size(xSrcWidth, ySrcHeight));
            gd.Dispose();

            bmp.Save(file);
        }
        /// <summary>
        /// Queries WMI for adapter configurations and keeps the MAC address of each IP-enabled one,
        /// trimmed and upper-cased. A WMI failure ends the scan and returns whatever was gathered
        /// so far, possibly an empty list.
        /// </summary>
        public List<string> GetMacList()
        {
            List<string> list = new List<string>();
            try
            {
                string strMacAddr = "";
                ManagementClass cimobject = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = cimobject.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    if ((bool)mo["IPEnabled"])
                    {
                        strMacAddr = mo["MacAddress"].ToString().Trim().ToUpper();
                        list.Add(strMacAddr);
                    }
                }
            }
            catch { }
            return list;            
        }

        /// <summary>
        /// Both arguments are '_'-separated token lists. Blank tokens are dropped and the rest are
        /// trimmed, and the result is true as soon as any token of one equals any token of the
        /// other, compared case-sensitively. Example: "AA-01_BB-02" against "BB-02" gives true. A
        /// null or blank argument, or one made only of separators, gives false.
        /// </summary>
        public bool IsCheckMac(string strSrc, string strDst)
        {
            bool b = false;

            if (string.IsNullOrWhiteSpace(strSrc) || string.IsNullOrWhiteSpace(strDst)) return b;

            var src = strSrc.Split('_').Where(t => !string.IsNullOrWhiteSpace(t)).Select(t => t.Trim());
            var dst = strDst.Split('_').Where(t => !string.IsNullOrWhiteSpace(t)).Select(t => t.Trim());


            if (src.Count() <= 0 || dst.Count() <= 0) return b;

            foreach (var s in src)
            {
                foreach (var d in dst)
                {
                    if (s.Equals(d))
                    {
                        b = true;
                        return b;
                    }
                }
            }

            return b;
        }
        /// <summary>
        /// Returns the path chosen for the MAC list, or an empty string on cancel. Any existing
        /// file at that path is deleted first, so the caller writes a fresh file.
        /// </summary>
        public string GetMacFileName()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            sfd.FileName = "MacList";
            sfd.Filter = "Text files (*.txt)|*.txt";

            DialogResult drlt = sfd.ShowDialog();
            if (drlt != DialogResult.OK)
            {
                return "";
            }

            string file = sfd.FileName;
            //删除旧的文档，如果曾经导出过并且没有退出程序
            try
            {
                FileInfo fileAtt = new FileInfo(file);
                File.SetAttributes(file, fileAtt.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden);
                File.Delete(file);
            }
            catch { }
            return file;
        }
        /// <summary>
        /// Writes each string on its own line in UTF-16 (Encoding.Unicode), replacing any existing
        /// file. If the file cannot be opened it returns quietly and writes nothing.
        /// </summary>
        public void SaveMacTextFile(string fileName, List<string> ls)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                //字符文件流
                fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            }
            catch { return; }
            sw = new StreamWriter(fs, System.Text.Encoding.Unicode);

            foreach (string s in ls)
            {
                sw.WriteLine(s);
            }

            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Parses exactly four hex digits, so "1A2F" gives 0x1A2F. Wrong length, blank input or
        /// non-hex characters all give 0, which therefore also signals failure.
        /// </summary>
        public UInt16 StringsToUshort(string key)
        {
            if (string.IsNullOrWhiteSpace(key) || key.Length != 4)
            {
                return 0;
            }
            UInt16 uKey = 0; //最终在锁机程序生成的unlock密码

            try
            {
                uKey = Convert.ToUInt16(key, 16);
            }
            catch { }
            return uKey;
        }
        /// <summary>
        /// Joins two four-digit hex strings into one 32-bit value, with key[1] as the high 16 bits
        /// and key[0] as the low 16 bits: "1234" and "5678" give 0x12345678. A null array, a null
        /// or wrong-length string, or a non-hex digit gives 0, which callers treat as an invalid
        /// key.
        /// </summary>
        public UInt32 StringsToUint(string[] key)
        {
            if (key == null)
            {
                return 0;
            }
            if (key[1] == null || key[0] == null || key[1].Length != 4 || key[0].Length != 4)
            {
                return 0;
            }
            UInt32 uKey = 0; //最终在锁机程序生成的unlock密码

            try
            {
                byte[] hex = new byte[4];
                Array.Clear(hex, 0, 4);
                string str = "";
                str = key[1].Substring(0, 2);
                hex[3] = Convert.ToByte(str, 16);
                str = key[1].Substring(2, 2);
                hex[2] = Convert.ToByte(str, 16);
                str = key[0].Substring(0, 2);
                hex[1] = Convert.ToByte(str, 16);
                str = key[0].Substring(2, 2);
                hex[0] = Convert.ToByte(str, 16);

                // The bytes were stored least significant first, matching how BitConverter reads
                // them on a little-endian machine.
                uKey = BitConverter.ToUInt32(hex, 0);
            }
            catch { }
            return uKey;
        }
        /// <summary>
        /// Inverse of StringsToUint: 0x12345678 gives {"5678", "1234"}, with the low 16 bits in
        /// element 0 and the high 16 bits in element 1, as upper-case hex.
        /// </summary>
        public string[] UintToStrings(UInt32 value)
        {
            byte[] data = BitConverter.GetBytes(value);
            string[] str = new string[4];
            for (int i = 0; i < 4; i++)
            {
                str[i] = string.Format("{0,1:X0}", data[i]);
                // X0 drops leading zeros, so 0x0A prints as "A"; padding keeps every half four
                // digits long, as StringsToUint requires.
                if (str[i].Length <= 1)
                {
                    str[i] = "0" + str[i];
                }
            }
            string[] s = new string[2];
            s[1] = str[3] + str[2];
            s[0] = str[1] + str[0];
            return s;
        }
        /// <summary>
        /// Encodes PROB_LOCK with the parsed key and writes the low half to password[0] and the
        /// high half to password[1], so password needs at least two slots. A key that parses to 0
        /// returns false and leaves password untouched.
        /// </summary>
        public bool UnLockProbe(string[] key, string[] password)
        {
            UInt32 lockKey = 0;

            lockKey = StringsToUint(key);
            if (lockKey <= 0)
            {
                return false;
            }

            lockKey = KeyEncode(PROB_LOCK, lockKey);

            string[] str = UintToStrings(lockKey);

            password[0] = str[0];
            password[1] = str[1];

            return true;
        }
        /// <summary>
        /// Fills four slots. password[2] and password[3] hold PROT_UNLOCK encoded with the key (low
        /// half, then high half), and password[0] and password[1] hold a random value encoded with
        /// the same key. A key that parses to 0 returns false without writing.
        /// </summary>
        public bool UnLockMachine(string[] strKey, string[] password)
        {
            UInt32 uKey = 0;//强制要求输入锁机密匙,用来转换等级1,2,3,4,5
            uKey = StringsToUint(strKey);
            if (uKey <= 0)
            {
                return false; //直接退出
            }

            RNG_Random ran_value = new RNG_Random();
            // Scales a random uint into [10, UInt32.MaxValue): dividing by MaxValue + 1 gives [0,
            // 1), which is multiplied by MaxValue - 10 and then raised by 10.
            UInt32 uTick = (UInt32)(((double)UInt32.MaxValue - 10) * (ran_value.GetValue<UInt32>() / ((double)UInt32.MaxValue + 1)) + 10);

            UInt32 U32es = KeyEncode(PROT_UNLOCK, uKey);//等级->er
            UInt32 U32et = KeyEncode(uTick, uKey); //时间->et

            string[] str = null;

            str = UintToStrings(U32es); //er
            password[3] = str[1];
            password[2] = str[0];

            str = UintToStrings(U32et); //et
            password[1] = str[1];
            password[0] = str[0];

            return true;

        }
        /// <summary>
        /// Decodes the password pair with the pcb pair as key and returns 2 for PROT_UNLOCK, 3 for
        /// PROT_DELAY and -1 otherwise. KeyDecode undoes KeyEncode, so passing back the slots 2 and
        /// 3 written by UnLockMachine with the same key yields 2. The same slots from
        /// DelayLockMachine yield 3.
        /// </summary>
        public int OpenLockMachine(string[] strPassword, string[] strPcb)
        {
            UInt32 U32er = StringsToUint(strPassword);
            UInt32 U32pcb = StringsToUint(strPcb);
            int type = -1; //0:未定义，1:探针，2:解锁，3:锁　
            UInt32 lock_key = KeyDecode(U32er, U32pcb);

            if (lock_key == PROT_UNLOCK)
            {
                type = 2;
            }
            else if (lock_key == PROT_DELAY)
            {
                type = 3;
            }
            else
            {
                type = -1;
            }

            return type;
        }

        /// <summary>
        /// Choices 0 to 3 select a base of 7, 13, 26 or 52, and any other value falls back to 7.
        /// The base is multiplied by 144 and rounded: 7 gives 1008.5, which truncates to 1008.
        /// </summary>
        private UInt32 CalcDelayTimeMachine(int time_type)
        {
            double a = 0;
            switch (time_type)
            {
                case 0: a = 7; break;
                case 1: a = 13; break;
                case 2: a = 26; break;
                case 3: a = 52; break;
                default: a = 7; break;
            }
            a = a * 12 * 60.0 / 5.0 + 0.5;
            return (UInt32)a;
        }
        /// <summary>
        /// Uses the same slot layout as UnLockMachine, but slots 2 and 3 carry PROT_DELAY and slots
        /// 0 and 1 carry the delay from CalcDelayTimeMachine, both encoded with one key. A key that
        /// parses to 0 returns false.
        /// </summary>
        public bool DelayLockMachine(string[] key, int time_type, string[] password)
        {
            UInt32 lockKey = 0;
            lockKey = StringsToUint(key);
            if (lockKey <= 0)
            {
                return false;
            }

            UInt32 lockTime = CalcDelayTimeMachine(time_type);

            UInt32 delayKey = KeyEncode(PROT_DELAY, lockKey);
            lockTime = KeyEncode(lockTime, lockKey);

            string[] str = null;
            str = UintToStrings(delayKey);
            password[3] = str[1];
            password[2] = str[0];
            str = UintToStrings(lockTime);
            password[1] = str[1];
            password[0] = str[0];

            return true;
        }
        /// <summary>
        /// Takes the key as a number and returns raw 32-bit values instead of hex strings.
        /// </summary>
        public void GetLockTime(UInt32 key, UInt32 time, out UInt32 LockKey, out UInt32 LockTime)
        {
            LockKey = KeyEncode(PROT_LOCK, key);
            LockTime = KeyEncode(time, key);
        }

        //演示用,加密验证数据
        string Demo()
        {
            // Round-trips a fixed value through KeyEncode and KeyDecode with a fresh random key,
            // printing the growing report three times and returning it.
            string s = "";
            uint targetkey = 0x04A13D6C;
            s = string.Format("约定目标锁码=0x{0,1:X0}\n", targetkey);

            uint key = KeyGenerate();
            s += string.Format("开锁密匙=0x{0,1:X0}\n", key);
            Console.WriteLine(s);

            uint password = KeyEncode(targetkey, key);
            s += string.Format("开锁密码=0x{0,1:X0}\n", password);

            uint realkey = KeyDecode(password, key);
            s += string.Format("开锁解码=0x{0,1:X0}\n", realkey);
            Console.WriteLine(s);

            bool b = (realkey == targetkey);
            s += (b == true) ? "开锁成功!\n" : "开锁失败!\n";
            Console.WriteLine(s);

            return s;
        }
        /// <summary>
        /// Draws two values in [10, UInt32.MaxValue) and returns (first &lt;&lt; 16) | second. The
        /// shift drops the first value's upper 16 bits, and the second is ORed in at full width.
        /// </summary>
        uint KeyGenerate()
        {
            RNG_Random ran_value = new RNG_Random();

            uint u16H = 0;
            uint u16L = 0;


            do
            {
                u16H = (UInt32)(((double)UInt32.MaxValue - 10) * (ran_value.GetValue<UInt32>() / ((double)UInt32.MaxValue + 1)) + 10); //内建0为不满足条件
            } while (u16H == 0);

            do
            {           
                u16L = (UInt32)(((double)UInt32.MaxValue - 10) * (ran_value.GetValue<UInt32>() / ((double)UInt32.MaxValue + 1)) + 10);
            } while (u16L == 0);

            return (u16H << 16) | u16L;
        }

        /// <summary>
        /// Strips the outer XORs, swaps the nibbles back and removes the first constant, so
        /// KeyDecode(KeyEncode(v, k), k) == v for every v and k.
        /// </summary>
        uint KeyDecode(uint value, uint key)
        {
            uint Ptemp, A, B;
            Ptemp = value ^ 0x7825AC87;
            Ptemp = Ptemp ^ key;
            //————循环右移4位运算法
            A = (Ptemp & 0xF0F0F0F0) >> 4;
            // With the line above, this swaps the two nibbles of every byte, turning 0x12 into
            // 0x21; applying it twice restores the input.
            B = (Ptemp & 0x0F0F0F0F) << 4;
            return (A | B) ^ 0x943AB345;
        }
        /// <summary>
        /// XORs value with a constant, swaps the nibbles of each byte, then XORs in key and a
        /// second constant. Because key enters only in that last XOR, encoding one value under two
        /// keys gives results that differ by exactly key1 ^ key2.
        /// </summary>
        uint KeyEncode(uint value, uint key)
        {
            uint wTemp, A, B;
            wTemp = value ^ 0x943AB345;
            //————循环左移4位运算法
            A = (wTemp & 0xF0F0F0F0) >> 4;
            B = (wTemp & 0x0F0F0F0F) << 4;
            wTemp = (A | B) ^ key ^ 0x7825AC87;
            return wTemp;
        }

    }
    /// <summary>
    /// Save and Load return the open stream and writer or reader, which the caller continues with
    /// and must close. SaveTxt and LoadTxet handle whole line-based text files.
    /// </summary>
    class ParameterSerialize
    {
        /// <summary>
        /// Deletes any old file, creates a new one and writes ver as a length-prefixed string. On
        /// success fs and bw stay open for the caller. If creation fails, both are null and the
        /// method returns false.
        /// </summary>
        static public bool Save(out FileStream fs, out BinaryWriter bw, string ver, string fileName, Encoding code)
        {
            try
            {
                FileInfo fileAtt = new FileInfo(fileName);
                File.SetAttributes(fileName, fileAtt.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden);
                File.Delete(fileName);
            }
            catch { }

            fs = null;
            bw = null;
            try
            {
                fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            }
            catch
            {
                return false;
            }
            bw = new BinaryWriter(fs, code);
            bw.Write(ver);

            return true;
        }
        /// <summary>
        /// Reads the leading length-prefixed string and accepts the file only if that string,
        /// trimmed, equals Ver. Each failure closes what was opened and returns false. Success
        /// leaves br positioned just after the version.
        /// </summary>
        static public bool Load(out FileStream fs, out BinaryReader br, string Ver, string fileName, Encoding code)
        {
            br = null;
            fs = null;
            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            }
            catch
            {
                return false;
            }

            br = new BinaryReader(fs, code);
            string ver = "";
            try
            {
                ver = br.ReadString();
            }
            catch
            {
                br.Close();
                fs.Close();
                return false;
            }

            if (string.IsNullOrWhiteSpace(ver))
            {
                br.Close();
                fs.Close();
                return false;
            }

            ver = ver.Trim();
            // Only the stored string is trimmed; Ver is compared as given.
            if (ver != Ver)
            {
                br.Close();
                fs.Close();
                return false;
            }

            return true;
        }
        /// <summary>
        /// An instance method, unlike the others. It clears read-only and hidden, then deletes,
        /// ignoring every error, including a missing file.
        /// </summary>
        public void Delete(string fileName)
        {
            try
            {
                FileInfo fileAtt = new FileInfo(fileName);
                File.SetAttributes(fileName, fileAtt.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden);
                File.Delete(fileName);
            }
            catch { }
        }

        /// <summary>
        /// Replaces fileName with one line per string, returning false only if the file cannot be
        /// created.
        /// </summary>
        static public bool SaveTxt(string fileName, Encoding code, List<string>ls)
        {
            try
            {
                FileInfo fileAtt = new FileInfo(fileName);
                File.SetAttributes(fileName, fileAtt.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden);
                File.Delete(fileName);
            }
            catch { }

            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                //字符文件流
                fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            }
            catch { return false; }

            sw = new StreamWriter(fs, code);
            foreach (string s in ls)
            {
                sw.WriteLine(s);
            }

            sw.Close();
            fs.Close();

            return true;
        }
        /// <summary>
        /// Fills ls with the trimmed non-blank lines of fileName. If the file cannot be opened, ls
        /// is left empty and the method returns false.
        /// </summary>
        static public bool LoadTxet(string fileName, Encoding code, List<string> ls)
        {
            StreamReader sr = null;
            FileStream fs = null;

            ls.Clear();
            try
            {
                //字符文件流
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            }
            catch { return false; }

            sr = new StreamReader(fs, code);
            ls.Clear();

            string str;
            while (!sr.EndOfStream)
            {
                str = sr.ReadLine();
                if (!string.IsNullOrWhiteSpace(str))
                {
                    str = str.Trim();
                    ls.Add(str);
                }
            }

            sr.Close();
            fs.Close();

            return true;
        }

    }
}
