using System.Windows.Forms;

using Klik.Windows.Forms.EntryLib.v1;

using log4net;

using MyMusicQuiz.Protection;

namespace MyMusicQuiz.UI
{
    public partial class MediaLibraryWarning : Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ELPanel panel1;
        private ELButton btn_Continue;
        private ELCheckBox chk_DontShowAgain;
        private ELRichLabel elRichLabel1;
        private ELStyleManager elStyleManager1;

        private static readonly ILog log =
            LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private void InitializeComponent()
        {
            this.elRichLabel1 = new ELRichLabel { Text = "The quiz plays the music of your media library: the audio files in your Music folder, and its playlists.", Height = 60 };
            this.chk_DontShowAgain = new ELCheckBox { Text = "Don't show this again", Width = 200 };
            this.btn_Continue = new ELButton { Text = "Continue" };
            this.btn_Continue.Click += this.btn_Continue_Click;
            this.panel1 = new ELPanel { Dock = DockStyle.Fill };
            ScreenLayout.Stack(this.panel1, this.elRichLabel1, this.chk_DontShowAgain, this.btn_Continue);
            this.Controls.Add(this.panel1);
            this.Text = "Media library";
            this.ClientSize = new System.Drawing.Size(360, 140);
        }

        static MediaLibraryWarning()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }
    }
}
