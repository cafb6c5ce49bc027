namespace Flickr2Mesh
{
    partial class FlickrAuthForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAuthorize = new System.Windows.Forms.Label();
            this.buttonAuthorize = new System.Windows.Forms.Button();
            this.labelComplete = new System.Windows.Forms.Label();
            this.buttonComplete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAuthorize
            // 
            this.labelAuthorize.Location = new System.Drawing.Point(12, 12);
            this.labelAuthorize.Name = "labelAuthorize";
            this.labelAuthorize.Size = new System.Drawing.Size(300, 40);
            this.labelAuthorize.TabIndex = 0;
            this.labelAuthorize.Text = "1. Open Flickr's page in your browser and allow Flickr Downloadr to read your photos.";
            // 
            // buttonAuthorize
            // 
            this.buttonAuthorize.Location = new System.Drawing.Point(318, 12);
            this.buttonAuthorize.Name = "buttonAuthorize";
            this.buttonAuthorize.Size = new System.Drawing.Size(100, 29);
            this.buttonAuthorize.TabIndex = 1;
            this.buttonAuthorize.Text = "&Authorize";
            this.buttonAuthorize.UseVisualStyleBackColor = true;
            this.buttonAuthorize.Click += new System.EventHandler(this.buttonAuthorize_Click);
            // 
            // labelComplete
            // 
            this.labelComplete.Location = new System.Drawing.Point(12, 62);
            this.labelComplete.Name = "labelComplete";
            this.labelComplete.Size = new System.Drawing.Size(300, 40);
            this.labelComplete.TabIndex = 2;
            this.labelComplete.Text = "2. Once Flickr has said so, complete the login here.";
            // 
            // buttonComplete
            // 
            this.buttonComplete.Location = new System.Drawing.Point(318, 62);
            this.buttonComplete.Name = "buttonComplete";
            this.buttonComplete.Size = new System.Drawing.Size(100, 29);
            this.buttonComplete.TabIndex = 3;
            this.buttonComplete.Text = "&Complete";
            this.buttonComplete.UseVisualStyleBackColor = true;
            this.buttonComplete.Click += new System.EventHandler(this.buttonComplete_Click);
            // 
            // FlickrAuthForm
            // 
            this.ClientSize = new System.Drawing.Size(430, 112);
            this.Controls.Add(this.labelAuthorize);
            this.Controls.Add(this.buttonAuthorize);
            this.Controls.Add(this.labelComplete);
            this.Controls.Add(this.buttonComplete);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FlickrAuthForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Login to Flickr";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelAuthorize;
        private System.Windows.Forms.Button buttonAuthorize;
        private System.Windows.Forms.Label labelComplete;
        private System.Windows.Forms.Button buttonComplete;
    }
}
