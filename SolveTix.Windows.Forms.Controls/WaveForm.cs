/*
 * Draws an audio file's waveform into a VisualizationBox and overlays a playback position line on
 * it. Initialize builds a Bass.Misc waveform and loads a cached image when one exists. Otherwise
 * it queues the waveform on one background render thread that every instance shares through a
 * static list and lock. Progress callbacks redraw Image1, and a finished render is saved to the
 * cache. PlayWaveForm starts a 100 ms timer whose ticks read the stream position and draw the line
 * into Image2. Zoom and Zoom1 choose a frame window that DrawWave renders and that
 * DrawWavePosition slides forward as playback nears its end.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Collections.Generic;
using Un4seen.Bass;
using Un4seen.Bass.Misc;
using QuareLin.Library;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// WaveForm: Big class to create and manage a Waveform control
    ///           and displaying it.
    /// </summary>
    public class WaveForm
    {
        #region Constructor

        /// <summary>
        /// The timer ticks every 100 ms once PlayWaveForm starts it. Elapsed is raised on the
        /// parent control's UI thread.
        /// </summary>
        public WaveForm(Control parentcontrol, VisualizationBox waveformpicturebox)
        {
            _parentControl = parentcontrol;
            _waveformPictureBox = waveformpicturebox;
            _timer = new System.Timers.Timer();
            _timer.SynchronizingObject = _parentControl;
            // The timer is only configured here; it stays off until PlayWaveForm enables it.
            _timer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            _timer.Interval = 100;
        }

        public void Close()
        {
            // Does nothing if no waveform was ever created. The timer goes off first so no tick
            // draws while the waveform is being stopped and reset.
            if (WF != null)
            {
                _timer.Enabled = false;
                WF.RenderStop();
                WF.Reset();
                // Once set, DrawWave does nothing and InitializeNew returns true at once; nothing
                // in this class clears it.
                tempflag = true;
            }
        }

        public bool InitializeNew(string fileName)
        {

            // After Close this reports success without loading anything.
            if (tempflag) return true;

            if (System.IO.File.Exists(fileName) == false)
            {
                return false;
            }
            _filename = fileName;

            // Uses a finer frame resolution than Initialize and no progress callback, so nothing
            // here draws the waveform or saves it to the cache.
            WF = new Un4seen.Bass.Misc.WaveForm(fileName);
            WF.FrameResolution = 0.05f; // descent resolution
            WF.CallbackFrequency = 250; // in ms
            WF.ColorBackground = Color.Transparent;
            WF.ColorBase = Color.LightGray;
            WF.ColorPeak = Color.Gray;
            
            // start creating the wavefrom rendering
            WF.RenderStart(true, BASSStream.BASS_SAMPLE_FLOAT | BASSStream.BASS_STREAM_PRESCAN);

            // get the duration of the file not waiting on rendering to finish
            int stream = Bass.BASS_StreamCreateFile(fileName, 0, 0, BASSStream.BASS_STREAM_DECODE);
            // A zero handle means the file couldn't be opened for decoding; by then WF and
            // _filename have already been replaced.
            if (stream == 0)
            {
                int errorcode = Bass.BASS_ErrorGetCode();

                return false;
            }
            // The decode-only stream exists just to measure the file: its byte length becomes
            // seconds for Zoom, then the handle is freed.
            _durationInSeconds = (float)Bass.BASS_ChannelBytes2Seconds(stream, Bass.BASS_ChannelGetLength(stream));
            Bass.BASS_StreamFree(stream);
            return true;
        }


        public bool Initialize(string fileName)
        {
            if (System.IO.File.Exists(fileName) == false)
            {
                return false;
            }
            _filename = fileName;

            Un4seen.Bass.Misc.WaveForm wf = null;
            // wf is declared first so the callback can capture it. Comparing it with WF lets a
            // render from an earlier Initialize call, still running on the shared thread, finish
            // without drawing or saving over the current file.
            wf = new Un4seen.Bass.Misc.WaveForm(fileName,
                new WAVEFORMPROC(delegate(int framesDone, int framesTotal, TimeSpan elapsedTime, bool finished)
                {
                    // only the current waveform draws and is saved
                    if (wf == WF) MyWaveFormCallback(framesDone, framesTotal, elapsedTime, finished);
                }), _parentControl);
            WF = wf;
            WF.FrameResolution = 0.1f; // descent resolution
            WF.CallbackFrequency = 500; // in ms
            WF.ColorBackground = Color.Transparent;
            WF.ColorBase = Color.FromArgb(144, 198, 254); // light blue
            WF.ColorPeak = Color.FromArgb(67, 136, 239);  // blue
            
            // Pull image from cache, if possible.
            string pathname = WvsConfiguration.WaveformCache.GetWaveformCacheImage(_filename);
            // A cache hit loads the stored image instead of rendering again.
            if (pathname != String.Empty)
            {
                WF.WaveFormLoadFromFile(pathname);
            }
            // Otherwise, draw waveform.
            else
            {
                // A miss goes to the shared queue and renders behind any waveforms other instances
                // queued earlier.
                QueueWaveformRender(WF);
            }
 
            // get the duration of the file not waiting on rendering to finish
            int stream = Bass.BASS_StreamCreateFile(fileName, 0, 0, BASSStream.BASS_STREAM_DECODE);
            if (stream == 0)
            {
                int errorcode = Bass.BASS_ErrorGetCode();

                return false;
            }
            _durationInSeconds = (float)Bass.BASS_ChannelBytes2Seconds(stream, Bass.BASS_ChannelGetLength(stream));
            Bass.BASS_StreamFree(stream);
            return true;
        }
        
        #endregion

        #region QueueWaveformRendering

        /// <summary>
        /// Pass wf = NULL to just start the background thread if it is not already started.
        /// </summary>
        /// <param name="wf"></param>
        public void QueueWaveformRender(Un4seen.Bass.Misc.WaveForm wf)
        {
            // _waveformThread and _waveformList are static, so this lock serialises every
            // instance's access to them.
            lock (_waveformLock)
            {
            // The thread is null on first use and after a worker emptied the queue and cleared the
            // field.
            if (_waveformThread == null)
            {
                _waveformThread = new Thread(new ThreadStart(RenderWaveform));
                _waveformThread.IsBackground = true;

            }
            if (_waveformList == null) _waveformList = new List<Un4seen.Bass.Misc.WaveForm>();

            // A null argument adds nothing and only makes sure a worker is running.
            if (wf != null) _waveformList.Add(wf);

            // ThreadState is a flag set, so background threads show combined values. A stopped
            // thread can't be restarted and is replaced, an unstarted one is started, and a
            // suspended one is resumed. In other states, such as running, the worker is still
            // looping and will take the new item.
            switch (_waveformThread.ThreadState)
            {
                case ThreadState.Background | ThreadState.Stopped:
                    _waveformThread = new Thread(new ThreadStart(RenderWaveform));
                    _waveformThread.IsBackground = true;
                    _waveformThread.Start();
                    break;
                case ThreadState.Stopped:
                    _waveformThread = new Thread(new ThreadStart(RenderWaveform));
                    _waveformThread.IsBackground = true;
                    _waveformThread.Start();
                    break;
                case ThreadState.Background | ThreadState.Unstarted:
                    _waveformThread.Start();
                    break;
                case ThreadState.Background | ThreadState.Suspended:
                    _waveformThread.Resume();
                    break;
            }
            }


        }

        public void RenderWaveform()
        {
            while (true)
            {
                Un4seen.Bass.Misc.WaveForm wf;
                lock (_waveformLock)
                {
                    // Emptiness is checked under the same lock QueueWaveformRender uses, so any
                    // item added afterwards finds the field null and starts a fresh worker.
                    if (_waveformList.Count == 0)
                    {
                        // The field is cleared only if it still refers to this thread and not to a
                        // replacement.
                        if (_waveformThread == Thread.CurrentThread) _waveformThread = null;
                        return;
                    }
                    // Items are taken from the front, so waveforms render in the order they were
                    // queued.
                    wf = _waveformList[0];
                    _waveformList.RemoveAt(0);
                }
                // Rendering runs outside the lock so queueing isn't blocked. Passing false renders
                // on this thread, one file at a time.
                wf.RenderStart(false, BASSStream.BASS_SAMPLE_FLOAT | BASSStream.BASS_STREAM_PRESCAN);
            }
        }

        public void RenderWaveformBump()
        {
            lock (_waveformLock)
            {
            // Moves this instance's waveform to the front of the queue if it is still waiting. If
            // a worker already took it, Remove returns false and nothing is inserted.
            if (WF != null)
                if (_waveformList != null)
                    if (_waveformList.Remove(WF))
                        _waveformList.Insert(0, WF);
            }
        }

        #endregion


        #region Basic playback controls

        public void Stop()
        {
            // Requires that a waveform has been created.
            WF.RenderStop();
        }

        public void PlayWaveForm(int stream)
        {
            // kill timer first
            _timer.Stop();

            // A zero handle leaves the timer stopped.
            if (stream != 0)
            {
                _stream = stream;

                // Starting playback drops any zoom back to the -1 markers. _zoomDistance is kept
                // for the next zoom.
                _zoomStart = -1;
                _zoomStartBytes = -1;
                _zoomEnd = -1;
                _zoomed = false;

                // These byte counts depend on the stream's format, so they are recomputed for each
                // stream.
                _30mslength = (int)Bass.BASS_ChannelSeconds2Bytes(_stream, 0.03f);
                _deviceLatencyBytes = (int)Bass.BASS_ChannelSeconds2Bytes(_stream, _deviceLatencyMS / 1000.0f);

                _timer.Enabled = true;
                _timer.Start();
            }
        }

        public void StopWaveForm()
        {
            _timer.Stop();
            // A negative position clears the overlay image.
            DrawWavePosition(-1, -1);
        }

        public void PauseWaveForm()
        {
            // Unlike StopWaveForm, this leaves the line where it was.
            _timer.Enabled = false;
        }

        public bool PauseTimer
        {
            set
            {
                // The property is set-only: true stops ticking and false restarts it.
                if (value == true)
                {
                    _timer.Stop();
                }
                else
                {
                    _timer.Enabled = true;
                    _timer.Start();
                }
            }
         }
    
		#endregion
   
        #region helper methods

        /// <summary>
        /// draw the Position Line
        /// </summary>
        /// <param name="pos"></param>
        private void DrawWavePosition(long pos, long len)
        {

            // A zero length or a negative position, as StopWaveForm and OnTimedEvent pass, clears
            // the overlay.
            if ((len == 0) || (pos < 0))
            {
                _waveformPictureBox.Image2 = null;
            }
            else
            {

                Bitmap bmp = null;
                Graphics g = null;
                Pen posPen = null;

                double sizeOfPixelInBytes = 0;

                try
                {
                    if (_zoomed)
                    { // zoomed
                        // While zoomed, len becomes the byte span of the window, and pos is later
                        // measured from the window's start.
                        len = WF.Frame2Bytes(_zoomEnd) - _zoomStartBytes;
                        int maxLook = 10; // #times we look in the buffer until we update it

                        // bpf is bytes per frame, so this fires once the position is within ten
                        // frames of the window's right edge. The new window begins ten frames
                        // before the position, so the line jumps back near the left.
                        if (pos > _zoomStartBytes + len - maxLook * WF.Wave.bpf)
                        {
                            // start next window and update WaveForm
                            _zoomStart = WF.Position2Frames(pos - maxLook * WF.Wave.bpf);
                            _zoomStartBytes = WF.Frame2Bytes(_zoomStart);

                            _zoomEnd = _zoomStart + WF.Position2Frames(_zoomDistance) - 1;
                            // Near the end of the file the window is shifted back to end on the
                            // last frame. For example, with 1000 frames and a 210-frame window
                            // starting at 900, the end 1109 becomes 999 and the start becomes 790.
                            // The start is held at 0 for short files.
                            if (_zoomEnd >= WF.Wave.data.Length)
                            {
                                // shift back into valid range
                                _zoomEnd = WF.Wave.data.Length - 1;
                                _zoomStart = _zoomEnd - WF.Position2Frames(_zoomDistance) + 1;
                                if (_zoomStart < 0) _zoomStart = 0;
                                _zoomStartBytes = WF.Frame2Bytes(_zoomStart);
                                len = WF.Frame2Bytes(_zoomEnd) - _zoomStartBytes;
                            }

                            DrawWave();
                        }

                        pos -= (_zoomStartBytes);
                        sizeOfPixelInBytes = (double)len / (double)_waveformPictureBox.Width;
                    }
                    else
                    {
                        // Example: unzoomed, a 4,000,000-byte stream in a 400-pixel box gives
                        // 10,000 bytes per pixel, so position 1,250,000 draws at x = 125.
                        sizeOfPixelInBytes = (double)len / (double)_waveformPictureBox.Width;
                    }

                    posPen = new Pen(Color.LightGreen);

                    bmp = new Bitmap(_waveformPictureBox.Width, _waveformPictureBox.Height);

                    g = Graphics.FromImage(bmp);
                    // The black background is made transparent below, so only the green line stays
                    // opaque.
                    g.Clear(Color.Black);

                    // draw new position line
                    int newPos = (int)Math.Round(pos / sizeOfPixelInBytes);
                    g.DrawLine(posPen, newPos, 0, newPos, _waveformPictureBox.Height - 1);
                    bmp.MakeTransparent(Color.Black);
  

                }
                catch (Exception)
                {
                    // drawing failed, show no position line
                    bmp = null;
                }
                finally
                {
                    // The pen and graphics are released even on failure; the bitmap itself is
                    // handed to the box.
                    if (posPen != null) posPen.Dispose();
                    if (g != null) g.Dispose();
                }

                _waveformPictureBox.Image2 = bmp;
            }

        }

        public void Zoom1()
        {
            if (WF == null) return;

            // Zoom1 toggles the zoom. Switching on anchors a window of _zoomDistance at the
            // current playback frame and clamps it as DrawWavePosition does; switching off
            // restores the -1 markers.
            if (_zoomed == false)
            {
                long bytepos = Bass.BASS_ChannelGetPosition(_stream);
                _zoomStart = WF.Position2Frames(bytepos);
                _zoomStartBytes = WF.Frame2Bytes(_zoomStart);

                _zoomEnd = _zoomStart + WF.Position2Frames(_zoomDistance) - 1;
                if (_zoomEnd >= WF.Wave.data.Length)
                {
                    _zoomEnd = WF.Wave.data.Length - 1;
                    _zoomStart = _zoomEnd - WF.Position2Frames(_zoomDistance) + 1;
                    if (_zoomStart < 0) _zoomStart = 0;
                    _zoomStartBytes = WF.Frame2Bytes(_zoomStart);
                }
            }
            else
            {
                _zoomStart = -1;
                _zoomStartBytes = -1;
                _zoomEnd = -1;
            }
            _zoomed = !_zoomed;

            DrawWave();
        }

        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            // Any state other than playing, such as paused or ended, stops the timer and clears
            // the line; PlayWaveForm or PauseTimer must restart it.
            if (Bass.BASS_ChannelIsActive(_stream) != (int)BASSActive.BASS_ACTIVE_PLAYING)
            {
                _timer.Stop();
                DrawWavePosition(-1, -1);
                return;
            }
            // Both values are in bytes, which DrawWavePosition scales to pixels.
            long pos = Bass.BASS_ChannelGetPosition(_stream);
            long len = Bass.BASS_ChannelGetLength(_stream);

            DrawWavePosition(pos, len);
        }

        private void MyWaveFormCallback(int framesDone, int framesTotal,
            TimeSpan elapsedTime, bool finished)
        {
            // Runs on every progress callback, so the image fills in as rendering proceeds.
            DrawWave();
            if (finished)
            {
                // Only a finished render is written to the cache.
                SaveWaveForm();
            }
        }

        private void SaveWaveForm()
        {
            // AddFile's result is used as the save path; a String.Empty result skips saving.
            string pathname = WvsConfiguration.WaveformCache.AddFile(_filename);
            if (pathname != String.Empty)
            {
                WF.WaveFormSaveToFile(pathname);
            }
        }

        public void OnResize(object sender, EventArgs e)
        {
            // Only the waveform is rebuilt at the new size; the position line follows on the next
            // timer tick.
            DrawWave();
        }

        private void DrawWave()
        {
            // nothing to draw once closed
            if (tempflag) return;


            // With no waveform, Image1 is cleared.
            if (WF != null && _waveformPictureBox != null)
                _waveformPictureBox.Image1 = WF.CreateBitmap(_waveformPictureBox.Width,
                    _waveformPictureBox.Height, _zoomStart, _zoomEnd, false);
            else
                _waveformPictureBox.Image1 = null;
        }


        public void Zoom(int zoomfactor)
        {
            if (WF == null) return;

            _zoomed = true;
            // The zoom factor is a percentage of the duration, plus one. For example, 200 s at
            // factor 10 gives (long)(200*10/100)+1 = 21.
            _zoomDistance = (long)(_durationInSeconds * zoomfactor / 100) + 1;

            long bytepos = Bass.BASS_ChannelGetPosition(_stream);
            // Unlike Zoom1, this always zooms in and re-anchors at the current position even if
            // already zoomed.
            _zoomStart = WF.Position2Frames(bytepos);
            _zoomStartBytes = WF.Frame2Bytes(_zoomStart);

            _zoomEnd = _zoomStart + WF.Position2Frames(_zoomDistance) - 1;
            if (_zoomEnd >= WF.Wave.data.Length)
            {
                _zoomEnd = WF.Wave.data.Length - 1;
                _zoomStart = _zoomEnd - WF.Position2Frames(_zoomDistance) + 1;
                if (_zoomStart < 0) _zoomStart = 0;
                _zoomStartBytes = WF.Frame2Bytes(_zoomStart);
            }

            DrawWave();
        }

        #endregion

        #region private declarations

        // using this one because Micro... decided we shouldn't bump to UI thread to get time ticks?
        private System.Timers.Timer _timer;

        private VisualizationBox _waveformPictureBox;

        private float _durationInSeconds;

        private Control _parentControl;


        private string _filename;
        /// <summary>
        /// Static, so one render worker serves every instance.
        /// </summary>
        private static Thread _waveformThread = null;
        /// <summary>
        /// Shared queue of waveforms waiting to render.
        /// </summary>
        private static List<Un4seen.Bass.Misc.WaveForm> _waveformList = null;
        /// <summary>
        /// Guards both static fields above.
        /// </summary>
        private static readonly object _waveformLock = new object();

        // some helper variables
        private int _30mslength = 0;

        /// <summary>
        /// The current waveform; the render callback compares against it by reference.
        /// </summary>
        private Un4seen.Bass.Misc.WaveForm WF = null;
        private int _stream = 0;
        private int _deviceLatencyMS = 0;
        private int _deviceLatencyBytes = 0;
        private bool _zoomed = false;
        /// <summary>
        /// First and last frame of the zoom window, inclusive, or -1 when not zoomed.
        /// </summary>
        private int _zoomStart = -1;
        /// <summary>
        /// Byte offset of _zoomStart, used to make positions relative to the window.
        /// </summary>
        private long _zoomStartBytes = -1;
        private int _zoomEnd = -1;
        /// <summary>
        /// Zoom window length that Zoom and Zoom1 convert to frames; it is 5 until Zoom sets it.
        /// </summary>
        private float _zoomDistance = 5;

        /// <summary>
        /// Set by Close; DrawWave and InitializeNew check it.
        /// </summary>
        private bool tempflag = false;

        #endregion

    }
}
