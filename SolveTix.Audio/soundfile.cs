/*
 * Plays one audio file through the shared MixerManager.waveMixer, which turns a path into a list
 * of channel handles; playback, volume, speed, seek, fade and loop changes go to every handle in
 * that list, while reads take the first handle as reference. Playback with a callback starts a 100
 * ms timer that reports position and, once the first channel stops, a completed report before
 * stopping and closing the file. Fade-out raises the same completed report through a one-time
 * slide sync. The class also splits the file at the play position into two WAV files, reads ID3
 * tags into id3tag, and rewinds by seconds. Open must succeed first; with an empty handle list
 * most members return false or zero, or do nothing.
 */
using System;
using System.Collections.Generic;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Mix;
using WaveLib;
using Yeti.MMedia;
using System.IO;
using System.Timers;

namespace SolveTix.Audio
{
    public class SoundFile
    {
        /// <summary>
        /// BASS_ChannelIsActive returns this value for a stopped channel; any other status counts
        /// as active.
        /// </summary>
        private const int BASS_ACTIVE_STOPPED = 0;

        private string _fileName;
        /// <summary>
        /// Seconds of the open file, set when playback starts or tags are loaded; Position divides
        /// by it, so it must be set before Position is read or written.
        /// </summary>
        private float trackLength = 0;
        private System.Timers.Timer _playfiletimer;
        private int _volume;

        /// <summary>
        /// Receives timer progress and completion reports; PlayStart with a callback assigns it
        /// directly, which replaces any handlers added with +=.
        /// </summary>
        public event EventHandler<PlayFileEventArgs> _playfilestatuscallback;
        public Id3TagAttributes id3tag = new Id3TagAttributes();

        /// <summary>
        /// Channel handles from waveMixer.OpenFile for the current file; index 0 is the one used
        /// for reading position, length, volume and status.
        /// </summary>
        private List<int> _fileStreams = new List<int>();
        private float _speed = 1.0f;
        /// <summary>
        /// Stays -1 until Speed is first set on an open file, then holds the first channel's
        /// starting frequency so every later speed scales from it rather than from an already
        /// changed rate.
        /// </summary>
        private int _originalSampleRate = -1;
        private bool _loop = false;


        public SoundFile()
        {
            MixerManager.Register(this);
        }

        public SoundFile(string fullfilepath)
        {
            MixerManager.Register(this);
            Open(fullfilepath);
        }

        public SoundFile(string fullfilepath, bool setdefaultvolume)
        {
            MixerManager.Register(this);
            Open(fullfilepath, setdefaultvolume);
        }

        /// <summary>
        /// Runs on the finalizer thread: removes the registration made by the constructors and, if
        /// channels are still listed, stops and closes them through the mixer.
        /// </summary>
        ~SoundFile()
        {
            MixerManager.DeRegister(this);
            if (_fileStreams.Count > 0 )
            {
                MixerManager.waveMixer.StopFile(_fileStreams);
                MixerManager.waveMixer.CloseFile(_fileStreams);
            }
        }

        public int Volume
        {
            // The second out value of BASS_ChannelGetAttributes on the first channel is the
            // volume; frequency and pan are discarded. With no channels the cached value resets to
            // 0.
            get
            {
                int index = 0;
                int fx = 0;
                int limit = 0;
                if (_fileStreams.Count > 0)
                {
                    Bass.BASS_ChannelGetAttributes(_fileStreams[0], ref index, ref fx, ref limit);
                    _volume = fx;
                }
                else
                    _volume = 0;

                return _volume;
            }
            set
            {
                // With no open channels the value is neither applied nor cached, so a later Open
                // with setdefaultvolume uses the older stored volume.
                if (_fileStreams.Count != 0)
                {
                    for (int x = 0; x < _fileStreams.Count; x++)
                    {
                        // Frequency -1 and pan -101 leave those attributes unchanged, so only
                        // volume is set.
                        Bass.BASS_ChannelSetAttributes(_fileStreams[x], -1, value, -101);
                        _volume = value;
                    }
                }
            }
        }

