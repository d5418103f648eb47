using System;
using System.IO;

namespace SolveTix.Audio
{
    /// <summary> Summary description for ID3_Tags. </summary>
    public class ID3Tags
    {
        #region PUBLIC FIELDS

        /// <summary> Track Album. </summary>
        public string Album;

        /// <summary> Track Artist. </summary>
        public string Artist;

        /// <summary> Track Comment. </summary>
        public string Comment;

        /// <summary> Path to track file. </summary>
        public string Filename;

        /// <summary> Track Genre. </summary>
        public string Genre;

        /// <summary> Track Genre Code. </summary>
        public string GenreCode;

        /// <summary> Title of song. </summary>
        public string Title;

        /// <summary> Track number of the recording. </summary>
        public string Track;

        /// <summary> Length of track in time string format </summary>
        public string TrackLength;

        /// <summary> Year of the track recording. </summary>
        public string Year;

        #endregion PUBLIC FIELDS

        #region CONSTRUCTORS

        /// <summary> Constructor that does nothing. </summary>
        public ID3Tags()
        {
        }

        /// <summary> Constructor that initiates the reading of the ID3 attributes into the class. </summary>
        public ID3Tags(string filename)
        {
            // The bool result is dropped; if the file is rejected, every field stays null because
            // Clear never runs.
            ReadTags(filename);
        }

        #endregion CONSTRUCTORS

        #region PUBLIC METHODS

        /// <summary> Clears fields. </summary>
        public void Clear()
        {
            Album = "";
            Artist = "";
            Comment = "";
            Filename = "";
            Genre = "";
            GenreCode = "";
            Title = "";
            Track = "";
            TrackLength = "";
            Year = "";
        }

        /// <summary> Reads the tags from a file. </summary>
        /// <param name="filename">Path of file containing id3 identification tags. </param>
        public bool ReadTags(string filename)
        {
            // Every rejection returns before Clear, so a failed call leaves the previous field
            // values in place. Only the .mp3 extension passes, in any letter case.
            if (filename == string.Empty) return false;
            if (!File.Exists(filename)) return false;
            if ((Path.GetExtension(filename)).ToLower() != ".mp3") return false;

            // Resets all fields to empty strings, which the ID3v1 fallback tests below rely on.
            // Track, TrackLength and GenreCode are not read afterwards, so they stay empty.
            Clear();

            string[] id3V1Tags;
            string[] id3V2Tags;

            // Decode-only stream used just to reach the tags; it is freed at the end of this
            // method.
            int tempStr = Un4seen.Bass.Bass.BASS_StreamCreateFile(filename, 0, 0, Un4seen.Bass.BASSStream.BASS_STREAM_DECODE);
            id3V1Tags = Un4seen.Bass.Bass.BASS_ChannelGetTagsID3V1(tempStr);
            id3V2Tags = Un4seen.Bass.Bass.BASS_ChannelGetTagsID3V2(tempStr);

            // ID3v2 values take precedence; ID3v1 only fills the fields that v2 left empty.
            if (id3V2Tags != null)
            {
                Title = ID3V2FindTitle(id3V2Tags);
                Artist = ID3V2FindArtist(id3V2Tags);
                Album = ID3V2FindAlbum(id3V2Tags);
                Year = ID3V2FindYear(id3V2Tags);
                Comment = ID3V2FindComment(id3V2Tags);
                Genre = ID3V2FindGenre(id3V2Tags);
            }

            // ID3v1 values are read by position: title, artist, album, year, comment and genre at
            // indices 0 to 5.
            if (id3V1Tags != null)
            {
                if (Title == string.Empty) Title = id3V1Tags[0].Trim();
                if (Artist == string.Empty) Artist = id3V1Tags[1].Trim();
                if (Album == string.Empty) Album = id3V1Tags[2].Trim();
                if (Year == string.Empty) Year = id3V1Tags[3].Trim();
                if (Comment == string.Empty) Comment = id3V1Tags[4].Trim();
                if (Genre == string.Empty) Genre = id3V1Tags[5].Trim();
            }

            //if the following true, no metadata was available. Get title from file name
            if (Title == "" & Artist == "" && Genre == "")
            {
                // With no title, artist or genre from either tag version, the title becomes the
                // file name with its extension, e.g. "take1.mp3".
                Title = Path.GetFileName(filename);
            }

            Un4seen.Bass.Bass.BASS_StreamFree(tempStr);

            return (true);
        }

        #endregion PUBLIC METHODS

        #region PRIVATE METHODS

        #region ID3V2 Tag Support Methods

        /// <summary> Find title in IDV2 tags for MP3 files. </summary>
        /// <remarks>
        ///     IDV2 tag fields may appear differently from the calls in the UltraID3Lib library.
        ///     If nothing is found the function returns string empty.
        /// </remarks>
        /// <param name="tags">
        ///     string array of the IDV2 tag entries. Artist and Title, for instance, will have
        ///     entry name followed by the value in the array element.
        /// </param>
        /// <returns> Track title string</returns>
        private string ID3V2FindTitle(string[] tags)
        {
            // Each entry starts with a four-character frame ID and one separator character;
            // Substring(5) drops both. The first matching entry wins, and the finders below follow
            // the same pattern.
            if (tags == null) return string.Empty;

            foreach (string tag in tags)
                if (tag.StartsWith("TIT2")) return tag.Substring(5).Trim();

            return string.Empty;
        }

        /// <summary> Gets the artist from the array of IDV2 tags. </summary>
        /// <param name="tags">String array of tags fom the MP3 file.</param>
        /// <returns> Track Artist string</returns>
        private string ID3V2FindArtist(string[] tags)
        {
            if (tags == null) return string.Empty;

            foreach (string tag in tags)
                if (tag.StartsWith("TPE1")) return tag.Substring(5).Trim();

            return string.Empty;
        }

        /// <summary> Gets the album from the array of IDV2 tags. </summary>
        /// <param name="tags">String array of tags fom the MP3 file.</param>
        /// <returns> Track Album string.</returns>
        private string ID3V2FindAlbum(string[] tags)
        {
            if (tags == null) return string.Empty;

            foreach (string tag in tags)
                if (tag.StartsWith("TALB")) return tag.Substring(5).Trim();

            return string.Empty;
        }

        /// <summary> Gets the year from the array of IDV2 tags. </summary>
        /// <param name="tags">String array of tags fom the MP3 file.</param>
        /// <returns> Track Recording Year string</returns>
        private string ID3V2FindYear(string[] tags)
        {
            if (tags == null) return string.Empty;

            foreach (string tag in tags)
                if (tag.StartsWith("TYER")) return tag.Substring(5).Trim();

            return string.Empty;
        }

        /// <summary> Gets the comment from the array of IDV2 tags. </summary>
        /// <param name="tags">String array of tags fom the MP3 file.</param>
        /// <returns> Track comment string </returns>
        private string ID3V2FindComment(string[] tags)
        {
            if (tags == null) return string.Empty;

            foreach (string tag in tags)
                if (tag.StartsWith("TCOM")) return tag.Substring(5).Trim();

            return string.Empty;
        }

        /// <summary> Gets the genre from the array of IDV2 tags. </summary>
        /// <param name="tags">String array of tags fom the MP3 file.</param>
        /// <returns> Track genre string</returns>
        private string ID3V2FindGenre(string[] tags)
        {
            if (tags == null) return string.Empty;

            foreach (string tag in tags)
                if (tag.StartsWith("TCON")) return tag.Substring(5).Trim();

            return string.Empty;
        }

        #endregion ID3V2 Tag Support Methods

        #endregion PRIVATE METHODS
    }
}
