/*
 * Plays a float array as a 32-bit float wave stream: Read copies samples from the current position
 * into the caller's buffer, scaled by Amplitude, and the position carries over between calls. Past
 * the end it either wraps to the start or writes silence, depending on Repeat.
 */
namespace FourierVisualisierung
{
    using NAudio.Wave;

    using System;

    class ArrayWaveProvider32 : WaveProvider32
    {
        private float[] samples;
        /// <summary>
        /// Index of the next sample Read outputs; with Repeat off it keeps growing past the array
        /// length while silence is written.
        /// </summary>
        private int position;

        /// <summary>
        /// Leaves Samples null, so Samples must be assigned before Read, which otherwise throws.
        /// </summary>
        public ArrayWaveProvider32()
        {
            this.Amplitude = 1.0f;
            this.Repeat = false;
        }

        public ArrayWaveProvider32(float[] Samples, float Amplitude)
        {
            this.Samples = Samples;
            this.Amplitude = Amplitude;
            this.Repeat = false;
        }

        public ArrayWaveProvider32(float[] Samples, float Amplitude, bool Repeat)
        {
            this.Samples = Samples;
            this.Amplitude = Amplitude;
            this.Repeat = Repeat;
        }

        public float[] Samples
        {
            get { return samples; }
            set
            {
                samples = value;
                // A new array at least as long as the current position keeps that index, so
                // playback continues from there; otherwise playback restarts at 0.
                if (position >= samples.Length)
                {
                    position = 0;
                }
            }
        }

        public float Amplitude { get; set; }

        public bool Repeat { get; set; }

        public int Position
        {
            get { return position; }
            set
            {
                if (value >= this.Samples.Length)
                {
                    throw new ArgumentOutOfRangeException("Position", value,
                        "The position must be a valid index of the Samples array.");
                }
                position = value;
            }
        }

        public override int Read(float[] buffer, int offset, int sampleCount)
        {
            if (this.Samples == null)
            {
                throw new InvalidOperationException(
                    "The Samples property must not be null!");
            }
            for (int n = 0; n < sampleCount; n++)
            {
                if (position >= this.Samples.Length)
                {
                    // wrap back to beginning
                    if (Repeat)
                    {
                        position = 0;
                        // Writes sample 0 here and lets the increment below move on to 1: with
                        // three samples and position 3, this outputs Samples[0] and the next step
                        // reads Samples[1].
                        buffer[n + offset] = this.Samples[0] * this.Amplitude;
                    }
                    else
                    {
                        buffer[n + offset] = 0;
                    }
                }
                else
                {
                    buffer[n + offset] = this.Samples[position] * this.Amplitude;
                }
                position++;
            }
            // Always reports the full count, so the stream never signals its end, even after
            // non-repeating samples run out.
            return sampleCount;
        }
    }
}