        public bool Loop
        {
            get { return _loop; }
            // Turning looping off clears the loop flag on every channel now; turning it on only
            // records the choice, and PlayStart sets the flag when playback begins.
            set 
            {
                _loop = value;
                if (!_loop)
                {
                    //loop is off so unset any looping flags
                    BASS_CHANNELINFO _chinfo;
                    foreach (int _filestream in _fileStreams)
                    {
                        _chinfo = new BASS_CHANNELINFO();
                        Bass.BASS_ChannelGetInfo(_filestream,_chinfo);
                        // Keeps all other channel flags and removes only the loop bit.
                        _chinfo.flags = _chinfo.flags & ~BASSStream.BASS_SAMPLE_LOOP;
                        Bass.BASS_ChannelSetFlags(_filestream, _chinfo.flags);
                    }
                }
            }
        }

        public int FileStream
        {
            get {
                if (_fileStreams.Count > 0)
                    return _fileStreams[0];
                else
                    return 0;
            }
        }

        public string FileName
        {
            get {
                if (_fileName != null)
                    return _fileName;
                else return string.Empty;
            }
        }

        public string FileType
        {
            get
            {
                if (_fileName != string.Empty && _fileName != null )
                {
                    return System.IO.Path.GetExtension(this._fileName);
                }
                else
                    return string.Empty;
            }
        }

        public float TrackLength
        {
            get { return trackLength; }
        }

        public float Position
        {
            // Percent of the track played, from the first channel's byte position converted to
            // seconds; 50 s into a 200 s track gives 25. Position zero or exactly the end gives
            // -1, and no channels gives 0.
            get
            {
                long pos = 0;
                if (_fileStreams.Count > 0)
                {
                    pos = Bass.BASS_ChannelGetPosition(_fileStreams[0]);
                    float _secs = Bass.BASS_ChannelBytes2Seconds(_fileStreams[0], pos);
                    if (pos == 0 || _secs == trackLength)
                        return -1;
                    else
                        return _secs * 100.0f / trackLength;
                }
                else
                    return 0;
            }
            set
            {
                if (_fileStreams.Count > 0)
                {
                    for (int x = 0; x < _fileStreams.Count; x++)
                    {
                        // Converts percent back to seconds with trackLength, so 25 on a 200 s
                        // track gives 50, and seeks every channel to that time so they stay
                        // aligned.
                        float pos = (float)(value * trackLength / 100.0f);
                        Bass.BASS_ChannelSetPosition(_fileStreams[x], pos);
                    }
                }
            }
        }

        public bool Active
        {
            get {
                if (_fileStreams.Count > 0)
                {
                    int _status = Bass.BASS_ChannelIsActive(_fileStreams[0]);
                    if (_status != BASS_ACTIVE_STOPPED)
                        return true;
                    else
                        return false;
                }
                else
                    return false; 
            
            }
        }

        public float Speed
        {
            get { return _speed; }
            // Changes rate by setting channel frequency to original rate times value, so 1.5 on a
            // 44100 Hz channel sets 66150 Hz and pitch rises with speed. Zero or negative becomes
            // 1. With no channels the value is ignored and Speed keeps its old value.
            set 
            {
                if (_fileStreams.Count > 0)
                {

                    // Captured once, from the first channel only; every channel is then set from
                    // this one rate.
                    if (_originalSampleRate == -1)
                    {
                        int _samplerate = 0;
                        int _fx = 0;
                        int _limit = 0;
                        Bass.BASS_ChannelGetAttributes(_fileStreams[0], ref _samplerate, ref _fx, ref _limit);
                        _originalSampleRate = _samplerate;
                    }

                    if (value <= 0)
                        value = 1.0f;

                    _speed = value;
                    if (value == 1)
                    {
                        for (int x = 0; x < _fileStreams.Count; x++)
                        {
                            Bass.BASS_ChannelSetAttributes(_fileStreams[x], (int)_originalSampleRate, -1, -101);
                        }
                    }
                    else
                    {
                        for (int x = 0; x < _fileStreams.Count; x++)
                        {
                            Bass.BASS_ChannelSetAttributes(_fileStreams[x], (int)((float)_originalSampleRate * value), -1, -101);
                        }
                    }

                }
            }
        }

