/*
 * xUnit tests that run a DownloadProgress page on a shown Form against the catalogue FlickrNet
 * answers from. Each test saves into its own new temporary folder. Because xUnit builds a new
 * instance for each test, the constructor resets the shared PhotoService singleton before every
 * test and sets up a tag search for "city". The tests wait by polling the status label through
 * Ui.WaitFor. Two of them rename an image file that Ui.Image names and restore it in finally, so
 * later tests see the full set.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FlickrDownloadr.Services;
using FlickrNet;
using Xunit;

namespace FlickrDownloadr.Tests
{
    /// <summary>
    /// The download page's pause, resume, cancel and network error, on the tag "city" (three
    /// licensed photos).
    /// </summary>
    public class DownloadTests : IDisposable
    {
        private readonly Form _host = new Form();
        private readonly DownloadProgress _page = new DownloadProgress();
        /// <summary>
        /// A unique folder per test, so Saved counts only the files this test wrote.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public DownloadTests()
        {
            Program.Debug = false;
            PhotoService.Instance.Reset();
            PhotoService.Instance.SearchOptions.Type = SearchType.Tag;
            PhotoService.Instance.SearchOptions.Text = "city";
            PhotoService.Instance.SearchOptions.Path = _folder;
            _host.Controls.Add(_page);
            _host.Show();
        }

        public void Dispose()
        {
            _host.Dispose();
        }

        private string Status => Ui.Find<Label>(_page, "labelStatus").Text;

        private int Saved => Directory.GetFiles(_folder).Length;

        [Fact]
        public void PauseHoldsTheDownloadUntilResumed()
        {
            // Pausing before starting means nothing can be saved before the first checks. The
            // second PauseDownload call switches back to running, as the status assertion after it
            // shows.
            _page.PauseDownload();
            _page.StartDownload();
            // Half a second for the download to reach its paused state, then pending messages are
            // pumped so status changes posted to the form show before the label is read.
            Thread.Sleep(500);
            Application.DoEvents();
            Assert.Equal("The download is paused.", Status);
            Assert.Equal(0, Saved);

            _page.PauseDownload();
            Assert.Equal("The download goes on.", Status);
            Ui.WaitFor(() => Status == "All photos are downloaded.");
            Assert.Equal(3, Saved);
        }

        [Fact]
        public void CancelStopsTheDownload()
        {
            // Cancelling while still paused must end the download with no file saved.
            _page.PauseDownload();
            _page.StartDownload();
            _page.CancelDownload();
            Ui.WaitFor(() => Status == "The download was cancelled.");
            Assert.Equal(0, Saved);
        }

        [Fact]
        public void TheFirstPaintShowsTheCreativeCommonsBadge()
        {
            // White badges on black: the Creative Commons badge at the top left, where the large
            // All Rights Reserved badge would start lower.
            foreach (LicenseType license in new[] { LicenseType.Attribution, (LicenseType)7 })
            {
                // The loop covers Attribution and 7, a number LicenseType doesn't define; both
                // must give the same two pixels.
                using (var viewer = new PhotoViewer { License = license, BackColor = Color.Black, Size = new Size(75, 75) })
                using (var bitmap = new Bitmap(75, 75))
                {
                    // DrawToBitmap renders the control off screen, so the viewer needs no parent
                    // form.
                    viewer.DrawToBitmap(bitmap, new Rectangle(0, 0, 75, 75));
                    Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(4, 4).ToArgb());
                    Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(40, 40).ToArgb());
                }
            }
        }

        [Fact]
        public void APhotoThatCantBeFetchedIsANetworkError()
        {
            // With p19.jpg moved aside its file URI can't be read, so one of the three photos
            // fails. The download still finishes, one Network Error dialog is answered with OK,
            // and two files remain.
            string image = Ui.Image("p19.jpg");
            File.Move(image, image + ".gone");
            try
            {
                var dialogs = Ui.Answering(Ui.Click("OK"), () =>
                {
                    _page.StartDownload();
                    Ui.WaitFor(() => Status == "All photos are downloaded.");
                });
                Assert.Equal(new[] { "Network Error" }, dialogs);
                Assert.Equal(2, Saved);
            }
            finally
            {
                // Runs even when an assertion fails, so the catalogue's image is back for the
                // other tests.
                File.Move(image + ".gone", image);
            }
        }

        [Fact]
        public void APhotoThatIsNoImageIsSavedAsItCame()
        {
            // p04.jpg is swapped for HTML text at the same path. Three saved files means content
            // that isn't an image is written out rather than treated as a failure.
            string image = Ui.Image("p04.jpg");
            File.Move(image, image + ".gone");
            File.WriteAllText(image, "<html>Not Found</html>");
            try
            {
                _page.StartDownload();
                Ui.WaitFor(() => Status == "All photos are downloaded.");
                Assert.Equal(3, Saved);
            }
            finally
            {
                // The fake file is deleted first because File.Move throws when the destination
                // already exists.
                File.Delete(image);
                File.Move(image + ".gone", image);
            }
        }
    }
}
