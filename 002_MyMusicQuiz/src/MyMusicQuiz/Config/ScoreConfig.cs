/*
 * Keeps the scoring settings per user through ApplicationSettingsBase. These are the answer and
 * pause seconds, the point amounts and the guesses per team. Each setting uses its default until a
 * value is saved; DesignAQuiz and Options save values with Save.
 */
namespace MyMusicQuiz.Config
{
	using System.Configuration;

	/// <summary>
	/// Timing and points of a question, kept per user like the other settings.
	/// </summary>
	public class ScoreConfig : ApplicationSettingsBase
	{
		/// <summary>
		/// The seconds a team has to answer once the clip stops; GameController.SecondsLeft counts
		/// down from it.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("30")]
		public int AnswerTime { get { return (int)this["AnswerTime"]; } set { this["AnswerTime"] = value; } }

		/// <summary>
		/// PlayQuiz waits this many seconds in READY before it plays the question.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("3")]
		public int PauseTime { get { return (int)this["PauseTime"]; } set { this["PauseTime"] = value; } }

		[UserScopedSetting, DefaultSettingValue("100")]
		public int Bonus { get { return (int)this["Bonus"]; } set { this["Bonus"] = value; } }

		/// <summary>
		/// With the defaults, an answer with 10 seconds left is worth 100 + 2 × 10 = 120 points
		/// before any reducer.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("2")]
		public int PointsPerSecond { get { return (int)this["PointsPerSecond"]; } set { this["PointsPerSecond"] = value; } }

		[UserScopedSetting, DefaultSettingValue("25")]
		public int PointsPerFullAudio { get { return (int)this["PointsPerFullAudio"]; } set { this["PointsPerFullAudio"] = value; } }

		/// <summary>
		/// PlayQuiz.ChooseTeam lets a team answer one question only this many times.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("1")]
		public int MaxGuesses { get { return (int)this["MaxGuesses"]; } set { this["MaxGuesses"] = value; } }
	}
}
