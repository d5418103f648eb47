/*
 * End-to-end tests of publishing. They cover the publish wizard encoding a two-clip show to a
 * tagged MP3, page navigation in the wizard control, and the MetaWeblog client talking to a local
 * blog server. The server runs as a Python child process. The publish test needs TestAudio.Start
 * to have set up the shared devices and mixers before the show is built. The server helpers pick a
 * free loopback port, start the script and block until its first output line before any call is
 * made.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using QuareLin.Library;
using SolveTix.Audio;
using SolveTix.Publish;
using SolveTix.Windows.Forms.Controls.Publish_Wizard;
using SolveTix.Windows.Forms.Controls.Wizard_Control;
using Xunit;

namespace QuareLinStudio.Tests
{
    public class PublishTests
    {
        [Fact]
        public void WizardPublishesTheShowToATaggedMp3()
        {
            // The shared audio devices and mixers must exist before clips are added and the show
            // is encoded.
            TestAudio.Start();
            QuareLinShow show = new QuareLinShow();
            show.AddClip(new Clip(TestAudio.Tone("one.wav", 0.4), "One", Guid.NewGuid(), 80, false, false, ClipType.NATIVE));
            show.AddClip(new Clip(TestAudio.Tone("two.wav", 0.4), "Two", Guid.NewGuid(), 80, false, false, ClipType.NATIVE));
            // What the show-info page stores from its fields.
            show.Id3ShowTitle = "Morning Show 12";
            show.Id3Artist = "Host";
            show.Id3ChannelTitle = "Mornings";
            show.Id3Genre = "Podcast";
            show.Id3Comments = "Notes";
            show.Id3Year = 2026;
            show.Id3ShowNumber = 12;
            show.PublishQuality = 64;
            // A GUID file name means a file left by an earlier run cannot satisfy the wait below.
            show.PublishFileSaveAs = Path.Combine(TestAudio.Folder, Guid.NewGuid() + ".mp3");

            using (PublishForm form = new PublishForm(show))
            {
                form.Publish();
                ID3Tags tags = new ID3Tags();
                Stopwatch clock = Stopwatch.StartNew();
                // Polls for up to 15 seconds, pumping window messages so the form's work can
                // progress. It stops once the file exists, its tags read back, and the title
                // equals the show title.
                while (clock.ElapsedMilliseconds < 15000 && !(File.Exists(show.PublishFileSaveAs) && tags.ReadTags(show.PublishFileSaveAs) && tags.Title == show.Id3ShowTitle))
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                // After a timeout, Title holds whatever the last read left, so a failure shows
                // here rather than in the loop.
                Assert.Equal("Morning Show 12", tags.Title);
            }
        }

        [Fact]
        public void WizardStaysOnAPageWhoseHandlerSaysSo()
        {
            using (Form form = new Form())
            {
                Wizard wizard = new Wizard();
                // Each page is added both as a child control and to the Pages list.
                WizardPage first = new WizardPage(), second = new WizardPage();
                wizard.Dock = DockStyle.Fill;
                wizard.Controls.Add(first);
                wizard.Controls.Add(second);
                wizard.Pages.AddRange(new WizardPage[] { first, second });
                form.Controls.Add(wizard);
                form.Show();
                bool stay = true, shown = false;
                // Setting e.Page back to the current page in CloseFromNext must cancel the move:
                // the index stays 0 and the second page's ShowFromNext never fires.
                first.CloseFromNext += (s, e) => { if (stay) e.Page = first; };
                second.ShowFromNext += (s, e) => shown = true;

                wizard.btnNext.PerformClick();
                Assert.Equal(0, wizard.PageIndex);
                Assert.False(shown);

                // Once the handler leaves e.Page alone, the same click must advance to index 1 and
                // raise ShowFromNext on the second page.
                stay = false;
                wizard.btnNext.PerformClick();
                Assert.Equal(1, wizard.PageIndex);
                Assert.True(shown);
            }
        }

        [Fact]
        public void ClientPublishesToTheBlogServer()
        {
            // A fresh media folder for each run; uploads are read back from media/alice/postid.
            string media = Path.Combine(TestAudio.Folder, Guid.NewGuid().ToString());
            int port = FreePort();
            using (Process server = StartBlogServer(port, media))
            {
                try
                {
                    MetaWeblogAPIClient rpc = new MetaWeblogAPIClient();
                    rpc.Url = "http://127.0.0.1:" + port + "/";

                    // These credentials match the --user alice:secret passed to the server.
                    ServerCapability sc = rpc.getServerCapabilities("alice", "secret");
                    Assert.False(sc.flError);
                    Assert.Contains("mp3", sc.legalFileExtensions);
                    UserBlog[] blogs = rpc.getUsersBlogs(string.Empty, "alice", "secret");
                    Assert.Equal("alice-1", blogs[0].blogid);

                    // A chunked upload, as the wizard sends a show.
                    byte[] file = new byte[150000];
                    new Random(1).NextBytes(file);
                    MediaObject upload = new MediaObject { name = "show.mp3", type = "mp3", action = "create" };
                    MediaObjectUrl reply = null;
                    // The 150000-byte file goes up in three chunks of 65535, 65535 and 18930
                    // bytes. The first is sent with action create, and each later one with append
                    // plus the guid the server returned.
                    for (int offset = 0; offset < file.Length; offset += 65535)
                    {
                        // Math.Min trims the last chunk: at offset 131070 only 150000 - 131070 =
                        // 18930 bytes remain.
                        upload.bits = new byte[Math.Min(65535, file.Length - offset)];
                        Array.Copy(file, offset, upload.bits, 0, upload.bits.Length);
                        reply = rpc.newMediaObject(blogs[0].blogid, "alice", "secret", upload);
                        upload.action = "append";
                        upload.guid = reply.guid;
                    }
                    // An empty complete call closes the upload. Its reply carries the postid
                    // naming the stored file and the url used in the post.
                    upload.bits = new byte[0];
                    upload.action = "complete";
                    reply = rpc.newMediaObject(blogs[0].blogid, "alice", "secret", upload);
                    // The stored file must match byte for byte, and the server's bytes-in-use
                    // count must equal the full 150000.
                    Assert.Equal(file, File.ReadAllBytes(Path.Combine(media, "alice", reply.postid)));
                    Assert.Equal(150000, rpc.getServerCapabilities("alice", "secret").ctBytesInUse);

                    // The returned link must end with the blog id and post number 1.
                    string link = rpc.newPost(blogs[0].blogid, "alice", "secret", new Post { title = "Episode", description = "Notes", dateCreated = DateTime.Now, link = reply.url }, true);
                    Assert.EndsWith("/alice-1/post/1", link);

                    // A wrong password must surface as an exception whose message mentions the
                    // password.
                    Exception refused = Assert.ThrowsAny<Exception>(() => rpc.getUsersBlogs(string.Empty, "alice", "wrong"));
                    Assert.Contains("password", refused.Message);
                }
                finally
                {
                    // Killing the server in finally stops it even when an assertion fails.
                    server.Kill();
                }
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the operating system pick a free loopback port. The listener is stopped
            // at once so the server can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Starts the stand-in server from stubs/ and waits until it listens.</summary>
        internal static Process StartBlogServer(int port, string media, string extra = "")
        {
            // Walks up from the test binaries' folder until it finds one holding
            // stubs/blogserver.py.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "blogserver.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            // The script path and media folder are quoted so spaces survive; extra is appended as
            // given.
            ProcessStartInfo start = new ProcessStartInfo("python3",
                "\"" + Path.Combine(dir, "stubs", "blogserver.py") + "\" --port " + port + " --user alice:secret --media \"" + media + "\" " + extra);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            Process server = Process.Start(start);
            // ReadLine blocks until the server prints its first line, which must begin with
            // listening, so no call is made before it accepts connections.
            Assert.StartsWith("listening", server.StandardOutput.ReadLine());
            return server;
        }
    }
}
