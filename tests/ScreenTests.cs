using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MyMusicQuiz.Application;
using MyMusicQuiz.Config;
using MyMusicQuiz.Scoring;
using MyMusicQuiz.Structure;
using MyMusicQuiz.UI;
using Xunit;

public class ScreenTests
{
	/// <summary>
	/// SingleOrDefault gives null when no quiz window is open and throws if two are open, so each
	/// test closes the one it opened.
	/// </summary>
	private static PlayQuiz Opened()
	{
		return System.Windows.Forms.Application.OpenForms.OfType<PlayQuiz>().SingleOrDefault();
	}

	private static Welcome Show(string button)
	{
		Welcome welcome = new Welcome();
		welcome.Show();
		Ui.Click(welcome, button);
		return welcome;
	}

	[Fact]
	public void QuickQuizStartsForTheTeamsEntered()
	{
		using (Welcome welcome = Show("btn_Setup_Teams"))
		{
			EnterTeamsForm teams = Ui.Get<EnterTeamsForm>(welcome, "enterTeamsForm");
			// Select is lazy; ToList forces the text assignments. Only the first team gets a name,
			// so only "Reds" plays.
			new[] { "Reds", "", "", "" }.Select((name, i) => Ui.Get<TextBox>(teams, "entryBox_Team" + (i + 1)).Text = name).ToList();
			Ui.Click(welcome, "btn_QQ");
			QuickQuizForm quickQuiz = Ui.Get<QuickQuizForm>(welcome, "quickQuizForm");
			// "19x0" is rejected with a message box and no quiz window opens.
			Ui.Get<TextBox>(quickQuiz, "entryBox_year1").Text = "19x0";
			// Queue the OK before the click that brings up the box, or the click would block.
			Ui.ClickLater("OK");
			Ui.Click(quickQuiz, "btn_CreateQuiz");
			Assert.StartsWith("Enter two years", Ui.Seen);
			Assert.Null(Opened());
			Ui.Get<TextBox>(quickQuiz, "entryBox_year1").Text = "1990";
			Ui.Get<TextBox>(quickQuiz, "entryBox_year2").Text = "1999";
			Ui.Click(quickQuiz, "btn_CreateQuiz");
			PlayQuiz play = Opened();
			Assert.IsType<PlayQuizFullScreen>(play);
			Assert.Equal("1990-1999", Ui.Get<Quiz>(play, "quiz").Rounds[0].PlaylistName);
			Assert.Equal(new[] { "Reds" }, Ui.Get<List<Player>>(play, "players").Select(p => p.Name));
			play.Close();
		}
	}

	[Fact]
	public void DesignedQuizIsSavedStartedAndSelectedAgain()
	{
		using (Welcome welcome = Show("btn_designQuiz"))
		{
			DesignAQuiz design = Ui.Get<DesignAQuiz>(welcome, "designAQuiz");
			Assert.Equal("< All Music >", Ui.Get<ComboBox>(design, "cmb_qType").Items[0]);
			Ui.ClickLater("OK");
			// Creating without a name is refused with a message box.
			Ui.Click(design, "btn_CreateQuiz");
			Assert.Equal("Enter a name for the quiz.", Ui.Seen);
			Ui.Get<TextBox>(design, "entryBox_qname").Text = "Designed";
			Ui.Get<TextBox>(design, "entryBox_qQuestionCount").Text = "2";
			Ui.Get<TextBox>(design, "entryBox_milBonus").Text = "50";
			Ui.Click(design, "btn_NextDiffSection");
			Ui.Click(design, "btn_CreateQuiz");
			// Creating the quiz saves the bonus into ScoreConfig. It is put back to 100 after the
			// form closes.
			Assert.Equal(50, new ScoreConfig().Bonus);
			Opened().Close();
			Ui.Click(welcome, "btn_SelectQuiz");
			SelectAQuiz select = Ui.Get<SelectAQuiz>(welcome, "selectAQuiz");
			// The saved quiz is picked by the name it was given above.
			Ui.Get<ListBox>(select, "elListBox1").SelectedItem = "Designed";
			Ui.Click(select, "btn_SelectQuiz");
			Assert.Equal(2, Ui.Get<Quiz>(Opened(), "quiz").Rounds.Single().NumQuestions);
			Opened().Close();
		}
		new ScoreConfig { Bonus = 100 }.Save();
	}

	[Fact]
	public void OptionsAndWarningKeepWhatWasChosen()
	{
		using (Options options = new Options())
		{
			options.Show();
			Ui.Get<RadioButton>(options, "rb_Windowed").Checked = true;
			// "two" is rejected. The windowed choice is not saved either, so PlayFullScreen stays
			// true.
			Ui.Get<TextBox>(options, "entryBox_maxGuesses").Text = "two";
			Ui.ClickLater("OK");
			Ui.Click(options, "btn_Options_OK");
			Assert.True(new AppPrefs().PlayFullScreen);
			Ui.Get<TextBox>(options, "entryBox_maxGuesses").Text = "2";
			Ui.Click(options, "btn_Options_OK");
		}
		// The valid save stores both values, which is why the default quiz then opens windowed.
		Assert.Equal(2, new ScoreConfig().MaxGuesses);
		using (Welcome welcome = Show("btn_defaultQuiz"))
		{
			Assert.IsType<PlayQuizWindowed>(Opened());
			Opened().Close();
		}
		using (MediaLibraryWarning warning = new MediaLibraryWarning())
		{
			warning.Show();
			Ui.Get<CheckBox>(warning, "chk_DontShowAgain").Checked = true;
			Ui.Click(warning, "btn_Continue");
		}
		Assert.False(new AppPrefs().ShowMediaPlayerWarning);
		// Restore the preferences that later tests read as defaults.
		new AppPrefs { PlayFullScreen = true, ShowMediaPlayerWarning = true, QuizLocation = null }.Save();
		new ScoreConfig { MaxGuesses = 1 }.Save();
	}
}
