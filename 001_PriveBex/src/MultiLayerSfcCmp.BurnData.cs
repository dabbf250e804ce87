/*
 * Holds burn-data fields that are added to MultiLayerSfcCmp through a partial class.
 */
namespace PriveBex
{
    public partial class MultiLayerSfcCmp
    {
        //烧录数据
        public uint Pcb_no = 0;
        public int step = 0;
    }
}
