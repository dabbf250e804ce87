/// <summary>
/// Version text and language number shared by the tool programs.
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
