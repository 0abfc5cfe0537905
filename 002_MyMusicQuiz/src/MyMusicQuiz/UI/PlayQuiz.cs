/*
 * Base form shared by the windowed and full-screen play screens. It keeps as protected fields the
 * quiz being played, the current round and question, question data, per-round track audit info,
 * players, game state, event handlers, scoring config and guess tracking. Its static constructor
 * loads and checks the native library before the form type is used.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using log4net;

using MyMusicQuiz.Protection;

namespace MyMusicQuiz.UI
{
    public partial class PlayQuiz : Form
    {
        protected static readonly ILog log =
            LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        protected MyMusicQuiz.Structure.Quiz quiz;
        protected int roundNumber;
        protected int questionNumber;
        protected int suggestedScore;
        protected MyMusicQuiz.Audio.QuestionStateEventArgs currentQuestionData;
        protected List<List<MyMusicQuiz.Audio.TrackAuditInfo>> roundAuditInfo;
        protected MyMusicQuiz.Game.GameController.State currentGameState;
        protected List<MyMusicQuiz.Scoring.Player> players;
        protected MyMusicQuiz.Game.GameProgressEventHandler progressHandler;
        protected MyMusicQuiz.Game.GameStateEventHandler stateHandler;
        protected bool autoShowAnswers;
        protected MyMusicQuiz.Config.ScoreConfig scoreConfig;
        protected Dictionary<int, int> guesses;
        protected int correctIndex;
        protected int teamChoosing;

        static PlayQuiz()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }
    }
}
