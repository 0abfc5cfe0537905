/*
 * Wraps a Windows Media Player object so that one class serves both to look up music and to play
 * it. GetPlaylist turns a playlist type and name into a player playlist, records it in the static
 * mediaPlaylists dictionary under the playlist's name, and returns a PlayList with its track
 * count. TrackInfo and PrimeTrack find tracks through that dictionary, so a playlist must have
 * gone through GetPlaylist, on any instance, before its tracks are read. TrackProperties must also
 * be set before PrimeTrack.
 */
namespace MyMusicQuiz.Audio
{
	using Lorroro.Services;
	using log4net;
	using MyMusicQuiz.Structure;
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Threading;
	using WMPLib;

	public class MSMediaPlayer : IService, IMediaInfo, IMediaPlayer
	{
		private const string PlaylistTypeAttribute = "PlaylistType";
		private static readonly ILog log;
		private WindowsMediaPlayer player;
		private TrackPlayProperties trackProperties;
		/// <summary>
		/// Shared, so that every player finds the tracks of the playlists that the media info gave out.
		/// </summary>
		private static Dictionary<string, IWMPPlaylist> mediaPlaylists = new Dictionary<string, IWMPPlaylist>();
		private Dictionary<string, PlayList> playLists;
		private string[] primaryNames;
		private string[] secondaryNames;
		private ManualResetEvent readyEvent;

		[DllImport("kernel32.dll", EntryPoint = "SetErrorMode")]
		private static extern uint SetErrorMode(uint mode);

		static MSMediaPlayer()
		{
			log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		}

		public TrackPlayProperties TrackProperties
		{
			set
			{
				this.trackProperties = value;
			}
		}

		public List<string> AvailablePlaylists
		{
			get
			{
				return new List<string>(this.player.getPlaylistNames());
			}
		}

		public MSMediaPlayer()
		{
			this.player = new WindowsMediaPlayer();
		}

		public PlayList GetPlaylist(StructureElement.PlaylistType type, string playlistName)
		{
			IWMPPlaylist media;
			switch (type)
			{
				case StructureElement.PlaylistType.Playlist:
					media = this.player.getByName(playlistName);
					if (media == null)
					{
						// A null result from getByName ends the lookup with an ArgumentException.
						throw new ArgumentException("There is no playlist named " + playlistName);
					}
					break;
				case StructureElement.PlaylistType.Years:
					// A name such as "1980-1989" gives the inclusive range 1980 to 1989, and a
					// single year such as "1995" gives 1995 to 1995; a part that isn't a number
					// throws.
					string[] years = playlistName.Split('-');
					int from = int.Parse(years[0]);
					int to = int.Parse(years[years.Length - 1]);
					IWMPPlaylist all = this.player.getAll();
					media = this.player.newPlaylist(playlistName, "");
					for (int i = 0; i < all.count; i++)
					{
						int year;
						// Tracks whose Year info doesn't parse as a number are left out.
						if (int.TryParse(all.get_Item(i).getItemInfo("Year"), out year) && year >= from && year <= to)
						{
							media.appendItem(all.get_Item(i));
						}
					}
					break;
				default:
					// Any other type takes the whole library and ignores the name.
					media = this.player.getAll();
					break;
			}
			// The key is the playlist's own name, and a later playlist with the same name replaces
			// the earlier entry.
			mediaPlaylists[media.name] = media;
			return new PlayList(type, media.name, media.count);
		}

		public MediaTrackInfo TrackInfo(PlayList playlist, int track)
		{
			IWMPMedia media = mediaPlaylists[playlist.Name].get_Item(track);
			return new MediaTrackInfo
			{
				PlaylistName = playlist.Name,
				TrackNumber = track,
				Length = media.duration,
				Name = media.name,
				Artist = media.getItemInfo("Artist"),
				Album = media.getItemInfo("Album")
			};
		}

		public void CreatePlaylistFromPath(string playlistName, string path)
		{
			this.player.addPlaylist(this.player.newPlaylist(playlistName, path));
		}

		public void DeletePlaylist(string playlistName)
		{
			this.player.removePlaylist(playlistName);
		}

		public void PrimeTrack()
		{
			MediaTrackInfo track = this.trackProperties.Track;
			this.player.URL = mediaPlaylists[track.PlaylistName].get_Item(track.TrackNumber).sourceURL;
			// Position and rate are set after the URL, so they apply to the media that URL loads.
			this.player.currentPosition = this.trackProperties.StartPosition;
			this.player.rate = this.trackProperties.Rate;
		}

		public void Play()
		{
			this.player.play();
		}

		public void Stop()
		{
			this.player.stop();
		}

		public void Volume(int level)
		{
			this.player.volume = level;
		}

		public void Dispose()
		{
			this.player.close();
		}
	}
}
