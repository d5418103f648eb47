/*
 * Pairs a source file's path and byte size with the path of a waveform cache file. The
 * two-argument constructor reads the size from the file system once, at construction. The
 * parameterless constructor leaves empty strings and size 0 and also generates a Guid into a field
 * that no property exposes.
 */
using System;
using System.IO;

namespace QuareLin.Library
{
    [Serializable()]
    public class WaveformCacheDescriptor
    {
        private string _filepath;
        private long _filesize;

        private string _waveformcachefilepath;
        [System.Xml.Serialization.XmlIgnore]
        private Guid _waveformcacheGuidfilePath;

        public WaveformCacheDescriptor()
        {
            _filepath = string.Empty;
            _filesize = 0;
            _waveformcachefilepath = string.Empty;
            _waveformcacheGuidfilePath = Guid.NewGuid();
        }

        /// <summary>
        /// This constructor does not assign the Guid field, so it stays Guid.Empty.
        /// </summary>
        public WaveformCacheDescriptor(string filename, string waveformcachefilepath)
        {
            _filepath = filename;
            // FileInfo.Length throws FileNotFoundException when the file is missing, so this
            // constructor fails for a path that does not exist. Later changes to the file are not
            // reflected unless Filesize is set.
            _filesize = GetFileSize(filename);
            _waveformcachefilepath = waveformcachefilepath;
        }

        private long GetFileSize(string filename)
        {
            FileInfo info = new FileInfo(filename);

            if (info != null)
            {
                return info.Length;
            }

            else
                return 0;
        }
        public string Filepath
        {
            get
            {
                return _filepath;
            }

            set
            {
                _filepath = value;
            }
        }

        public long Filesize
        {
            get
            {
                return _filesize;
            }

            set
            {
                _filesize = value;
            }
        }

        public string Waveformcachefilepath
        {
            get
            {
                return _waveformcachefilepath;
            }

            set
            {
                _waveformcachefilepath = value;
            }
        }
    }
}
