using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;

using MyMusicQuiz.Protection;

namespace MyMusicQuiz.UI
{
    public class PlayQuizWindowed : PlayQuiz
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

        static PlayQuizWindowed()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }
    }
}
