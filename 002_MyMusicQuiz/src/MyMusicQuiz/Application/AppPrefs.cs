/*
 * Holds the application's user-scoped settings. Each property reads and writes the settings store
 * under its own name and falls back to its DefaultSettingValue until a value is set. Changes
 * persist only after Save is called on the instance.
 */
namespace MyMusicQuiz.Application
{
	using System.Configuration;

	internal class AppPrefs : ApplicationSettingsBase
	{
        /// <summary>
        /// The string key must match the property name exactly; otherwise the indexer cannot find
        /// the setting and throws.
        /// </summary>
        [DefaultSettingValue("true"), UserScopedSetting]
        public bool PlayFullScreen { get { return (bool)this["PlayFullScreen"]; } set { this["PlayFullScreen"] = value; } }

        [DefaultSettingValue("false"), UserScopedSetting]
        public bool ShownFullScreenWarning { get { return (bool)this["ShownFullScreenWarning"]; } set { this["ShownFullScreenWarning"] = value; } }

        [UserScopedSetting, DefaultSettingValue("true")]
        public bool ShowMediaPlayerWarning { get { return (bool)this["ShowMediaPlayerWarning"]; } set { this["ShowMediaPlayerWarning"] = value; } }

        /// <summary>
        /// With the defaults, a quick quiz has 4 rounds of 10 questions, 40 questions in all.
        /// </summary>
        [DefaultSettingValue("4"), UserScopedSetting]
		public int QuickQuizNumRounds { get { return (int)this["QuickQuizNumRounds"]; } set { this["QuickQuizNumRounds"] = value; } }

        [DefaultSettingValue("10"), UserScopedSetting]
        public int QuickQuizNumQuestions { get { return (int)this["QuickQuizNumQuestions"]; } set { this["QuickQuizNumQuestions"] = value; } }

        [UserScopedSetting, DefaultSettingValue("2")]
        public int QuickQuizDifficulty { get { return (int)this["QuickQuizDifficulty"]; } set { this["QuickQuizDifficulty"] = value; } }

        [UserScopedSetting]
        public string QuizLocation { get { return (string)this["QuizLocation"]; } set { this["QuizLocation"] = value; } }

        [DefaultSettingValue("false"), UserScopedSetting]
        public bool AutoShowQuizAnswers { get { return (bool)this["AutoShowQuizAnswers"]; } set { this["AutoShowQuizAnswers"] = value; } }
    }
}
