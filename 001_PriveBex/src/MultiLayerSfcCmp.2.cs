using DalleVia_Interface.CLR;
using System.Windows.Forms;

namespace PriveBex
{
    /// <summary>
    /// Reference data that Burner writes and Checker compares against.
    /// </summary>
    public class MultiLayerSfcCmp
    {
        //烧录数据
        public uint MachineNo = 12345678;
        public uint ModelNo = 0;
        public uint ModelSize = 0;
        public uint Pcb_no = 0;
        /// <summary>
        /// The defaults give an 11 x 9 grid with 3 layers, which is 297 points. lib needs
        /// z_heigt_count layers, each indexed tab[x, y] over these counts.
        /// </summary>
        public int x_point_count = 11;
        public int y_point_count = 9;
        public int z_heigt_count = 3;
        public double x_pitch = 50.0;
        public double y_pitch = 50.0;
        public double z_heigt_pitch = 10;
        public double z_start = 0;
        public double temperature = 30.0;
        public int step = 0;

        public OneleLayerSurfaceComp[] lib;
                private static MultiLayerSfcCmp _Instance;
       


  
        public static MultiLayerSfcCmp Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new MultiLayerSfcCmp();
                }

                return _Instance;
            } 
        }
    }

    /// <summary>
    /// One Z layer of the table, indexed tab[x, y].
    /// </summary>
    public class OneleLayerSurfaceComp
    {
       public SfcPoint[,] tab;
    }

    /// <summary>
    /// X and Y offsets at one grid point.
    /// </summary>
    public class SfcPoint
    {
       public double X;
       public double Y;
    }

}
