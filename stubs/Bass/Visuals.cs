// Stand-in for Bass.Net's Un4seen.Bass.Misc.Visuals (a renderer; not served by any registry):
// each call takes the channel's latest samples from the engine stand-in, computes their spectrum
// with an FFT and draws it plainly as bars, peak lines, dots, ellipses or a wave.
using System;
using System.Drawing;

namespace Un4seen.Bass.Misc
{
    public class Visuals
    {
        private const int Size = 1024;
        private float[] _peaks = new float[0];

        public void ClearPeaks()
        {
            _peaks = new float[0];
        }

        /// <summary>
        /// This stub ignores fullSpectrum and highQuality and scales levels its own way, so its
        /// images differ from those the real Visuals draws; the other spectrum methods here share
        /// that behaviour.
        /// </summary>
        public Image CreateSpectrum(int channel, int width, int height, Color color1, Color color2, Color background, bool linear, bool fullSpectrum, bool highQuality)
        {
            return Draw(channel, width, height, background, linear, (g, levels) =>
            {
                for (int x = 0; x < width; x++)
                    Bar(g, x, 1, levels[x], height, x * 2 < width ? color1 : color2);
            });
        }

        public Image CreateSpectrumLinePeak(int channel, int width, int height, Color color1, Color color2, Color color3, Color background, int linewidth, int peakwidth, int distance, int peakdelay, bool linear, bool fullSpectrum, bool highQuality)
        {
            return Draw(channel, width, height, background, linear, (g, levels) =>
            {
                int step = Math.Max(1, linewidth + distance);
                if (_peaks.Length != width)
                    _peaks = new float[width];
                for (int x = 0; x < width; x += step)
                {
                    _peaks[x] = Math.Max(levels[x], _peaks[x] - 1f / Math.Max(1, peakdelay * 4));
                    Bar(g, x, linewidth, levels[x], height, levels[x] > 0.5f ? color2 : color1);
                    using (Brush b = new SolidBrush(color3))
                        g.FillRectangle(b, x, height - (int)(_peaks[x] * height) - peakwidth, Math.Max(1, linewidth), Math.Max(1, peakwidth));
                }
            });
        }

        public Image CreateSpectrumDot(int channel, int width, int height, Color color1, Color color2, Color background, int dotwidth, int distance, bool linear, bool fullSpectrum, bool highQuality)
        {
            return Draw(channel, width, height, background, linear, (g, levels) =>
            {
                int step = Math.Max(1, dotwidth + distance);
                for (int x = 0; x < width; x += step)
                    using (Brush b = new SolidBrush(levels[x] > 0.5f ? color2 : color1))
                        g.FillEllipse(b, x, height - (int)(levels[x] * height) - dotwidth, Math.Max(1, dotwidth), Math.Max(1, dotwidth));
            });
        }

        public Image CreateSpectrumEllipse(int channel, int width, int height, Color color1, Color color2, Color background, int linewidth, int distance, bool linear, bool fullSpectrum, bool highQuality)
        {
            return Draw(channel, width, height, background, linear, (g, levels) =>
            {
                int step = Math.Max(1, linewidth + distance);
                for (int x = 0; x < width / 2; x += step)
                {
                    int r = (int)(levels[x * 2] * Math.Min(width, height) / 2);
                    using (Pen p = new Pen(x % 2 == 0 ? color1 : color2, Math.Max(1, linewidth)))
                        g.DrawEllipse(p, width / 2 - r, height / 2 - r, 2 * r, 2 * r);
                }
            });
        }

        public Image CreateSpectrumWave(int channel, int width, int height, Color color1, Color color2, Color background, int linewidth, bool linear, bool fullSpectrum, bool highQuality)
        {
            return Draw(channel, width, height, background, linear, (g, levels) =>
            {
                using (Pen p1 = new Pen(color1, Math.Max(1, linewidth)))
                using (Pen p2 = new Pen(color2, Math.Max(1, linewidth)))
                    for (int x = 1; x < width; x++)
                        g.DrawLine(levels[x] > 0.5f ? p2 : p1, x - 1, height - (int)(levels[x - 1] * height), x, height - (int)(levels[x] * height));
            });
        }

        /// <summary>Draws the spectrum of the channel's latest samples, one level (0-1) per column.</summary>
        private Image Draw(int channel, int width, int height, Color background, bool linear, Action<Graphics, float[]> paint)
        {
            if (width <= 0 || height <= 0)
                return null;
            float[] magnitudes = Spectrum(channel);
            float[] levels = new float[width];
            for (int x = 0; x < width; x++)
            {
                int bin = 1 + x * (magnitudes.Length - 1) / width;
                float m = magnitudes[bin];
                levels[x] = Math.Min(1f, linear ? m * 3f : (float)Math.Sqrt(m) * 2f);
            }
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(background);
                paint(g, levels);
            }
            return bitmap;
        }

        private static void Bar(Graphics g, int x, int w, float level, int height, Color color)
        {
            int h = (int)(level * height);
            if (h > 0)
                using (Brush b = new SolidBrush(color))
                    g.FillRectangle(b, x, height - h, Math.Max(1, w), h);
        }

        /// <summary>The magnitudes of the channel's latest Size samples (mixed to mono), Size/2 bins.</summary>
        private static float[] Spectrum(int handle)
        {
            float[] re = new float[Size], im = new float[Size];
            lock (Engine.Lock)
            {
                Channel c;
                if (Engine.Channels.TryGetValue(handle, out c))
                {
                    float[] data = c.LatestFrames(Size);
                    for (int i = 0; i < Size; i++)
                    {
                        float sum = 0;
                        for (int ch = 0; ch < c.Chans; ch++)
                            sum += data[i * c.Chans + ch];
                        re[i] = sum / c.Chans * (float)(0.5 - 0.5 * Math.Cos(2 * Math.PI * i / (Size - 1)));
                    }
                }
            }
            Fft(re, im);
            float[] result = new float[Size / 2];
            for (int i = 0; i < result.Length; i++)
                result[i] = (float)Math.Sqrt(re[i] * re[i] + im[i] * im[i]) * 4f / Size;
            return result;
        }

        /// <summary>An in-place radix-2 FFT.</summary>
        private static void Fft(float[] re, float[] im)
        {
            int n = re.Length;
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                    j ^= bit;
                j ^= bit;
                if (i < j)
                {
                    float t = re[i]; re[i] = re[j]; re[j] = t;
                    t = im[i]; im[i] = im[j]; im[j] = t;
                }
            }
            for (int len = 2; len <= n; len <<= 1)
            {
                double angle = -2 * Math.PI / len;
                for (int i = 0; i < n; i += len)
                {
                    for (int k = 0; k < len / 2; k++)
                    {
                        float wr = (float)Math.Cos(angle * k), wi = (float)Math.Sin(angle * k);
                        int a = i + k, b = i + k + len / 2;
                        float xr = re[b] * wr - im[b] * wi, xi = re[b] * wi + im[b] * wr;
                        re[b] = re[a] - xr; im[b] = im[a] - xi;
                        re[a] += xr; im[a] += xi;
                    }
                }
            }
        }
    }
}
