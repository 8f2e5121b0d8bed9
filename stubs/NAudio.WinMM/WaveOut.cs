// Stand-in for NAudio.WinMM's WaveOut, used where winmm.dll (the Windows sound device) is not
// present. It does what the sound card does with the provider - pulls its samples at the
// provider's own rate - but writes them to %TEMP%/FourierVisualisierung.wav instead of a speaker.
namespace NAudio.Wave
{
    using System;
    using System.IO;
    using System.Threading;

    public class WaveOut : IDisposable
    {
        const int BufferMilliseconds = 100;

        private static readonly string FileName = Path.Combine(Path.GetTempPath(), "FourierVisualisierung.wav");

        private readonly object sync = new object();
        private IWaveProvider provider;
        private WaveFileWriter writer;
        private Timer timer;

        public void Init(IWaveProvider waveProvider)
        {
            provider = waveProvider;
        }

        public void Play()
        {
            lock (sync)
            {
                Close();
                writer = new WaveFileWriter(FileName, provider.WaveFormat);
                timer = new Timer(Pull, null, 0, BufferMilliseconds);
            }
        }

        public void Stop()
        {
            lock (sync)
            {
                Close();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void Pull(object state)
        {
            lock (sync)
            {
                if (writer == null) return;
                var format = provider.WaveFormat;
                var buffer = new byte[format.AverageBytesPerSecond * BufferMilliseconds / 1000 / format.BlockAlign * format.BlockAlign];
                writer.Write(buffer, 0, provider.Read(buffer, 0, buffer.Length));
            }
        }

        private void Close()
        {
            timer?.Dispose();
            timer = null;
            writer?.Dispose();
            writer = null;
        }
    }
}
