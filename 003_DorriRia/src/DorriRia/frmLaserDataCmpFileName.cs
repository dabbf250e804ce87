/*
 * Modal-style prompt that asks for a material surface name. The result is left in strFileName when
 * the form closes: the trimmed text on OK, or an empty string on Cancel.
 */
using System;
using System.Windows.Forms;
using DalleVia_Interface.CLR;

namespace DorriRia
{
    public partial class frmLaserDataCmpFileName : Form
    {
        /// <summary>
        /// The caller reads this after the form closes. An empty value means the user cancelled or
        /// left the box blank.
        /// </summary>
        public string strFileName;

        public frmLaserDataCmpFileName()
        {
            InitializeComponent();
        }

        private void frmLaserDataCmpFileName_Load(object sender, EventArgs e)
        {
            // Starts empty, so closing the window without pressing either button also yields an
            // empty name.
            strFileName = "";
            Language();
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
            strFileName = txtFileName.Text.Trim();
            Close();
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            strFileName = "";
            Close();
        }

        public void Language()
        {
            // Language IDs 0, 1 and 2 each get their own captions. Any other ID keeps the captions
            // set in the designer.
            switch (MachinePar.Instance.LanguageID)
            {
                case 0:
                    lab材质表面名称.Text = "Material surface name";
                    btn确定.Text = "Ok";
                    btn取消.Text = "Cancel";
                    break;
                case 1:
                    lab材质表面名称.Text = "材质表面名称";
                    btn确定.Text = "确定";
                    btn取消.Text = "取消";
                    break;
                case 2:
                    lab材质表面名称.Text = "材質表面名稱";
                    btn确定.Text = "確定";
                    btn取消.Text = "取消";
                    break;
            }
        }
    }
}
