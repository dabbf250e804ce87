namespace DorriRia
{
    /// <summary>
    /// 轴号
    /// </summary>
    public enum Axis
    {
        X = 0,
        Y = 1,
        Z = 2,
        I = 3
    }

    /// <summary>
    /// 运动方向
    /// </summary>
    public enum Direc
    {
        Forward = 1,
        Back = -1
    }
}
