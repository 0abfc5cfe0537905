using MyMusicQuiz.Structure;
using System.Windows.Forms;

using log4net;

using MyMusicQuiz.Protection;

namespace MyMusicQuiz.UI
{
    public partial class SelectAQuiz : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource elArrayBindingSource;
        private Klik.Windows.Forms.EntryLib.v1.ELListBox elListBox1;
        private Klik.Windows.Forms.EntryLib.v1.ELButton btn_SelectQuiz;
        private Klik.Windows.Forms.EntryLib.v1.ELPanel panel_SelectQuiz;
        private Klik.Windows.Forms.EntryLib.v1.ELStyleManager elStyleManager1;

        private static readonly ILog log =
            LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private Quiz quiz;

        public event StartGameEventHandler StartGame;

        private void InitializeComponent()
        {
            this.elListBox1 = new Klik.Windows.Forms.EntryLib.v1.ELListBox { Height = 200 };
            this.btn_SelectQuiz = new Klik.Windows.Forms.EntryLib.v1.ELButton { Text = "Select" };
            this.btn_SelectQuiz.Click += this.btn_SelectQuiz_Click;
            this.panel_SelectQuiz = new Klik.Windows.Forms.EntryLib.v1.ELPanel { Dock = DockStyle.Fill };
            ScreenLayout.Stack(this.panel_SelectQuiz, this.elListBox1, this.btn_SelectQuiz);
            this.Controls.Add(this.panel_SelectQuiz);
            this.ParentChanged += (sender, e) => this.elListBox1.DataSource = MyMusicQuiz.Utils.StructureUtils.AvailableQuizzes();
        }

        static SelectAQuiz()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }

        public Quiz Quiz
        {
            get { return quiz; }
        }
    }
}
