/*
 * Thin wrappers over the VB My.Computer.FileSystem object for reading and writing text, testing
 * and creating folders, deleting files and listing nested folders. Most report empty input through
 * a return value (an empty string, FILE_ERROR, false or null) instead of an exception. The copy
 * form uses CheckFolder, GetSubDirectories and CheckCreateFolder together to rebuild a folder
 * tree.
 */
using Microsoft.VisualBasic.CompilerServices;

namespace CopyDirectories
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal sealed class FileProcess
    {
        public const int FILE_SUCCESS = 0;
        public const int FILE_ERROR = -1;

        //函数名称: 从TXT中读取字符串
        //参数说明: 文件名
        //返回说明: 存放读取的内容
        public static string ReadTxtFile(string strPath)
        {
            //先判断文件是否存在
            if (!My.MyProject.Computer.FileSystem.FileExists(strPath)
                || Operators.CompareString(strPath, "", false) == 0)
            {
                // A missing file or an empty path yields an empty string, so callers cannot tell
                // it apart from an empty file.
                return "";
            }
            return My.MyProject.Computer.FileSystem.ReadAllText(strPath);
        }

        //函数名称: 把字符串写入TXT
        //参数说明: 字符串,文件名
        //返回说明: 成功返回0,失败返回－1
        public static int WriteStringToTxt(string strSource, string strPath)
        {
            //参数不为空
            if (Operators.CompareString(strSource, "", false) == 0
                || Operators.CompareString(strPath, "", false) == 0)
            {
                // Empty text or an empty path writes nothing and returns FILE_ERROR.
                return FILE_ERROR;
            }
            // The false argument overwrites any existing file instead of appending.
            My.MyProject.Computer.FileSystem.WriteAllText(strPath, strSource, false);
            return FILE_SUCCESS;
        }

        //函数名称: 检查文件是否存在
        //参数说明: 文件路径
        //返回结果: false: 不存在; true: 存在
        public static bool CheckFile(string strPath)
        {
            //文件路径非空
            if (Operators.CompareString(strPath, "", false) == 0)
            {
                return false;
            }
            return My.MyProject.Computer.FileSystem.FileExists(strPath);
        }

        //函数名称: 检查目录是否存在
        //参数说明: 目录路径
        //返回结果: false: 不存在; true: 存在
        public static bool CheckFolder(string strPath)
        {
            return My.MyProject.Computer.FileSystem.DirectoryExists(strPath);
        }

        //函数名称: 检查目录,不存在则创建
        //参数说明: 目录路径
        public static void CheckCreateFolder(string strPath)
        {
            if (!CheckFolder(strPath))
            {
                // CreateDirectory also makes any missing parent folders, so a nested path can be
                // created before its parent is.
                My.MyProject.Computer.FileSystem.CreateDirectory(strPath);
            }
        }

        //函数名称: 删除文件
        //参数说明: 文件路径
        public static void DeleteFile(string strFile)
        {
            My.MyProject.Computer.FileSystem.DeleteFile(strFile);
        }

        //函数名称: 获取目录下的子目录（所有）
        //参数说明: 当前目录路径
        public static string[] GetSubDirectories(string strCurrent)
        {
            int i = 0;

            // SearchAllSubDirectories lists folders at every depth, as full paths, not only direct
            // children.
            System.Collections.ObjectModel.ReadOnlyCollection<string> objDirs =
                My.MyProject.Computer.FileSystem.GetDirectories(strCurrent,
                Microsoft.VisualBasic.FileIO.SearchOption.SearchAllSubDirectories);
            int iDirs = objDirs.Count;
            if (iDirs == 0)
            {
                // No subfolders gives null rather than an empty array.
                return null;
            }

            // One slot more than the folder count, so the last element stays null: for folders B
            // and B\C under A the result is [A\B, A\B\C, null], and callers skip null entries.
            string[] strSubDirs = new string[iDirs + 1];
            foreach (string strDir in objDirs)
            {
                strSubDirs[i] = strDir;
                i = i + 1;
            }

            return strSubDirs;
        }
    }
}
