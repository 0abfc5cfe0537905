/*
 * Runs the start sequence: visual styles, the native guard's load and verify calls, then, when
 * unlicensed, a dialog that ends the program unless Continue is chosen. An optional media player
 * warning follows, and the Welcome window's message loop comes last.
 */
namespace MyMusicQuiz.Application
{
	using log4net;
	using System.Reflection;
	using System.Windows.Forms;

	public class AppStartup
	{
		private static readonly ILog log;

		static AppStartup()
		{
			log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		}

		[System.STAThread]
		public static void Main()
		{
			System.Windows.Forms.Application.EnableVisualStyles();
			Protection.NativeGuard.LoadNative();
			Protection.NativeGuard.VerifyLoadedModule();
			if (!License2.Licensed)
			{
				using (AppMonitor monitor = new AppMonitor(new AppMonitorInfo()))
				{
					if (monitor.ShowDialog() != DialogResult.OK)
					{
						return;
					}
				}
			}
			if (new AppPrefs().ShowMediaPlayerWarning)
			{
				new UI.MediaLibraryWarning().ShowDialog();
			}
			System.Windows.Forms.Application.Run(new UI.Welcome());
		}
	}
}
