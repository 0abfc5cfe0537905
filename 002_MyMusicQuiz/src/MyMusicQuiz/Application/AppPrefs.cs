namespace MyMusicQuiz.Application
{
	using System.Configuration;

	internal class AppPrefs : ApplicationSettingsBase
	{
        /// <summary>
        /// User-scoped settings persist per Windows user; each default applies until a value is
        /// saved.
        /// </summary>
        [DefaultSettingValue("true"), UserScopedSetting]
        public bool PlayFullScreen { get; set; }

        [DefaultSettingValue("false"), UserScopedSetting]
        public bool ShownFullScreenWarning { get; set; }

        [UserScopedSetting, DefaultSettingValue("true")]
        public bool ShowMediaPlayerWarning { get; set; }

        /// <summary>
        /// Quick quiz defaults give 4 rounds of 10 questions, 40 in total.
        /// </summary>
        [DefaultSettingValue("4"), UserScopedSetting]
		public int QuickQuizNumRounds { get; set; }

        [DefaultSettingValue("10"), UserScopedSetting]
        public int QuickQuizNumQuestions { get; set; }

        [UserScopedSetting, DefaultSettingValue("2")]
        public int QuickQuizDifficulty { get; set; }

        /// <summary>
        /// No default, so this stays null until the user picks a location.
        /// </summary>
        [UserScopedSetting]
        public string QuizLocation { get; set; }

        [DefaultSettingValue("false"), UserScopedSetting]
        public bool AutoShowQuizAnswers { get; set; }
    }
}
