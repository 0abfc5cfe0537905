namespace MyMusicQuiz.Game
{
	using Lorroro.Services;

	public delegate void GameProgressEventHandler(int roundNumber, int questionNumber);

	public delegate void GameStateEventHandler(GameController.State state);

	/// <summary>
	/// Runs one quiz for its players.
	/// </summary>
	public class GameController : IService
	{
		public enum State
		{
			READY,
			PLAYING,
			ANSWERING,
			ROUND_OVER,
			QUIZ_OVER
		}
	}
}
