using System;

using Un4seen.Bass;

namespace SolveTix.Audio
{
    public static class UtilRMS
    {
        private static int _30mslength = 0;
        private static float[] _rmsData = null;

        /// <summary>
        /// Gets peakL and peakR values for RMS
        /// The acquired peak values are only some fractions smaller comparing the results of RMStool sample
        /// This program also calculates the peak values from 32-bit samples as RMStool sample only calculates 16-bit
        /// </summary>
        /// <param name="channel">Channel being calculated</param>
        /// <param name="peakL">Output value of left</param>
        /// <param name="peakR">Output value of right</param>
        public static void RMS(int channel, out int peakL, out int peakR)
        {
            float _peakL = 0;
            float _peakR = 0;
            // The 30 ms byte length is computed once from the first channel's format and reused
            // for every later channel.
            if (_30mslength == 0)
                _30mslength = (int)Bass.BASS_ChannelSeconds2Bytes(channel, 0.03f);          // The length of data needed for 30 ms

            int getlength = _30mslength;
            /*
             * getlength = getlength / (2 * num_channels)
             * getlength = getlength / (2 * 2)
             * getlength = getlength / 4
             */
            int getlength4 = getlength / 4;
            if (_rmsData == null || _rmsData.Length < getlength4)
                _rmsData = new float[getlength4];

            // The input is changed to output
            // The error correction value is no needed as long as the conditions for peak values remain same
            getlength = Bass.BASS_ChannelGetData(channel, ref _rmsData[0], getlength);
            // Re-Calculation for internal comparison
            getlength4 = getlength / 4;
            for(int i = 0; i < getlength4; i++)
            {
                if (i % 2 == 0)     // Even index is for left channel
                {
                    // Only positive samples raise a peak.
                    if (_rmsData[i] > _peakL)
                        _peakL = _rmsData[i];

                }
                else                // Odd index is for right channel
                {
                    if (_rmsData[i] > _peakR)
                        _peakR = _rmsData[i];
                }
            }

            // Maps the float peak to a 16-bit scale, for example 0.5 becomes 16384.
            peakL = (int)Math.Round(32768 * _peakL) & 0xFFFF;
            peakR = (int)Math.Round(32768 * _peakR) & 0xFFFF;
        }
    }
}
