using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using FlickrDownloadr.Services;
using FlickrNet;

namespace FlickrDownloadr
{
	public partial class DownloadProgress : UserControl, IWizardPage
	{
		private Thread _thread;
		/// <summary>
		/// Reset while paused; the download waits on it before each photo.
		/// </summary>
		private readonly ManualResetEvent _running = new ManualResetEvent(true);
		private volatile bool _cancelDownload;
		private bool _paused;

		public DownloadProgress()
		{
			InitializeComponent();
		}

		public void ReloadPage()
		{
			// Nothing to do.
		}

		public Bitmap Icon => Properties.Resources.Hard_Drive;

		/// <summary>
		/// The last page: it never moves on.
		/// </summary>
		public event NextDelegate Next;

		public string Title => Properties.Resources.PageProgressTitle;

		public string Description => Properties.Resources.PageProgressDescription;

		/// <summary>
		/// Saves the photos into SearchOptions.Path on a background thread.
		/// </summary>
		public void StartDownload()
		{
			Directory.CreateDirectory(PhotoService.Instance.SearchOptions.Path);
			// The page is reused when the wizard comes back to it, after a cancelled download too.
			_cancelDownload = false;
			buttonPause.Enabled = true;
			buttonCancel.Enabled = true;

			_thread = new Thread(Download);
			_thread.IsBackground = true;
			_thread.Start();
		}

		/// <summary>
		/// Pauses the download before its next photo; the next call resumes it.
		/// </summary>
		public void PauseDownload()
		{
			_paused = !_paused;
			if (_paused)
			{
				_running.Reset();
				labelStatus.Text = Properties.Resources.DownloadsPaused;
				buttonPause.Text = "&Resume";
			}
			else
			{
				_running.Set();
				labelStatus.Text = Properties.Resources.DownloadsResume;
				buttonPause.Text = "&Pause";
			}
		}

		/// <summary>
		/// Stops the download once the current photo is saved.
		/// </summary>
		public void CancelDownload()
		{
			_cancelDownload = true;
			_running.Set();
		}

		/// <summary>
		/// The ticked photos, or every photo of the search that may be downloaded: a licence
		/// other than All Rights Reserved, or any licence with Program.Debug, as in the preview.
		/// </summary>
		private List<Photo> GetPhotos()
		{
			if (PhotoService.Instance.SearchOptions.Type == SearchType.Selection)
			{
				return PhotoService.Instance.SelectedPhotos.ToList();
			}

			List<Photo> photos = new List<Photo>();
			Photos page;
			int number = 1;
			do
			{
				page = PhotoService.Instance.Preview(number++, 500, !Program.Debug);
				photos.AddRange(page);
			}
			while (page.Page < page.Pages);
			return photos;
		}

		private void Download()
		{
			List<Photo> photos = GetPhotos();
			string folder = PhotoService.Instance.SearchOptions.Path;
			WebClient webClient = new WebClient();
			Invoke((MethodInvoker)delegate { progressBar.Maximum = photos.Count; });

			for (int i = 0; i < photos.Count; i++)
			{
				_running.WaitOne();
				if (_cancelDownload)
					break;

				Photo photo = photos[i];
				int number = i + 1;
				Invoke((MethodInvoker)delegate
				{
					progressBar.Value = i;
					labelStatus.Text = string.Format(Properties.Resources.DownloadStatus, number, photos.Count);
				});

				// The original where Flickr keeps it, else the large size, as Open Original chooses.
				bool original = !string.IsNullOrEmpty(photo.OriginalFormat);
				string url = original ? photo.OriginalUrl : photo.LargeUrl;
				// The photo's id keeps two photos with one title apart.
				string name = Utility.RemoveIllegalCharacters(photo.Title) + "_" + photo.PhotoId + "." + (original ? photo.OriginalFormat : "jpg");
				try
				{
					byte[] data = webClient.DownloadData(url);
					File.WriteAllBytes(Path.Combine(folder, name), data);
					Invoke((MethodInvoker)delegate { ShowPhoto(photo, data); });
				}
				catch (WebException)
				{
					Invoke((MethodInvoker)delegate
					{
						MessageBox.Show(Properties.Resources.ErrorNetworkAccess, Properties.Resources.ErrorNetworkAccessTitle,
							MessageBoxButtons.OK, MessageBoxIcon.Error);
					});
				}
			}

			Invoke((MethodInvoker)delegate
			{
				if (!_cancelDownload)
					progressBar.Value = progressBar.Maximum;
				labelStatus.Text = _cancelDownload ? Properties.Resources.DownloadsCanceled : Properties.Resources.DownloadsCompleted;
				buttonPause.Enabled = false;
				buttonCancel.Enabled = false;
			});
		}

		/// <summary>
		/// A new PhotoViewer for each photo, as a viewer builds its badges only once.
		/// </summary>
		private void ShowPhoto(Photo photo, byte[] data)
		{
			Image image;
			try
			{
				image = Image.FromStream(new MemoryStream(data));
			}
			catch (ArgumentException)
			{
				// Saved as it came, but not an image that can be shown.
				return;
			}

			PhotoViewer photoViewer = new PhotoViewer();
			photoViewer.License = photo.License;
			photoViewer.Image = image;
			photoViewer.SizeMode = PictureBoxSizeMode.Zoom;
			photoViewer.Dock = DockStyle.Fill;

			if (panelPhoto.Controls.Count > 0)
			{
				Control previous = panelPhoto.Controls[0];
				panelPhoto.Controls.Clear();
				previous.Dispose();
			}
			panelPhoto.Controls.Add(photoViewer);
		}

		private void buttonPause_Click(object sender, EventArgs e)
		{
			PauseDownload();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			CancelDownload();
		}
	}
}
