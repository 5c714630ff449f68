/*
 * Exposes the project settings as My.Settings: one static property that returns
 * MySettings.Default.
 */
namespace CopyDirectories.My
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class MySettingsProperty
    {
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::CopyDirectories.My.MySettings Settings
        {
            get
            {
                // No settings object is created here, so every caller goes through
                // MySettings.Default.
                return global::CopyDirectories.My.MySettings.Default;
            }
        }
    }
}
