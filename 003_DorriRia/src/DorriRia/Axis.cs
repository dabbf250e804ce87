namespace DorriRia
{
    /// <summary>
    /// Axis number.
    /// </summary>
    public enum Axis
    {
        X = 0,
        Y = 1,
        Z = 2,
        I = 3
    }

    /// <summary>
    /// Direction of motion.
    /// </summary>
    public enum Direc
    {
        Forward = 1,
        Back = -1
    }
}
