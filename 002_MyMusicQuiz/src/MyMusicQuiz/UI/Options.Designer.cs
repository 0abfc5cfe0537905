using System.Windows.Forms;

using MyMusicQuiz.Protection;

namespace MyMusicQuiz.UI
{
    public class Options : Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Klik.Windows.Forms.EntryLib.v1.ELStyleManager elStyleManager1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Klik.Windows.Forms.EntryLib.v1.ELPanel panel_AppMode;
        private Klik.Windows.Forms.EntryLib.v1.ELButton btn_Options_OK;
        private Klik.Windows.Forms.EntryLib.v1.ELButton btn_Options_Cancel;
        private Klik.Windows.Forms.EntryLib.v1.ELTab elTab1;
        private Klik.Windows.Forms.EntryLib.v1.ELTabPage elTabPage_Timers;
        private Klik.Windows.Forms.EntryLib.v1.ELTabPage elTabPage_QuickQuiz;
        private Klik.Windows.Forms.EntryLib.v1.ELGroupBox elGroupBox1;
        private Klik.Windows.Forms.EntryLib.v1.ELRadioButton rb_Windowed;
        private Klik.Windows.Forms.EntryLib.v1.ELRadioButton rb_FullScreen;
        private Klik.Windows.Forms.EntryLib.v1.ELButton btn_Setup_FTP_Connections;
        private Klik.Windows.Forms.EntryLib.v1.ELEntryBox entryBox_SuggestedQuizPath;
        private System.Windows.Forms.ToolTip toolTip1;
        private Klik.Windows.Forms.EntryLib.v1.ELCheckBox chk_DirectPlay;
        private Klik.Windows.Forms.EntryLib.v1.ELTabPage elTabPage1;
        private Klik.Windows.Forms.EntryLib.v1.ELEntryBox entryBox_maxGuesses;
        private Klik.Windows.Forms.EntryLib.v1.ELCheckBox chk_AutoAnswer;

        public static string FORM_WINDOWED = typeof(PlayQuizWindowed).FullName;
        public static string FORM_FULL_SCREEN = typeof(PlayQuizFullScreen).FullName;

        private MyMusicQuiz.QuickQuiz.QuickQuizLevelParams quickQuizParams;
        private MyMusicQuiz.Application.AppPrefs appPrefs;
        private MyMusicQuiz.Config.ScoreConfig scoreConfig;

        static Options()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }
    }
}
