/// <summary>
/// 工具程序共用的版本信息与语言编号
/// </summary>
public static class SharedInfo
{
    public enum LanguageEnum
    {
        EN = 0,
        CN = 1,
        TW = 2
    }

    public const string VersionName = "3.0";
    public const string ReleaseDate = "2026.5.8";
}
