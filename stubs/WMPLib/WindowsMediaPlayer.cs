// Stand-in for the Windows Media Player control (WMPLib), a renderer that this machine lacks.
// It makes no sound: it is a clock with only the members that frmMain calls. Setting URL reads
// the duration from the file itself (a PCM WAV's RIFF header; other formats give 0), play() runs
// the position forward at settings.rate seconds per second, pause() holds it, and at the end of
// the media the state is stopped and the position 0.
using System;
using System.IO;
using System.Text;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3
    }

    public class WindowsMediaPlayer
    {
        private string url = "";
        private double position;
        private DateTime playingSince;
        private WMPPlayState state = WMPPlayState.wmppsUndefined;

        public WindowsMediaPlayer()
        {
            controls = new WMPControls(this);
            settings = new WMPSettings(this);
            currentMedia = new WMPMedia(0);
        }

        public WMPControls controls { get; private set; }
        public WMPSettings settings { get; private set; }
        public WMPMedia currentMedia { get; private set; }

        public string URL
        {
            get { return url; }
            set
            {
                currentMedia = new WMPMedia(ReadDuration(value));
                url = value;
                position = 0;
                state = WMPPlayState.wmppsStopped;
            }
        }

        public WMPPlayState playState
        {
            get
            {
                Position();
                return state;
            }
        }

        /// <summary>
        /// The position now. Reaching the end stops the media and rewinds it.
        /// </summary>
        internal double Position()
        {
            if (state == WMPPlayState.wmppsPlaying)
            {
                DateTime now = DateTime.Now;
                position += (now - playingSince).TotalSeconds * settings.rate;
                playingSince = now;
                if (position >= currentMedia.duration)
                {
                    position = 0;
                    state = WMPPlayState.wmppsStopped;
                }
            }
            return position;
        }

        internal void Seek(double seconds)
        {
            Position();
            position = Math.Max(0, seconds);
        }

        internal void SetState(WMPPlayState newState)
        {
            if (url == "")
                return;
            Position();
            playingSince = DateTime.Now;
            state = newState;
        }

        /// <summary>
        /// A PCM WAV lasts its data bytes divided by its byte rate.
        /// </summary>
        private static double ReadDuration(string fileName)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
            {
                Stream stream = reader.BaseStream;
                if (stream.Length < 12 || Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF")
                    return 0;
                reader.ReadInt32();
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "WAVE")
                    return 0;
                int byteRate = 0;
                while (stream.Length - stream.Position >= 8)
                {
                    string chunk = Encoding.ASCII.GetString(reader.ReadBytes(4));
                    long size = reader.ReadUInt32();
                    long next = stream.Position + size + (size % 2);
                    if (chunk == "fmt ")
                    {
                        reader.ReadBytes(8);
                        byteRate = reader.ReadInt32();
                    }
                    else if (chunk == "data" && byteRate > 0)
                    {
                        return (double)Math.Min(size, stream.Length - stream.Position) / byteRate;
                    }
                    stream.Position = next;
                }
                return 0;
            }
        }
    }

    public class WMPControls
    {
        private readonly WindowsMediaPlayer player;

        internal WMPControls(WindowsMediaPlayer player)
        {
            this.player = player;
        }

        public double currentPosition
        {
            get { return player.Position(); }
            set { player.Seek(value); }
        }

        public string currentPositionString
        {
            get { return WMPMedia.Format(currentPosition); }
        }

        public void play()
        {
            player.SetState(WMPPlayState.wmppsPlaying);
        }

        public void pause()
        {
            player.SetState(WMPPlayState.wmppsPaused);
        }
    }

    public class WMPMedia
    {
        internal WMPMedia(double duration)
        {
            this.duration = duration;
        }

        public double duration { get; private set; }

        public string durationString
        {
            get { return Format(duration); }
        }

        internal static string Format(double seconds)
        {
            int whole = (int)seconds;
            return string.Format("{0:00}:{1:00}", whole / 60, whole % 60);
        }
    }

    public class WMPSettings
    {
        private readonly WindowsMediaPlayer player;
        private double speed = 1;

        internal WMPSettings(WindowsMediaPlayer player)
        {
            this.player = player;
        }

        public double rate
        {
            get { return speed; }
            set
            {
                // The time played so far counts at the old rate.
                player.Position();
                speed = value;
            }
        }
    }
}
