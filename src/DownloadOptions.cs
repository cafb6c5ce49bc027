/*
 * Wizard page where the user picks the folder photos are saved to. On load it proposes a folder
 * under My Pictures named from the search text. The browse button lets the user pick another
 * folder and creates it if it is missing. Download writes the textbox path into the shared search
 * options and then raises Next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FlickrDownloadr.Services;

namespace FlickrDownloadr
{
	public partial class DownloadOptions : UserControl, IWizardPage
	{
		public void ReloadPage()
		{
			// Nothing to do.
		}

		public DownloadOptions()
		{
			InitializeComponent();
		}

		public Bitmap Icon => Properties.Resources.Folder_Open;

		public event NextDelegate Next;

		public void OnNext()
		{
			if (Next != null)
			{
				Next(this, false);
			}
		}

		public string Title => Properties.Resources.PageOptionsTitle;

		public string Description => Properties.Resources.PageOptionsDescription;

		private void buttonFolder_Click(object sender, EventArgs e)
		{
			// Seeding the dialog with the textbox path opens it at the current folder.
			folderBrowserDialog.SelectedPath = textBox1.Text;
			DialogResult result = folderBrowserDialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				DirectoryInfo di = new DirectoryInfo(folderBrowserDialog.SelectedPath);

				if (!di.Exists)
				{
					di.Create();
				}

				// Path is written here and again on Download, so text typed into the box after
				// browsing still wins.
				PhotoService.Instance.SearchOptions.Path = di.FullName;
				textBox1.Text = di.FullName;
			}
		}

		private void buttonMoveNext_Click(object sender, EventArgs e)
		{
			// Unlike the browse path, this typed value is neither checked nor created here.
			PhotoService.Instance.SearchOptions.Path = textBox1.Text;
			OnNext();
		}

		private void DownloadOptions_Load(object sender, EventArgs e)
		{
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures),
				"Flickr");
			// With search text "cats", the path becomes <My Pictures>\Flickr\ followed by the text
			// returned by RemoveIllegalCharacters.
			path = Path.Combine(path, Utility.RemoveIllegalCharacters(PhotoService.Instance.SearchOptions.Text));

			textBox1.Text = path;
			PhotoService.Instance.SearchOptions.Path = path;
		}
	}
}
