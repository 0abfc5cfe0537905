namespace MyMusicQuiz.Application
{
	using Lorroro.Utilities;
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
	}
}
