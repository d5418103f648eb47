namespace SolveTix.Audio
{
    /// <summary>
    /// Contains attributes as defined by frames in an ID3v2 tag, as defined at http://www.id3.org/id3v2.3.0.txt
    /// </summary>
    public class Id3TagAttributes
    {
        /// <summary>
        /// These fields are null until Clear is called.
        /// </summary>
        public string Album;
        public string Artist;
        public string Comment;
        public string Filename;
        public string Genre;
        public string GenreCode;
        public string Title;
        public string Track;
        public string TrackLength;
        public string Year;

        /// <summary>
        /// Clears all the stored Id3 tag attributes.
        /// </summary>
        public void Clear()
        {
            // Empty strings rather than null, so readers need no null checks after Clear.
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
    }
}
