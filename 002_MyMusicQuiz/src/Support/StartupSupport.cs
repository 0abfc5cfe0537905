/*
 * Declares StartupSupport, an internal class in Support that has no members.
 */
using System.Security.Permissions;
using System.Windows.Forms;
namespace Support
{
	internal class StartupSupport
	{
	}
}
