using System.Collections;

namespace Lorroro.Services
{
	/// <summary>
	/// It keeps services in both a list and a hashtable. The static sm and syncLock serve one
	/// shared instance.
	/// </summary>
	public class ServiceManager
	{
		private ArrayList serviceList = new ArrayList();
		private Hashtable serviceList2 = new Hashtable();
		private static object syncLock = new object();
		private static ServiceManager sm = null;

		public static ServiceManager Instance { get; }
	}
}
