/*
 * Reads an audio file's duration when the object is built: it opens a BASS stream, takes its
 * length in bytes, converts that to seconds and frees the stream, then keeps only the seconds.
 */
namespace SolveTix.Audio
{
	public class AudioFileInfo
	{
        private long _length;
        private float _totaltime;
		
		public AudioFileInfo(string filepath)
		{
            //init BASS
            int stream = Un4seen.Bass.Bass.BASS_StreamCreateFile(filepath,0,0,  Un4seen.Bass.BASSStream.BASS_SAMPLE_MONO | Un4seen.Bass.BASSStream.BASS_MP3_SETPOS);
            _length = Un4seen.Bass.Bass.BASS_ChannelGetLength(stream); 
            _totaltime = (float)Un4seen.Bass.Bass.BASS_ChannelBytes2Seconds(stream, _length); 
            // The stream is released before the constructor returns, so no handle stays open after
            // it.
            Un4seen.Bass.Bass.BASS_StreamFree(stream);

        }

        ~AudioFileInfo()
        {
        }

        public float LengthAsSeconds
        {
            get { return _totaltime; }
        }

        public string LengthAsString
        {
            get { return string.Empty; }
        }
	}
}
