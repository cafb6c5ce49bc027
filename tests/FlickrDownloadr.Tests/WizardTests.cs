/*
 * Drives the wizard end to end through its real form, reading private fields and invoking private
 * handlers by reflection through the Ui helpers. The constructor builds, shows and pumps a fresh
 * FormFlickr for each test, and Dispose frees it. The helper properties read whichever page the
 * last Next or panelButton_Click left in panelContainer, so every assertion follows the page order
 * the test clicked through. Searches wait for preview thumbnails and downloads wait for the
 * progress label's final text, both by pumping messages through Ui.WaitFor. Dialogs are answered
 * through Ui.Answering, and tests assert the captions it returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Flickr2Mesh;
using FlickrNet;
using FlickrDownloadr.Properties;
using FlickrDownloadr.Services;
using Xunit;

namespace FlickrDownloadr.Tests
{
    /// <summary>
    /// The wizard's jobs, clicked through from the first page as a user would.
    /// </summary>
    public class WizardTests : IDisposable
    {
        private readonly FormFlickr _form;

        public WizardTests()
        {
            // Debug is static and DebugDownloadsEveryPhoto turns it on, so it is reset here to
            // keep one test's setting from changing the next test's downloads.
            Program.Debug = false;
            _form = new FormFlickr();
            _form.Show();
            // Lets the shown form handle its pending messages before a test reads its controls.
            Application.DoEvents();
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        /// <summary>
        /// The wizard keeps the current page as the first child of panelContainer; Controls[0]
        /// throws if the panel is empty.
        /// </summary>
        private Control Page => Ui.Field<Panel>(_form, "panelContainer").Controls[0];

        private ListView Photos => Ui.Find<ListView>(_form, "listView1");

        private string Status => Ui.Field<Label>(_form, "labelStatus").Text;

        /// <summary>
        /// Two labels are named labelStatus: Status reads the form's field, while this one is
        /// searched for inside the current page.
        /// </summary>
        private string Progress => Ui.Find<Label>(Page, "labelStatus").Text;

        private void Next()
        {
            Ui.Find<Button>(_form, "buttonMoveNext").PerformClick();
            // Pumping after the click lets the page switch happen before the caller inspects Page.
            Application.DoEvents();
        }

        /// <summary>Chooses a source, fills its page and waits for the preview's thumbnails.</summary>
        private void Search(string link, string text, string option = null)
        {
            Ui.Find<CommandLink>(_form, link).PerformClick();
            Ui.Find<TextBox>(_form, "textBoxText").Text = text;
            if (option != null)
                Ui.Find<RadioButton>(_form, option).Checked = true;
            Next();
            WaitForThumbnails();
        }

        private void WaitForThumbnails()
        {
            // Holds at once when the page is not a preview, for example a source page that refused
            // the input. Otherwise it waits until every item's ImageIndex is above 0, the
            // placeholder's index; an empty list passes.
            Ui.WaitFor(() => !(Page is DownloadPreview) || Photos.Items.Cast<ListViewItem>().All(i => i.ImageIndex > 0));
        }

        private void Tool(string name)
        {
            // Toolbar items are private fields of the page. After the click, the helper waits for
            // the newly shown photos' thumbnails.
            Ui.Field<ToolStripItem>(Page, name).PerformClick();
            WaitForThumbnails();
        }

        private string[] Titles => Photos.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        [Fact]
        public void StartsOnChooseSourceAndOpensAbout()
        {
            Assert.IsType<ChooseSource>(Page);
            Assert.Equal("Choose Source", _form.Title);
            Assert.False(Ui.Field<NavigationControl>(_form, "navigationControlLeft").Enabled);
            Assert.False(Ui.Field<NavigationControl>(_form, "navigationControlRight").Enabled);
            Assert.Equal("You are not authenticated.", Status);

            var dialogs = Ui.Answering(Ui.Click("OK"), () => Ui.Call(_form, "linkAbout_LinkClicked"));
            Assert.Equal(new[] { "About Flickr Downloadr" }, dialogs);
        }

        [Fact]
        public void UserSearchPagesThroughThePreview()
        {
            Search("commandLink1", "alice");

            Assert.IsType<DownloadPreview>(Page);
            // Of the 12 photos only 10 show on the first page; NextButton then shows the remaining
            // 2.
            Assert.Equal(10, Photos.Items.Count);
            var first = Photos.Items[0].SubItems;
            Assert.Equal(new[] { "Spring blossom", "Attribution Noncommercial Share Alike", "alice" },
                new[] { first[0].Text, first[2].Text, first[3].Text });
            Assert.Equal("Total 12 photos and 9 licensed for downloading.", Ui.Find<Label>(_form, "labelCount").Text);

            // Ticking before paging away lets the PrevButton step below check that the tick
            // survives the round trip.
            Photos.Items[0].Checked = true;
            Tool("NextButton");
            Assert.Equal(new[] { "Sunset over the bay", "Harbour at dawn" }, Titles);
            // The page changes while the worker hands a thumbnail to the busy UI thread.
            Ui.Field<ToolStripItem>(Page, "PrevButton").PerformClick();
            // Sleeping blocks the UI thread without pumping, so the worker's handoff queues up
            // while the page has already changed; the next step checks that only the second page's
            // two titles appear.
            Thread.Sleep(1000);
            Tool("NextButton");
            Assert.Equal(new[] { "Sunset over the bay", "Harbour at dawn" }, Titles);
            Tool("PrevButton");
            Assert.True(Photos.Items[0].Checked);

            // A licence that the badge table lacks, such as no known copyright restrictions.
            ((Photo)Photos.Items[1].Tag).License = (LicenseType)7;
            // Redraws the list with the changed licence before paging on.
            Photos.Refresh();
            Application.DoEvents();

            // With index 0 selected, the 12 photos fill 3 pages and the last page holds 2, as with
            // pages of five: 5 + 5 + 2.
            Ui.Field<ToolStripComboBox>(Page, "comboBoxCount").SelectedIndex = 0;
            WaitForThumbnails();
            Assert.Equal(3, Ui.Field<ToolStripComboBox>(Page, "PageSelect").Items.Count);
            Tool("LastButton");
            Assert.Equal(2, Photos.Items.Count);

            // The filtered set fits two pages with five on the first, and no item shows the All
            // Rights Reserved licence.
            Tool("CreativeCommonsButton");
            Assert.Equal(5, Photos.Items.Count);
            Assert.Equal(2, Ui.Field<ToolStripComboBox>(Page, "PageSelect").Items.Count);
            Assert.DoesNotContain("All Rights Reserved", Photos.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
        }

        [Fact]
        public void CheckAllAndViewAndDoubleClick()
        {
            Search("commandLink1", "alice");
            Tool("CheckAllButton");
            Assert.All(Photos.Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));

            Ui.Call(Page, "detailsToolStripMenuItem_Click");
            Assert.Equal(View.Details, Photos.View);
            Ui.Call(Page, "thumbnailsToolStripMenuItem_Click");
            Assert.Equal(View.LargeIcon, Photos.View);

            string log = Path.GetTempFileName();
            string viewer = log + ".sh";
            // The script writes its first argument to the log file, so the link that the
            // double-click opens can be read back.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > " + log + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            Photos.Items[0].Selected = true;
            Ui.Call(Page, "listView1_MouseDoubleClick");
            Ui.WaitFor(() => File.ReadAllText(log).Length > 0);
            // The expected link is built from the owner id and the id p12 of the first photo.
            Assert.Equal("https://www.flickr.com/photos/10001@N01/p12/", File.ReadAllText(log).Trim());
        }

        [Fact]
        public void ThumbnailsThatCantBeFetchedOrReadKeepThePlaceholder()
        {
            // p20 is missing and p19 is no image; p18 still loads after them.
            string beach = Ui.Image("p20.jpg"), bridge = Ui.Image("p19.jpg");
            File.Move(beach, beach + ".gone");
            File.Move(bridge, bridge + ".gone");
            // The fetch of p19 now returns HTML rather than an image, while p20 cannot be fetched
            // at all.
            File.WriteAllText(bridge, "<html>Not Found</html>");
            try
            {
                Ui.Find<CommandLink>(_form, "commandLink1").PerformClick();
                Ui.Find<TextBox>(_form, "textBoxText").Text = "carol";
                Next();
                // WaitForThumbnails would time out here because two items keep index 0, so the
                // test waits for the page's worker thread to end instead.
                Ui.WaitFor(() => !Ui.Field<Thread>(Page, "_thread").IsAlive);
                Application.DoEvents();
                Assert.Equal(new[] { "Beach huts", "Bridge in the rain", "Desert sunset" }, Titles);
                // The two failures keep placeholder index 0, and p18, the only image that loads,
                // gets index 1.
                Assert.Equal(new[] { 0, 0, 1 }, Photos.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
            }
            finally
            {
                // Restores the images even when an assertion fails. The fake p19 is deleted before
                // the original is moved back, because File.Move throws if the target exists.
                File.Move(beach + ".gone", beach);
                File.Delete(bridge);
                File.Move(bridge + ".gone", bridge);
            }
        }

        [Fact]
        public void SourcePagesSayWhatIsWrongAndStay()
        {
            Ui.Find<CommandLink>(_form, "commandLink1").PerformClick();
            // An empty name gives exactly one message box, and the wizard stays on the user page.
            Assert.Single(Ui.Answering(Ui.Click("OK"), Next));
            Assert.IsType<UserOptions>(Page);

            Ui.Find<TextBox>(_form, "textBoxText").Text = "nobody";
            Assert.Single(Ui.Answering(Ui.Click("OK"), Next));
            Assert.IsType<UserOptions>(Page);

            // Goes back to ChooseSource so a different source can be picked.
            Ui.Call(_form, "panelButton_Click");
            Ui.Find<CommandLink>(_form, "commandLink2").PerformClick();
            Ui.Find<TextBox>(_form, "textBoxText").Text = "no such group";
            Assert.Single(Ui.Answering(Ui.Click("OK"), Next));
            Assert.IsType<GroupOptions>(Page);
        }

        [Fact]
        public void GoingBackKeepsTheTextAndANewNameReloads()
        {
            Search("commandLink1", "alice");
            Ui.Call(_form, "panelButton_Click");
            Assert.Equal("alice", Ui.Find<TextBox>(_form, "textBoxText").Text);
            // Moves forward again without searching anew, and the preview comes back.
            Ui.Call(_form, "button1_Click_1");
            Assert.IsType<DownloadPreview>(Page);
            Ui.Call(_form, "panelButton_Click");

            // A changed name reloads the preview with carol's three photos.
            Ui.Find<TextBox>(_form, "textBoxText").Text = "carol";
            Next();
            WaitForThumbnails();
            Assert.Equal(new[] { "Beach huts", "Bridge in the rain", "Desert sunset" }, Titles);
        }

        [Fact]
        public void GroupAndEveryoneSearchesReachThePreview()
        {
            Search("commandLink2", "sunsets");
            Assert.Equal(5, Photos.Items.Count);
            Ui.Call(_form, "panelButton_Click");
            // Two steps back: from the preview to the group page, then to ChooseSource.
            Ui.Call(_form, "panelButton_Click");

            // The recent option needs no text, so an empty box still reaches a preview of 10.
            Search("commandLink3", "", "radioButtonRecent");
            Assert.Equal(10, Photos.Items.Count);
            Assert.Equal("Beach huts", Titles[0]);
        }

        private string[] Download(string folder)
        {
            // The first Next leaves the preview for the folder page, and the second starts the
            // download on DownloadProgress.
            Next();
            Ui.Find<TextBox>(_form, "textBox1").Text = folder;
            Next();
            Assert.IsType<DownloadProgress>(Page);
            Ui.WaitFor(() => Progress == "All photos are downloaded.");
            // Sorted so that the file names, formed as title_id.jpg, compare in a fixed order.
            return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f).ToArray();
        }

        private static string NewFolder()
        {
            // The GUID directory makes each folder unique. The photos folder does not exist
            // beforehand, yet Directory.GetFiles must find it after the download.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "photos");
        }

        [Fact]
        public void DownloadsTheLicensedPhotosOfASearch()
        {
            Search("commandLink3", "city", "radioButtonTag");
            var files = Download(NewFolder());
            // Three of the six photos tagged city are downloaded; with Debug on, all six are.
            Assert.Equal(new[] { "Bridge in the rain_p19.jpg", "Cat on the wall_p10.jpg", "Market day_p04.jpg" }, files);
        }

        [Fact]
        public void BackFromACancelledDownloadAndOnDownloadsAgain()
        {
            Search("commandLink3", "city", "radioButtonTag");
            Next();
            Ui.Find<TextBox>(_form, "textBox1").Text = NewFolder();
            // No pumping after the click, so the cancel button is pressed just after the download
            // starts.
            Ui.Find<Button>(_form, "buttonMoveNext").PerformClick();
            Ui.Find<Button>(Page, "buttonCancel").PerformClick();
            Ui.WaitFor(() => Progress == "The download was cancelled.");

            // Back to the folder page: a new folder, and this time the download runs to the end.
            Ui.Call(_form, "panelButton_Click");
            string folder = NewFolder();
            Ui.Find<TextBox>(_form, "textBox1").Text = folder;
            Next();
            Ui.WaitFor(() => Progress == "All photos are downloaded.");
            Assert.Equal(3, Directory.GetFiles(folder).Length);
        }

        [Fact]
        public void DebugDownloadsEveryPhoto()
        {
            Program.Debug = true;
            Search("commandLink3", "city", "radioButtonTag");
            Assert.Equal(6, Download(NewFolder()).Length);
        }

        [Fact]
        public void DownloadsOnlyTheTickedLicensedPhotos()
        {
            Search("commandLink1", "bob", "radioButtonContacts");
            Photos.Items[0].Checked = true;
            Photos.Items[1].Checked = true;
            Photos.Items[4].Checked = true;
            string folder = NewFolder();
            // Ticking photos makes Next ask whether to download only those; Yes keeps the
            // selection.
            var dialogs = Ui.Answering(Ui.Click("Yes"), () => Next());
            Assert.Equal(new[] { "Download Only Selected Photos?" }, dialogs);
            Ui.Find<TextBox>(_form, "textBox1").Text = folder;
            Next();
            Ui.WaitFor(() => Progress == "All photos are downloaded.");
            var files = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f).ToArray();
            // Three photos were ticked but only two files arrive, as the test's name expects only
            // ticked and licensed photos.
            Assert.Equal(new[] { "Snow on the hills_p08.jpg", "Spring blossom_p12.jpg" }, files);
        }
    
        private void LoginLink(Action<Form> answer = null)
        {
            // The default answer clicks OK on each dialog the link opens, as for logging out.
            Ui.Answering(answer ?? Ui.Click("OK"), () => Ui.Call(_form, "linkLabelLogin_LinkClicked"));
        }

        [Fact]
        public void LoginLastsUntilLogout()
        {
            // Points the viewer at the true command, so the page that Authorize opens launches
            // nothing.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "true");
            LoginLink(form =>
            {
                // Both buttons are clicked in the same login dialog, first Authorize and then
                // Complete.
                Ui.Click("Authorize")(form);
                Ui.Click("Complete")(form);
            });
            Assert.Equal("You are authenticated as alice.", Status);
            Assert.Equal("Logout", Ui.Field<LinkLabel>(_form, "linkLabelLogin").Text);

            // A second form reads the saved login at startup, and logging out there ends it.
            using (var restarted = new WizardTests())
            {
                Assert.Equal("You are authenticated as alice.", restarted.Status);
                restarted.LoginLink();
                Assert.Equal("You are not authenticated.", restarted.Status);
            }
            // Logging out leaves the saved token empty.
            Assert.Equal("", Settings.Default.AuthToxen);
        }

        [Fact]
        public void LoginSaysWhatIsWrong()
        {
            // Step two first: the dialog says so in a message box and stays open until closed.
            var dialogs = Ui.Answering(form => Ui.Click(form is FlickrAuthForm ? "Complete" : "OK")(form),
                () => Ui.Call(_form, "linkLabelLogin_LinkClicked"));
            // Two captions: the login dialog and the message box opened inside it.
            Assert.Equal(new[] { "Login to Flickr", "Login to Flickr" }, dialogs);
            Assert.Equal("You are not authenticated.", Status);

            Settings.Default.AuthToxen = "stale";
            try
            {
                // A new form checks the stale token at startup and reports the failure in one
                // dialog.
                Assert.Equal(new[] { "Authorization Failure" }, Ui.Answering(Ui.Click("OK"), () => new WizardTests().Dispose()));
            }
            finally
            {
                // Resets the login so later tests start unauthenticated.
                PhotoService.Instance.ResetAuthentication();
            }
        }
    }
}
