using System.IO;
using System.Windows.Forms;

namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// 界面文字：从当前语言的语言文件（Lang\Lang{LanguageID}.ini，[Lang] 节）读取，
    /// 文件中没有该 id 时返回 id 本身。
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
        /// 切换到该语言的语言文件，没有时建立空文件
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
