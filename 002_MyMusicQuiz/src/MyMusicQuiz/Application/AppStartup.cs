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
			System.Windows.Forms.Application.Run(new UI.Welcome());
		}
	}
}
