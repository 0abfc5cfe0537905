/*
 * Closes the warning on Continue. If the box is checked, it saves ShowMediaPlayerWarning as false
 * in AppPrefs.
 */
using System;

using MyMusicQuiz.Application;

namespace MyMusicQuiz.UI
{
    public partial class MediaLibraryWarning
    {
        public MediaLibraryWarning()
        {
            this.InitializeComponent();
        }

        private void btn_Continue_Click(object sender, EventArgs e)
        {
            // When the box is unchecked, nothing is saved and the preference keeps its value.
            if (this.chk_DontShowAgain.Checked)
            {
                AppPrefs prefs = new AppPrefs();
                prefs.ShowMediaPlayerWarning = false;
                prefs.Save();
            }
            this.Close();
        }
    }
}
