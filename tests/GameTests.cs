using System.Collections.Generic;
using MyMusicQuiz.Actions;
using MyMusicQuiz.Audio;
using MyMusicQuiz.Game;
using MyMusicQuiz.Scoring;
using MyMusicQuiz.Scoring.ScoreEngine;
using MyMusicQuiz.Structure;
using Xunit;

/// <summary>
/// Every GameProgress, GameState and QuestionState event is appended to one list, so tests can
/// assert the exact order in which all three sources fire.
/// </summary>
public class GameTests
{
	private readonly List<string> events = new List<string>();
	private readonly GameController game;

	public GameTests()
	{
		Library.Ensure();
		Quiz quiz = new Quiz { Name = "Game" };
		quiz.Rounds.Add(new StructureElement { NumQuestions = 2, Duration = 1, PlayPosition = StructureElement.SoundbitePosition.Start });
		// This second round draws from a years playlist. The first test expects its only question
		// to report ERROR instead of a second PLAYING.
		quiz.Rounds.Add(new StructureElement { Type = StructureElement.PlaylistType.Years, PlaylistName = "1900-1909", NumQuestions = 1, Duration = 1 });
		this.game = new GameController(quiz, new List<Player> { new Player { Name = "Reds" }, new Player { Name = "Blues" } });
		// Progress is recorded as "round.question", zero-based, e.g. "1.0" for the first question
		// of the second round.
		this.game.GameProgress += (round, question) => this.events.Add(round + "." + question);
		this.game.GameState += state => this.events.Add(state.ToString());
		this.game.QuestionPlayer.QuestionState += (sender, e) => this.events.Add(e.State.ToString());
	}

	private void Run(params Action[] actions)
	{
		foreach (Action action in actions)
		{
			action.run();
		}
	}

	[Fact]
	public void QuizIsPlayedToTheEndThroughAnEmptyPlaylist()
	{
		// Three passes cover both questions of round 0 and the single question of round 1.
		for (int question = 0; question < 3; question++)
		{
			this.Run(new StartQuizAction(), new ReadyAction(), new StopAction(), new ContinueAction());
		}
		// ROUND_OVER follows the last question of round 0, and QUIZ_OVER follows the last question
		// of the quiz.
		Assert.Equal(new[]
		{
			"READY", "0.0", "PLAYING", "PLAYING", "ANSWERING", "IDLE", "IDLE",
			"READY", "0.1", "PLAYING", "PLAYING", "ANSWERING", "IDLE", "IDLE", "ROUND_OVER",
			"READY", "1.0", "PLAYING", "ANSWERING", "ERROR", "IDLE", "IDLE", "QUIZ_OVER"
		}, this.events);
	}

	[Fact]
	public void TeamGetsThePointValueLessTheHelps()
	{
		this.Run(new StartQuizAction(), new ReadyAction(), new StopAction(), new TagTeamScoreAction(0));
		// Replaying costs the second team 40 points, 160 down to 120.
		this.Run(new PlayAgainAction(), new TagTeamScoreAction(1));
		Assert.Equal(new[] { 160, 120 }, this.game.Players.ConvertAll(p => p.Score));
		this.Run(new PlayWholeTrackAction());
		Assert.Equal(19, this.game.PointValue);
		// ScoreReducer(50) takes the 19 down to 10.
		this.Run(new ReducePointValueAction(new ScoreReducer(50)));
		Assert.Equal(10, this.game.PointValue);
	}

	[Fact]
	public void MultipleChoiceHoldsTheRightTrackAndToggledWrongOnes()
	{
		this.Run(new StartQuizAction(), new ReadyAction(), new MakeMultipleChoiceAction(4, true, false), new ShowMultipleChoiceAction());
		Assert.True(this.game.ChoicesShown);
		Assert.Equal(4, this.game.Choices.Count);
		// CorrectChoice indexes the entry holding the first track's name.
		Assert.Equal(this.game.CurrentQuestion.trackInfoList[0].Name, this.game.Choices[this.game.CorrectChoice]);
		// Toggling 1 twice clears it again, so only 2 stays marked.
		this.Run(new ToggleIncorrectAnswerAction(1), new ToggleIncorrectAnswerAction(2), new ToggleIncorrectAnswerAction(1));
		Assert.Equal(new[] { 2 }, this.game.IncorrectChoices);
	}
}
