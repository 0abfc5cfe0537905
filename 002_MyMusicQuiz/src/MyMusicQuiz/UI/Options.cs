/*
 * Edits the screen mode, quiz folder, automatic answers and guesses per team. The constructor
 * shows the saved values. OK checks the guess count, then saves AppPrefs and ScoreConfig and sets
 * DialogResult to OK.
 */
using System;
using System.Windows.Forms;

using Lorroro.UI;

namespace MyMusicQuiz.UI
{
    public partial class Options
    {
        public Options()
        {
            this.InitializeComponent();
            this.appPrefs = new MyMusicQuiz.Application.AppPrefs();
            this.scoreConfig = new MyMusicQuiz.Config.ScoreConfig();
            this.rb_FullScreen.Checked = this.appPrefs.PlayFullScreen;
            this.rb_Windowed.Checked = !this.appPrefs.PlayFullScreen;
            // The folder box starts at StructureUtils.QuizFolder, and OK saves its text as
            // AppPrefs.QuizLocation.
            this.entryBox_SuggestedQuizPath.Text = MyMusicQuiz.Utils.StructureUtils.QuizFolder;
            this.chk_AutoAnswer.Checked = this.appPrefs.AutoShowQuizAnswers;
            this.entryBox_maxGuesses.Text = this.scoreConfig.MaxGuesses.ToString();
        }

        private void btn_Options_OK_Click(object sender, EventArgs e)
        {
            int maxGuesses;
            // A non-number or a value below 1 keeps the dialog as it is and saves nothing. For
            // example, "0" is refused, and "2" lets each team answer twice per question.
            if (!int.TryParse(this.entryBox_maxGuesses.Text, out maxGuesses) || maxGuesses < 1)
            {
                FBMessageBox.Show("Enter the number of guesses a team has.", "Options", MessageBoxButtons.OK);
                return;
            }
            // Preferences are written only after the guess count has passed its check.
            this.appPrefs.PlayFullScreen = this.rb_FullScreen.Checked;
            this.appPrefs.QuizLocation = this.entryBox_SuggestedQuizPath.Text;
            this.appPrefs.AutoShowQuizAnswers = this.chk_AutoAnswer.Checked;
            this.appPrefs.Save();
            this.scoreConfig.MaxGuesses = maxGuesses;
            this.scoreConfig.Save();
            this.DialogResult = DialogResult.OK;
        }
    }
}
