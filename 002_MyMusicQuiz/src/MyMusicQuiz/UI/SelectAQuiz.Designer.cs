using MyMusicQuiz.Structure;
using System.Windows.Forms;

using log4net;

using MyMusicQuiz.Protection;

namespace MyMusicQuiz.UI
{
    public class SelectAQuiz : UserControl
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
