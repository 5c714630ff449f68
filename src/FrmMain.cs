/*
 * Rebuilds the folder tree of a chosen directory, without its files, under a sibling directory
 * named with a "_Bak" suffix. The path comes from the saved setting at load, from the folder
 * dialog, or from the text box as typed. BtCopy_Click validates it, lists every nested subfolder
 * through FileProcess and maps each onto the backup root with GetNewDirectory. The Copy button's
 * enabled state marks that a usable path is present, and at close it decides whether the path is
 * saved.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CopyDirectories
{
    public partial class FrmMain : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Both heads are set in BtCopy_Click before GetNewDirectory, which reads them, is called.
        /// </summary>
        private string strSrcHead;
        //定义;
        private string strDestHead;

        public FrmMain()
        {
            this.Load += this.FrmMain_Load;
            this.FormClosed += this.FrmMain_FormClosed;
            //此调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }

        //函数功能: 程序主窗口载入操作
        private void FrmMain_Load(object sender, System.EventArgs e)
        {
            Icon = My.Resources.Resources.Network;

            // An empty setting, its default, leaves Copy disabled; a saved path is not checked for
            // existence until Copy is clicked.
            if (Operators.CompareString(My.MySettingsProperty.Settings.DefaultPath, "", false) != 0)
            {
                strSrcHead = My.MySettingsProperty.Settings.DefaultPath;
                TxtDirectory.Text = strSrcHead;
                BtCopy.Enabled = true;
            }
        }

        //函数功能: COPY子目录
        private void BtCopy_Click(object sender, System.EventArgs e)
        {
            int iCount = 0;
            // The box is read again at click time, so a hand-edited path is the one copied.
            strSrcHead = TxtDirectory.Text;
            if (!FileProcess.CheckFolder(strSrcHead))
            {
                MessageBox.Show("The directory does not exist.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The full path without a closing separator, in the form that the listed subfolders take.
            strSrcHead = System.IO.Path.GetFullPath(strSrcHead).TrimEnd(System.IO.Path.DirectorySeparatorChar);
            //strSrcHead为源目录的完整路径
            strDestHead = strSrcHead + "_Bak";
            //strDestHead为目的目录的完整路径
            string[] strSubDirs = FileProcess.GetSubDirectories(strSrcHead);
            //判断是否有子目录
            if (Information.IsNothing(strSubDirs))
            {
                MessageBox.Show("There is no sub directory.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //遍历所有子目录

            for (int i = 0; i < strSubDirs.Length; i++)
            {
                //判断子目录是否有效
                if (!Information.IsNothing(strSubDirs[i]))
                {
                    // iCount grows even when the target folder already existed, so the message
                    // counts listed subfolders, not newly created ones.
                    FileProcess.CheckCreateFolder(GetNewDirectory(strSubDirs[i]));
                    //创建子目录
                    iCount = iCount + 1;
                }
            }

            MessageBox.Show(iCount + " sub directories created.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //函数功能: 从子目录生成目的目录
        private string GetNewDirectory(string strSubDirectory)
        {
            // Swaps the source prefix for the backup root: with C:\Data, C:\Data_Bak and
            // C:\Data\A\B, Substring(7) gives \A\B and the result is C:\Data_Bak\A\B, so the
            // subfolder path must start with strSrcHead exactly.
            return (strDestHead + strSubDirectory.Substring(strSrcHead.Length));
        }

        //函数功能: 浏览目录
        private void BtBrowse_Click(object sender, System.EventArgs e)
        {
            BrowseFolder.SelectedPath = General.GetAppPath();
            //指定初始目录
            if (BrowseFolder.ShowDialog() != DialogResult.OK)
            {
                // Cancelling clears the path and disables Copy, so nothing is saved at close.
                TxtDirectory.Text = "";
                BtCopy.Enabled = false;
            }
            else
            {
                TxtDirectory.Text = BrowseFolder.SelectedPath;
                //设定目录路径
                if (TxtDirectory.Text.EndsWith(@"\"))
                {
                    MessageBox.Show("Please select a sub directory.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BtCopy.Enabled = false;
                }
                else
                {
                    BtCopy.Enabled = true;
                }
            }
        }

        //函数功能: 窗体关闭操作
        private void FrmMain_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // button available, means there is a source directory inputted.
            if (BtCopy.Enabled)
            {
                // The box text at close is saved, which may have been edited after Copy was
                // enabled.
                My.MySettingsProperty.Settings.DefaultPath = TxtDirectory.Text;
                My.MySettingsProperty.Settings.Save();
            }
        }
    }
}
