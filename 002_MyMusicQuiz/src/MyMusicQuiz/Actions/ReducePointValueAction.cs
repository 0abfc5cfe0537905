using MyMusicQuiz.Scoring.ScoreEngine;
using System;

namespace MyMusicQuiz.Actions
{
    /// <summary>
    /// Holds the ScoreReducer it works through.
    /// </summary>
    public class ReducePointValueAction : Action
    {
        private ScoreReducer scoreReducer;

        public override void run()
        {
        }
    }
}
