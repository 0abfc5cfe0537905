using System.IO;
using System.Windows.Forms;
using Lorroro.UI;
using MyMusicQuiz.Application;
using Xunit;

public class LicenceTests
{
	[Fact]
	public void LicenceCallsAnswerNoUntilAHandlerAnswers()
	{
		// With no handler attached, each call gives its empty answer ("" or false) and does not
		// throw.
		Assert.Equal(new object[] { "", false, false }, new object[] { License2.InvalidateLicense(), License2.CheckConfirmationCode("id", "code"), License2.ReactivateLicense("code") });
		// A missing file raises nothing while no LoadLicenseEvent handler is attached.
		License2.LoadLicense("no such file");
		byte[] loaded = null;
		License2.InvalidateLicenseEventHandler invalidate = () => "invalidated";
		License2.CheckConfirmationCodeEventHandler check = (id, code) => code == "right";
		License2.LoadLicenseEventHandler load = bytes => loaded = bytes;
		License2.InvalidateLicenseEvent += invalidate;
		License2.CheckConfirmationCodeEvent += check;
		License2.LoadLicenseEvent += load;
		string file = Path.GetTempFileName();
		File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
		License2.LoadLicense(file);
		Assert.Equal(new object[] { "invalidated", true, false, new byte[] { 1, 2, 3 } }, new object[] { License2.InvalidateLicense(), License2.CheckConfirmationCode("id", "right"), License2.CheckConfirmationCode("id", "wrong"), loaded });
		// These events are static, so handlers are detached to keep other tests seeing no handler.
		License2.InvalidateLicenseEvent -= invalidate;
		License2.CheckConfirmationCodeEvent -= check;
		License2.LoadLicenseEvent -= load;
		// With a handler attached, the missing file throws. The finally block detaches the handler
		// even then.
		Assert.Throws<FileNotFoundException>(() => { License2.LoadLicenseEvent += load; try { License2.LoadLicense("no such file"); } finally { License2.LoadLicenseEvent -= load; } });
	}

	[Fact]
	public void MessageBoxAnswersTheButtonClicked()
	{
		// The click is queued before Show because Show blocks until a button is pressed. Ui.Seen
		// then holds the box's text.
		Ui.ClickLater("No");
		Assert.Equal(DialogResult.No, FBMessageBox.Show("Sure?", "Question", MessageBoxButtons.YesNo));
		Assert.Equal("Sure?", Ui.Seen);
		Ui.ClickLater("Cancel");
		Assert.Equal(DialogResult.Cancel, FBMessageBox.Show("Go on?", "Question", MessageBoxButtons.OKCancel));
	}

	[Fact]
	public void LicenseExaminationShowsLicense2()
	{
		// License2 state is static; it is reset after the form is disposed.
		License2.HardwareID = "AAAA-BBBB";
		License2.KeyValueList.Add("Owner", "Quiz night");
		using (LicenseExamination.Form1 form = new LicenseExamination.Form1())
		{
			form.Show();
			Assert.Equal("AAAA-BBBB", Ui.Get<Label>(form, "label4").Text);
			ListViewItem item = Ui.Get<ListView>(form, "listView1").Items[0];
			Assert.Equal(new[] { "Owner", "Quiz night" }, new[] { item.Text, item.SubItems[1].Text });
			// label2 only shows True after button1 is clicked, even though Licensed was set while
			// the form was open.
			License2.Licensed = true;
			Ui.Click(form, "button1");
			Assert.Equal("True", Ui.Get<Label>(form, "label2").Text);
		}
		License2.Licensed = false;
		License2.KeyValueList.Clear();
	}

	[Fact]
	public void ExitOnTheLicenceNoticeEndsTheStart()
	{
		Ui.ClickLater("Exit");
		// Main returns once Exit is chosen on the notice, leaving no form open.
		AppStartup.Main();
		Assert.StartsWith("This copy is not licensed", Ui.Seen);
		Assert.Empty(System.Windows.Forms.Application.OpenForms);
	}
}
