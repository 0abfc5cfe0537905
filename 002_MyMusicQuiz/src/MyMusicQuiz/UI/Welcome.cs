using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Lorroro.UI;

using MyMusicQuiz.Application;
using MyMusicQuiz.QuickQuiz;
using MyMusicQuiz.Structure;

namespace MyMusicQuiz.UI
{
    public partial class Welcome
    {
        public Welcome()
        {
            this.InitializeComponent();
            this.quickQuizForm = new QuickQuizForm();
            this.designAQuiz = new DesignAQuiz();
            this.selectAQuiz = new SelectAQuiz();
            this.enterTeamsForm = new EnterTeamsForm();
            this.quickQuizForm.StartGame += this.StartGame;
            this.designAQuiz.StartGame += this.StartGame;
            this.selectAQuiz.StartGame += this.StartGame;
            this.lbl_VersionInfo.Text = "Version " + System.Windows.Forms.Application.ProductVersion;
        }

        private void ShowControl(QuizSource source, Control control)
        {
            this.quizSource = source;
            this.panel1.Controls.Clear();
            control.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(control);
        }

        private void btn_defaultQuiz_Click(object sender, EventArgs e)
        {
            this.Play(new QuickQuizLevelParams().CreateQuiz());
        }

        /// <summary>
        /// Plays the quiz of the control that quizSource names.
        /// </summary>
        private void StartGame(object sender, EventArgs e)
        {
            switch (this.quizSource)
            {
                case QuizSource.QuickQuiz:
                    this.Play(this.quickQuizForm.Quiz);
                    break;
                case QuizSource.Designed:
                    this.Play(this.designAQuiz.Quiz);
                    break;
                default:
                    this.Play(this.selectAQuiz.Quiz);
                    break;
            }
        }

        /// <summary>
        /// Opens the play screen that AppPrefs.PlayFullScreen chooses, for the teams entered.
        /// </summary>
        private void Play(Quiz quiz)
        {
            List<Scoring.Player> players = this.enterTeamsForm.Players;
            if (players.Count == 0)
            {
                FBMessageBox.Show("Enter the name of at least one team.", "Setup teams", MessageBoxButtons.OK);
                return;
            }
            string screen = new AppPrefs().PlayFullScreen ? Options.FORM_FULL_SCREEN : Options.FORM_WINDOWED;
            Form play = (Form)Activator.CreateInstance(Type.GetType(screen), quiz, players);
            play.Show(this);
        }
    }
}
