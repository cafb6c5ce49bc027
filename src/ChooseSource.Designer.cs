namespace FlickrDownloadr
{
    partial class ChooseSource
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseSource));
            this.commandLink3 = new FlickrDownloadr.CommandLink();
            this.commandLink2 = new FlickrDownloadr.CommandLink();
            this.commandLink1 = new FlickrDownloadr.CommandLink();
            this.SuspendLayout();
            // 
            // commandLink3
            // 
            this.commandLink3.AccessibleDescription = null;
            this.commandLink3.AccessibleName = null;
            resources.ApplyResources(this.commandLink3, "commandLink3");
            this.commandLink3.BackgroundImage = null;
            this.commandLink3.Font = null;
            this.commandLink3.Name = "commandLink3";
            this.commandLink3.UseVisualStyleBackColor = true;
            this.commandLink3.Click += new System.EventHandler(this.CommandLink3_Click);
            // 
            // commandLink2
            // 
            this.commandLink2.AccessibleDescription = null;
            this.commandLink2.AccessibleName = null;
            resources.ApplyResources(this.commandLink2, "commandLink2");
            this.commandLink2.BackgroundImage = null;
            this.commandLink2.Font = null;
            this.commandLink2.Name = "commandLink2";
            this.commandLink2.UseVisualStyleBackColor = true;
            this.commandLink2.Click += new System.EventHandler(this.CommandLink2_Click);
            // 
            // commandLink1
            // 
            this.commandLink1.AccessibleDescription = null;
            this.commandLink1.AccessibleName = null;
            resources.ApplyResources(this.commandLink1, "commandLink1");
            this.commandLink1.BackgroundImage = null;
            this.commandLink1.Font = null;
            this.commandLink1.Name = "commandLink1";
            this.commandLink1.UseVisualStyleBackColor = true;
            this.commandLink1.Click += new System.EventHandler(this.CommandLink1_Click);
            // 
            // ChooseSource
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.commandLink3);
            this.Controls.Add(this.commandLink2);
            this.Controls.Add(this.commandLink1);
            this.Name = "ChooseSource";
            this.ResumeLayout(false);

        }

        #endregion

        private CommandLink commandLink2;
        private CommandLink commandLink1;
        private CommandLink commandLink3;
    }
}
