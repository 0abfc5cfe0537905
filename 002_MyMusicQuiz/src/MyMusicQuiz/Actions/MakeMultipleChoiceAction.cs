using System;

namespace MyMusicQuiz.Actions
{
    /// <summary>
    /// Carries a count and two option flags for building a multiple-choice question.
    /// </summary>
    public class MakeMultipleChoiceAction : Action
    {
        private int count;
        private bool titles;
        private bool artists;

        /// <summary>
        /// count choices, shown by title, by artist or both.
        /// </summary>
        public MakeMultipleChoiceAction(int count, bool titles, bool artists)
        {
            this.count = count;
            this.titles = titles;
            this.artists = artists;
        }

        public override void run()
        {
            Game.MakeMultipleChoice(this.count, this.titles, this.artists);
        }
    }
}
