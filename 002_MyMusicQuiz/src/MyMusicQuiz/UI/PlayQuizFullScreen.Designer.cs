using System.Collections.Generic;
using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;

using MyMusicQuiz.Protection;
using MyMusicQuiz.Scoring;

namespace MyMusicQuiz.UI
{
    public class PlayQuizFullScreen : PlayQuiz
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

        private ELButton btn_tbl11_1;
        private ELButton btn_tbl11_2;
        private ELButton btn_tbl11_3;
        private ELButton btn_tbl11_4;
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

        static PlayQuizFullScreen()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }
    }
}
