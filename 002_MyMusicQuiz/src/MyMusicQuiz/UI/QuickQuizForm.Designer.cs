using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;

using log4net;

using MyMusicQuiz.Protection;

namespace MyMusicQuiz.UI
{
    public class QuickQuizForm : UserControl
    {
        private static readonly ILog log =
            LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private MyMusicQuiz.QuickQuiz.QuickQuizLevelParams levelParams;
        private MyMusicQuiz.Structure.Quiz quiz;

        public event StartGameEventHandler StartGame;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private MyMusicQuiz.UI.Controls.QuizDifficulty quizDifficulty1;
        private Klik.Windows.Forms.EntryLib.v1.ELPanel panel_QQ;
        private Klik.Windows.Forms.EntryLib.v1.ELEntryBox entryBox_year1;
        private Klik.Windows.Forms.EntryLib.v1.ELEntryBox entryBox_year2;
        private ELButton btn_CreateQuiz;
        private ELGroupBox groupBox1;
        private Klik.Windows.Forms.EntryLib.v1.ELStyleManager elStyleManager1;

        static QuickQuizForm()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }

        public MyMusicQuiz.Structure.Quiz Quiz
        {
            get { return quiz; }
        }
    }
}
