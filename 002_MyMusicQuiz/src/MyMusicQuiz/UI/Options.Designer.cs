using System.Windows.Forms;

using MyMusicQuiz.Protection;

namespace MyMusicQuiz.UI
{
    public partial class Options : Form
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

        private void InitializeComponent()
        {
            this.rb_Windowed = new Klik.Windows.Forms.EntryLib.v1.ELRadioButton { Text = "Windowed" };
            this.rb_FullScreen = new Klik.Windows.Forms.EntryLib.v1.ELRadioButton { Text = "Full screen" };
            this.elGroupBox1 = new Klik.Windows.Forms.EntryLib.v1.ELGroupBox { Text = "Play screen", Height = 70 };
            ScreenLayout.Stack(this.elGroupBox1, this.rb_Windowed, this.rb_FullScreen);
            this.entryBox_SuggestedQuizPath = new Klik.Windows.Forms.EntryLib.v1.ELEntryBox();
            this.chk_AutoAnswer = new Klik.Windows.Forms.EntryLib.v1.ELCheckBox { Text = "Show the answers by themselves" };
            this.entryBox_maxGuesses = new Klik.Windows.Forms.EntryLib.v1.ELEntryBox();
            this.btn_Options_OK = new Klik.Windows.Forms.EntryLib.v1.ELButton { Text = "OK" };
            this.btn_Options_Cancel = new Klik.Windows.Forms.EntryLib.v1.ELButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            this.btn_Options_OK.Click += this.btn_Options_OK_Click;
            ScreenLayout.Stack(this, this.elGroupBox1, new Label { Text = "Quiz folder" }, this.entryBox_SuggestedQuizPath, this.chk_AutoAnswer, new Label { Text = "Guesses a team has for a question" }, this.entryBox_maxGuesses, this.btn_Options_OK, this.btn_Options_Cancel);
            this.CancelButton = this.btn_Options_Cancel;
            this.Text = "Options";
            this.ClientSize = new System.Drawing.Size(360, 300);
        }

        static Options()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }
    }
}
