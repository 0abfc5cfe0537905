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

        public override void run()
        {
        }
    }
}
