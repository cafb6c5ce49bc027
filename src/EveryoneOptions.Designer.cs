namespace FlickrDownloadr
{
	partial class EveryoneOptions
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
			this.radioButtonSearch = new System.Windows.Forms.RadioButton();
			this.radioButtonTag = new System.Windows.Forms.RadioButton();
			this.radioButtonRecent = new System.Windows.Forms.RadioButton();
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
			this.label1.Text = "Words or tag";
			// 
			// textBoxText
			// 
			this.textBoxText.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxText.Location = new System.Drawing.Point(43, 64);
			this.textBoxText.Name = "textBoxText";
			this.textBoxText.Size = new System.Drawing.Size(411, 29);
			this.textBoxText.TabIndex = 1;
			// 
			// radioButtonSearch
			// 
			this.radioButtonSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.radioButtonSearch.AutoSize = true;
			this.radioButtonSearch.Checked = true;
			this.radioButtonSearch.Location = new System.Drawing.Point(43, 104);
			this.radioButtonSearch.Name = "radioButtonSearch";
			this.radioButtonSearch.Size = new System.Drawing.Size(200, 25);
			this.radioButtonSearch.TabIndex = 2;
			this.radioButtonSearch.Text = "Photos whose title or tags hold the words";
			this.radioButtonSearch.UseVisualStyleBackColor = true;
			// 
			// radioButtonTag
			// 
			this.radioButtonTag.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.radioButtonTag.AutoSize = true;
			this.radioButtonTag.Location = new System.Drawing.Point(43, 134);
			this.radioButtonTag.Name = "radioButtonTag";
			this.radioButtonTag.Size = new System.Drawing.Size(200, 25);
			this.radioButtonTag.TabIndex = 3;
			this.radioButtonTag.Text = "Photos with this tag";
			this.radioButtonTag.UseVisualStyleBackColor = true;
			// 
			// radioButtonRecent
			// 
			this.radioButtonRecent.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.radioButtonRecent.AutoSize = true;
			this.radioButtonRecent.Location = new System.Drawing.Point(43, 164);
			this.radioButtonRecent.Name = "radioButtonRecent";
			this.radioButtonRecent.Size = new System.Drawing.Size(200, 25);
			this.radioButtonRecent.TabIndex = 4;
			this.radioButtonRecent.Text = "The most recent photos";
			this.radioButtonRecent.UseVisualStyleBackColor = true;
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
			// EveryoneOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonMoveNext);
			this.Controls.Add(this.radioButtonRecent);
			this.Controls.Add(this.radioButtonTag);
			this.Controls.Add(this.radioButtonSearch);
			this.Controls.Add(this.textBoxText);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "EveryoneOptions";
			this.Size = new System.Drawing.Size(574, 303);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxText;
		private System.Windows.Forms.RadioButton radioButtonSearch;
		private System.Windows.Forms.RadioButton radioButtonTag;
		private System.Windows.Forms.RadioButton radioButtonRecent;
		private System.Windows.Forms.Button buttonMoveNext;
	}
}
