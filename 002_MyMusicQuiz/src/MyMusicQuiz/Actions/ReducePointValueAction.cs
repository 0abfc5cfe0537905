/*
 * Stores the ScoreReducer given at construction and passes it to the game's ReducePointValue when
 * run; the game is fetched from the service manager on each run.
 */
using MyMusicQuiz.Scoring.ScoreEngine;
using System;

namespace MyMusicQuiz.Actions
{
    public class ReducePointValueAction : Action
    {
        private ScoreReducer scoreReducer;

        public ReducePointValueAction(ScoreReducer scoreReducer)
        {
            this.scoreReducer = scoreReducer;
        }

        public override void run()
        {
            Game.ReducePointValue(this.scoreReducer);
        }
    }
}
