/*
 * Wizard page with three command links that each choose a photo source. A click resets the shared
 * PhotoService singleton, writes the choice into its search options and raises Next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FlickrDownloadr.Services;

namespace FlickrDownloadr
{
	public partial class ChooseSource : UserControl, IWizardPage
	{
		public ChooseSource()
		{
			InitializeComponent();
		}

		private void CommandLink1_Click(object sender, EventArgs e)
		{
			OnNext(SourceOptions.User);
		}

		private void CommandLink2_Click(object sender, EventArgs e)
		{
			OnNext(SourceOptions.Group);
		}

		private void CommandLink3_Click(object sender, EventArgs e)
		{
			OnNext(SourceOptions.Search);
		}

		public void ReloadPage()
		{
			// Nothing to do.
		}

		public string Title => Properties.Resources.PageSourceTitle;

		public string Description => Properties.Resources.PageSourceDescription;

		public event NextDelegate Next;

		public void OnNext(SourceOptions selectedOption)
		{
			// Reset is called before the writes below, so Type and Source are set after it.
			PhotoService.Instance.Reset();

			// User has no case here, so Type keeps whatever value Reset left.
			switch (selectedOption)
			{
				case SourceOptions.Group:
					PhotoService.Instance.SearchOptions.Type = SearchType.Group;
					break;
				case SourceOptions.Search:
					PhotoService.Instance.SearchOptions.Type = SearchType.Search;
					break;
			}

			PhotoService.Instance.SearchOptions.Source = selectedOption;

			// Next is raised only when a handler is attached.
			if (Next != null)
			{
				Next(this, false);
			}
		}

		public Bitmap Icon => Properties.Resources._1403_Globe;
	}
}
