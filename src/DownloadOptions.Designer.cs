namespace FlickrDownloadr
{
	partial class DownloadOptions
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
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.buttonFolder = new System.Windows.Forms.Button();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.buttonMoveNext = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(39, 98);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 21);
			this.label1.TabIndex = 3;
			this.label1.Text = "Folder";
			// 
			// textBox1
			// 
			this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBox1.Location = new System.Drawing.Point(43, 122);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(411, 29);
			this.textBox1.TabIndex = 2;
			// 
			// buttonFolder
			// 
			this.buttonFolder.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.buttonFolder.Location = new System.Drawing.Point(460, 122);
			this.buttonFolder.Name = "buttonFolder";
			this.buttonFolder.Size = new System.Drawing.Size(75, 29);
			this.buttonFolder.TabIndex = 4;
			this.buttonFolder.Text = "...";
			this.buttonFolder.UseVisualStyleBackColor = true;
			this.buttonFolder.Click += new System.EventHandler(this.buttonFolder_Click);
			// 
			// folderBrowserDialog
			// 
			this.folderBrowserDialog.Description = "Select the folder where photos will be saved.";
			// 
			// buttonMoveNext
			// 
			this.buttonMoveNext.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.buttonMoveNext.Location = new System.Drawing.Point(423, 211);
			this.buttonMoveNext.Name = "buttonMoveNext";
			this.buttonMoveNext.Size = new System.Drawing.Size(112, 31);
			this.buttonMoveNext.TabIndex = 7;
			this.buttonMoveNext.Text = "&Download";
			this.buttonMoveNext.UseVisualStyleBackColor = true;
			this.buttonMoveNext.Click += new System.EventHandler(this.buttonMoveNext_Click);
			// 
			// DownloadOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonMoveNext);
			this.Controls.Add(this.buttonFolder);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox1);
			this.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "DownloadOptions";
			this.Size = new System.Drawing.Size(574, 303);
			this.Load += new System.EventHandler(this.DownloadOptions_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button buttonFolder;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.Button buttonMoveNext;
	}
}
