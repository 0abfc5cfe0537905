// Stand-in for Windows Media Player (WMPLib), a host program that is not to be had here.
namespace WMPLib
{
	public class WindowsMediaPlayer
	{
	}

	public interface IWMPPlaylist
	{
	}
}
