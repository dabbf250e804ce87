using System.IO;
using System.Windows.Forms;

namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// Screen texts, read from the current language's file (Lang\Lang{LanguageID}.ini, section [Lang]);
    /// an id the file lacks is returned as it is.
    /// </summary>
    public static class Lang
    {
        private static string strFileName = LangFileName(0);

        private static string LangFileName(int LanguageID)
        {
            return Application.StartupPath + "\\Lang\\Lang" + LanguageID + ".ini";
        }

        public static string Load(string id)
        {
            return IniFile.GetValue("Lang", id, id, strFileName);
        }

        /// <summary>
        /// Switches to that language's file, creating an empty one when missing.
        /// </summary>
        public static void CreateLangIniFile(int LanguageID)
        {
            strFileName = LangFileName(LanguageID);
            if (!File.Exists(strFileName))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(strFileName));
                File.WriteAllText(strFileName, "[Lang]\r\n");
            }
        }
    }
}
