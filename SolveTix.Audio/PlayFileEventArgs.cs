using System;

namespace SolveTix.Audio
{
    /// <summary>Event arguments for a play file response event. </summary>
    /// <remarks>
    ///     This class provides arguments for a raised play file event. The event must contain the elapsed time,
    ///     total time, completion status and Bass stream ID. All of these must be typed as floats.
    /// </remarks>
    public class PlayFileEventArgs : EventArgs
    {
        #region FIELDS

        /// <summary> The number of seconds elapsed in the file being played. </summary>
        private float _elapsedtime = 0.0f;

        /// <summary> The total seconds of play time contained in the file. </summary>
        private float _totaltime = 0.0f;

        /// <summary>
        /// Free-form status code set only through Status; nothing in this class gives its values a
        /// meaning, and it starts at 0.
        /// </summary>
        private int _status = 0;

        /// <summary> Flag to indicate that file completion has been reached at playback time. </summary>
        private bool _completed = false;

        /// <summary> The Bass channel stream handle. </summary>
        private int _bassStream = 0;

        #endregion FIELDS

        #region CONSTRUCTORS

        /// <summary> Constructor to be used for the event. </summary>
        /// <param name="elapsedtime">Seconds elapsed in the current clip. </param>
        /// <param name="totaltime">Total seconds contained in the clip being played. </param>
        public PlayFileEventArgs(float elapsedtime, float totaltime)
        {
            // Only the two times are taken here; Status, Completed and BassStream keep 0 or false
            // until their setters run.
            _elapsedtime = elapsedtime;
            _totaltime = totaltime;
        }

        #endregion CONSTRUCTORS

        #region PROPERTIES

        /// <summary> Gets or sets the bass stream ID </summary>
        public int BassStream
        {
            get { return _bassStream; }
            set { _bassStream = value; }
        }

        /// <summary> Gets or sets the status of the sound file playback. </summary>
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary> Provides a float value for the percentage of play time completed. </summary>
        public float PercentComplete
        {
            // Example: 30 s elapsed of 120 s total gives 25. Float division, so a total of 0
            // yields NaN or Infinity rather than an exception, and the result is not limited to
            // 0–100.
            get { return ((float) _elapsedtime / (float) _totaltime * 100); }
        }

        /// <summary> Provides a number of seconds elapsed in the current clip. </summary>
        public float ElapsedTime
        {
            get { return _elapsedtime; }
        }

        /// <summary> Provides the number of seconds total in the current clip. </summary>
        public float TotalTime
        {
            get { return _totaltime; }
        }

        /// <summary> Used by the sound file to identify completion case sound playback. </summary>
        public bool Completed
        {
            get { return _completed; }
            set { _completed = value; }
        }

        #endregion PROPERTIES
    }
}
