using System;
using System.Drawing;
using System.Windows.Forms;
using FlickrDownloadr.Services;

namespace FlickrDownloadr
{
	public partial class EveryoneOptions : UserControl, IWizardPage
	{
		public EveryoneOptions()
		{
			InitializeComponent();
		}

		public void ReloadPage()
		{
			// Nothing to do.
		}

		public Bitmap Icon => Properties.Resources.search;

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

		public string Title => Properties.Resources.PageEveryoneTitle;

		public string Description => Properties.Resources.PageEveryoneDescription;

		private void buttonMoveNext_Click(object sender, EventArgs e)
		{
			PhotoService.Instance.SearchOptions.Text = textBoxText.Text.Trim();
			PhotoService.Instance.SearchOptions.Type = radioButtonTag.Checked ? SearchType.Tag
				: radioButtonRecent.Checked ? SearchType.Recent
				: SearchType.Search;
			// The most recent photos need no words.
			string missingText = PhotoService.Instance.SearchOptions.Type == SearchType.Recent
				? null : "Please type the words to search for.";
			if (SourcePage.CanSearch(this, missingText))
			{
				OnNext();
			}
		}
	}
}
