using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;

using log4net;

using MyMusicQuiz.Application;
using MyMusicQuiz.Protection;
using MyMusicQuiz.Utils;

namespace MyMusicQuiz.UI
{
    public class Welcome : Form
    {
        private static readonly ILog log =
            LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private QuizSource quizSource;
        private QuickQuizForm quickQuizForm;
        private DesignAQuiz designAQuiz;
        private SelectAQuiz selectAQuiz;
        private EnterTeamsForm enterTeamsForm;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        private MenuStrip menuStrip1;
        private ELPanel panel_Buttons;

        private ELButton btn_Exit;
        private ELButton btn_defaultQuiz;
        private ELButton btn_designQuiz;
        private ELButton btn_QQ;
        private ELButton btn_SelectQuiz;
        private ELButton btn_Setup_Teams;

        private ELLabel lbl_QuickQuizText;
        private ELRichLabel lbl_VersionInfo;

        private Panel panel1;
        private ToolTip toolTip1;
        private ToolStripMenuItem toolStripMenuItem_AdminToolWindow;
        private ToolStripMenuItem toolStripMenuItem_Options;
        private ImageList imglist_QuickQuizIcons;

        #endregion

        private ELStyleManager elStyleManager1;
        private ELButton btn_CheckForUpdates;

        static Welcome()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }

        private enum QuizSource : int
        {
            QuickQuiz = 0,
            Designed = 1,
            Selected = 2
        }
    }
}
