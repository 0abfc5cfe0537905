namespace Sounds
{
	using log4net;
	using System.Media;
	using System.Reflection;
	using System.Windows.Forms;
	using System.Xml.Serialization;

	internal class SoundEffectPlayer
	{
		private static readonly ILog log;
		private SoundPlayer firstSound;
		private SoundPlayer secondSound;

		static SoundEffectPlayer()
		{
			// One logger per type, named after the declaring class.
			log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		}
	}
}
