/*
 * Builds a quiz from rounds, loads a saved quiz by name and edits the scoring settings, then saves
 * the quiz and raises StartGame. The constructor puts an all-music entry followed by the media
 * library's playlists in the round type list. It also shows the ScoreConfig values in the scoring
 * entries. Each round comes from DesignerQuizParams with DesignerPrefs values, and the form's
 * entries then overwrite them. Creating the quiz checks every scoring entry and the name before
 * anything is saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;
using Lorroro.UI;

using MyMusicQuiz.Audio;
using MyMusicQuiz.Config;
using MyMusicQuiz.Designer;
using MyMusicQuiz.Structure;
using MyMusicQuiz.Utils;

namespace MyMusicQuiz.UI
{
    public partial class DesignAQuiz
    {
        private readonly ScoreConfig scoreConfig = new ScoreConfig();

        public DesignAQuiz()
        {
            this.InitializeComponent();
            this._mediaInfo = MediaPlayerFactory.GetMediaInfo();
            // Index 0 is the all-music entry; AddRound tells all music from a playlist by that
            // index.
            this.cmb_qType.Items.Add(ALL_MUSIC);
            this.cmb_qType.Items.AddRange(this._mediaInfo.AvailablePlaylists.ToArray());
            this.cmb_qType.SelectedIndex = 0;
            this.quizParamUtil = new DesignerQuizParams();
            ELEntryBox[] scoring = this.ScoringEntries;
            // Same order as ScoringEntries, so values[i] fills entry i: AnswerTime, PauseTime,
            // Bonus, PointsPerSecond, PointsPerFullAudio. MaxGuesses is set in Options instead.
            int[] values = { this.scoreConfig.AnswerTime, this.scoreConfig.PauseTime, this.scoreConfig.Bonus, this.scoreConfig.PointsPerSecond, this.scoreConfig.PointsPerFullAudio };
            for (int i = 0; i < scoring.Length; i++)
            {
                scoring[i].Text = values[i].ToString();
            }
        }

        /// <summary>
        /// A new array on each read; its order must match the values in the constructor and the
        /// indices 0 to 4 used when saving in btn_CreateQuiz_Click.
        /// </summary>
        private ELEntryBox[] ScoringEntries
        {
            get { return new[] { this.entryBox_DefaultAnswerTime, this.entryBox_PauseTime, this.entryBox_milBonus, this.entryBox_puntsPersec, this.entryBox_puntsPerAudioFull }; }
        }

        /// <summary>
        /// Adds a round from the entries, on top of the DesignerPrefs values.
        /// </summary>
        private bool AddRound()
        {
            int questions;
            // A non-number or a count below 1, such as "abc" or "0", is refused before a round is
            // added, so a failed check leaves the quiz unchanged.
            if (!int.TryParse(this.entryBox_qQuestionCount.Text, out questions) || questions < 1)
            {
                FBMessageBox.Show("Enter the number of questions.", "Design a quiz", MessageBoxButtons.OK);
                return false;
            }
            // The round is already in the quiz here; the lines below change fields of that same
            // object.
            StructureElement round = this.quizParamUtil.AddRound();
            round.NumQuestions = questions;
            bool allMusic = this.cmb_qType.SelectedIndex == 0;
            round.Type = allMusic ? StructureElement.PlaylistType.AllMusic : StructureElement.PlaylistType.Playlist;
            round.PlaylistName = allMusic ? null : (string)this.cmb_qType.SelectedItem;
            // The casts need the order and position lists to hold values of these enums; any other
            // item throws.
            round.Order = (StructureElement.TrackOrder)this.cmb_qOrder.SelectedItem;
            round.PlayPosition = (StructureElement.SoundbitePosition)this.cmb_qPosition.SelectedItem;
            this.ShowRound(round);
            return true;
        }

        private void ShowRound(StructureElement round)
        {
            // An all-music round has no PlaylistName and shows the ALL_MUSIC label instead, e.g.
            // "10 questions of " + ALL_MUSIC + ", Random, Start".
            this.elListBox1.Items.Add(round.NumQuestions + " questions of " + (round.PlaylistName ?? ALL_MUSIC) + ", " + round.Order + ", " + round.PlayPosition);
        }

        private void btn_LoadAQuiz_Click(object sender, EventArgs e)
        {
            // Only names that StructureUtils lists as available are loaded; otherwise the quiz
            // being designed stays as it is.
            if (!StructureUtils.AvailableQuizzes().Contains(this.entryBox_qname.Text))
            {
                FBMessageBox.Show("There is no saved quiz named " + this.entryBox_qname.Text + ".", "Design a quiz", MessageBoxButtons.OK);
                return;
            }
            // The loaded quiz replaces the one being designed, rounds added earlier included. The
            // list is then rebuilt from the loaded rounds.
            this.quizParamUtil.Quiz = StructureUtils.LoadQuiz(this.entryBox_qname.Text);
            this.lbl_CurrQuizName.Text = this.quizParamUtil.Quiz.Name;
            this.elListBox1.Items.Clear();
            this.quizParamUtil.Quiz.Rounds.ForEach(this.ShowRound);
        }

        /// <summary>
        /// Saves the quiz (with the entries as its round if none was added) and starts it.
        /// </summary>
        private void btn_CreateQuiz_Click(object sender, EventArgs e)
        {
            // All five entries are parsed first, so one bad entry stops the save before any
            // setting changes.
            List<int> values = new List<int>();
            foreach (ELEntryBox entry in this.ScoringEntries)
            {
                int value;
                if (!int.TryParse(entry.Text, out value))
                {
                    FBMessageBox.Show("Enter whole numbers for the scoring.", "Design a quiz", MessageBoxButtons.OK);
                    return;
                }
                values.Add(value);
            }
            if (this.entryBox_qname.Text.Trim() == "")
            {
                FBMessageBox.Show("Enter a name for the quiz.", "Design a quiz", MessageBoxButtons.OK);
                return;
            }
            // AddRound runs only when no round was added. The entries then become the single
            // round; if they are invalid, AddRound shows its message and nothing is saved.
            if (this.quizParamUtil.Quiz.Rounds.Count == 0 && !this.AddRound())
            {
                return;
            }
            // The settings are written only after every check has passed, and Save keeps them for
            // the user.
            this.scoreConfig.AnswerTime = values[0];
            this.scoreConfig.PauseTime = values[1];
            this.scoreConfig.Bonus = values[2];
            this.scoreConfig.PointsPerSecond = values[3];
            this.scoreConfig.PointsPerFullAudio = values[4];
            this.scoreConfig.Save();
            this.quiz = this.quizParamUtil.Quiz;
            // The trimmed name is saved, so " Party " is saved as "Party".
            this.quiz.Name = this.entryBox_qname.Text.Trim();
            this.lbl_CurrQuizName.Text = this.quiz.Name;
            StructureUtils.SaveQuiz(this.quiz);
            this.StartGame?.Invoke(this, EventArgs.Empty);
        }
    }
}
