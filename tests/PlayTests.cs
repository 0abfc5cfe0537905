using System.Collections.Generic;
using System.Windows.Forms;
using MyMusicQuiz.Config;
using MyMusicQuiz.Game;
using MyMusicQuiz.Scoring;
using MyMusicQuiz.Structure;
using MyMusicQuiz.UI;
using Xunit;

/// <summary>
/// ScoreConfig saves persist across tests, so Dispose puts PauseTime back to 3 after each one.
/// </summary>
public class PlayTests : System.IDisposable
{
	private readonly List<Player> players = new List<Player> { new Player { Name = "Reds" }, new Player { Name = "Blues" } };
	private readonly Quiz quiz = new Quiz { Name = "Play" };

	public PlayTests()
	{
		Library.Ensure();
		// Saved before any play form is built, so the forms start with a zero pause.
		new ScoreConfig { PauseTime = 0 }.Save();
		// Sequential order fixes the answers: "Charlie - Cid" first, then "Delta - Dee".
		this.quiz.Rounds.Add(new StructureElement { NumQuestions = 2, Duration = 1, PlayPosition = StructureElement.SoundbitePosition.Start, Order = StructureElement.TrackOrder.Sequential });
	}

	public void Dispose()
	{
		new ScoreConfig { PauseTime = 3 }.Save();
	}

	private static void Answering(PlayQuiz play)
	{
		// This waits on the form's private state, because play reaches ANSWERING asynchronously.
		Assert.True(Ui.Until(() => Ui.Get<GameController.State>(play, "currentGameState") == GameController.State.ANSWERING));
	}

	[Fact]
	public void RoundIsPlayedFullScreenWithARightAndAWrongAnswer()
	{
		using (PlayQuizFullScreen play = new PlayQuizFullScreen(this.quiz, this.players))
		{
			play.Show();
			Ui.Click(play, "btn_tbl_StartNextRound");
			Answering(play);
			Ui.Click(play, "btn_Team1");
			Ui.Click(play, "btn_Correct");
			// A range is asserted rather than an exact value of 160.
			Assert.InRange(this.players[0].Score, 150, 160);
			Assert.Equal("Charlie - Cid", Ui.Get<Label>(play, "lbl_Answer").Text);
			Ui.Key(play, Keys.Enter);
			Answering(play);
			Ui.Click(play, "btn_Team2");
			Ui.Click(play, "btn_Incorrect");
			Assert.Equal("Who knows it?", Ui.Get<Label>(play, "lbl_Status").Text);
			Ui.Key(play, Keys.M);
			Ui.Key(play, Keys.C);
			// Pick whichever of the first two buttons is not the correct one.
			Button wrong = Ui.Get<List<Klik.Windows.Forms.EntryLib.v1.ELButton>>(play, "answerButtons")[Ui.Get<int>(play, "correctIndex") == 0 ? 1 : 0];
			wrong.PerformClick();
			// A wrong choice is disabled once it is clicked.
			Assert.False(wrong.Enabled);
			Ui.Key(play, Keys.Enter);
			Assert.StartsWith("Final scores: Reds 1", Ui.Get<Label>(play, "lbl_Status").Text);
			// Song info lists the round's answers one per line, in play order.
			Assert.Equal("Charlie - Cid\nDelta - Dee", Ui.Get<Label>(play, "lbl_RoundSongInfo").Text);
			Ui.Click(play, "btn_ExitEarly");
			Assert.True(play.IsDisposed);
		}
	}

	[Fact]
	public void RoundIsPlayedWindowedByKeys()
	{
		using (PlayQuizWindowed play = new PlayQuizWindowed(this.quiz, this.players))
		{
			play.Show();
			Ui.Key(play, Keys.S);
			Answering(play);
			Ui.Click(play, "btn_T2");
			Ui.Key(play, Keys.D2);
			Ui.Key(play, Keys.Enter);
			Answering(play);
			Ui.Key(play, Keys.Enter);
			// Only Blues answered, so Reds stays at 0.
			Assert.StartsWith("Final scores: Reds 0, Blues 1", Ui.Get<Label>(play, "label1").Text);
			Assert.Equal("Blues: " + this.players[1].Score, Ui.Get<Label>(play, "lbl_team2Question").Text);
		}
	}
}
