/*
 * Loads the window icon that is embedded in the assembly whenever the icon is asked for.
 */
namespace CopyDirectories.My.Resources
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class Resources
    {
        //窗口图标, 嵌入在程序集中 (Resources\Network.ico)
        internal static global::System.Drawing.Icon Network
        {
            get
            {
                // A new Icon is built on each read, and the stream name must match the embedded
                // resource's name exactly.
                return new global::System.Drawing.Icon(typeof(Resources).Assembly.GetManifestResourceStream("CopyDirectories.Resources.Network.ico"));
            }
        }
    }
}
