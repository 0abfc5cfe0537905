namespace MyMusicQuiz.Application
{
	/// <summary>
	/// Read-only snapshot; fields have no setters here, so values are set only inside the class.
	/// </summary>
	public class AppMonitorInfo
	{
		private bool vt;
		private bool fr;
		private string errorMessage;
		private string licenseInfo;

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
