/*
 * Keeps one lazily created shared instance, reached through Instance, whose MainForm property
 * returns the Form supplied by frmMain.Instance, so callers reach that form through this object.
 */
using System.Windows.Forms;


namespace PriveBex
{
	public class Es2D_Ecf
    {
		private static Es2D_Ecf _Instance;
        
        private Es2D_Ecf()
        {
        }

        /// <summary>
        /// 获取当前上下文实例
        /// </summary>
        public static Es2D_Ecf Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new Es2D_Ecf();
                }
                return _Instance;
            }
        }

		public Form MainForm
		{
			get
			{
				return frmMain.Instance;
			}
		}
	}
}
