/*
 * Turns the team names typed into the form's entry boxes into the players of its TeamMonitor.
 */
using System.Collections.Generic;
using System.Linq;

using MyMusicQuiz.Scoring;

namespace MyMusicQuiz.UI
{
    public partial class EnterTeamsForm
    {
        public EnterTeamsForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A team for each name entered.
        /// </summary>
        public List<Player> Players
        {
            get
            {
                this.teamMonitor.Players.Clear();
                // Each read rebuilds the same list, skipping blank boxes and trimming names. Two
                // filled boxes out of four give two players, each with score 0.
                this.teamMonitor.Players.AddRange(this.entryBoxes.Where(b => b.Text.Trim() != "").Select(b => new Player { Name = b.Text.Trim() }));
                return this.teamMonitor.Players;
            }
        }
    }
}
