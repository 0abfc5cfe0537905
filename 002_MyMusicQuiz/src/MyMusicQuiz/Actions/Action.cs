using System;
using Lorroro.Services;
using MyMusicQuiz.Game;

namespace MyMusicQuiz.Actions
{
    /// <summary>
    /// Base for host commands; each subclass performs its work in run.
    /// </summary>
    public abstract class Action
    {
        public abstract void run();

        /// <summary>
        /// The game that the host's commands act on.
        /// </summary>
        protected static GameController Game
        {
            get { return (GameController)ServiceManager.Instance.GetService(typeof(GameController)); }
        }
    }
}
