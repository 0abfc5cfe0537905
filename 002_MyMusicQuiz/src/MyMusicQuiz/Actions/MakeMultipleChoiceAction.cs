using System;

namespace MyMusicQuiz.Actions
{
    /// <summary>
    /// Carries a value and two option flags for building a multiple-choice question.
    /// </summary>
    public class MakeMultipleChoiceAction : Action
    {
        private int value;
        private bool firstOption;
        private bool secondOption;

        /// <summary>
        /// value choices, shown by title (firstOption), by artist (secondOption) or both.
        /// </summary>
        public MakeMultipleChoiceAction(int value, bool firstOption, bool secondOption)
        {
            this.value = value;
            this.firstOption = firstOption;
            this.secondOption = secondOption;
        }

        public override void run()
        {
            Game.MakeMultipleChoice(this.value, this.firstOption, this.secondOption);
        }
    }
}
