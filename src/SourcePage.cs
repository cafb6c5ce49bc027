using System.Windows.Forms;
using FlickrDownloadr.Services;
using FlickrNet;

namespace FlickrDownloadr
{
    /// <summary>
    /// The check that UserOptions, GroupOptions and EveryoneOptions make before moving on.
    /// </summary>
    internal static class SourcePage
    {
        /// <summary>
        /// False, after a message box that says why, when the current search has no text where it
        /// needs some (missingText is then the message), or names a user or group that Flickr
        /// doesn't know.
        /// </summary>
        public static bool CanSearch(IWizardPage page, string missingText)
        {
            if (missingText != null && PhotoService.Instance.SearchOptions.Text.Length == 0)
            {
                MessageBox.Show(missingText, page.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            try
            {
                PhotoService.Instance.Preview(1, 1, false);
                return true;
            }
            catch (FlickrException ex)
            {
                MessageBox.Show(ex.Message, page.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
    }
}
