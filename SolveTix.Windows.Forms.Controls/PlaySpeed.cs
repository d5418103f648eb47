using System;
using System.Drawing;
using SolveTix.Windows.Forms.Controls.Properties;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// The play speeds: normal speed 1 and four fast-forward levels, one for each fast-forward
    /// status overlay.
    /// </summary>
    public static class PlaySpeed
    {
        private static readonly float[] _speeds = { 1f, 1.25f, 1.5f, 1.75f, 2f };

        /// <summary>
        /// The next faster level; the fastest stays where it is, and a speed below normal goes to
        /// normal.
        /// </summary>
        public static float NextFFSpeed(float speed)
        {
            foreach (float s in _speeds)
                if (s > speed)
                    return s;
            return _speeds[_speeds.Length - 1];
        }

        /// <summary>
        /// The next slower level, stopping at normal speed.
        /// </summary>
        public static float PrevFFSpeed(float speed)
        {
            for (int i = _speeds.Length - 1; i >= 0; i--)
                if (_speeds[i] < speed)
                    return _speeds[i];
            return 1f;
        }

        /// <summary>
        /// A new overlay image for a fast-forward speed; null at normal speed or below.
        /// </summary>
        public static Image FFSpeedImage(float speed)
        {
            if (speed >= _speeds[4])
                return Resources.studio_waveform_statusoverlay_ff_4;
            if (speed >= _speeds[3])
                return Resources.studio_waveform_statusoverlay_ff_3;
            if (speed >= _speeds[2])
                return Resources.studio_waveform_statusoverlay_ff_2;
            if (speed > 1f)
                return Resources.studio_waveform_statusoverlay_ff_1;
            return null;
        }
    }
}
