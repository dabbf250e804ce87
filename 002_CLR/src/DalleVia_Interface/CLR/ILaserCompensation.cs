/*
 * Declares the contract for a laser compensation component: boolean switches, filter and offset
 * settings, read-only status and reading, and methods that initialize it and take compensation
 * data as laser and Z value pairs.
 */
namespace DalleVia_Interface.CLR
{
    public interface ILaserCompensation
    {
        bool IsExst
        {
            // U1 marshals each bool as a single byte rather than the default four-byte Win32 BOOL;
            // setters mark their parameter the same way.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        bool IsLaserAlwaysOpen
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        bool IsOpen
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }

        bool IsRaw
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set;
        }
        int FilterValue { get; set; }
        double OffsetValue { get; set; }

        /// <summary>
        /// IsOver and LaserValue have only getters, so callers read them but cannot assign them.
        /// </summary>
        bool IsOver
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }
        double LaserValue { get; }
        void Init();
        void StartCmpData();
        void EndCmpData();
        /// <summary>
        /// Each call passes one entry: a number, a laser value and its matching Z value.
        /// </summary>
        void SetCmpData(int no, double laserValue, double zValue);
    }
}
