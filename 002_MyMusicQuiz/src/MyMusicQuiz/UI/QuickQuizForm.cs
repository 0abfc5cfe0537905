using System;
using System.Windows.Forms;

using Lorroro.UI;

using MyMusicQuiz.QuickQuiz;

namespace MyMusicQuiz.UI
{
    public partial class QuickQuizForm
    {
        public QuickQuizForm()
        {
            this.InitializeComponent();
        }

        private void btn_CreateQuiz_Click(object sender, EventArgs e)
        {
            this.levelParams = new QuickQuizLevelParams { Difficulty = this.quizDifficulty1.Difficulty };
            if (this.entryBox_year1.Text.Trim() != "" || this.entryBox_year2.Text.Trim() != "")
            {
                int from, to;
                if (!int.TryParse(this.entryBox_year1.Text, out from) || !int.TryParse(this.entryBox_year2.Text, out to))
                {
                    FBMessageBox.Show("Enter two years, such as 1980 and 1989.", "Quick quiz", MessageBoxButtons.OK);
                    return;
                }
                this.levelParams.FromYear = from;
                this.levelParams.ToYear = to;
            }
            this.quiz = this.levelParams.CreateQuiz();
            this.StartGame?.Invoke(this, EventArgs.Empty);
        }
    }
}
