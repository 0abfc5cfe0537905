/*
 * Holds the quiz designer's user-scoped defaults: rounds and questions, track order, clip position
 * and duration, and four clip-effect counts. Each property stores its value under its own name in
 * the settings store. The enum-typed TrackOrder and PlayPosition carry no DefaultSettingValue
 * attribute.
 */
namespace MyMusicQuiz.Application
{
	using MyMusicQuiz.Structure;
	using System.Configuration;

	internal class DesignerPrefs : ApplicationSettingsBase
	{
        /// <summary>
        /// With the defaults, a designed quiz starts as 4 rounds of 10 questions.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("4")]
		public int NumRounds { get { return (int)this["NumRounds"]; } set { this["NumRounds"] = value; } }

        [DefaultSettingValue("10"), UserScopedSetting]
        public int NumQuestions { get { return (int)this["NumQuestions"]; } set { this["NumQuestions"] = value; } }

        [UserScopedSetting]
        public StructureElement.TrackOrder TrackOrder { get { return (StructureElement.TrackOrder)this["TrackOrder"]; } set { this["TrackOrder"] = value; } }

        [UserScopedSetting]
        public StructureElement.SoundbitePosition PlayPosition { get { return (StructureElement.SoundbitePosition)this["PlayPosition"]; } set { this["PlayPosition"] = value; } }

        [UserScopedSetting, DefaultSettingValue("4")]
        public int Duration { get { return (int)this["Duration"]; } set { this["Duration"] = value; } }

        /// <summary>
        /// DoubleClips, Reverse, Faster and Slower all default to 0 and share their names with the
        /// round fields that QuestionPlayer.PlayQuestion reads as question counts.
        /// </summary>
        [DefaultSettingValue("0"), UserScopedSetting]
        public int DoubleClips { get { return (int)this["DoubleClips"]; } set { this["DoubleClips"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Reverse { get { return (int)this["Reverse"]; } set { this["Reverse"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Faster { get { return (int)this["Faster"]; } set { this["Faster"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Slower { get { return (int)this["Slower"]; } set { this["Slower"] = value; } }
    }
}
