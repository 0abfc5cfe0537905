using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;

using MyMusicQuiz.Protection;
using MyMusicQuiz.Scoring;

namespace MyMusicQuiz.UI
{
    public class EnterTeamsForm : UserControl
    {
        TeamMonitor teamMonitor = new TeamMonitor();

        Player player1;
        Player player2;
        Player player3;
        Player player4;

        private System.Collections.Generic.List<ELEntryBox> entryBoxes;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ELEntryBox entryBox_Team1;
        private ELEntryBox entryBox_Team2;
        private ELEntryBox entryBox_Team3;
        private ELEntryBox entryBox_Team4;
        private ELStyleManager elStyleManager1;
        private ELButton btn_DesignQuiz;
        private ELRichLabel elRichLabel1;

        private ToolTip toolTip1;

        static EnterTeamsForm()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }
    }
}
