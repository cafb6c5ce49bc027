using System;
using System.Windows.Forms;

namespace FlickrDownloadr {
    partial class DownloadPreview {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("");
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip();
            this.thumbnailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelCount = new System.Windows.Forms.Label();
            this.buttonMoveNext = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openPhotoDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openOriginalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.CheckAllButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstButton = new System.Windows.Forms.ToolStripButton();
            this.PrevButton = new System.Windows.Forms.ToolStripButton();
            this.PageSelect = new System.Windows.Forms.ToolStripComboBox();
            this.labelPage = new System.Windows.Forms.ToolStripLabel();
            this.NextButton = new System.Windows.Forms.ToolStripButton();
            this.LastButton = new System.Windows.Forms.ToolStripButton();
            this.comboBoxCount = new System.Windows.Forms.ToolStripComboBox();
            this.CreativeCommonsButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.listView1 = new FlickrDownloadr.UI.Controls.PhotoListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.contextMenuStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thumbnailsToolStripMenuItem,
            this.detailsToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.OwnerItem = this.toolStripDropDownButton1;
            this.contextMenuStrip2.Size = new System.Drawing.Size(138, 48);
            // 
            // thumbnailsToolStripMenuItem
            // 
            this.thumbnailsToolStripMenuItem.Name = "thumbnailsToolStripMenuItem";
            this.thumbnailsToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.thumbnailsToolStripMenuItem.Text = "&Thumbnails";
            this.thumbnailsToolStripMenuItem.Click += new System.EventHandler(this.thumbnailsToolStripMenuItem_Click);
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.detailsToolStripMenuItem.Text = "&Details";
            this.detailsToolStripMenuItem.Click += new System.EventHandler(this.detailsToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDown = this.contextMenuStrip2;
            this.toolStripDropDownButton1.Image = global::FlickrDownloadr.Properties.Resources.Settings;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(61, 22);
            this.toolStripDropDownButton1.Text = "View";
            this.toolStripDropDownButton1.ToolTipText = "Change View for the Thumbnail Preview";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelCount);
            this.panel2.Controls.Add(this.buttonMoveNext);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 325);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(628, 38);
            this.panel2.TabIndex = 2;
            // 
            // labelCount
            // 
            this.labelCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCount.Location = new System.Drawing.Point(22, 8);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(522, 21);
            this.labelCount.TabIndex = 7;
            this.labelCount.Text = "label1";
            this.labelCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonMoveNext
            // 
            this.buttonMoveNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMoveNext.Location = new System.Drawing.Point(550, 3);
            this.buttonMoveNext.Name = "buttonMoveNext";
            this.buttonMoveNext.Size = new System.Drawing.Size(75, 31);
            this.buttonMoveNext.TabIndex = 6;
            this.buttonMoveNext.Text = "&Next";
            this.buttonMoveNext.UseVisualStyleBackColor = true;
            this.buttonMoveNext.Click += new System.EventHandler(this.buttonMoveNext_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openPhotoDetailsToolStripMenuItem,
            this.openOriginalToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(177, 48);
            // 
            // openPhotoDetailsToolStripMenuItem
            // 
            this.openPhotoDetailsToolStripMenuItem.Name = "openPhotoDetailsToolStripMenuItem";
            this.openPhotoDetailsToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.openPhotoDetailsToolStripMenuItem.Text = "Open Photo Details";
            this.openPhotoDetailsToolStripMenuItem.Click += new System.EventHandler(this.openPhotoDetailsToolStripMenuItem_Click);
            // 
            // openOriginalToolStripMenuItem
            // 
            this.openOriginalToolStripMenuItem.Name = "openOriginalToolStripMenuItem";
            this.openOriginalToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.openOriginalToolStripMenuItem.Text = "Open Original";
            this.openOriginalToolStripMenuItem.Click += new System.EventHandler(this.openOriginalToolStripMenuItem_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 8000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolStrip1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(628, 30);
            this.panel3.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CheckAllButton,
            this.toolStripSeparator2,
            this.FirstButton,
            this.PrevButton,
            this.PageSelect,
            this.labelPage,
            this.NextButton,
            this.LastButton,
            this.comboBoxCount,
            this.CreativeCommonsButton,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(628, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // CheckAllButton
            // 
            this.CheckAllButton.CheckOnClick = true;
            this.CheckAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CheckAllButton.Image = global::FlickrDownloadr.Properties.Resources.CheckBoxHS;
            this.CheckAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CheckAllButton.Name = "CheckAllButton";
            this.CheckAllButton.Size = new System.Drawing.Size(23, 22);
            this.CheckAllButton.Text = "Check All";
            this.CheckAllButton.ToolTipText = "Check All Photos on this page";
            this.CheckAllButton.Click += new System.EventHandler(this.CheckAllButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // FirstButton
            // 
            this.FirstButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FirstButton.Image = global::FlickrDownloadr.Properties.Resources.DataContainer_MoveFirstHS;
            this.FirstButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FirstButton.Name = "FirstButton";
            this.FirstButton.Size = new System.Drawing.Size(23, 22);
            this.FirstButton.Text = "First Page";
            this.FirstButton.Click += new System.EventHandler(this.FirstButton_Click);
            // 
            // PrevButton
            // 
            this.PrevButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrevButton.Image = global::FlickrDownloadr.Properties.Resources.DataContainer_MovePreviousHS;
            this.PrevButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrevButton.Name = "PrevButton";
            this.PrevButton.Size = new System.Drawing.Size(23, 22);
            this.PrevButton.Text = "Previous Page";
            this.PrevButton.Click += new System.EventHandler(this.PrevButton_Click);
            // 
            // PageSelect
            // 
            this.PageSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PageSelect.DropDownWidth = 75;
            this.PageSelect.Name = "PageSelect";
            this.PageSelect.Size = new System.Drawing.Size(75, 25);
            // 
            // labelPage
            // 
            this.labelPage.Name = "labelPage";
            this.labelPage.Size = new System.Drawing.Size(16, 22);
            this.labelPage.Text = "...";
            // 
            // NextButton
            // 
            this.NextButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NextButton.Image = global::FlickrDownloadr.Properties.Resources.DataContainer_MoveNextHS;
            this.NextButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(23, 22);
            this.NextButton.Text = "Next Page";
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // LastButton
            // 
            this.LastButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LastButton.Image = global::FlickrDownloadr.Properties.Resources.DataContainer_MoveLastHS;
            this.LastButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LastButton.Name = "LastButton";
            this.LastButton.Size = new System.Drawing.Size(23, 22);
            this.LastButton.Text = "Last Page";
            this.LastButton.Click += new System.EventHandler(this.LastButton_Click);
            // 
            // comboBoxCount
            // 
            this.comboBoxCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCount.DropDownWidth = 60;
            this.comboBoxCount.Items.AddRange(new object[] {
            "5",
            "10",
            "20",
            "50",
            "100",
            "250",
            "500"});
            this.comboBoxCount.Name = "comboBoxCount";
            this.comboBoxCount.Size = new System.Drawing.Size(75, 25);
            // 
            // CreativeCommonsButton
            // 
            this.CreativeCommonsButton.CheckOnClick = true;
            this.CreativeCommonsButton.Image = global::FlickrDownloadr.Properties.Resources.cc;
            this.CreativeCommonsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CreativeCommonsButton.Name = "CreativeCommonsButton";
            this.CreativeCommonsButton.Size = new System.Drawing.Size(129, 22);
            this.CreativeCommonsButton.Text = "Creative Commons";
            this.CreativeCommonsButton.ToolTipText = "Creative Commons (Show/Hide)";
            this.CreativeCommonsButton.Click += new System.EventHandler(this.CreativeCommonsButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView1.ContextMenuStrip = this.contextMenuStrip2;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.StateImageIndex = 0;
            listViewItem4.StateImageIndex = 0;
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.listView1.Location = new System.Drawing.Point(0, 30);
            this.listView1.Name = "listView1";
            this.listView1.OwnerDraw = true;
            this.listView1.ShowItemToolTips = true;
            this.listView1.Size = new System.Drawing.Size(628, 295);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listView1_DrawColumnHeader);
            this.listView1.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listView1_DrawItem);
            this.listView1.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listView1_DrawSubItem);
            this.listView1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView1_ItemCheck);
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Title";
            this.columnHeader1.Width = 250;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Taken";
            this.columnHeader2.Width = 102;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "License";
            this.columnHeader3.Width = 102;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Owner";
            this.columnHeader4.Width = 103;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Uploaded";
            this.columnHeader5.Width = 106;
            // 
            // DownloadPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DownloadPreview";
            this.Size = new System.Drawing.Size(628, 363);
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Panel panel2;
        private Button buttonMoveNext;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem openPhotoDetailsToolStripMenuItem;
        private ToolStripMenuItem openOriginalToolStripMenuItem;
        private ToolTip toolTip;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem detailsToolStripMenuItem;
        private ToolStripMenuItem thumbnailsToolStripMenuItem;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
		private Panel panel3;
		private ToolStrip toolStrip1;
		private ToolStripButton FirstButton;
		private ToolStripButton PrevButton;
		private ToolStripComboBox PageSelect;
		private ToolStripLabel labelPage;
		private ToolStripButton NextButton;
		private ToolStripButton LastButton;
		private ToolStripComboBox comboBoxCount;
		private ToolStripButton CreativeCommonsButton;
		private ToolStripSeparator toolStripSeparator1;
        private FlickrDownloadr.UI.Controls.PhotoListView listView1;
        private ToolStripDropDownButton toolStripDropDownButton1;
		private Label labelCount;
		private ToolStripButton CheckAllButton;
		private ToolStripSeparator toolStripSeparator2;
        

    } // end of the DownloadPreview class
} // end of the FlickrDownloadr namepsace
