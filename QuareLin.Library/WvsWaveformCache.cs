/*
 * Keeps a list of descriptors, each pairing an audio file with the path of its waveform image
 * under DefaultWaveformCachePath. AddFile reserves a fresh image name and records it,
 * GetWaveformCacheImage finds an image that still fits a file, and Clear empties both the list and
 * the folder. WvsConfiguration saves and loads the list through XmlSerializer, which uses the
 * parameterless constructor and the WaveformCacheDescriptors property.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SolveTix.Audio;
using System.Windows.Forms;

namespace QuareLin.Library
{
    [Serializable()]
    public class WvsWaveformCache
    {
        private List<WaveformCacheDescriptor> _waveformcachedescriptors;

        public WvsWaveformCache()
        {
            _waveformcachedescriptors = new List<WaveformCacheDescriptor>();

        }

        /// <summary>
        /// Stores the given list itself rather than a copy, so changes made through either
        /// reference show in both.
        /// </summary>
        public WvsWaveformCache(List<WaveformCacheDescriptor> waveformcachedescriptors)
        {
            _waveformcachedescriptors = waveformcachedescriptors;
        }

        public List<WaveformCacheDescriptor> WaveformCacheDescriptors {
            get { return _waveformcachedescriptors; }
            set { _waveformcachedescriptors = value; }
        }

        /// <summary>
        /// Returns the reserved image path, or an empty string when the source file does not exist
        /// or no free name is found. Only the descriptor is added; no image file is written here,
        /// and the list is not saved until SaveSettings runs.
        /// </summary>
        public string AddFile(string filename)
        {
            if (File.Exists(filename))
            {
                // Only the file name is used, so C:\a\x.wav and D:\b\x.wav both start from
                // x.wav.waveform, and the second one gets x.wav(1).waveform.
                string waveformname = WvsConfiguration.DefaultWaveformCachePath + "\\" + System.IO.Path.GetFileName(filename) + ".waveform";
                if (!IsWaveformNameTaken(waveformname))
                {
                    _waveformcachedescriptors.Add(new WaveformCacheDescriptor(filename, waveformname));
                    return waveformname;
                }
                else
                {
                    // When the plain name is taken, "name(1).waveform" through
                    // "name(256).waveform" are tried in turn. If all 257 names already exist or are
                    // reserved, the method gives up.
                    for (int x = 1; x <= 256; x++)
                    {
                        waveformname = WvsConfiguration.DefaultWaveformCachePath + "\\" + System.IO.Path.GetFileName(filename) + "(" + x.ToString() + ").waveform";                            
                        if (!IsWaveformNameTaken(waveformname))
                        {
                            _waveformcachedescriptors.Add(new WaveformCacheDescriptor(filename, waveformname));
                            return waveformname;
                        }
                    }
                    return string.Empty;
                }
            }
            else
                return string.Empty;


        }

        /// <summary>
        /// Returns the image path of the first descriptor whose path equals filename exactly, case
        /// included, and whose recorded size equals the file's current size, provided the image
        /// still exists; otherwise it returns an empty string. A source file whose size has changed
        /// counts as not cached.
        /// </summary>
        public string GetWaveformCacheImage(string filename)
        {
            if (File.Exists(filename))
            {
                long filesize = GetFileSize(filename);
                foreach (WaveformCacheDescriptor wcd in _waveformcachedescriptors)
                {
                    if (wcd.Filepath == filename && wcd.Filesize == filesize)
                    {
                        if (File.Exists(wcd.Waveformcachefilepath))
                            return wcd.Waveformcachefilepath;
                    }
                }
            }
            return string.Empty;
        }

        public void Clear()
        {
            _waveformcachedescriptors.Clear();

            DirectoryInfo dirInfo = new DirectoryInfo(WvsConfiguration.DefaultWaveformCachePath);
            FileInfo[] fileInfos = dirInfo.GetFiles();
            foreach (FileInfo fileInfo in fileInfos)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (Exception)
                {
                    
                }
            }
        }

        private long GetFileSize(string filename)
        {
            FileInfo fileinf = new FileInfo(filename);
            if(fileinf != null)
                return fileinf.Length;
            return 0;
        }

        private bool IsWaveformNameTaken(string waveformname)
        {
            if (File.Exists(waveformname))
                return true;
            foreach (WaveformCacheDescriptor wcd in _waveformcachedescriptors)
            {
                if (string.Equals(wcd.Waveformcachefilepath, waveformname, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
    }
}
