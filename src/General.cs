/*
 * Returns the folder the running program is in, read from the Visual Basic application info.
 */
namespace CopyDirectories
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal sealed class General
    {
        //函数名称: 获取程序所在目录
        //返回说明: 程序运行的目录路径
        public static string GetAppPath()
        {
            return My.MyProject.Application.Info.DirectoryPath;
        }
    }
}
