using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;

using MyMusicQuiz.Protection;
using MyMusicQuiz.Scoring;

namespace MyMusicQuiz.UI
{
    public partial class EnterTeamsForm : UserControl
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

        private void InitializeComponent()
        {
            this.elRichLabel1 = new ELRichLabel { Text = "The names of the teams" };
            this.entryBox_Team1 = new ELEntryBox { Text = "Team 1" };
            this.entryBox_Team2 = new ELEntryBox { Text = "Team 2" };
            this.entryBox_Team3 = new ELEntryBox { Text = "Team 3" };
            this.entryBox_Team4 = new ELEntryBox { Text = "Team 4" };
            this.entryBoxes = new System.Collections.Generic.List<ELEntryBox> { this.entryBox_Team1, this.entryBox_Team2, this.entryBox_Team3, this.entryBox_Team4 };
            ScreenLayout.Stack(this, this.elRichLabel1, this.entryBox_Team1, this.entryBox_Team2, this.entryBox_Team3, this.entryBox_Team4);
        }

        static EnterTeamsForm()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }
    }
}
