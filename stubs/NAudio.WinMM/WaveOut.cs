// Stand-in for NAudio.WinMM's WaveOut, used where winmm.dll (the Windows sound device) is not
// present. It has the members the form calls; what it does with the provider is still to come.
namespace NAudio.Wave
{
    using System;

    public class WaveOut : IDisposable
    {
        public void Init(IWaveProvider waveProvider)
        {
        }

        public void Play()
        {
        }

        public void Stop()
        {
        }

        public void Dispose()
        {
        }
    }
}
