// Stands in for Plugin.SimpleAudioPlayer.ISimpleAudioPlayer of the Xam.Plugin.SimpleAudioPlayer
// package: the members the app calls on its audio player.
using System;
using System.IO;

namespace Plugin.SimpleAudioPlayer
{
    public partial interface ISimpleAudioPlayer : IDisposable
    {
        event EventHandler PlaybackEnded;

        /// <summary>Length of the loaded track in seconds.</summary>
        double Duration { get; }

        /// <summary>Position in the loaded track in seconds.</summary>
        double CurrentPosition { get; }

        bool IsPlaying { get; }

        bool Load(Stream audioStream);

        void Play();

        void Pause();

        void Stop();
    }
}
