/*
 * An empty base class; ServiceManager stores its subclasses keyed by their runtime type.
 */
namespace Lorroro.Services
{
	public class IService
	{
		public IService()
		{
		}
	}
}
