/*
 * A wizard page that takes a Flickr user name and which of that user's photo sets to search. It
 * writes both into the shared PhotoService search options and raises Next only when
 * SourcePage.CanSearch accepts them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FlickrDownloadr.Services;

namespace FlickrDownloadr
{
	public partial class UserOptions : UserControl, IWizardPage
	{
		public UserOptions()
		{
			InitializeComponent();
		}

		public void ReloadPage()
		{
			// Nothing to do.
		}

		public Bitmap Icon => Properties.Resources.generic_picture;

		public event NextDelegate Next;

		/// <summary>
		/// Refresh is set, so that a preview reused after going back shows the new search.
		/// </summary>
		public void OnNext()
		{
			if (Next != null)
			{
				Next(this, true);
			}
		}

		public string Title => Properties.Resources.PageUserTitle;

		public string Description => Properties.Resources.PageUserDescription;

		private void buttonMoveNext_Click(object sender, EventArgs e)
		{
			PhotoService.Instance.SearchOptions.Text = textBoxText.Text.Trim();
			// Photos starts checked, so when neither other button is checked the search is the
			// user's own photos, SearchType.All.
			PhotoService.Instance.SearchOptions.Type = radioButtonFavorites.Checked ? SearchType.Favorites
				: radioButtonContacts.Checked ? SearchType.Contacts
				: SearchType.All;
			if (SourcePage.CanSearch(this, "Please type the name of a Flickr user."))
			{
				OnNext();
			}
		}
	}
}
