/*
 * Reads the license state once, at construction, into fields that the getters return unchanged, so
 * later license changes are not reflected.
 */
namespace MyMusicQuiz.Application
{
	public class AppMonitorInfo
	{
		private bool vt;
		private bool fr;
		private string errorMessage;
		private string licenseInfo;

		/// <summary>
		/// Reads License2 as it is now.
		/// </summary>
		public AppMonitorInfo()
		{
			this.fr = License2.Licensed;
			this.vt = License2.Evaluation_Lock_Enabled;
			this.licenseInfo = "Hardware ID: " + License2.HardwareID + "\nEvaluation: " + License2.Evaluation_Time_Current + " of " + License2.Evaluation_Time + " (" + License2.Evaluation_Type + ")";
			// A licensed copy gets no message; an unlicensed one with the evaluation lock gets the
			// evaluation message, and one without it gets the plain message.
			this.errorMessage = this.fr ? "" : this.vt ? "This copy is not licensed: it runs for evaluation." : "This copy is not licensed.";
		}

		public bool Vt
		{
			get
			{
				return this.vt;
			}
		}

		public bool Fr
		{
			get
			{
				return this.fr;
			}
		}

		public string EMsg
		{
			get
			{
				return this.errorMessage;
			}
		}

		public string LInfo
		{
			get
			{
				return this.licenseInfo;
			}
		}
	}
}
