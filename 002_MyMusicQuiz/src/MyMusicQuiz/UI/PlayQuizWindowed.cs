using System.Collections.Generic;

using Klik.Windows.Forms.EntryLib.v1;

using MyMusicQuiz.Scoring;
using MyMusicQuiz.Structure;

namespace MyMusicQuiz.UI
{
    public partial class PlayQuizWindowed
    {
        public PlayQuizWindowed(Quiz quiz, List<Player> players)
            : base(quiz, players)
        {
            this.InitializeComponent();
            this.ShowGame();
        }

        protected override void ShowGame()
        {
            string[] lines = this.GameLines;
            this.lbl_QTypeName.Text = lines[0];
            this.label1.Text = string.Join("\n", lines, 1, lines.Length - 1);
            ELRichLabel[] scores = { this.lbl_team1Question, this.lbl_team2Question, this.lbl_team3Question };
            this.ShowChoices(this.answerButtons);
            for (int i = 0; i < 3; i++)
            {
                this.teamButtons[i].Visible = i < this.players.Count;
                this.teamButtons[i].Text = i < this.players.Count ? this.players[i].Name : "";
                this.teamButtons[i].Enabled = this.teamChoosing < 0;
                scores[i].Text = this.ScoreText(i);
            }
        }
    }
}
