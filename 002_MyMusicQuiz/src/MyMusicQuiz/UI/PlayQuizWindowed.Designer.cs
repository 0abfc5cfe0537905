using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;

using MyMusicQuiz.Protection;

namespace MyMusicQuiz.UI
{
    public partial class PlayQuizWindowed : PlayQuiz
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private ELPanel panel1;
        private ELButton btn_A1;
        private ELButton btn_A2;
        private ELButton btn_A3;
        private ELButton btn_A4;
        private ELGroupBox elGroupBox1;
        private ELButton btn_T1;
        private ELButton btn_T2;
        private ELButton btn_T3;
        private ELRichLabel lbl_team1Question;
        private ELRichLabel lbl_team2Question;
        private ELRichLabel lbl_team3Question;
        private ELButton btn_tbl_Exit;
        private ELRichLabel lbl_QTypeName;
        private ELButton btn_previewTrack;
        private ELStyleManager elStyleManager1;
        private Label label1;
        private ToolTip toolTip1;
        private ELButton btn_ExitEarly;
        #endregion

        private void InitializeComponent()
        {
            this.lbl_QTypeName = new ELRichLabel();
            this.label1 = new Label { Height = 150 };
            this.lbl_team1Question = new ELRichLabel();
            this.lbl_team2Question = new ELRichLabel();
            this.lbl_team3Question = new ELRichLabel();
            this.teamButtons = new[] { this.btn_T1 = new ELButton(), this.btn_T2 = new ELButton(), this.btn_T3 = new ELButton() };
            this.answerButtons = new[] { this.btn_A1 = new ELButton(), this.btn_A2 = new ELButton(), this.btn_A3 = new ELButton(), this.btn_A4 = new ELButton() };
            this.elGroupBox1 = new ELGroupBox { Text = "Multiple choice", Height = 120 };
            ScreenLayout.Stack(this.elGroupBox1, this.answerButtons);
            this.btn_previewTrack = new ELButton { Text = "Play again (A)" };
            this.btn_ExitEarly = new ELButton { Text = "Exit early" };
            this.panel1 = new ELPanel { Dock = DockStyle.Fill, AutoScroll = true };
            ScreenLayout.Stack(this.panel1, this.lbl_QTypeName, this.label1, this.btn_T1, this.lbl_team1Question, this.btn_T2, this.lbl_team2Question, this.btn_T3, this.lbl_team3Question, this.elGroupBox1, this.btn_previewTrack, this.btn_ExitEarly);
            this.Controls.Add(this.panel1);
            for (int i = 0; i < 4; i++)
            {
                int index = i;
                this.answerButtons[i].Click += (sender, e) => this.Answer(index);
                if (i < 3)
                {
                    this.teamButtons[i].Click += (sender, e) => this.ChooseTeam(index);
                }
            }
            this.btn_previewTrack.Click += (sender, e) => this.Run(new MyMusicQuiz.Actions.PlayAgainAction());
            this.btn_ExitEarly.Click += (sender, e) => this.Close();
            this.Text = "MyMusicQuiz";
            this.ClientSize = new System.Drawing.Size(520, 640);
        }

        private ELButton[] teamButtons;
        private ELButton[] answerButtons;

        static PlayQuizWindowed()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }
    }
}
