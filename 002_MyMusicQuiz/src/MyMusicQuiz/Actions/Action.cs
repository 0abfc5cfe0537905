using System;

namespace MyMusicQuiz.Actions
{
    /// <summary>
    /// Base for host commands; each subclass performs its work in run.
    /// </summary>
    public abstract class Action
    {
        public abstract void run();
    }
}
