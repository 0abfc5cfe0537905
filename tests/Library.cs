/*
 * Creates five tagged WAV files on disk once, in the static constructor, so a test gets them by
 * calling the empty Ensure, which only makes the runtime run that constructor first. Each file is
 * written as a bare PCM WAV, then reopened with TagLibSharp to add its title, artist, album and
 * year.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A small music library of tagged two-second WAV files under the test HOME's Music folder:
/// Charlie, Delta and Echo in it, Alpha and Bravo in its Eighties folder.
/// </summary>
internal static class Library
{
	public static readonly string Music = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
	public static readonly string Eighties = Path.Combine(Music, "Eighties");

	static Library()
	{
		Write(Eighties, "Alpha", "Ann", 1981);
		Write(Eighties, "Bravo", "Bob", 1985);
		Write(Music, "Charlie", "Cid", 1992);
		Write(Music, "Delta", "Dee", 1999);
		Write(Music, "Echo", "Eve", 2005);
	}

	public static void Ensure()
	{
	}

	private static void Write(string folder, string title, string artist, uint year)
	{
		Directory.CreateDirectory(folder);
		string path = Path.Combine(folder, title + ".wav");
		// 8000 one-byte samples a second for two seconds gives 16000 bytes.
		int bytes = 8000 * 2;
		using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
		{
			writer.Write(Encoding.ASCII.GetBytes("RIFF"));
			// The RIFF size counts the 36 header bytes after it plus the data: 16036 here.
			writer.Write(36 + bytes);
			writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
			writer.Write(16);
			writer.Write((short)1);
			writer.Write((short)1);
			writer.Write(8000);
			// The byte rate equals the sample rate, as one channel takes one byte a sample.
			writer.Write(8000);
			writer.Write((short)1);
			writer.Write((short)8);
			writer.Write(Encoding.ASCII.GetBytes("data"));
			writer.Write(bytes);
			writer.Write(new byte[bytes]);
		}
		using (TagLib.File file = TagLib.File.Create(path))
		{
			file.Tag.Title = title;
			file.Tag.Performers = new[] { artist };
			file.Tag.Album = "Album of " + artist;
			file.Tag.Year = year;
			file.Save();
		}
	}
}
