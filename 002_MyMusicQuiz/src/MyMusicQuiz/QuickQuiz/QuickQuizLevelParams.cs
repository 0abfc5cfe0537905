namespace MyMusicQuiz.QuickQuiz
{
	using MyMusicQuiz.Application;
	using MyMusicQuiz.Structure;

	/// <summary>
	/// What a quick quiz is made of; the defaults come from AppPrefs.
	/// </summary>
	public class QuickQuizLevelParams
	{
		public QuickQuizLevelParams()
		{
			AppPrefs prefs = new AppPrefs();
			this.NumRounds = prefs.QuickQuizNumRounds;
			this.NumQuestions = prefs.QuickQuizNumQuestions;
			this.Difficulty = prefs.QuickQuizDifficulty;
		}

		public int NumRounds { get; set; }
		public int NumQuestions { get; set; }

		/// <summary>
		/// 1 to 3: clips of 8, 4 or 2 seconds.
		/// </summary>
		public int Difficulty { get; set; }

		/// <summary>
		/// Without years the rounds take all music.
		/// </summary>
		public int? FromYear { get; set; }
		public int? ToYear { get; set; }

		public Quiz CreateQuiz()
		{
			Quiz quiz = new Quiz { Name = "Quick quiz" };
			for (int i = 0; i < this.NumRounds; i++)
			{
				quiz.Rounds.Add(new StructureElement
				{
					Type = this.FromYear == null ? StructureElement.PlaylistType.AllMusic : StructureElement.PlaylistType.Years,
					PlaylistName = this.FromYear == null ? null : this.FromYear + "-" + this.ToYear,
					NumQuestions = this.NumQuestions,
					Duration = new[] { 8, 4, 2 }[this.Difficulty - 1]
				});
			}
			return quiz;
		}
	}
}
