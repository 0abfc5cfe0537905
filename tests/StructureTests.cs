/*
 * Checks that quizzes and settings persist and that rounds are built correctly. A saved quiz reads
 * back with every round field intact, AppPrefs keep their defaults until Save changes them,
 * QuickQuizLevelParams turns difficulty and years into rounds, and DesignerQuizParams starts a new
 * round from saved DesignerPrefs.
 */
using System.Linq;
using MyMusicQuiz.Application;
using MyMusicQuiz.Designer;
using MyMusicQuiz.QuickQuiz;
using MyMusicQuiz.Structure;
using MyMusicQuiz.Utils;
using Xunit;

public class StructureTests
{
	[Fact]
	public void QuizIsSavedListedAndLoadedBack()
	{
		Quiz quiz = new Quiz { Name = "Saved" };
		quiz.Rounds.Add(new StructureElement { Type = StructureElement.PlaylistType.Years, PlaylistName = "1980-1989", NumQuestions = 3, Order = StructureElement.TrackOrder.Sequential, Duration = 5, Slower = 2 });
		StructureUtils.SaveQuiz(quiz);
		Assert.Contains("Saved", StructureUtils.AvailableQuizzes());
		// The quiz is found again by its name alone and must hold exactly one round.
		StructureElement round = StructureUtils.LoadQuiz("Saved").Rounds.Single();
		// Putting the fields in object arrays lets one assertion compare every round field, enums
		// included.
		Assert.Equal(new object[] { StructureElement.PlaylistType.Years, "1980-1989", 3, StructureElement.TrackOrder.Sequential, 5, 2 }, new object[] { round.Type, round.PlaylistName, round.NumQuestions, round.Order, round.Duration, round.Slower });
	}

	[Fact]
	public void SettingsKeepTheirDefaultsUntilSaved()
	{
		AppPrefs prefs = new AppPrefs();
		Assert.Equal(new object[] { true, 4, 10 }, new object[] { prefs.PlayFullScreen, prefs.QuickQuizNumRounds, prefs.QuickQuizNumQuestions });
		prefs.QuickQuizNumRounds = 2;
		prefs.Save();
		// A fresh AppPrefs reads only what Save stored, so the 2 proves it was persisted.
		Assert.Equal(2, new AppPrefs().QuickQuizNumRounds);
		// Saves the default of 4 back so other tests still start from the asserted defaults.
		prefs.QuickQuizNumRounds = 4;
		prefs.Save();
	}

	[Fact]
	public void QuickQuizRoundsFollowDifficultyAndYears()
	{
		QuickQuizLevelParams levelParams = new QuickQuizLevelParams { Difficulty = 3 };
		Quiz quiz = levelParams.CreateQuiz();
		// With only a difficulty of 3 set, the quiz gets four rounds, each of ten random AllMusic
		// tracks with duration 2.
		Assert.Equal(4, quiz.Rounds.Count);
		Assert.All(quiz.Rounds, r => Assert.Equal(new object[] { StructureElement.PlaylistType.AllMusic, 10, 2, StructureElement.TrackOrder.Random }, new object[] { r.Type, r.NumQuestions, r.Duration, r.Order }));
		// One round at difficulty 1, limited to 1990 to 1999, becomes a Years playlist named after
		// that range, with duration 8.
		levelParams = new QuickQuizLevelParams { NumRounds = 1, Difficulty = 1, FromYear = 1990, ToYear = 1999 };
		StructureElement round = levelParams.CreateQuiz().Rounds.Single();
		Assert.Equal(new object[] { StructureElement.PlaylistType.Years, "1990-1999", 8 }, new object[] { round.Type, round.PlaylistName, round.Duration });
	}

	[Fact]
	public void DesignerRoundStartsFromDesignerPrefs()
	{
		DesignerPrefs prefs = new DesignerPrefs { Reverse = 2, TrackOrder = StructureElement.TrackOrder.Sequential };
		prefs.Save();
		DesignerQuizParams quizParams = new DesignerQuizParams();
		StructureElement round = quizParams.AddRound();
		// Changing and saving the prefs after AddRound must leave the existing round as it was
		// made.
		prefs.Reverse = 0;
		prefs.TrackOrder = StructureElement.TrackOrder.Random;
		prefs.Save();
		Assert.Same(round, quizParams.Quiz.Rounds.Single());
		// Reverse 2 and Sequential order come from the prefs saved before AddRound, despite the
		// later changes.
		Assert.Equal(new object[] { 10, 4, 2, StructureElement.TrackOrder.Sequential, StructureElement.SoundbitePosition.Random }, new object[] { round.NumQuestions, round.Duration, round.Reverse, round.Order, round.PlayPosition });
	}
}
