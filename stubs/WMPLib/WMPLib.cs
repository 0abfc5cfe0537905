// Stand-in for Windows Media Player (WMPLib), a host program that is not to be had here. Its library
// is the audio files under the user's Music folder, their tags read with TagLibSharp; its playlists
// are text files (one file path a line) in Music/Playlists. Playing only records the player's state:
// there is no sound device.
namespace WMPLib
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;

	public class WindowsMediaPlayer
	{
		private static readonly string[] AudioExtensions = { ".mp3", ".wma", ".wav", ".ogg", ".flac", ".m4a" };
		private static readonly string MusicFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
		private static readonly string PlaylistFolder = Path.Combine(MusicFolder, "Playlists");

		public string URL { get; set; }
		public double currentPosition { get; set; }
		public double rate { get; set; } = 1;
		public int volume { get; set; } = 50;
		public bool playing { get; private set; }

		public void play() { playing = true; }

		public void stop() { playing = false; }

		public void close() { stop(); URL = null; }

		/// <summary>The whole library.</summary>
		public IWMPPlaylist getAll() { return newPlaylist("All Music", MusicFolder); }

		/// <summary>A playlist that is not in the library: empty, or the audio files under the folder url.</summary>
		public IWMPPlaylist newPlaylist(string name, string url)
		{
			Playlist playlist = new Playlist(name);
			if (Directory.Exists(url))
			{
				foreach (string file in Directory.GetFiles(url, "*", SearchOption.AllDirectories).OrderBy(f => f))
				{
					if (AudioExtensions.Contains(Path.GetExtension(file).ToLowerInvariant()))
						playlist.appendItem(new Media(file));
				}
			}
			return playlist;
		}

		public string[] getPlaylistNames()
		{
			return Directory.Exists(PlaylistFolder) ? Directory.GetFiles(PlaylistFolder, "*.txt").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToArray() : new string[0];
		}

		/// <summary>The library's playlist of that name, or null.</summary>
		public IWMPPlaylist getByName(string name)
		{
			string file = Path.Combine(PlaylistFolder, name + ".txt");
			if (!File.Exists(file))
				return null;
			Playlist playlist = new Playlist(name);
			foreach (string line in File.ReadAllLines(file).Where(l => l.Trim().Length > 0))
				playlist.appendItem(new Media(line.Trim()));
			return playlist;
		}

		public void addPlaylist(IWMPPlaylist playlist)
		{
			Directory.CreateDirectory(PlaylistFolder);
			File.WriteAllLines(Path.Combine(PlaylistFolder, playlist.name + ".txt"), Enumerable.Range(0, playlist.count).Select(i => playlist.get_Item(i).sourceURL));
		}

		public void removePlaylist(string name) { File.Delete(Path.Combine(PlaylistFolder, name + ".txt")); }
	}

	public interface IWMPPlaylist
	{
		string name { get; }
		int count { get; }
		IWMPMedia get_Item(int index);
		void appendItem(IWMPMedia item);
	}

	public interface IWMPMedia
	{
		string name { get; }
		string sourceURL { get; }
		double duration { get; }
		string getItemInfo(string attribute);
	}

	internal class Playlist : IWMPPlaylist
	{
		private readonly List<IWMPMedia> items = new List<IWMPMedia>();

		public Playlist(string name) { this.name = name; }

		public string name { get; }
		public int count { get { return items.Count; } }
		public IWMPMedia get_Item(int index) { return items[index]; }
		public void appendItem(IWMPMedia item) { items.Add(item); }
	}

	internal class Media : IWMPMedia
	{
		private readonly Dictionary<string, string> info = new Dictionary<string, string>();

		public Media(string path)
		{
			sourceURL = path;
			name = Path.GetFileNameWithoutExtension(path);
			// A file whose tags can't be read stays in the library under its file name.
			try
			{
				using (TagLib.File file = TagLib.File.Create(path))
				{
					name = file.Tag.Title ?? name;
					duration = file.Properties.Duration.TotalSeconds;
					info["Artist"] = file.Tag.FirstPerformer;
					info["Album"] = file.Tag.Album;
					info["Year"] = file.Tag.Year.ToString();
				}
			}
			catch (Exception)
			{
			}
		}

		public string name { get; }
		public string sourceURL { get; }
		public double duration { get; }
		public string getItemInfo(string attribute) { return info.TryGetValue(attribute, out string value) ? value ?? "" : ""; }
	}
}
