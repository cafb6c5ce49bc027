/*
 * Shows one wizard page: a paged, checkable preview of the photos that PhotoService returns, with
 * thumbnails loaded on a background thread. LoadPreview rebuilds the list for one page, stops the
 * previous worker and starts a new one on ProcessPhotos, which hands each downloaded thumbnail to
 * UpdateThumbnail on the UI thread. Checked photos are kept in _selectedPhotos by PhotoId across
 * pages. When the user moves on, the checked photos that are licensed can become the download
 * selection before the Next event is raised.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using FlickrDownloadr.Services;
using FlickrNet;
using System.Text;

namespace FlickrDownloadr
{
	public partial class DownloadPreview : UserControl, IWizardPage
	{
		/// <summary>
		/// Checked photos keyed by PhotoId, so checks on other pages survive paging and each photo
		/// is held once.
		/// </summary>
		private Dictionary<String, Photo> _selectedPhotos;
		/// <summary>
		/// Index 0 is the loading placeholder; thumbnails are appended after it in the order they
		/// arrive.
		/// </summary>
		private ImageList _list;
		/// <summary>
		/// Written by the UI thread and read by the worker between downloads; volatile so the
		/// worker sees the change.
		/// </summary>
		private volatile bool _cancelDownload;
		private System.Threading.Thread _thread;


		public DownloadPreview()
		{
			InitializeComponent();

			_selectedPhotos = new Dictionary<String, Photo>();

			_list = new ImageList();
			_list.ImageSize = new Size(75, 75);
			_list.ColorDepth = ColorDepth.Depth32Bit;
			ResetImageList();

			listView1.LargeImageList = _list;
			listView1.SmallImageList = _list;


			// Set before the handler is attached, so choosing the default of 10 per page does not
			// trigger a load.
			comboBoxCount.SelectedIndex = 1;
			comboBoxCount.SelectedIndexChanged += new EventHandler(comboBoxCount_SelectedIndexChanged);
		}

		/// <summary>
		/// Drops the previous page's thumbnails and puts the placeholder back at index 0, which
		/// every new item starts with.
		/// </summary>
		private void ResetImageList()
		{
			_list.Images.Clear();
			_list.Images.Add(Properties.Resources.Loading);
		}


        private void LicenseSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReloadPage();
        }

        #region IWizardPage Members

        public Bitmap Icon
		{
			get { return Properties.Resources.Camera; }
		}

		public event NextDelegate Next;

		public void OnNext()
		{
			if (Next != null)
			{
				Next(this, false);
			}
		}

		public string Title
		{
			get
			{
				return Properties.Resources.PagePreviewTitle;
			}
		}

		public string Description
		{
			get
			{
				return Properties.Resources.PagePreviewDescription;
			}
		}


		#endregion

		internal void LoadPreview()
		{
            LoadPreview(1, GetCount());
		}

        public void ReloadPage()
        {
            LoadPreview(1, GetCount());
        }

		Photos _photos = null;

		private void LoadPreview(long page, int count)
		{
			listView1.Items.Clear();
			ResetImageList();

			// Asks the running worker to stop at its next check; it is waited for further down.
			_cancelDownload = true;

			_photos = PhotoService.Instance.Preview((int) page, count, CreativeCommonsButton.Checked);
            labelPage.Text = "of " + _photos.Pages;
            long totalPhotos = _photos.TotalPhotos;
            // The count shown as licensed always comes from a query with the Creative Commons flag
            // on. For example, 120 photos of which 30 are licensed reads "Total 120 photos and 30
            // licensed".
            if (!CreativeCommonsButton.Checked)
            {
                Photos photos = PhotoService.Instance.Preview((int)page, count, true);
                totalPhotos = photos.TotalPhotos;
            }
            labelCount.Text = string.Format("Total {0} photos and {1} licensed for downloading.", _photos.TotalPhotos, totalPhotos);
            if (totalPhotos == 0)
            {
                buttonMoveNext.Enabled = false;
            }
            else
            {
                buttonMoveNext.Enabled = true;
  		    }

			// On an empty result no worker is started and the paging controls keep their previous
			// state.
			if (_photos.TotalPhotos == 0)
			{
                buttonMoveNext.Enabled = false;
				return;
			}

			int i = 0;
            ListViewItem item;
            
			foreach (Photo photo in _photos)
			{
                // The trailing 0 is the image index, so every item shows the placeholder until its
                // thumbnail arrives.
                item = new ListViewItem(new string[] { photo.Title, photo.DateTaken.ToShortDateString(), Utility.AddSpaceBetweenCapitalLetters(photo.License.ToString()), photo.OwnerName, photo.DateUploaded.ToShortDateString() }, 0);

                item.ToolTipText = GetToolTipText(photo);
				item.Tag = photo;

				if (_selectedPhotos.ContainsKey(photo.PhotoId))
					item.Checked = true;

				listView1.Items.Add(item);
				i++;
			}

			// Only one worker may add to _list, so the UI thread polls until the old worker
			// notices the flag. That wait lasts no longer than the download in progress.
			if (_thread != null && _thread.IsAlive)
			{
				while(_thread.IsAlive)
				{
					System.Threading.Thread.Sleep(100);
				}
			}

			_thread = new System.Threading.Thread(new System.Threading.ThreadStart(ProcessPhotos));
			// Cleared only after the old worker has ended; clearing it earlier would let the old
			// worker carry on.
			_cancelDownload = false;
			_thread.Start();

			// For example, page 3 of 3 disables Next and Last, and page 1 disables Previous and
			// First.
			if (_photos.Pages > _photos.Page)
			{
				NextButton.Enabled = true;
				LastButton.Enabled = true;
			}
			else
			{
				NextButton.Enabled = false;
				LastButton.Enabled = false;
			}

			if (_photos.Page > 1)
			{
				PrevButton.Enabled = true;
				FirstButton.Enabled = true;
			}
			else
			{
				PrevButton.Enabled = false;
				FirstButton.Enabled = false;
			}

			// Setting SelectedIndex or SelectedItem below would otherwise fire PageSelect_Click
			// and reload the page again.
			PageSelect.SelectedIndexChanged -= PageSelect_Click;

			// The page list is rebuilt when the page size or the number of pages changes.
			// _previousCount starts at 0, so the first load always builds it. For example, 95
			// photos at 10 per page gives items 1 to 10.
			if (count != _previousCount || PageSelect.Items.Count != _photos.Pages)
			{
				PageSelect.Items.Clear();

				for(int j=0;j<_photos.Pages;j++)
				{
                    long p = j + 1;
					PageSelect.Items.Add(p);
				}

				PageSelect.SelectedIndex = 0;
				_previousCount = count;
			}

			PageSelect.SelectedItem = (long)_photos.Page;
			PageSelect.SelectedIndexChanged += PageSelect_Click;
		}

		/// <summary>
		/// Runs on its own thread and downloads the square thumbnails one at a time, in the same
		/// order as the list items.
		/// </summary>
		private void ProcessPhotos()
		{
            WebClient webClient = new WebClient();
			// Taken once: LoadPreview replaces _photos before this thread has ended.
			Photos photos = _photos;

			for (int i = 0; i < photos.Count; i++)
			{
				// Checked before each download, so a cancelled worker stops after its current
				// image at the latest.
				if (_cancelDownload) return;

				Photo photo = photos[i];
				try
				{
					Image image = Image.FromStream(webClient.OpenRead(photo.SquareThumbnailUrl));

					UpdateThumbnail(image, i, photos);
				}
				catch (WebException)
				{
					// The item keeps the loading placeholder.
				}
				catch (ArgumentException)
				{
					// Not an image: the item keeps the loading placeholder.
				}
			}
		}


		private delegate void UpdateThumbnailDelegate(Image image, int index, Photos photos);

		private void UpdateThumbnail(Image image, int index, Photos photos)
		{
			// BeginInvoke does not wait for the UI thread, which may be in LoadPreview waiting for
			// this worker to end. A thumbnail of a page that has since been replaced is dropped.
			if (_cancelDownload || photos != _photos) return;

			if (this.InvokeRequired)
			{
				UpdateThumbnailDelegate u = new UpdateThumbnailDelegate(UpdateThumbnail);
				this.BeginInvoke(u, new object[] { image, index, photos });
				return;
			}

			int count;

			try
			{
				// Taken before Add, so it is the index of the new image; the first thumbnail gets
				// 1, after the placeholder.
				count = _list.Images.Count;
				_list.Images.Add(image);
				listView1.Items[index].ImageIndex = count;
			}
			catch
			{
			}
		}

		private void SetToolTipText(PhotoViewer photoViewer)
		{
			Photo photo = (Photo) photoViewer.Tag;
			string tooltip = GetToolTipText(photo);
			toolTip.SetToolTip(photoViewer, tooltip);
		}

		/// <summary>
		/// Builds one line per field; DateTaken and DateUploaded use their default ToString format.
		/// </summary>
		private String GetToolTipText(Photo photo)
		{
			string licenseText = "Photo License: " + Utility.AddSpaceBetweenCapitalLetters(photo.License.ToString());
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(licenseText);
			sb.AppendLine("Title: " + photo.Title);
			sb.AppendLine("Date Taken: " + photo.DateTaken);
			sb.AppendLine("Uploaded: " + photo.DateUploaded);
			sb.AppendLine("Media Type: " + photo.Media);
			sb.AppendLine("Owner: " + photo.OwnerName);

			return sb.ToString();
		}

		private void picture_DoubleClick(object sender, EventArgs e)
		{
			PictureBox pictureBox = (PictureBox) sender;
			Photo photo = (Photo) pictureBox.Tag;
			
			Help.ShowHelp(this, photo.WebUrl);
		}

        /// <summary>
        /// The combo box lists only numeric strings, so Text parses as the page size.
        /// </summary>
        private int GetCount()
        {
            int count = int.Parse(comboBoxCount.Text);
            return count;
        }

		private void comboBoxCount_SelectedIndexChanged(object sender, EventArgs e)
		{
            LoadPreview(1, GetCount());
		}


		private void openOriginalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control c = contextMenuStrip1.SourceControl;
			PictureBox pictureBox = (PictureBox)c;
			
			Photo photo = (Photo) pictureBox.Tag;

			if (!string.IsNullOrEmpty(photo.OriginalFormat))
			{
				Help.ShowHelp(this, photo.OriginalUrl);
				return;
			}
			
			Help.ShowHelp(this, photo.LargeUrl);
		}

		private void openPhotoDetailsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control c = contextMenuStrip1.SourceControl;
			PictureBox pictureBox = (PictureBox)c;

			Photo photo = (Photo)pictureBox.Tag;

			Help.ShowHelp(this, photo.WebUrl);
		}



		/// <summary>
		/// With no photos checked, the search options are left unchanged and the wizard moves on.
		/// </summary>
		private void buttonMoveNext_Click(object sender, EventArgs e)
			{
				if (_selectedPhotos.Count > 0)
				{
                    List<Photo> licensedPhotos = new List<Photo>();
                    foreach (Photo photo in _selectedPhotos.Values)
                    {
                        // Photos marked AllRightsReserved are left out unless Program.Debug is
                        // set. For example, 5 checked with 2 of them reserved gives "5 ... of
                        // which ... 3".
                        if (photo.License != LicenseType.AllRightsReserved || Program.Debug)
                        {
                            licensedPhotos.Add(photo);
                        }
                    }

					DialogResult result = MessageBox.Show("You've checked " + _selectedPhotos.Count + " photos of which you are allowed to download " + licensedPhotos.Count + ", do you want to download only the selected photos?\r\n\r\nChoose Yes to download selected photos, choose No to download everything.", "Download Only Selected Photos?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					// Clearing the selection here means that nothing narrows the download to the
					// checked photos.
					if (result == DialogResult.No)
					{
						_selectedPhotos.Clear();
					}
					else
					{
						PhotoService.Instance.SearchOptions.Type = SearchType.Selection;
						PhotoService.Instance.SelectedPhotos = licensedPhotos.ToArray();
					}
				}

			
			// Stops the thumbnail worker before the wizard leaves this page.
			_cancelDownload = true;
			OnNext();
		}

		/// <summary>
		/// The list view is owner-drawn, yet every part is handed back to default drawing.
		/// </summary>
		private void listView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
		{
			if (e.ColumnIndex == 2)
			{
				e.DrawDefault = true;
			}
			else
			{
				e.DrawDefault = true;
			}
		}

		private void listView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
		{
			e.DrawDefault = true;
		}

		private void listView1_DrawItem(object sender, DrawListViewItemEventArgs e)
		{
			e.DrawDefault = true;
		}

		private void thumbnailsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			listView1.View = View.LargeIcon;
		}

		private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			listView1.View = View.Details;
		}

		private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (listView1.SelectedItems.Count == 0)
				return;

			Photo photo = (Photo) listView1.SelectedItems[0].Tag;

			Help.ShowHelp(this, photo.WebUrl);
		}

		private void CreativeCommonsButton_Click(object sender, EventArgs e)
		{
            ReloadPage();
		}

		/// <summary>
		/// The page size that PageSelect was last built for; 0 until the first load.
		/// </summary>
		private int _previousCount;
		private void FirstButton_Click(object sender, EventArgs e)
		{
            LoadPreview(1, GetCount());
		}

		private void PrevButton_Click(object sender, EventArgs e)
		{
            // Enabled only when Page is above 1, so the page requested is never below 1.
            LoadPreview(_photos.Page - 1, GetCount());
		}

		private void NextButton_Click(object sender, EventArgs e)
		{
            LoadPreview(_photos.Page + 1, GetCount());
		}

		private void LastButton_Click(object sender, EventArgs e)
		{
            LoadPreview(_photos.Pages, GetCount());
		}

		private void PageSelect_Click(object sender, EventArgs e)
		{
			int page = int.Parse(PageSelect.Text);

            LoadPreview(page, GetCount());
		}

		

		/// <summary>
		/// Runs for every check change, including those made by CheckAllButton, and keeps
		/// _selectedPhotos in step with the visible items.
		/// </summary>
		private void listView1_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			Photo photo = (Photo) listView1.Items[e.Index].Tag;

			if (e.NewValue == CheckState.Checked)
			{
				if (!_selectedPhotos.ContainsKey(photo.PhotoId))
				{
					_selectedPhotos.Add(photo.PhotoId, photo);
				}
			}
			else
			{
				_selectedPhotos.Remove(photo.PhotoId);
			}
		}

		/// <summary>
		/// Checks or unchecks only the items on the current page, following the button's toggled
		/// state.
		/// </summary>
		private void CheckAllButton_Click(object sender, EventArgs e)
		{
			foreach(ListViewItem item in listView1.Items)
			{
				item.Checked = CheckAllButton.Checked;
			}
		}

		private void backgroundWorkerThumbnails_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
		}

		private void backgroundWorkerThumbnails_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
		}
	}
}
