using System.Collections.Generic;
using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;

using MyMusicQuiz.Protection;
using MyMusicQuiz.Scoring;

namespace MyMusicQuiz.UI
{
    public partial class PlayQuizFullScreen : PlayQuiz
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private Label label1;
        private Label lbl_team1Score;
        private Label lbl_team2Score;
        private Label lbl_team3Score;
        private Label lbl_team4Score;
        private Label lbl_name2;
        private Label lbl_name4;
        private ELPanel panel1;

        private Klik.Windows.Forms.Resizer formResizer;

        private ELButton btn_tbl_Winner1;
        private ELButton btn_tbl_Winner2;
        private ELButton btn_tbl_Winner3;
        private ELButton btn_tbl_Winner4;
        private ELButton btn_tbl_NoWinner;
        private ELButton btn_tbl_StartNextRound;

        private ELButton btn_ContinueAfterChooser;
        private ELButton btn_ShowAnswer;
        private ELRichLabel lbl_Info;
        private ELRichLabel lbl_QTypeName;
        private ELRichLabel lbl_RoundSongInfo;
        private ELButton btn_ExitEarly;

        private ToolTip toolTip1;
        #endregion

        private ELButton btn_PseudoBonus;
        private ELStyleManager elStyleManager1;
        private ELButton btn_ReplayTrack;
        private ELRichLabel lbl_Timer;
        private ELButton btn_Pause;
        private ELContainer container_Answers;
        private ELButton btn_Correct;
        private ELButton btn_Incorrect;
        private ELRichLabel lbl_Question;
        private ELRichLabel lbl_Answer;
        private ELRichLabel lbl_Status;
        private ELContainer container_Teams;
        private ELButton btn_Team1;
        private ELButton btn_Team2;
        private ELButton btn_Team3;
        private ELButton btn_Team4;
        private ELButton btn_Answer1;
        private ELButton btn_Answer2;
        private ELButton btn_Answer3;
        private ELButton btn_Answer4;
        private ELRichLabel lbl_Team1Name;
        private ELRichLabel lbl_Team2Name;
        private ELRichLabel lbl_Team3Name;
        private ELRichLabel lbl_Team4Name;
        private ELRichLabel lbl_RoundInfo;

        private List<ELRichLabel> teamLabels;
        private List<ELButton> teamButtons;
        private List<ELButton> answerButtons;
        private List<ELButton> winnerButtons;

        private void InitializeComponent()
        {
            this.lbl_RoundInfo = new ELRichLabel();
            this.lbl_Status = new ELRichLabel();
            this.lbl_Timer = new ELRichLabel();
            this.lbl_Info = new ELRichLabel();
            this.lbl_Answer = new ELRichLabel();
            this.lbl_RoundSongInfo = new ELRichLabel { Height = 120 };
            this.lbl_team1Score = new Label();
            this.lbl_team2Score = new Label();
            this.lbl_team3Score = new Label();
            this.lbl_team4Score = new Label();
            this.teamButtons = new List<ELButton> { (this.btn_Team1 = new ELButton()), (this.btn_Team2 = new ELButton()), (this.btn_Team3 = new ELButton()), (this.btn_Team4 = new ELButton()) };
            this.answerButtons = new List<ELButton> { (this.btn_Answer1 = new ELButton()), (this.btn_Answer2 = new ELButton()), (this.btn_Answer3 = new ELButton()), (this.btn_Answer4 = new ELButton()) };
            this.winnerButtons = new List<ELButton> { (this.btn_tbl_Winner1 = new ELButton()), (this.btn_tbl_Winner2 = new ELButton()), (this.btn_tbl_Winner3 = new ELButton()), (this.btn_tbl_Winner4 = new ELButton()) };
            this.container_Teams = new ELContainer { Height = 180 };
            ScreenLayout.Stack(this.container_Teams, this.btn_Team1, this.lbl_team1Score, this.btn_Team2, this.lbl_team2Score, this.btn_Team3, this.lbl_team3Score, this.btn_Team4, this.lbl_team4Score);
            this.container_Answers = new ELContainer { Height = 140 };
            ScreenLayout.Stack(this.container_Answers, this.btn_Answer1, this.btn_Answer2, this.btn_Answer3, this.btn_Answer4, this.btn_Correct = new ELButton { Text = "Correct" }, this.btn_Incorrect = new ELButton { Text = "Incorrect" });
            this.btn_ShowAnswer = new ELButton { Text = "Show answer" };
            this.btn_tbl_StartNextRound = new ELButton { Text = "Start (S)" };
            this.btn_ContinueAfterChooser = new ELButton { Text = "Continue (Enter)" };
            this.btn_ReplayTrack = new ELButton { Text = "Play again (A)" };
            this.btn_Pause = new ELButton { Text = "Stop (X)" };
            this.btn_tbl_NoWinner = new ELButton { Text = "No winner" };
            this.btn_ExitEarly = new ELButton { Text = "Exit early" };
            this.panel1 = new ELPanel { Dock = DockStyle.Fill, AutoScroll = true };
            ScreenLayout.Stack(this.panel1, this.lbl_RoundInfo, this.lbl_Status, this.lbl_Timer, this.lbl_Info, this.lbl_Answer, this.container_Teams, this.container_Answers, this.btn_ShowAnswer, this.btn_tbl_StartNextRound, this.btn_ContinueAfterChooser, this.btn_ReplayTrack, this.btn_Pause, this.btn_tbl_Winner1, this.btn_tbl_Winner2, this.btn_tbl_Winner3, this.btn_tbl_Winner4, this.btn_tbl_NoWinner, this.lbl_RoundSongInfo, this.btn_ExitEarly);
            this.Controls.Add(this.panel1);
            for (int i = 0; i < 4; i++)
            {
                int index = i;
                this.teamButtons[i].Click += (sender, e) => this.ChooseTeam(index);
                this.answerButtons[i].Click += (sender, e) => this.Answer(index);
                this.winnerButtons[i].Click += (sender, e) => this.Winner(index);
            }
            this.btn_Correct.Click += (sender, e) => this.Correct();
            this.btn_Incorrect.Click += (sender, e) => this.Incorrect();
            this.btn_ShowAnswer.Click += (sender, e) => this.ShowAnswer();
            this.btn_tbl_StartNextRound.Click += (sender, e) => this.Run(new MyMusicQuiz.Actions.StartQuizAction());
            this.btn_ContinueAfterChooser.Click += (sender, e) => this.Run(new MyMusicQuiz.Actions.ContinueAction());
            this.btn_tbl_NoWinner.Click += (sender, e) => this.Run(new MyMusicQuiz.Actions.ContinueAction());
            this.btn_ReplayTrack.Click += (sender, e) => this.Run(new MyMusicQuiz.Actions.PlayAgainAction());
            this.btn_Pause.Click += (sender, e) => this.Run(new MyMusicQuiz.Actions.StopAction());
            this.btn_ExitEarly.Click += (sender, e) => this.Close();
            this.Text = "MyMusicQuiz";
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = Screen.PrimaryScreen.Bounds;
        }

        static PlayQuizFullScreen()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }
    }
}
