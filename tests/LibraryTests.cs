/*
 * Unit tests for the library's static helpers: time formatting, image cropping, file-name checks,
 * and recursive directory copy, move and delete. Each test builds its own input in memory or under
 * a fresh temp folder and asserts on the result, with no state shared between tests.
 */
using System;
using System.Drawing;
using System.IO;
using SolveTix.Library;
using Xunit;

namespace QuareLinStudio.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void TimeStringShowsMinutesAndHoursAsTheRackDoes()
        {
            // 45.9 seconds must show as 0:45, so the fraction is dropped rather than rounded. The
            // next case, 125, gives 2 minutes and 5 seconds, with the seconds padded to two
            // digits.
            Assert.Equal("0:45", TimeUtil.GetTimeString(45.9f));
            Assert.Equal("2:05", TimeUtil.GetTimeString(125f));
            // 3725 seconds is 1 hour, 2 minutes and 5 seconds. Once hours appear, the minutes are
            // padded to two digits as well.
            Assert.Equal("1:02:05", TimeUtil.GetTimeString(3725f));
        }

        [Fact]
        public void CropKeepsTheAnchoredEdge()
        {
            // A tall image: red top half, blue bottom half.
            Bitmap tall = new Bitmap(10, 40);
            using (Graphics g = Graphics.FromImage(tall))
            {
                g.FillRectangle(Brushes.Red, 0, 0, 10, 20);
                g.FillRectangle(Brushes.Blue, 0, 20, 10, 20);
            }
            // Cropping the 10x40 image to 10x10 keeps a quarter of its height, so the anchor
            // decides which colour survives: Top must keep red and Bottom must keep blue.
            Bitmap top = (Bitmap)ImageUtil.CropImage(tall, 10, 10, ImageUtil.AnchorPosition.Top);
            Bitmap bottom = (Bitmap)ImageUtil.CropImage(tall, 10, 10, ImageUtil.AnchorPosition.Bottom);
            Assert.Equal(new Size(10, 10), top.Size);
            // Pixel (5,5) is the middle of the cropped square. Comparing ToArgb values avoids
            // Color equality, which also compares names and would fail between a named colour and
            // a pixel read back.
            Assert.Equal(Color.Red.ToArgb(), top.GetPixel(5, 5).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), bottom.GetPixel(5, 5).ToArgb());
        }

        [Fact]
        public void FileNameCheckRefusesEmptyAndInvalidNames()
        {
            Assert.True(FileUtil.EvalFileName("My Show 1.mp3"));
            Assert.False(FileUtil.EvalFileName(""));
            // A path separator and a question mark must each make the check fail.
            Assert.False(FileUtil.EvalFileName("a/b.mp3"));
            Assert.False(FileUtil.EvalFileName("what?.mp3"));
        }

        [Fact]
        public void DirectoryCopyAndMoveCarryEveryFile()
        {
            // A GUID-named folder keeps runs apart, and the nested sub folder means copy and move
            // must recurse.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string source = Path.Combine(root, "show");
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "a.wav"), "a");
            File.WriteAllText(Path.Combine(source, "sub", "b.wav"), "b");

            string copy = Path.Combine(root, "copy");
            // The copy must report success, reproduce the nested file's content and leave the
            // source in place.
            Assert.True(FileUtil.CopyDirectory(source, copy, true));
            Assert.Equal("b", File.ReadAllText(Path.Combine(copy, "sub", "b.wav")));
            Assert.True(File.Exists(Path.Combine(source, "a.wav")));

            string moved = Path.Combine(root, "moved");
            // The move runs after the copy, so the source must still be whole; afterwards it must
            // be gone and its files found under the new path.
            FileUtil.MoveDirectory(source, moved);
            Assert.False(Directory.Exists(source));
            Assert.Equal("a", File.ReadAllText(Path.Combine(moved, "a.wav")));

            // Deleting root removes the copy and the moved tree in one call.
            FileUtil.DeleteDirectory(root);
            Assert.False(Directory.Exists(root));
        }
    }
}
