/*
 * Encodes audio into an MP3 file on a background worker thread and tags finished files. One ToFile
 * overload joins a list of clips and the other re-encodes a single file. Each input is opened as a
 * decoding BASS stream and fed into a 44100 Hz mixer that resamples and downmixes it. The worker
 * reads the mixer's PCM in 256 KB blocks and hands them to an MP3 writer. The worker writes
 * progress fields and PublishFinished, which the caller reads through the getters. WriteID3Tags is
 * a separate call on a finished file and fills ID3v1 and ID3v2.3 tags from the Id3 properties,
 * including a cover picture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Mix;
using WaveLib;
using Yeti.MMedia.Mp3;
using Yeti.Lame;
using HundredMilesSoftware.UltraID3Lib;
using System.IO;
using SolveTix.Library;

namespace SolveTix.Audio
{
    public class Publish
    {
        /// <summary>
        /// _totalbytes is the sum of each input's estimated byte length once resampled to 44100 Hz.
        /// _totalbytesread counts the bytes actually pulled from the mixers, and the two together
        /// give the overall percent.
        /// </summary>
        private long _totalbytesread = 0;
        private long _totalbytes = 0;
        private bool _channelOutputMono = false;
        /// <summary>
        /// Kept so that ToFileSuspend and ToFileAbort can reach the running worker; each ToFile
        /// call replaces it with a new thread.
        /// </summary>
        private System.Threading.Thread formcontrolThread = null;

        private int _totalprogressStatus;
        private int _currenttaskStatus;
        private string _currenttaskName;
        private int _currenttaskStatusStep;
        private int _totalprogressStatusSteps;
        
        private List<string> _clips;
        private string _destfilename;
        private string _sourcefilename;

        private bool _publishfinished;

        private string _id3ShowTitle;
        private string _id3Artist;
        private string _id3ChannelTitle;
        private string _id3Genre;
        private short _id3ShowNumber;
        private short _id3Year;
        private string _id3PicturePath;
        private string _id3Comments;
        private uint _bitrate;

        public bool ChannelOutputMono
        {
            get { return _channelOutputMono; }
            set { _channelOutputMono = value; }
        }

        /// <summary>
        /// Gets or set the bitrate for the stream to create, default=96.
        /// </summary>
        public uint Bitrate
        {
            // A stored value of 0 means unset and reads as 96. Only the clip-list publish uses
            // this value, because the single-file export passes a fixed 96.
            get 
            {
                if (_bitrate == 0) return 96;
                else return _bitrate; 
            }
            set { _bitrate = value; }
        }             

        public bool PublishFinished
        {
            get { return _publishfinished; }
        }

        public int GetCurrentTaskStatus()
        {
            // The per-task percent comes from an estimated length, so the raw value can pass 100;
            // it is clamped to the 0 to 100 range here.
            if (_currenttaskStatus > 100) return 100;
            else if (_currenttaskStatus < 0) return 0;
            else return _currenttaskStatus;
        }
        public string GetCurrentTaskName()
        {
            // Strips the directory, so a clip at C:\shows\intro.mp3 reports intro.mp3.
            return Path.GetFileName(_currenttaskName);
        }
        public int GetTotalProgressStatus()
        {
            // The multiplication comes before the division so integer division doesn't truncate to
            // 0; for example, 50,000 of 200,000 bytes gives 5,000,000 / 200,000 = 25. While
            // _totalbytes is still 0, the last stored value is returned.
            if (_totalbytes > 0)
                _totalprogressStatus = (int)((_totalbytesread * 100) / _totalbytes);
            if (_totalprogressStatus > 100)
                _totalprogressStatus = 100;
            return _totalprogressStatus;
        }

        /// <summary>
        /// The worker increments this before each clip, so it runs 1, 2, … up to the clip count;
        /// the total is set only by the clip-list overload.
        /// </summary>
        public int GetCurrentTaskStep()
        {
            return _currenttaskStatusStep;
        }
        public int GetTotalProgressSteps()
        {
            return _totalprogressStatusSteps;
        }

        /// <summary>
        /// The check is case-sensitive, so a name ending in ".MP3" is rejected. A true result only
        /// means the worker started, not that encoding succeeded; poll PublishFinished for the end.
        /// The list is kept by reference and read by the worker.
        /// </summary>
        public bool ToFile(string destfilename, List<string> clips)
        {
            if (!destfilename.EndsWith(".mp3"))
                return false;
            if (clips.Count <= 0)
                return false;

            _clips = clips;
            _destfilename = destfilename;
            _totalprogressStatusSteps = clips.Count;

            formcontrolThread = new System.Threading.Thread(PublishThreadProcSafe);
            formcontrolThread.Start();
            return true;
        }

        /// <summary>
        /// Returns false unless the name ends in ".mp3" and the source exists; otherwise it starts
        /// the single-file worker and returns at once.
        /// </summary>
        public bool ToFile(string destfilename, string sourcefilename)
        {
            if (!destfilename.EndsWith(".mp3"))
                return false;
            if (!System.IO.File.Exists(sourcefilename))
                return false;

            _sourcefilename = sourcefilename;
            _destfilename = destfilename;

            formcontrolThread = new System.Threading.Thread(ExportThreadProcSafe);
            formcontrolThread.Start();
            return true;
        }

        /// <summary>
        /// Uses Thread.Suspend and Thread.Resume, and does nothing when no worker has started or
        /// the worker has already ended.
        /// </summary>
        public void ToFileSuspend(bool suspend)
        {
            if (formcontrolThread != null)
            {
                if (formcontrolThread.IsAlive)
                {
                    if (suspend)
                        formcontrolThread.Suspend();
                    else
                        formcontrolThread.Resume();
                }
            }
        }

        public void ToFileAbort()
        {
            if (formcontrolThread != null)
            {
                if (formcontrolThread.IsAlive)
                {
                    // Aborting a suspended thread throws ThreadStateException, so a suspended
                    // worker is resumed before Abort is called.
                    if ((formcontrolThread.ThreadState & (System.Threading.ThreadState.Suspended | System.Threading.ThreadState.SuspendRequested)) != 0)
                        formcontrolThread.Resume();
                    formcontrolThread.Abort();
                }
            }
        }

        private void PublishThreadProcSafe()
        {
            List<int> channellist = new List<int>();
            List<int> mixerlist = new List<int>();
            List<long> lengthlist = new List<long>();
            // This count sets both the mixer output channels and the WaveFormat given to the
            // encoder, so the two always match.
            int channels = 2;
            if (_channelOutputMono)
                channels = 1;
            bool error;
            int errorcode;

            _publishfinished = false;
            for (int i = 0; i < _clips.Count; i++)
            {
                // DECODE lets the data be pulled with ChannelGetData instead of being played.
                // PRESCAN makes the length reported below exact for files with variable bitrates.
                int chan = Bass.BASS_StreamCreateFile(_clips[i], 0, 0, BASSStream.BASS_STREAM_PRESCAN | BASSStream.BASS_STREAM_DECODE);
                if (chan == 0)
                {
                    errorcode = Bass.BASS_ErrorGetCode();
                    // A failing clip ends the thread at once, after freeing the streams opened
                    // for earlier clips and setting PublishFinished.
                    FreePublishStreams(channellist, mixerlist);
                    return;
                }
                channellist.Add(chan);
                // Each clip gets its own 44100 Hz mixer, so every clip reaches the encoder at the
                // one rate it is configured for.
                int mixer = BassMix.BASS_Mixer_StreamCreate(44100, channels, BASSStream.BASS_STREAM_DECODE);
                if (mixer == 0)
                {
                    errorcode = Bass.BASS_ErrorGetCode();
                    FreePublishStreams(channellist, mixerlist);
                    return;
                }
                mixerlist.Add(mixer);
                // DOWNMIX fits the source's channels to the mixer's count. AUTOFREE lets BASS free
                // the source channel once the mixer is done with it.
                error = BassMix.BASS_Mixer_StreamAddChannel(mixer, chan, BASSStream.BASS_MIXER_DOWNMIX | BASSStream.BASS_STREAM_AUTOFREE);
                if (!error)
                {
                    errorcode = Bass.BASS_ErrorGetCode();
                    FreePublishStreams(channellist, mixerlist);
                    return;
                }

                int sampleRate = 0;
                int maxVol = 0;
                int priority = 0;
                // Only the sample rate is used, to scale the length below.
                Bass.BASS_ChannelGetAttributes(chan, ref sampleRate, ref maxVol, ref priority);

                long clipbytelength = Bass.BASS_ChannelGetLength(chan);

                // Scales the source byte length to the 44100 Hz output: a 22050 Hz clip of
                // 1,000,000 bytes is estimated at 44100 / 22050 × 1,000,000 = 2,000,000 bytes.
                float trueclipbytelength = (44100 / (float)sampleRate);
                trueclipbytelength *= (float)clipbytelength;

                _totalbytes += (long)trueclipbytelength;
                lengthlist.Add((long)trueclipbytelength);
            }
            
            int bufSize = 1024 * 256;
            byte[] buf = new byte[bufSize];

            WaveFormat wfmt = new WaveFormat(44100, 16, channels); 
            // The LAME config takes the Bitrate property, with a fallback to 96, and a 44100 Hz
            // output rate.
            BE_CONFIG mp3cfg = new BE_CONFIG(wfmt, Bitrate, 44100);
            Mp3WriterConfig wcfg = new Mp3WriterConfig(wfmt, mp3cfg);
            try {
                Mp3Writer writer = new Mp3Writer(new FileStream(_destfilename, FileMode.Create), wcfg);
                try {
                    int readbytes = 0;
                    byte[] outbuf = new byte[writer.OptimalBufferSize];
                    for (int i = 0; i < _clips.Count; i++)
                    {
                        long sentbytes = 0;
                        // Step and name are set before the clip's data is read, so pollers see the
                        // clip now being encoded.
                        _currenttaskStatusStep++;
                        _currenttaskName = _clips[i];
                        // Clips are drained in list order, one mixer after another, which joins
                        // them end to end in the single MP3. Each loop ends when ChannelGetData
                        // returns 0 or less.
                        while ((readbytes = Bass.BASS_ChannelGetData(mixerlist[i], buf, bufSize)) > 0)
                        {
                            sentbytes += readbytes;
                            _totalbytesread += readbytes;
                            // Per-clip percent is bytes sent against this clip's estimate, for
                            // example 500,000 of 2,000,000 gives 25; it can go past 100, and
                            // GetCurrentTaskStatus clamps it.
                            _currenttaskStatus = (int)((sentbytes * 100) / lengthlist[i]);                            
                            writer.Write(buf, 0, readbytes);
                        }
                    }
                }
                finally {
                    // Runs even when a write throws, so the writer is closed before the streams
                    // are freed in the outer finally.
                    writer.Close();
                }
            }
            finally {
                // Streams are freed, and PublishFinished set, whether encoding ends normally or
                // throws, including when ToFileAbort aborts the thread. By this point AUTOFREE may
                // already have freed a clip's stream, so a call can act on a handle that no longer
                // exists.
                FreePublishStreams(channellist, mixerlist);
            }
        }
        
        /// <summary>
        /// Every exit path of the publish worker ends here, so PublishFinished becomes true after
        /// both success and failure.
        /// </summary>
        private void FreePublishStreams(List<int> channellist, List<int> mixerlist)
        {
            foreach (int c in channellist) Bass.BASS_StreamFree(c);
            foreach (int m in mixerlist) Bass.BASS_StreamFree(m);
            _publishfinished = true;
        }

        /// <summary>
        /// Works like the clip-list worker but for one file, and always produces stereo at 96 kbps,
        /// whatever ChannelOutputMono and Bitrate are set to.
        /// </summary>
        private void ExportThreadProcSafe()
        {
            _publishfinished = false;
            bool error;
            int errorcode;
            
            int chan = Bass.BASS_StreamCreateFile(_sourcefilename, 0, 0, BASSStream.BASS_STREAM_PRESCAN | BASSStream.BASS_STREAM_DECODE);
            if (chan == 0)
            {
                errorcode = Bass.BASS_ErrorGetCode();
                // Nothing has been opened yet, so only the finished flag is set.
                _publishfinished = true;
                return;
            }
            int mixer = BassMix.BASS_Mixer_StreamCreate(44100, 2, BASSStream.BASS_STREAM_DECODE);
            if (mixer == 0)
            {
                errorcode = Bass.BASS_ErrorGetCode();
                FreePublishStreams(new List<int> { chan }, new List<int>());
                return;
            }
            error = BassMix.BASS_Mixer_StreamAddChannel(mixer, chan, BASSStream.BASS_MIXER_DOWNMIX | BASSStream.BASS_STREAM_AUTOFREE);
            if (!error)
            {
                errorcode = Bass.BASS_ErrorGetCode();
                FreePublishStreams(new List<int> { chan }, new List<int> { mixer });
                return;
            }
            int fsamplerate=0;
            int fmax_volume=0;
            int fpriority=0;
            Bass.BASS_ChannelGetAttributes(chan, ref fsamplerate, ref fmax_volume, ref fpriority);
            
            long fclipbriteslenght = Bass.BASS_ChannelGetLength(chan);
            // Same rate scaling as in the clip-list worker: a 48000 Hz file of 960,000 bytes gives
            // 44100 / 48000 × 960,000 = 882,000.
            float ftrueclipbytelength = (44100f / fsamplerate);
            ftrueclipbytelength *= fclipbriteslenght;
            _totalbytes += (long)ftrueclipbytelength;


            int bufSize = 1024 * 256;
            byte[] buf = new byte[bufSize];

            WaveFormat wfmt = new WaveFormat(44100, 16, 2);
            BE_CONFIG mp3cfg = new BE_CONFIG(wfmt, 96);
            Mp3WriterConfig wcfg = new Mp3WriterConfig(wfmt, mp3cfg);
            try
            {
                Mp3Writer writer = new Mp3Writer(new FileStream(_destfilename, FileMode.Create), wcfg);
                try
                {
                    int readbytes = 0;
                    byte[] outbuf = new byte[writer.OptimalBufferSize];
                    long sentbytes = 0;
                    while ((readbytes = Bass.BASS_ChannelGetData(mixer, buf, bufSize)) > 0)
                    {
                        sentbytes += readbytes;
                        _totalbytesread += readbytes;
                        // Divides by the float estimate, so the result is truncated toward zero
                        // when cast to int.
                        _currenttaskStatus = (int)((sentbytes * 100) / ftrueclipbytelength);                        
                        writer.Write(buf, 0, readbytes);
                    }
                }
                finally
                {
                    writer.Close();
                }
            }
            finally
            {
                // Runs on normal end, on exceptions and on abort, so PublishFinished is always set
                // once the worker leaves.
                Bass.BASS_StreamFree(chan);
                Bass.BASS_StreamFree(mixer);
                _publishfinished = true;
            }
        }

        /// <summary>
        /// Reads the existing tags from the file, overwrites them from the Id3 properties, adds a
        /// cover frame, and writes them back. It always returns true; failures surface as
        /// exceptions. Id3ShowTitle, Id3Artist, Id3ChannelTitle and Id3Comments must be non-null,
        /// because their Length is read.
        /// </summary>
        public bool WriteID3Tags(string filename)
        {

            UltraID3 id3 = new UltraID3();
            id3.Read(filename);                       
            
			// The ID3v1 text gets a shortened copy: a string of 28 or more characters is cut to
			// its first 27, so a 40-character title keeps 27. ID3v2.3 gets the full text.
			id3.ID3v1Tag.Title = _id3ShowTitle.Length < 28 ? _id3ShowTitle : _id3ShowTitle.Substring(0,27);
            id3.ID3v23Tag.Title = _id3ShowTitle;

			id3.ID3v1Tag.Artist = _id3Artist.Length < 28 ? _id3Artist : _id3Artist.Substring(0, 27);
			id3.ID3v23Tag.Artist = _id3Artist;
            
			id3.ID3v1Tag.Album = _id3ChannelTitle.Length < 28 ? _id3ChannelTitle : _id3ChannelTitle.Substring(0, 27);
			id3.ID3v23Tag.Album = _id3ChannelTitle;
            
            id3.ID3v23Tag.Genre = _id3Genre;		
			
            id3.ID3v1Tag.Year = _id3Year;
			id3.ID3v23Tag.Year = _id3Year;
            
            id3.ID3v1Tag.Comments = _id3Comments.Length < 28 ? _id3Comments : _id3Comments.Substring(0,27);
			// The ID3v2.3 comment is the caller's text followed by a credit sentence carrying the
			// executing assembly's version number.
			id3.ID3v23Tag.Comments = _id3Comments + "(This podcast was created by Sonavox Studio version " 
                + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() 
                + ".  Visit http://www.sonavox.example.)";
            
			id3.ID3v23Tag.WriteFlag = true;
            id3.ID3v1Tag.WriteFlag = true;
            
			id3.TrackNum = _id3ShowNumber;
            id3.ID3v23Tag.TrackNum = _id3ShowNumber;
            // The ID3v1 track number is one byte, so numbers of 256 or more are left out of it. A
            // negative number passes this check and wraps in the cast, so -1 becomes 255.
            if (_id3ShowNumber < 256)
            {
                id3.ID3v1Tag.TrackNum = (byte)_id3ShowNumber;
            }


            if (Id3PicturePath != null && File.Exists(Id3PicturePath))
            {
                FileInfo pictureFile = new FileInfo(_id3PicturePath);

                // The extension is lowercased and its dot dropped, so "Cover.JPEG" becomes "jpeg".
                // Any extension other than the five listed throws before the tags are written.
                String filepostfix = pictureFile.Extension.ToLower();
                filepostfix = filepostfix.Substring(1, filepostfix.Length - 1);
                String mimetypebeginingpart = "image/";


                String mimetype;
                switch (filepostfix)
                {
                    case "jpg" :
                    case "bmp" :
                    case "gif" :
                    case "png":
                        mimetype = mimetypebeginingpart + filepostfix;
                        break;
                    case "jpeg" :
                        mimetype = mimetypebeginingpart + "jpg";
                        break;
                    default : throw new ApplicationException(String.Format("The picture extension is not supported: {0}", filepostfix));
                }

                String tempImageFileName;
                // The picture is cropped to 400 × 400, anchored at the top, saved to a temp file
                // and reloaded as a Bitmap for the frame. A Bitmap loaded from a file keeps that
                // file open, so the delete below can fail, and that failure is ignored.
                tempImageFileName = System.IO.Path.GetTempFileName();
                
                Image oldImage = System.Drawing.Image.FromFile(_id3PicturePath);
                Image newImage = SolveTix.Library.ImageUtil.CropImage(oldImage, 400, 400, ImageUtil.AnchorPosition.Top);
                
                newImage.Save(tempImageFileName);

                Bitmap covertImage = new Bitmap(tempImageFileName);
                ID3PictureFrame pictureFrame = new ID3PictureFrame(covertImage, PictureTypes.CoverFrontImage, string.Empty, TextEncodingTypes.ISO_8859_1);

                id3.ID3v23Tag.Frames.Add(pictureFrame);
                try
                {
                    System.IO.File.Delete(tempImageFileName);
                }
                catch (Exception ex)
                {
                    // If the file cannot be deleted, move on.  It is a temp file anyway.
                }
            }
            else
            {
                // No image file was given.  Use the default art.
                String mimetypebeginingpart = "image/";

                String mimetype;
                mimetype = mimetypebeginingpart + "png";

                // With no usable picture path, the embedded resource image is used as the cover.
                Bitmap covertImage = SolveTix.Audio.Properties.Resources.QuareLinID3Image;
                Size s = covertImage.Size;
                ID3PictureFrame pictureFrame = new ID3PictureFrame(covertImage, PictureTypes.CoverFrontImage, string.Empty, TextEncodingTypes.ISO_8859_1);

                id3.ID3v23Tag.Frames.Add(pictureFrame);

            }

			// Saves the changed tags back to the file read at the start.
			id3.Write();
			return true;
        }

        public bool ThumbnailCallback()
        {
			return false;
        }

        /// <summary>
        /// These properties feed WriteID3Tags only; the encoding workers never read them.
        /// </summary>
        public string Id3ShowTitle
        {
            get { return _id3ShowTitle; }
            set { _id3ShowTitle = value; }
        }

        public string Id3Artist
        {
            get { return _id3Artist; }
            set { _id3Artist = value; }
        }

        public string Id3ChannelTitle
        {
            get { return _id3ChannelTitle; }
            set { _id3ChannelTitle = value; }
        }

        public string Id3Genre
        {
            get { return _id3Genre; }
            set { _id3Genre = value; }
        }

        public Int16 Id3ShowNumber
        {
            get { return _id3ShowNumber; }
            set { _id3ShowNumber = value; }
        }

        public Int16 Id3Year
        {
            get { return _id3Year; }
            set { _id3Year = value; }
        }

        public string Id3PicturePath
        {
            get { return _id3PicturePath; }
            set { _id3PicturePath = value; }
        }

        public string Id3Comments
        {
            get { return _id3Comments; }
            set { _id3Comments = value; }
        }
    }
}
