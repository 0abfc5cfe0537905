namespace MyMusicQuiz.Application
{
	using Klik.Windows.Forms.EntryLib.v1;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Dialog built from EntryLib controls, showing a message with two buttons and driven by an
	/// AppMonitorInfo.
	/// </summary>
	public class AppMonitor : Form
	{
		private IContainer components;
		private ELPanel panel;
		private ELRichLabel messageLabel;
		private ELButton firstButton;
		private ELButton secondButton;
		private ELStyleManager styleManager;
		private bool firstFlag;
		private bool secondFlag;
		private AppMonitorInfo monitorInfo;
	}
}
