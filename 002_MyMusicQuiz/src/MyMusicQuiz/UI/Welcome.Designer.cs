using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;

using log4net;

using MyMusicQuiz.Application;
using MyMusicQuiz.Protection;
using MyMusicQuiz.Utils;

namespace MyMusicQuiz.UI
{
    public partial class Welcome : Form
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

        private void InitializeComponent()
        {
            this.toolStripMenuItem_Options = new ToolStripMenuItem("Options");
            this.menuStrip1 = new MenuStrip();
            this.menuStrip1.Items.Add(this.toolStripMenuItem_Options);
            this.btn_QQ = new ELButton { Text = "Quick quiz" };
            this.btn_designQuiz = new ELButton { Text = "Design a quiz" };
            this.btn_SelectQuiz = new ELButton { Text = "Select a quiz" };
            this.btn_Setup_Teams = new ELButton { Text = "Setup teams" };
            this.btn_defaultQuiz = new ELButton { Text = "Default quiz" };
            this.btn_Exit = new ELButton { Text = "Exit" };
            this.panel_Buttons = new ELPanel { Dock = DockStyle.Left, Width = 150 };
            ScreenLayout.Stack(this.panel_Buttons, this.btn_QQ, this.btn_designQuiz, this.btn_SelectQuiz, this.btn_Setup_Teams, this.btn_defaultQuiz, this.btn_Exit);
            this.lbl_VersionInfo = new ELRichLabel { Dock = DockStyle.Bottom };
            this.panel1 = new Panel { Dock = DockStyle.Fill };
            this.Controls.AddRange(new Control[] { this.panel1, this.panel_Buttons, this.lbl_VersionInfo, this.menuStrip1 });
            this.MainMenuStrip = this.menuStrip1;
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Text = "MyMusicQuiz";
            this.btn_QQ.Click += (sender, e) => this.ShowControl(QuizSource.QuickQuiz, this.quickQuizForm);
            this.btn_designQuiz.Click += (sender, e) => this.ShowControl(QuizSource.Designed, this.designAQuiz);
            this.btn_SelectQuiz.Click += (sender, e) => this.ShowControl(QuizSource.Selected, this.selectAQuiz);
            this.btn_Setup_Teams.Click += (sender, e) => this.ShowControl(this.quizSource, this.enterTeamsForm);
            this.btn_defaultQuiz.Click += this.btn_defaultQuiz_Click;
            this.btn_Exit.Click += (sender, e) => this.Close();
            this.toolStripMenuItem_Options.Click += (sender, e) => new Options().ShowDialog(this);
        }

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
