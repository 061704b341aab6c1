// Stand-in for Managed DirectX's Microsoft.DirectX.AudioVideoPlayback (a Windows device API
// that no registry serves). It makes no sound: a clock runs while Running, Volume is kept,
// Duration is read from the file (WAV header, MP3 through NLayer), and Ending is raised on
// the UI thread (a System.Windows.Forms.Timer) when the clock reaches the Duration.
using System;
using System.IO;
using System.Text;

namespace Microsoft.DirectX.AudioVideoPlayback
{
    public enum StateFlags { Stopped = 0, Paused = 1, Running = 2 }

    public class Audio : IDisposable
    {
        public event EventHandler Ending;

        public StateFlags State { get; private set; }

        /// <summary>
        /// Stored without any range check; the real Volume is an attenuation in hundredths of a
        /// decibel that must lie between -10000 and 0.
        /// </summary>
        public int Volume { get; set; }

        public double Duration { get; private set; }

        private double offset;
        private DateTime runningSince;
        private System.Windows.Forms.Timer endTimer;

        public Audio(string fileName)
        {
            Open(fileName);
        }

        public void Open(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("Audio file not found.", fileName);
            }
            Stop();
            Duration = ReadDuration(fileName);
        }

        public double CurrentPosition
        {
            get
            {
                if (State == StateFlags.Running)
                {
                    return offset + (DateTime.Now - runningSince).TotalSeconds;
                }
                return offset;
            }
            set
            {
                offset = value;
                runningSince = DateTime.Now;
            }
        }

        public void Play()
        {
            if (State == StateFlags.Running)
            {
                return;
            }
            runningSince = DateTime.Now;
            State = StateFlags.Running;
            if (endTimer == null)
            {
                endTimer = new System.Windows.Forms.Timer();
                endTimer.Interval = 50;
                endTimer.Tick += EndCheck;
            }
            endTimer.Enabled = true;
        }

        public void Pause()
        {
            if (State != StateFlags.Running)
            {
                return;
            }
            offset = CurrentPosition;
            State = StateFlags.Paused;
            StopTimer();
        }

        public void Stop()
        {
            offset = 0;
            State = StateFlags.Stopped;
            StopTimer();
        }

        public void Dispose()
        {
            Stop();
            if (endTimer != null)
            {
                endTimer.Dispose();
                endTimer = null;
            }
        }

        private void StopTimer()
        {
            if (endTimer != null)
            {
                endTimer.Enabled = false;
            }
        }

        private void EndCheck(object sender, EventArgs e)
        {
            if (State != StateFlags.Running || Duration <= 0 || CurrentPosition < Duration)
            {
                return;
            }
            offset = Duration;
            State = StateFlags.Stopped;
            StopTimer();
            if (Ending != null)
            {
                Ending(this, EventArgs.Empty);
            }
        }

        private static double ReadDuration(string fileName)
        {
            string extension = Path.GetExtension(fileName).ToLowerInvariant();
            try
            {
                if (extension == ".wav")
                {
                    return WavDuration(fileName);
                }
                if (extension == ".mp3")
                {
                    using (NLayer.MpegFile mp3 = new NLayer.MpegFile(fileName))
                    {
                        return mp3.Duration.TotalSeconds;
                    }
                }
            }
            catch (Exception)
            {
                // 読めないファイルは長さ 0
            }
            // Only WAV and MP3 files get a length here; any other extension, or a file that fails
            // to parse, yields 0, so EndCheck never raises Ending, whereas the real Audio takes
            // the length from DirectShow for any format it can render.
            return 0;
        }

        // RIFF: "fmt " chunk gives the byte rate, "data" chunk the size
        private static double WavDuration(string fileName)
        {
            using (BinaryReader br = new BinaryReader(File.OpenRead(fileName)))
            {
                if (Encoding.ASCII.GetString(br.ReadBytes(4)) != "RIFF")
                {
                    return 0;
                }
                br.ReadBytes(8);
                int byteRate = 0;
                while (br.BaseStream.Position + 8 <= br.BaseStream.Length)
                {
                    string id = Encoding.ASCII.GetString(br.ReadBytes(4));
                    uint size = br.ReadUInt32();
                    long next = br.BaseStream.Position + size + (size & 1);
                    if (id == "fmt ")
                    {
                        br.ReadBytes(8);
                        byteRate = br.ReadInt32();
                    }
                    else if (id == "data")
                    {
                        return byteRate > 0 ? (double)size / byteRate : 0;
                    }
                    br.BaseStream.Position = next;
                }
            }
            return 0;
        }
    }
}
