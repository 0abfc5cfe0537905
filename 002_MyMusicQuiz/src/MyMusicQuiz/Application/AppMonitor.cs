/*
 * Shows a small dialog with a message and license details taken from an AppMonitorInfo, above a
 * bottom panel holding Continue and Exit buttons. Because each button carries a DialogResult,
 * clicking one closes a dialog opened with ShowDialog and returns OK or Cancel; AppStartup goes on
 * only on OK.
 */
namespace MyMusicQuiz.Application
{
	using Klik.Windows.Forms.EntryLib.v1;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class AppMonitor : Form
	{
		private IContainer components;
		private ELPanel panel;
		private ELRichLabel messageLabel;
		private ELButton continueButton;
		private ELButton exitButton;
		private ELStyleManager styleManager;
		private bool firstFlag;
		private bool secondFlag;
		private AppMonitorInfo monitorInfo;

		/// <summary>
		/// Continue answers OK, Exit Cancel.
		/// </summary>
		public AppMonitor(AppMonitorInfo monitorInfo)
		{
			this.monitorInfo = monitorInfo;
			// When the copy is licensed, EMsg is empty, so the text starts with a blank line.
			this.messageLabel = new ELRichLabel { Text = monitorInfo.EMsg + "\n" + monitorInfo.LInfo, Dock = DockStyle.Fill };
			this.continueButton = new ELButton { Text = "Continue", DialogResult = DialogResult.OK, Dock = DockStyle.Left };
			this.exitButton = new ELButton { Text = "Exit", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
			this.panel = new ELPanel { Dock = DockStyle.Bottom, Height = 30 };
			this.panel.Controls.AddRange(new Control[] { this.continueButton, this.exitButton });
			this.Controls.AddRange(new Control[] { this.messageLabel, this.panel });
			this.Text = "MyMusicQuiz";
			this.ClientSize = new System.Drawing.Size(360, 120);
		}
	}
}
