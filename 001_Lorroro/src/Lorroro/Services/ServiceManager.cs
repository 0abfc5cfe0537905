/*
 * Keeps one shared registry of services, created lazily on first access, with at most one service
 * per exact runtime type. Every read and write takes the same static lock.
 */
using System.Collections;

namespace Lorroro.Services
{
	public class ServiceManager
	{
		private ArrayList serviceList = new ArrayList();
		private Hashtable serviceTable = new Hashtable();
		private static object syncLock = new object();
		private static ServiceManager sm = null;

		public static ServiceManager Instance
		{
			get
			{
				lock (syncLock)
				{
					if (sm == null)
					{
						sm = new ServiceManager();
					}
					return sm;
				}
			}
		}

		/// <summary>
		/// Keeps the service, in place of an earlier one of its type.
		/// </summary>
		public void AddService(IService service)
		{
			lock (syncLock)
			{
				// Removing an entry that is missing or null does nothing, so the first service of
				// a type is simply added.
				serviceList.Remove(serviceTable[service.GetType()]);
				serviceList.Add(service);
				serviceTable[service.GetType()] = service;
			}
		}

		public IService GetService(System.Type type)
		{
			lock (syncLock)
			{
				return (IService)serviceTable[type];
			}
		}
	}
}
