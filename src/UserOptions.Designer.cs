namespace FlickrDownloadr
{
	partial class UserOptions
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
			this.textBoxText = new System.Windows.Forms.TextBox();
			this.radioButtonPhotos = new System.Windows.Forms.RadioButton();
			this.radioButtonFavorites = new System.Windows.Forms.RadioButton();
			this.radioButtonContacts = new System.Windows.Forms.RadioButton();
			this.buttonMoveNext = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(39, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 21);
			this.label1.TabIndex = 0;
			this.label1.Text = "Flickr user name";
			// 
			// textBoxText
			// 
			this.textBoxText.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxText.Location = new System.Drawing.Point(43, 64);
			this.textBoxText.Name = "textBoxText";
			this.textBoxText.Size = new System.Drawing.Size(411, 29);
			this.textBoxText.TabIndex = 1;
			// 
			// radioButtonPhotos
			// 
			this.radioButtonPhotos.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.radioButtonPhotos.AutoSize = true;
			this.radioButtonPhotos.Checked = true;
			this.radioButtonPhotos.Location = new System.Drawing.Point(43, 104);
			this.radioButtonPhotos.Name = "radioButtonPhotos";
			this.radioButtonPhotos.Size = new System.Drawing.Size(200, 25);
			this.radioButtonPhotos.TabIndex = 2;
			this.radioButtonPhotos.Text = "The user's photos";
			this.radioButtonPhotos.UseVisualStyleBackColor = true;
			// 
			// radioButtonFavorites
			// 
			this.radioButtonFavorites.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.radioButtonFavorites.AutoSize = true;
			this.radioButtonFavorites.Location = new System.Drawing.Point(43, 134);
			this.radioButtonFavorites.Name = "radioButtonFavorites";
			this.radioButtonFavorites.Size = new System.Drawing.Size(200, 25);
			this.radioButtonFavorites.TabIndex = 3;
			this.radioButtonFavorites.Text = "The user's favourites";
			this.radioButtonFavorites.UseVisualStyleBackColor = true;
			// 
			// radioButtonContacts
			// 
			this.radioButtonContacts.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.radioButtonContacts.AutoSize = true;
			this.radioButtonContacts.Location = new System.Drawing.Point(43, 164);
			this.radioButtonContacts.Name = "radioButtonContacts";
			this.radioButtonContacts.Size = new System.Drawing.Size(200, 25);
			this.radioButtonContacts.TabIndex = 4;
			this.radioButtonContacts.Text = "Photos of the user's contacts";
			this.radioButtonContacts.UseVisualStyleBackColor = true;
			// 
			// buttonMoveNext
			// 
			this.buttonMoveNext.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.buttonMoveNext.Location = new System.Drawing.Point(423, 211);
			this.buttonMoveNext.Name = "buttonMoveNext";
			this.buttonMoveNext.Size = new System.Drawing.Size(112, 31);
			this.buttonMoveNext.TabIndex = 5;
			this.buttonMoveNext.Text = "&Next";
			this.buttonMoveNext.UseVisualStyleBackColor = true;
			this.buttonMoveNext.Click += new System.EventHandler(this.buttonMoveNext_Click);
			// 
			// UserOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonMoveNext);
			this.Controls.Add(this.radioButtonContacts);
			this.Controls.Add(this.radioButtonFavorites);
			this.Controls.Add(this.radioButtonPhotos);
			this.Controls.Add(this.textBoxText);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "UserOptions";
			this.Size = new System.Drawing.Size(574, 303);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxText;
		private System.Windows.Forms.RadioButton radioButtonPhotos;
		private System.Windows.Forms.RadioButton radioButtonFavorites;
		private System.Windows.Forms.RadioButton radioButtonContacts;
		private System.Windows.Forms.Button buttonMoveNext;
	}
}
