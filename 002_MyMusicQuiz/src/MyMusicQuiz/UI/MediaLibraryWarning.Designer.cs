using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;

using log4net;

using MyMusicQuiz.Protection;

namespace MyMusicQuiz.UI
{
    public class MediaLibraryWarning : Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ELPanel panel1;
        private ELButton btn_Continue;
        private ELCheckBox chk_DontShowAgain;
        private ELRichLabel elRichLabel1;
        private ELStyleManager elStyleManager1;

        private static readonly ILog log =
            LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        static MediaLibraryWarning()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }
    }
}
