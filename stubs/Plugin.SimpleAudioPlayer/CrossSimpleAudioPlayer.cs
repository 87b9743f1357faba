// Stands in for Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer of the Xam.Plugin.SimpleAudioPlayer
// package: hands out the one shared player of the device.
using System;

namespace Plugin.SimpleAudioPlayer
{
    public static partial class CrossSimpleAudioPlayer
    {
        static readonly Lazy<ISimpleAudioPlayer> _current = new Lazy<ISimpleAudioPlayer>(() => new SimpleAudioPlayer());

        public static ISimpleAudioPlayer Current => _current.Value;
    }
}
