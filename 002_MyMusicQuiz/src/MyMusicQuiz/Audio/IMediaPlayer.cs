using WMPLib;

using log4net;
using log4net.Config;

using MyMusicQuiz.Structure;

namespace MyMusicQuiz.Audio
{
    /// <summary>
    /// Supports the initialization, control and disposal of an instance of a
    /// Windows media player control.
    /// </summary>
    public interface IMediaPlayer
    {
        /// <summary>
        /// Makes the set track ready to play; set TrackProperties before calling this.
        /// </summary>
        void PrimeTrack();
        void Play();
        void Stop();
        /// <summary>
        /// Sets the playback volume.
        /// </summary>
        void Volume(int level);
        void Dispose();

        TrackPlayProperties TrackProperties
        {
            // This property can only be set; it cannot be read back.
            set;
        }
    }
}
