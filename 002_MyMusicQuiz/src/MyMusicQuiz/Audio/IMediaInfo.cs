/*
 * Contract for a media library: it lists named playlists, turns a name into a PlayList, gives
 * per-track info by index, and creates playlists from a path or deletes them.
 */
using System.Collections.Generic;


using log4net;
using log4net.Config;

using MyMusicQuiz.Structure;
using MyMusicQuiz.Utils;

namespace MyMusicQuiz.Audio
{
    public interface IMediaInfo
    {
        List<string> AvailablePlaylists { get; }
        PlayList GetPlaylist(StructureElement.PlaylistType type, string playlistName);
        MediaTrackInfo TrackInfo(PlayList playlist, int track);

        void CreatePlaylistFromPath(string playlistName, string path);
        void DeletePlaylist(string playlistName);
        void Dispose();
    }
}
