// Stands in for the platform audio player of the Xam.Plugin.SimpleAudioPlayer package. A device
// stand-in: there is no sound output, but a loaded track has its length (read from a WAV header),
// plays in real time, pauses, stops and raises PlaybackEnded when its time has run out.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace Plugin.SimpleAudioPlayer
{
    public partial class SimpleAudioPlayer : ISimpleAudioPlayer
    {
        readonly object _lock = new object();
        readonly Stopwatch _clock = new Stopwatch();
        byte[] _track;
        double _startPosition;
        Timer _endTimer;
        object _playToken;

        public event EventHandler PlaybackEnded;

        public double Duration { get; private set; }

        public bool IsPlaying { get; private set; }

        public double CurrentPosition
        {
            get
            {
                lock (_lock)
                    return Math.Min(Duration, _startPosition + (IsPlaying ? _clock.Elapsed.TotalSeconds : 0));
            }
        }

        /// <summary>
        /// Reads the whole stream; the duration is known for a PCM WAV file and 0 otherwise.
        /// </summary>
        public bool Load(Stream audioStream)
        {
            if (audioStream == null)
                return false;
            var buffer = new MemoryStream();
            audioStream.CopyTo(buffer);
            lock (_lock)
            {
                StopClock();
                _track = buffer.ToArray();
                _startPosition = 0;
                // Duration comes only from a WAV header here and is 0 for any other format,
                // whereas the plugin takes it from the platform's decoder.
                Duration = WavDuration(_track);
            }
            return _track.Length > 0;
        }

        public void Play()
        {
            lock (_lock)
            {
                if (_track == null || IsPlaying)
                    return;
                if (_startPosition >= Duration)
                    _startPosition = 0;
                // No sound is output here: playing only starts a clock and a one-shot timer for
                // the track's remaining seconds, unlike the plugin, which plays the audio through
                // the platform's player.
                IsPlaying = true;
                _clock.Restart();
                var remaining = TimeSpan.FromSeconds(Duration - _startPosition);
                _playToken = new object();
                _endTimer = new Timer(OnTrackEnded, _playToken, remaining, Timeout.InfiniteTimeSpan);
            }
        }

        public void Pause()
        {
            lock (_lock)
            {
                if (!IsPlaying)
                    return;
                _startPosition += _clock.Elapsed.TotalSeconds;
                StopClock();
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                StopClock();
                _startPosition = 0;
            }
        }

        public void Dispose()
        {
            lock (_lock)
            {
                StopClock();
                _track = null;
                _startPosition = 0;
                Duration = 0;
            }
        }

        void OnTrackEnded(object state)
        {
            lock (_lock)
            {
                // A timer of an earlier play that fired while being replaced does nothing.
                if (!IsPlaying || state != _playToken)
                    return;
                StopClock();
                _startPosition = 0;
            }
            PlaybackEnded?.Invoke(this, EventArgs.Empty);
        }

        void StopClock()
        {
            IsPlaying = false;
            _playToken = null;
            _clock.Reset();
            _endTimer?.Dispose();
            _endTimer = null;
        }

        static double WavDuration(byte[] data)
        {
            if (data.Length < 12 || Encoding.ASCII.GetString(data, 0, 4) != "RIFF" || Encoding.ASCII.GetString(data, 8, 4) != "WAVE")
                return 0;
            int byteRate = 0;
            int offset = 12;
            while (offset + 8 <= data.Length)
            {
                string id = Encoding.ASCII.GetString(data, offset, 4);
                int size = BitConverter.ToInt32(data, offset + 4);
                if (id == "fmt " && offset + 16 <= data.Length)
                    byteRate = BitConverter.ToInt32(data, offset + 16);
                else if (id == "data")
                    return byteRate > 0 ? Math.Min(size, data.Length - offset - 8) / (double)byteRate : 0;
                if (size < 0)
                    break;
                offset += 8 + size + (size & 1);
            }
            return 0;
        }
    }
}
