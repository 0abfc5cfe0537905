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
		private SoundPlayer correctSound;
		private SoundPlayer wrongSound;

		static SoundEffectPlayer()
		{
			// One logger per type, named after the declaring class.
			log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		}

		/// <summary>
		/// The sounds of a right and a wrong answer, from the Sounds folder beside the program.
		/// </summary>
		public SoundEffectPlayer()
		{
			string folder = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(SoundEffectPlayer).Assembly.Location), "Sounds");
			this.correctSound = new SoundPlayer(System.IO.Path.Combine(folder, "correct.wav"));
			this.wrongSound = new SoundPlayer(System.IO.Path.Combine(folder, "wrong.wav"));
		}

		public void PlayCorrectSound()
		{
			Play(this.correctSound);
		}

		public void PlayWrongSound()
		{
			Play(this.wrongSound);
		}

		private static void Play(SoundPlayer sound)
		{
			// The quiz goes on without its sound effects where there is no sound device.
			try
			{
				sound.Play();
			}
			catch (System.Exception e)
			{
				log.Warn("Sound effect not played", e);
			}
		}
	}
}
