using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;

using log4net;

using MyMusicQuiz.Protection;

namespace MyMusicQuiz.UI
{
    public partial class QuickQuizForm : UserControl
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

        private void InitializeComponent()
        {
            this.quizDifficulty1 = new MyMusicQuiz.UI.Controls.QuizDifficulty();
            this.entryBox_year1 = new ELEntryBox();
            this.entryBox_year2 = new ELEntryBox();
            this.groupBox1 = new ELGroupBox { Text = "Years (from, to; may stay empty)", Height = 80 };
            ScreenLayout.Stack(this.groupBox1, this.entryBox_year1, this.entryBox_year2);
            this.btn_CreateQuiz = new ELButton { Text = "Create" };
            this.btn_CreateQuiz.Click += this.btn_CreateQuiz_Click;
            this.panel_QQ = new ELPanel { Dock = DockStyle.Fill };
            ScreenLayout.Stack(this.panel_QQ, this.quizDifficulty1, this.groupBox1, this.btn_CreateQuiz);
            this.Controls.Add(this.panel_QQ);
        }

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
