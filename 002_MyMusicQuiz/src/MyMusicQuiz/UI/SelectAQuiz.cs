using System;
using System.Windows.Forms;

using Lorroro.UI;

using MyMusicQuiz.Utils;

namespace MyMusicQuiz.UI
{
    public partial class SelectAQuiz
    {
        public SelectAQuiz()
        {
            this.InitializeComponent();
        }

        private void btn_SelectQuiz_Click(object sender, EventArgs e)
        {
            if (this.elListBox1.SelectedItem == null)
            {
                FBMessageBox.Show("Choose a quiz.", "Select a quiz", MessageBoxButtons.OK);
                return;
            }
            this.quiz = StructureUtils.LoadQuiz((string)this.elListBox1.SelectedItem);
            this.StartGame?.Invoke(this, EventArgs.Empty);
        }
    }
}
