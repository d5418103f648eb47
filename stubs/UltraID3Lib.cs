// Stand-in for HundredMilesSoftware.UltraID3Lib (ID3 tags; not served by any registry).
// Reading and writing the ID3v1 and ID3v2.3 tags and the front-cover picture is handed to TagLibSharp.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace HundredMilesSoftware.UltraID3Lib
{
    public enum PictureTypes
    {
        CoverFrontImage = 3
    }

    public enum TextEncodingTypes
    {
        ISO_8859_1 = 0
    }

    public class ID3PictureFrame
    {
        public ID3PictureFrame(Bitmap picture, PictureTypes pictureType, string description, TextEncodingTypes encoding)
        {
            Picture = picture;
            PictureType = pictureType;
            Description = description;
        }

        public Bitmap Picture { get; private set; }
        public PictureTypes PictureType { get; private set; }
        public string Description { get; private set; }
    }

    public class ID3v1Tag
    {
        public string Title { get; set; }
        public string Artist { get; set; }
        public string Album { get; set; }
        public string Comments { get; set; }
        public short Year { get; set; }
        public byte TrackNum { get; set; }
        public bool WriteFlag { get; set; }
    }

    public class ID3v23Tag
    {
        public ID3v23Tag()
        {
            Frames = new List<ID3PictureFrame>();
        }

        public string Title { get; set; }
        public string Artist { get; set; }
        public string Album { get; set; }
        public string Genre { get; set; }
        public string Comments { get; set; }
        public short Year { get; set; }
        public short TrackNum { get; set; }
        public bool WriteFlag { get; set; }
        public List<ID3PictureFrame> Frames { get; private set; }
    }

    /// <summary>The ID3 tags of one MP3 file.</summary>
    public class UltraID3
    {
        private string _fileName;

        public UltraID3()
        {
            ID3v1Tag = new ID3v1Tag();
            ID3v23Tag = new ID3v23Tag();
        }

        public ID3v1Tag ID3v1Tag { get; private set; }
        public ID3v23Tag ID3v23Tag { get; private set; }

        public short TrackNum
        {
            get { return ID3v23Tag.TrackNum; }
            set { ID3v23Tag.TrackNum = value; }
        }

        /// <summary>Reads the tags the file has.</summary>
        public void Read(string fileName)
        {
            // Read copies only these text fields and leaves Frames empty, so pictures already in
            // the file are not loaded, unlike the library's Read. A later Write with the v2.3
            // WriteFlag set therefore replaces the file's pictures with only the frames added
            // since.
            _fileName = fileName;
            using (TagLib.File file = TagLib.File.Create(fileName))
            {
                TagLib.Tag v1 = file.GetTag(TagLib.TagTypes.Id3v1, false);
                if (v1 != null)
                {
                    ID3v1Tag.Title = v1.Title;
                    ID3v1Tag.Artist = v1.FirstPerformer;
                    ID3v1Tag.Album = v1.Album;
                    ID3v1Tag.Comments = v1.Comment;
                    ID3v1Tag.Year = (short)v1.Year;
                    ID3v1Tag.TrackNum = (byte)v1.Track;
                }
                TagLib.Tag v2 = file.GetTag(TagLib.TagTypes.Id3v2, false);
                if (v2 != null)
                {
                    ID3v23Tag.Title = v2.Title;
                    ID3v23Tag.Artist = v2.FirstPerformer;
                    ID3v23Tag.Album = v2.Album;
                    ID3v23Tag.Genre = v2.FirstGenre;
                    ID3v23Tag.Comments = v2.Comment;
                    ID3v23Tag.Year = (short)v2.Year;
                    ID3v23Tag.TrackNum = (short)v2.Track;
                }
            }
        }

        /// <summary>Saves each tag version whose WriteFlag is set into the file read.</summary>
        public void Write()
        {
            using (TagLib.File file = TagLib.File.Create(_fileName))
            {
                if (ID3v1Tag.WriteFlag)
                {
                    TagLib.Tag v1 = file.GetTag(TagLib.TagTypes.Id3v1, true);
                    v1.Title = ID3v1Tag.Title;
                    v1.Performers = new string[] { ID3v1Tag.Artist };
                    v1.Album = ID3v1Tag.Album;
                    v1.Comment = ID3v1Tag.Comments;
                    v1.Year = (uint)ID3v1Tag.Year;
                    v1.Track = ID3v1Tag.TrackNum;
                }
                if (ID3v23Tag.WriteFlag)
                {
                    TagLib.Id3v2.Tag v2 = (TagLib.Id3v2.Tag)file.GetTag(TagLib.TagTypes.Id3v2, true);
                    v2.Version = 3;
                    v2.Title = ID3v23Tag.Title;
                    v2.Performers = new string[] { ID3v23Tag.Artist };
                    v2.Album = ID3v23Tag.Album;
                    v2.Genres = new string[] { ID3v23Tag.Genre };
                    v2.Comment = ID3v23Tag.Comments;
                    v2.Year = (uint)ID3v23Tag.Year;
                    v2.Track = (uint)ID3v23Tag.TrackNum;
                    List<TagLib.IPicture> pictures = new List<TagLib.IPicture>();
                    foreach (ID3PictureFrame frame in ID3v23Tag.Frames)
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            frame.Picture.Save(ms, ImageFormat.Png);
                            TagLib.Picture picture = new TagLib.Picture(new TagLib.ByteVector(ms.ToArray()));
                            picture.Type = (TagLib.PictureType)frame.PictureType;
                            picture.MimeType = "image/png";
                            picture.Description = frame.Description;
                            pictures.Add(picture);
                        }
                    }
                    v2.Pictures = pictures.ToArray();
                }
                file.Save();
            }
        }
    }
}
