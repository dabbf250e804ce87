/*
 * Reads and writes values as text under one section of an INI-style file. Two private wrappers
 * keep the kernel32 signatures but pass both directions to the managed IniFile helper. Callers set
 * FileName in the constructor and Section through its field before calling Write or Read. Read
 * turns the stored text back into the runtime type of its default.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace DorriRia
{
    class IniFileEx
    {
        public string FileName;
        public string Section;
        private const int VALUE_MAX_LEN = 1024 * 10;

        // kernel32's INI functions do not exist under Mono: the managed IniFile reads and writes the
        // same file.
        private static long WritePrivateProfileString(string Section, string KeyName, string KeyValue, string FileName)
        {
            DalleVia_Interface.CLR.IniFile.SetValue(Section, KeyName, KeyValue, FileName);
            return 1;
        }
        private static int GetPrivateProfileString(string Section, string KeyName, string KeyValDef, StringBuilder KeyVal, int BufSize, string FileName)
        {
            KeyVal.Append(DalleVia_Interface.CLR.IniFile.GetValue(Section, KeyName, KeyValDef, FileName));
            return KeyVal.Length;
        }

        public IniFileEx(string FileName)
        {
            this.FileName = FileName;
        }

        public void Delete()
        {
            try
            {
                FileInfo fi = new FileInfo(FileName);
                // Archive and read-only are cleared first so that a read-only file can still be
                // deleted; any failure, such as a missing file, is ignored.
                File.SetAttributes(FileName, fi.Attributes & ~FileAttributes.Archive & ~FileAttributes.ReadOnly);
                File.Delete(FileName);
            }
            catch { }
        }
        public void Write<T>(string key, T value)
        {
            // The value is stored as whatever ToString returns for it, so Read only gets it back
            // if Convert.ChangeType can parse that text.
            WritePrivateProfileString(Section, key, value.ToString(), FileName);
        }

        public void Read<T>(string key, T def, out T value)
        {
            value = def;
            StringBuilder sb = new StringBuilder(VALUE_MAX_LEN);
            GetPrivateProfileString(Section, key, def.ToString(), sb, VALUE_MAX_LEN + 1, FileName);
            // The target type comes from the runtime type of the default.
            Type t = value.GetType();
            string v = sb.ToString();
            try
            {
                // If the text can't be converted, the exception is swallowed and value stays equal
                // to def.
                value = (T)Convert.ChangeType(v, t);
            }
            catch { }
        }
    }
}
