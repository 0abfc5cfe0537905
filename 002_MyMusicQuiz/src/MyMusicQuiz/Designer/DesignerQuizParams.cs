namespace MyMusicQuiz.Designer
{
	using MyMusicQuiz.Application;
	using MyMusicQuiz.Structure;

	/// <summary>
	/// The quiz being designed: its name and rounds.
	/// </summary>
	public class DesignerQuizParams
	{
		public Quiz Quiz { get; set; } = new Quiz();

		/// <summary>
		/// Adds a round that starts from DesignerPrefs.
		/// </summary>
		public StructureElement AddRound()
		{
			DesignerPrefs prefs = new DesignerPrefs();
			StructureElement round = new StructureElement
			{
				NumQuestions = prefs.NumQuestions,
				Order = prefs.TrackOrder,
				PlayPosition = prefs.PlayPosition,
				Duration = prefs.Duration,
				DoubleClips = prefs.DoubleClips,
				Reverse = prefs.Reverse,
				Faster = prefs.Faster,
				Slower = prefs.Slower
			};
			this.Quiz.Rounds.Add(round);
			return round;
		}
	}
}