        public bool Open(string fullfilepath)
        {
            return Open(fullfilepath, false);
        }

        /// <summary>
        /// Replaces _fileStreams with the mixer's handles for the path; a missing file or an empty
        /// handle list returns false. With setdefaultvolume each channel gets the stored volume,
        /// which is 0 on a new instance, otherwise 75.
        /// </summary>
        public bool Open(string fullfilepath,bool setdefaultvolume)
        {
            if (fullfilepath == null && fullfilepath == "")
                return false;

            if (!File.Exists(fullfilepath))
            {
                return false;
            }

            _fileName = fullfilepath;
            _fileStreams = MixerManager.waveMixer.OpenFile(_fileName);
            if (_fileStreams.Count == 0)
                return false;
            else
            {
                int fileindex;
                if (setdefaultvolume)
                {
                    foreach (int _filestream in _fileStreams)
                    {
                        fileindex = _filestream;
                        Bass.BASS_ChannelSetAttributes(fileindex, -1, _volume, -101);
                    }
                }
                else
                {
                    foreach (int _filestream in _fileStreams)
                    {
                        fileindex = _filestream;
                        Bass.BASS_ChannelSetAttributes(fileindex, -1, 75, -101);
                    }
                    
                }

                return true;
            }
        }
        
        public bool Close()
        {
            return MixerManager.waveMixer.CloseFile(_fileStreams);
        }

        
        /// <summary>
        /// Kept in a field so the delegate stays reachable while the native library holds the sync
        /// callback; a collected delegate would be called after it is gone.
        /// </summary>
        private SYNCPROC fadeoutSync = null;
        /// <summary>
        /// Registers a one-time slide sync on the first channel, then slides every channel over
        /// 3000 ms toward volume -2, which the library treats as fade to silence and stop. When the
        /// slide ends FadeOutSlideSync reports completion. Returns false with no channels.
        /// </summary>
        public bool FadeOut()
        {
            if (_fileStreams.Count != 0)
            {
                if (fadeoutSync == null)
                    fadeoutSync = new SYNCPROC(FadeOutSlideSync);

                Bass.BASS_ChannelSetSync(_fileStreams[0], BASSSync.BASS_SYNC_SLIDE | BASSSync.BASS_SYNC_ONETIME, 0, fadeoutSync, 0);

                for (int x = 0; x < _fileStreams.Count; x++)
                {
                    Bass.BASS_ChannelSlideAttributes(_fileStreams[x], -1, -2, -101, 3000);
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Called by the library on its own thread when the fade-out slide ends; stops the progress
        /// timer and sends a Completed report with position 0 and the stored track length.
        /// </summary>
        private void FadeOutSlideSync(int syncHandle, int channel, int data, int user)
        {
            PlayFileEventArgs e = new PlayFileEventArgs(0, (float)trackLength);
            e.BassStream = channel;
            if (_playfiletimer != null)
                _playfiletimer.Enabled = false;
            e.Completed = true;
            if (_playfilestatuscallback != null)
                _playfilestatuscallback(this, e);
        }

        private SYNCPROC fadeinSync = null;
        /// <summary>
        /// Slides every channel from its current volume to fadevolume over 6000 ms; PlayStart
        /// zeroes the volume first so the rise is heard. The sync registered on the first channel
        /// has an empty handler.
        /// </summary>
        public bool FadeIn(int fadevolume)
        {
            if (_fileStreams.Count != 0)
            {
                if (fadeinSync == null)
                    fadeinSync = new SYNCPROC(FadeInSlideSync);
            
                Bass.BASS_ChannelSetSync(_fileStreams[0], BASSSync.BASS_SYNC_SLIDE | BASSSync.BASS_SYNC_ONETIME, 0, fadeinSync, 0);
            
                for (int x = 0; x < _fileStreams.Count; x++)
                {
                    Bass.BASS_ChannelSlideAttributes(_fileStreams[x], -1, fadevolume , -101, 6000);
                }
                return true;
            }
            else
                return false;
        }

        private void FadeInSlideSync(int syncHandle, int channel, int data, int user)
        {
        }
        
        public bool PlayStartFadeIn(EventHandler<PlayFileEventArgs> callback, int fadevolume)
        {
            return this.PlayStart(callback, true, fadevolume);
        }

        public bool PlayStartFadeIn(int fadevolume)
        {
            return this.PlayStart(true, fadevolume);
        }

        public bool PlayStart(EventHandler<PlayFileEventArgs> callback)
        {
            return this.PlayStart(callback, false,0);
        }

        public bool PlayStart()
        {
            return this.PlayStart(false,0);
        }

        /// <summary>
        /// Checks the file still exists, stores the callback, starts playback, then enables the 100
        /// ms progress timer; the timer and its Elapsed hookup are created only once, so repeated
        /// plays do not stack handlers.
        /// </summary>
        private bool PlayStart(EventHandler<PlayFileEventArgs> callback, bool fadein, int fadevolume)
        {
            if (!File.Exists(_fileName))
            {
                return false;
            }

            _playfilestatuscallback = callback;
            if (!this.PlayStart(fadein, fadevolume))
                return false;

            if (_playfiletimer == null)
            {
                _playfiletimer = new System.Timers.Timer();
                _playfiletimer.Elapsed += new ElapsedEventHandler(this.OnPlayTimedEvent);
                _playfiletimer.Interval = 100;
            }
            _playfiletimer.Enabled = true;

            return true;
        }

        /// <summary>
        /// Sets or clears the loop flag on every channel before starting; for a fade-in the volume
        /// is zeroed in the non-looping branch so the slide started after PlayFile begins from
        /// silence.
        /// </summary>
        private bool PlayStart(bool fadein, int fadevolume)
        {
            if (_fileStreams.Count == 0)
                return false;
            if (_loop)
            {
                foreach (int _filestream in _fileStreams)
                {
                    Bass.BASS_ChannelSetFlags(_filestream, BASSStream.BASS_SAMPLE_LOOP);
                }
            }
            else
            {
                BASS_CHANNELINFO _chinfo;
                foreach (int _filestream in _fileStreams)
                {
                   _chinfo = new BASS_CHANNELINFO();
                   Bass.BASS_ChannelGetInfo(_filestream,_chinfo);
                   _chinfo.flags = _chinfo.flags & ~BASSStream.BASS_SAMPLE_LOOP;
                   Bass.BASS_ChannelSetFlags(_filestream, _chinfo.flags);
                   if (fadein)
                       Bass.BASS_ChannelSetAttributes(_filestream, -1, 0, -101);
                }
            }
            bool _start = MixerManager.waveMixer.PlayFile(_fileStreams);
            if (fadein)
                FadeIn(fadevolume);

            // trackLength is read from the first channel after the start call, whatever that call
            // returned, so Position works for any later read.
            trackLength = Bass.BASS_ChannelBytes2Seconds(_fileStreams[0], Bass.BASS_ChannelGetLength(_fileStreams[0]));

            int _error;
            if (!_start)
            {
                _error = Bass.BASS_ErrorGetCode();
                return false;
            }
         
            return true;
        }

        /// <summary>
        /// Timer handler on a thread-pool thread: reports the first channel's position in seconds
        /// and its active status each tick. Once that channel reports stopped, it disables the
        /// timer, sends a Completed report, then stops and closes the file, and after that the
        /// status report is still sent.
        /// </summary>
        private void OnPlayTimedEvent(Object source, EventArgs e)
        {
            if (_playfilestatuscallback != null)
            {
                float _pos = Bass.BASS_ChannelBytes2Seconds(_fileStreams[0], Bass.BASS_ChannelGetPosition(_fileStreams[0]));
                PlayFileEventArgs _playfilestatus = new PlayFileEventArgs(_pos, trackLength);
                _playfilestatus.BassStream = _fileStreams[0];

                int _active = Bass.BASS_ChannelIsActive(_fileStreams[0]);
                if (_active == BASS_ACTIVE_STOPPED)
                {
                    _playfiletimer.Enabled = false;
                    _playfilestatus.Completed = true;
                    _playfilestatuscallback(this, _playfilestatus);
                    PlayStop();
                    Close();
                }

                  _playfilestatus.Status = _active;
              _playfilestatuscallback(this, _playfilestatus);
            }
        }

        /// <summary>
        /// On failure the library's error code is read but not returned, so callers only see false;
        /// PlayStop behaves the same way.
        /// </summary>
        public bool PlayPause()
        {
            bool _pause = MixerManager.waveMixer.PauseFile(_fileStreams);
            if (!_pause)
            {
                int _error = Bass.BASS_ErrorGetCode();
                return false;
            }
            return true;
        }

        public bool PlayStop()
        {
            bool _st = MixerManager.waveMixer.StopFile(_fileStreams);
            if (!_st)
            {
                int _error = Bass.BASS_ErrorGetCode();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Splits the file at the first channel's play position into name (1).wav, start to
        /// position, and name (2).wav, position to end, in destdirectory, adding both paths to
        /// splitfiles before writing. Playback stops first. The file is decoded afresh through a
        /// 44100 Hz stereo decode mixer so both outputs match the 16-bit stereo header. Returns
        /// false for position 0, a missing directory or a library failure, and true with nothing
        /// written when no channels exist or the file is gone.
        /// </summary>
        public bool SplitFile(ref List<string> splitfiles, string destdirectory)
        {
            if (_fileStreams.Count > 0)
            {
                if (!File.Exists(_fileName))
                    return true;
                
                long _pos = Bass.BASS_ChannelGetPosition(_fileStreams[0]);
                long _length = Bass.BASS_ChannelGetLength(_fileStreams[0]);
                
                if (_pos <= 0)
                    return false;
                
                if (!Directory.Exists(destdirectory))
                {
                    return false;
                }

                long _pos1;
                // The split point is carried as seconds, so it lands at the same time after the
                // mixer changes sample rate or channel count.
                float _posseconds = Bass.BASS_ChannelBytes2Seconds(_fileStreams[0], _pos);
                
                PlayStop();
                
                int _datasize;
                
                //Open File for Writing
                
                //create file one
                
                WaveFormat _afwformat = new WaveFormat(44100, 16, 2);
                
                int BUFFERLEN = 4096;
                byte[] BUFFER = new byte[BUFFERLEN * 2];

                string _file = destdirectory + "\\" + Path.GetFileNameWithoutExtension(_fileName) + " (1).wav";
                splitfiles.Add(_file);
                FileStream _fsfile = new FileStream(_file, FileMode.Create);

                _file = destdirectory + "\\" + Path.GetFileNameWithoutExtension(_fileName) + " (2).wav";
                splitfiles.Add(_file);
                FileStream _fsfilepos = new FileStream(_file, FileMode.Create);
                

                WaveWriter _afwf = new WaveWriter(_fsfile, _afwformat);
                WaveWriter _afwfpos = new WaveWriter(_fsfilepos, _afwformat);

                int _stream = Bass.BASS_StreamCreateFile(FileName, 0, 0, BASSStream.BASS_STREAM_PRESCAN|BASSStream.BASS_STREAM_DECODE);
                int _error;
                if (_stream == 0)
                {
                    _error = Bass.BASS_ErrorGetCode();
                    return false;
                }

                int _streammix = BassMix.BASS_Mixer_StreamCreate(44100, 2, BASSStream.BASS_STREAM_DECODE);
                if (_streammix == 0)
                {
                    _error = Bass.BASS_ErrorGetCode();
                    return false;
                }

                bool _connect = BassMix.BASS_Mixer_StreamAddChannel(_streammix, _stream, BASSStream.BASS_MIXER_DOWNMIX | BASSStream.BASS_STREAM_AUTOFREE);
                if (!_connect)
                {
                    _error = Bass.BASS_ErrorGetCode();
                    return false;
                }
                // Mixer bytes for the split time: 16-bit stereo at 44100 Hz is 176400 bytes per
                // second, so 2.5 s gives 441000 bytes.
                _pos1 = (int)Bass.BASS_ChannelSeconds2Bytes(_streammix, _posseconds);
                
                if (_streammix != 0)
                {
                    long _reallen = 0;
                    // Copies the first part in whole blocks plus one remainder read: 441000 bytes
                    // is 107 blocks of 4096, which is 438272, plus 2728.
                    for (int col = 0; col < _pos1 / BUFFERLEN; col++)
                    {
                        _datasize = Bass.BASS_ChannelGetData(_streammix, ref BUFFER[0], BUFFERLEN);
                        _afwf.Write(BUFFER, 0, _datasize);
                        _reallen += _datasize;
                    }
                    //write last one
                    _datasize = Bass.BASS_ChannelGetData(_streammix, ref BUFFER[0], (int)(_pos1 % BUFFERLEN));

                    _afwf.Write(BUFFER, 0, _datasize);
                    _reallen += _datasize;

                    //write file two
                    while ((_datasize = Bass.BASS_ChannelGetData(_streammix, ref BUFFER[0], BUFFERLEN)) > 0)
                    {
                        _afwfpos.Write(BUFFER, 0, _datasize);
                        _reallen += _datasize;
                    
                    }

                    // The source stream was added with BASS_STREAM_AUTOFREE, so it is not freed
                    // separately here.
                    Bass.BASS_StreamFree(_streammix);
                }
                else
                {
                }
            
                // The writers are closed only here, on the path that reached the copy loops.
                _afwf.Close();
                _afwfpos.Close();
            }
            return true;
        }

        /// <summary>
        /// Same split as SplitFile, but the split point starts as a percentage of the playing
        /// channel's byte length, is mapped onto the newly decoded stream's length, then to seconds
        /// and to mixer bytes. Example: position 1,000,000 of 4,000,000 is 25 percent; on an
        /// 8,000,000-byte decode stream that is 2,000,000 bytes, then converted by time to the
        /// mixer's stereo byte count.
        /// </summary>
        public bool SplitFileOriginal(ref List<string> splitfiles, string destdirectory)
        {
            if (_fileStreams.Count > 0)
            {
                if (!File.Exists(_fileName))
                    return true;
            
                long _pos = Bass.BASS_ChannelGetPosition(_fileStreams[0]);
                long _length = Bass.BASS_ChannelGetLength(_fileStreams[0]);

                if (_pos <= 0)
                    return false;
            
                if (!Directory.Exists(destdirectory))
                {
                    return false;
                }

                long _pos1;

                // Multiplies by 100 first and divides as float, so a position below the length
                // does not truncate to 0 percent.
                float _pospercent = _pos * 100;
                _pospercent = _pospercent / _length;

                PlayStop();

                int _datasize;


                //Open File for Writing

                //create file one

                WaveFormat _afwformat = new WaveFormat(44100, 16, 2);

                int BUFFERLEN = 4096;
                byte[] BUFFER = new byte[BUFFERLEN * 2];

                string _file = destdirectory + "\\" + Path.GetFileNameWithoutExtension(_fileName) + " (1).wav";
                splitfiles.Add(_file);
                FileStream _fsfile = new FileStream(_file, FileMode.Create);
            
                _file = destdirectory + "\\" + Path.GetFileNameWithoutExtension(_fileName) + " (2).wav";
                splitfiles.Add(_file);
                FileStream _fsfilepos = new FileStream(_file, FileMode.Create);


                WaveWriter _afwf = new WaveWriter(_fsfile, _afwformat);
                WaveWriter _afwfpos = new WaveWriter(_fsfilepos, _afwformat);

                int _stream = Bass.BASS_StreamCreateFile(FileName, 0, 0, BASSStream.BASS_STREAM_PRESCAN | BASSStream.BASS_STREAM_DECODE);
                int _error;
                if (_stream == 0)
                {
                    _error = Bass.BASS_ErrorGetCode();
                    return false;
                }
                _length = Bass.BASS_ChannelGetLength(_stream);

                double _pospercent1 = (double)(_pospercent * _length);
                _pos1 = (long)_pospercent1 / 100;

                
                
                int _streammix = BassMix.BASS_Mixer_StreamCreate(44100, 2, BASSStream.BASS_STREAM_DECODE);
                if (_streammix == 0)
                {
                    _error = Bass.BASS_ErrorGetCode();
                    return false;
                }

                bool _connect = BassMix.BASS_Mixer_StreamAddChannel(_streammix, _stream, BASSStream.BASS_MIXER_DOWNMIX | BASSStream.BASS_STREAM_AUTOFREE);
                if (!_connect)
                {
                    _error = Bass.BASS_ErrorGetCode();
                    return false;
                }
                _pos1 = Bass.BASS_ChannelSeconds2Bytes(_streammix, Bass.BASS_ChannelBytes2Seconds(_stream, _pos1));

                if (_streammix != 0)
                {
                    long _reallen = 0;
                    for (int col = 0; col < _pos1 / BUFFERLEN; col++)
                    {
                        _datasize = Bass.BASS_ChannelGetData(_streammix, ref BUFFER[0], BUFFERLEN);
                        _afwf.Write(BUFFER, 0, _datasize);
                        _reallen += _datasize;
                    }
                    //write last one
                    _datasize = Bass.BASS_ChannelGetData(_streammix, ref BUFFER[0], (int)(_pos1 % BUFFERLEN));

                    _afwf.Write(BUFFER, 0, _datasize);
                    _reallen += _datasize;

                    //write file two
                    while ((_datasize = Bass.BASS_ChannelGetData(_streammix, ref BUFFER[0], BUFFERLEN)) > 0)
                    {
                        _afwfpos.Write(BUFFER, 0, _datasize);
                        _reallen += _datasize;

                    }

                    Bass.BASS_StreamFree(_streammix);
                }
                else
                {
                }

                _afwf.Close();
                _afwfpos.Close();
            }
            return true;
        }


        /// <summary>
        /// Only .mp3 paths are read. ID3v2 frames are used first; ID3v1 fields fill any that are
        /// still empty, in array order title, artist, album, year, comment, genre, and trailing
        /// spaces and control characters are trimmed. trackLength is reset here and set again from
        /// the decode stream at the end, so it is valid before playback.
        /// </summary>
        public bool LoadID3V1()
        {
            if (_fileName == null || _fileName == "")
                return false;
            if (System.IO.Path.GetExtension(_fileName).ToLower() != ".mp3")
                return false;    

            //Clear current tag
            id3tag.Clear();
            trackLength = 0;

            if (!File.Exists(_fileName))
            {
                return false;
            }

            string[] _id3v1tags;
            string[] _id3v2tags;

            int _stream = Bass.BASS_StreamCreateFile(_fileName, 0, 0, BASSStream.BASS_STREAM_DECODE);

            _id3v1tags = Bass.BASS_ChannelGetTagsID3V1(_stream);
            _id3v2tags = Bass.BASS_ChannelGetTagsID3V2(_stream);
            char[] _remwrongchar = { ' ', '\0', '\x1', '\x2', '\x3', '\x4', '\x5', '\x6', '\a', '\b', '\t', '\n', '\v', '\f', '\r', '\x0e', '\x0f', '\x10', '\x11', '\x12', '\x13', '\x14', '\x15', '\x16', '\x17', '\x18', '\x19', '\x1a', '\x1b', '\x1c', '\x1d', '\x1e', '\x1f', ' ' };

            if (_id3v2tags != null)
            {
                id3tag.Title = ID3V2FindTitle(_id3v2tags).Trim().TrimEnd(_remwrongchar);
                id3tag.Artist = ID3V2FindArtist(_id3v2tags).Trim().TrimEnd(_remwrongchar);
                id3tag.Album = ID3V2FindAlbum(_id3v2tags).Trim().TrimEnd(_remwrongchar);
                id3tag.Year = ID3V2FindYear(_id3v2tags).Trim().TrimEnd(_remwrongchar);
                id3tag.Genre = ID3V2FindGenre(_id3v2tags).Trim().TrimEnd(_remwrongchar);
            }
            if (_id3v1tags != null)
            {

                if (id3tag.Title == string.Empty)
                    id3tag.Title = _id3v1tags[0].TrimEnd(_remwrongchar);
                if (id3tag.Artist == string.Empty)
                    id3tag.Artist = _id3v1tags[1].TrimEnd(_remwrongchar);
                if (id3tag.Album == string.Empty)
                    id3tag.Album = _id3v1tags[2].TrimEnd(_remwrongchar);
                if (id3tag.Year == string.Empty)
                    id3tag.Year = _id3v1tags[3].TrimEnd(_remwrongchar);
                if (id3tag.Comment == string.Empty)
                    id3tag.Comment = _id3v1tags[4].TrimEnd(_remwrongchar);
                if (id3tag.Genre == string.Empty)
                    id3tag.Genre = _id3v1tags[5].TrimEnd(_remwrongchar);
            }

            // With no title, artist and genre from either tag version, placeholders are used and
            // the title becomes the file name with extension, such as song.mp3.
            if (id3tag.Title == "" & id3tag.Artist == "" && id3tag.Genre == "")
            {
                id3tag.Genre = "Unknown";
                id3tag.Title = Path.GetFileName(_fileName);
                id3tag.Artist = "Unknown Artist";
            }
            trackLength = Bass.BASS_ChannelBytes2Seconds(_stream, Bass.BASS_ChannelGetLength(_stream));
            Bass.BASS_StreamFree(_stream);

            return true;
        }


        /// <summary>
        /// Returns the text after the first five characters of the first entry starting with TIT2,
        /// which drops the four-letter frame id and one following character; null or no match gives
        /// an empty string. The other ID3V2Find methods work the same way with their own frame id.
        /// </summary>
        private string ID3V2FindTitle(string[] tags)
        {
            if (tags == null) return string.Empty;
            foreach (string _tag in tags)
            {
                if (_tag.StartsWith("TIT2"))
                    return _tag.Substring(5).Trim();
            }
            return string.Empty;
        }

        private string ID3V2FindArtist(string[] tags)
        {
            if (tags == null) return string.Empty;
            foreach (string _tag in tags)
            {
                if (_tag.StartsWith("TPE1"))
                    return _tag.Substring(5).Trim();
            }
            return string.Empty;
        }

        private string ID3V2FindAlbum(string[] tags)
        {
            if (tags == null) return string.Empty;
            foreach (string _tag in tags)
            {
                if (_tag.StartsWith("TALB"))
                    return _tag.Substring(5).Trim();
            }
            return string.Empty;
        }

        private string ID3V2FindYear(string[] tags)
        {
            if (tags == null) return string.Empty;
            foreach (string _tag in tags)
            {
                if (_tag.StartsWith("TYER"))
                    return _tag.Substring(5).Trim();
            }
            return string.Empty;
        }

        private string ID3V2FindComment(string[] tags)
        {
            if (tags == null) return string.Empty;
            foreach (string _tag in tags)
            {
                if (_tag.StartsWith("TCOM"))
                    return _tag.Substring(5).Trim();
            }
            return string.Empty;
        }

        private string ID3V2FindGenre(string[] tags)
        {
            if (tags == null) return string.Empty;
            foreach (string _tag in tags)
            {
                if (_tag.StartsWith("TCON"))
                    return _tag.Substring(5).Trim();
            }
            return string.Empty;
        }

        /// <summary>
        /// Converts seconds to bytes on the first channel; if that is shorter than the track, each
        /// channel moves back by that many bytes, clamped at 0, otherwise every channel goes to 0.
        /// On a 44100 Hz 16-bit stereo channel, 5 s is 882000 bytes, so a channel at 500000 goes to
        /// 0 and one at 1000000 goes to 118000.
        /// </summary>
        public void Rewind(float seconds)
        {
            //Move position back by seconds
            if (_fileStreams.Count > 0)
            {

                long _pos = Bass.BASS_ChannelSeconds2Bytes(_fileStreams[0], seconds);
                if (Bass.BASS_ChannelGetLength(_fileStreams[0]) > _pos)
                {
                    for (int _index = 0; _index < _fileStreams.Count; _index++)
                    {
                        long _currpos = Bass.BASS_ChannelGetPosition(_fileStreams[_index]);
                        if (_currpos >= _pos)
                            Bass.BASS_ChannelSetPosition(_fileStreams[_index], _currpos - _pos);
                        else
                        Bass.BASS_ChannelSetPosition(_fileStreams[_index], 0);
                    }    
                }
                else
                {
                    for (int _index = 0; _index < _fileStreams.Count; _index++)
                    {
                        Bass.BASS_ChannelSetPosition(_fileStreams[_index], 0);
                    }
                }
            }
        }
    }
}
