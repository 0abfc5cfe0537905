namespace MyMusicQuiz.Application
{
	using MyMusicQuiz.Structure;
	using System.Configuration;

	internal class DesignerPrefs : ApplicationSettingsBase
	{
        /// <summary>
        /// Designer defaults match the quick quiz: 4 rounds of 10 questions.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("4")]
		public int NumRounds { get; set; }

        [DefaultSettingValue("10"), UserScopedSetting]
        public int NumQuestions { get; set; }

        /// <summary>
        /// No DefaultSettingValue, so these enums start at their zero member.
        /// </summary>
        [UserScopedSetting]
        public StructureElement.TrackOrder TrackOrder { get; set; }

        [UserScopedSetting]
        public StructureElement.SoundbitePosition PlayPosition { get; set; }

        [UserScopedSetting, DefaultSettingValue("4")]
        public int Duration { get; set; }

        /// <summary>
        /// These effect counts default to 0, meaning no clips use the effect unless set.
        /// </summary>
        [DefaultSettingValue("0"), UserScopedSetting]
        public int DoubleClips { get; set; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Reverse { get; set; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Faster { get; set; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Slower { get; set; }
    }
}
