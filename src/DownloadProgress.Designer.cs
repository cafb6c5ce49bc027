namespace FlickrDownloadr
{
	partial class DownloadProgress
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelPhoto = new System.Windows.Forms.Panel();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.labelStatus = new System.Windows.Forms.Label();
			this.buttonPause = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// panelPhoto
			// 
			this.panelPhoto.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panelPhoto.Location = new System.Drawing.Point(43, 40);
			this.panelPhoto.Name = "panelPhoto";
			this.panelPhoto.Size = new System.Drawing.Size(75, 75);
			this.panelPhoto.TabIndex = 0;
			// 
			// progressBar
			// 
			this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.progressBar.Location = new System.Drawing.Point(43, 130);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(492, 23);
			this.progressBar.TabIndex = 1;
			// 
			// labelStatus
			// 
			this.labelStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labelStatus.AutoSize = true;
			this.labelStatus.Location = new System.Drawing.Point(39, 160);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(0, 21);
			this.labelStatus.TabIndex = 2;
			// 
			// buttonPause
			// 
			this.buttonPause.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.buttonPause.Enabled = false;
			this.buttonPause.Image = global::FlickrDownloadr.Properties.Resources.PauseHS;
			this.buttonPause.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonPause.Location = new System.Drawing.Point(305, 211);
			this.buttonPause.Name = "buttonPause";
			this.buttonPause.Size = new System.Drawing.Size(112, 31);
			this.buttonPause.TabIndex = 3;
			this.buttonPause.Text = "&Pause";
			this.buttonPause.UseVisualStyleBackColor = true;
			this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.buttonCancel.Enabled = false;
			this.buttonCancel.Location = new System.Drawing.Point(423, 211);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(112, 31);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "&Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// DownloadProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonPause);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.panelPhoto);
			this.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "DownloadProgress";
			this.Size = new System.Drawing.Size(574, 303);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Panel panelPhoto;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Button buttonPause;
		private System.Windows.Forms.Button buttonCancel;
	}
}
