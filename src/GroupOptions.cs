using System;
using System.Drawing;
using System.Windows.Forms;
using FlickrDownloadr.Services;

namespace FlickrDownloadr
{
	public partial class GroupOptions : UserControl, IWizardPage
	{
		public GroupOptions()
		{
			InitializeComponent();
		}

		public void ReloadPage()
		{
			// Nothing to do.
		}

		public Bitmap Icon => Properties.Resources.Computer;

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

		public string Title => Properties.Resources.PageGroupTitle;

		public string Description => Properties.Resources.PageGroupDescription;

		private void buttonMoveNext_Click(object sender, EventArgs e)
		{
			PhotoService.Instance.SearchOptions.Text = textBoxText.Text.Trim();
			// Type stays Group, as ChooseSource set it.
			if (SourcePage.CanSearch(this, "Please type the name of a Flickr group."))
			{
				OnNext();
			}
		}
	}
}
