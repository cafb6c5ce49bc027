/*
 * The main window of a wizard that steps the user through choosing a photo source, previewing,
 * setting options and downloading. Each page is a UserControl that implements IWizardPage and is
 * shown alone in panelContainer. A page raises Next, and FormFlickr_Next picks the following page
 * type. ChangePage records pages in a history list so the back and forward controls can revisit
 * them. Where desktop composition is on, the header strip above the container is extended glass,
 * and hit-testing makes it drag the window. Taskbar thumbnail buttons pause or cancel a download
 * on the current page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.WindowsAPICodePack.Taskbar;
using FlickrDownloadr.Services;
using Flickr2Mesh;
using FlickrDownloadr.UI;

namespace FlickrDownloadr
{
    /// <summary>
    /// Main windows form
    /// </summary>
    public class FormFlickr : Form
    {
        #region Variables
        /// <summary>
        /// Glass strips as computed by the last paint, kept so IsOnGlass can test mouse points
        /// against them; they stay Empty until a paint runs with glass on.
        /// </summary>
        Rectangle topRect = Rectangle.Empty;
        Rectangle botRect = Rectangle.Empty;
        Rectangle lefRect = Rectangle.Empty;
        Rectangle rigRect = Rectangle.Empty;

        /// <summary>
        /// Frame extension passed to DWM and reused by the paint handler; only Top is non-zero,
        /// equal to panelContainer.Top, so glass covers the header above the pages.
        /// </summary>
        private VistaApi.Margins marg;

        /// <summary>
        /// Page history; entries after _navigationIndex are forward history that back navigation
        /// keeps and a new, different page discards.
        /// </summary>
        private List<UserControl> _navigationControls = new List<UserControl>();
        /// <summary>
        /// Position of the shown page in _navigationControls; -1 means no page yet, so the first
        /// ChangePage makes it 0.
        /// </summary>
        private int _navigationIndex = -1;

        /// <summary>
        /// Created only on Windows 7 in FormFlickr_Shown; they stay null on other systems, which
        /// EnableThumbnailToolbarButtons checks for.
        /// </summary>
        ThumbnailToolbarButton _stop;
        ThumbnailToolbarButton _play;
        #endregion

        #region Properties
        public string Title { get; set; }

        public string Description { get; set; }
        #endregion

        #region Constructor

        public FormFlickr()
        {
            InitializeComponent();
            Shown += FormFlickr_Shown;
            // ResizeRedraw repaints the whole client area on resize, so the glass strips and
            // header text are recomputed at the new size.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // Must follow InitializeComponent because FitGlass reads panelContainer.Top.
            FitGlass();
        }
        #endregion

        #region Methods

        private void FormFlickr_Shown(object sender, EventArgs e)
        {
            // The buttons are added in Shown rather than the constructor, after the window handle
            // they attach to exists.
            if (Program.IsWindows7())
            {
                _stop = new ThumbnailToolbarButton(
                    Properties.Resources.Stop1NormalBlue,
                    "Cancel Downloading");
                _play = new ThumbnailToolbarButton(
                    Properties.Resources.StepForwardNormalBlue,
                    "Pause/Continue Downloading");

                // They start disabled and are enabled only when a download starts from
                // FormFlickr_Next.
                DisableThumbnailToolbarButtons();

                _stop.Click += Stop_Click;
                _play.Click += Play_Click;

                TaskbarManager.Instance.ThumbnailToolbars.AddButtons(
                    this.Handle, _play, _stop);
            }
        }

        /// <summary>
        /// When the user clicks the taskbar play button
        /// </summary>
        /// <param name="sender"><see cref="Object" /> that was clicked</param>
        /// <param name="e"><see cref="ThumbnailButtonClickedEventArgs" /></param>
        private void Play_Click(object sender, ThumbnailButtonClickedEventArgs e)
        {
            // The buttons act on whichever page is shown; on any page other than a download
            // progress page a click does nothing.
            if (panelContainer.Controls[0] is DownloadProgress)
            {
                DownloadProgress dp = (DownloadProgress)panelContainer.Controls[0];
                dp.PauseDownload();
            }
        }

        /// <summary>
        /// Enables the taskbar play/pause and stop buttons on the thumbnail
        /// </summary>
        public void EnableThumbnailToolbarButtons()
        {
            if (_stop == null || _play == null)
                return;

            _stop.Enabled = true;
            _play.Enabled = true;
        }

        /// <summary>
        /// Disables the taskbar play/pause and stop buttons on the thumbnail
        /// </summary>
        public void DisableThumbnailToolbarButtons()
        {
            _stop.Enabled = false;
            _play.Enabled = false;
        }

        /// <summary>
        /// When the user clicks the taskbar stop button
        /// </summary>
        /// <param name="sender"><see cref="Object" /> that was clicked</param>
        /// <param name="e"><see cref="ThumbnailButtonClickedEventArgs" /></param>
        private void Stop_Click(object sender, ThumbnailButtonClickedEventArgs e)
        {
            if (panelContainer.Controls[0] is DownloadProgress)
            {
                DownloadProgress dp = (DownloadProgress)panelContainer.Controls[0];
                dp.CancelDownload();
            }
        }

        private void FitGlass()
        {
            // The paint handler is attached even without glass, because it also draws the title
            // and description text.
            Paint += Form1_Paint;
            if (!IsGlassEnabled())
            {
                return;
            }

            marg.Top = panelContainer.Top;
            marg.Left = 0;
            marg.Right = 0;
            marg.Bottom = 0;

            // Extending the frame is tied to the current window handle, which is why button1_Click
            // calls FitGlass again after RecreateHandle.
            VistaApi.DwmExtendFrameIntoClientArea(this.Handle, ref marg);
        }

        private bool IsGlassEnabled()
        {
            // DWM functions exist only from Windows version 6 onward, so older systems return
            // false before the call is made.
            if (Environment.OSVersion.Version.Major < 6)
                return false;
            bool isGlassy = false;
            VistaApi.DwmIsCompositionEnabled(ref isGlassy);
            return isGlassy;
        }

        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            Color txtcol = Color.Black;
            // Text is white when maximized and black otherwise.
            if (WindowState == FormWindowState.Maximized)
            {
                txtcol = Color.White;
            }

            var brush = new SolidBrush(Color.Black);
            Graphics g = e.Graphics;
            // Filling the extended frame with black lets the DWM glass show through. With Left,
            // Right and Bottom at 0, only topRect has any area, for example 706 by 104 pixels at
            // the designer size.
            if (IsGlassEnabled())
            {
                topRect = new Rectangle(0, 0, ClientSize.Width, marg.Top);
                lefRect = new Rectangle(0, 0, marg.Left, ClientSize.Height);
                rigRect = new Rectangle(ClientSize.Width - marg.Right, 0, marg.Right, ClientSize.Height);
                botRect = new Rectangle(0, ClientSize.Height - marg.Bottom, ClientSize.Width, marg.Bottom);

                g.FillRectangle(brush, topRect);
                g.FillRectangle(brush, lefRect);
                g.FillRectangle(brush, rigRect);
                g.FillRectangle(brush, botRect);
            }
            GraphicsPath myNewPath = new GraphicsPath();
            SolidBrush redBrush = new SolidBrush(txtcol);
            // Title at size 24 from (50, 20) and Description at size 16 from (50, 70) go into one
            // path and are filled together, with high-quality smoothing for the glyph edges.
            AddText(myNewPath, 24F, 50, 20, Title);
            AddText(myNewPath, 16F, 50, 70, Description);

            g.SmoothingMode = SmoothingMode.HighQuality;
            g.FillPath(redBrush, myNewPath);

            brush.Dispose();
            redBrush.Dispose();
            myNewPath.Dispose();
        }

        private void AddText(GraphicsPath font, float size, int x, int y, string text)
        {
            // The font family is disposed right after AddString, since the path keeps the glyph
            // outlines and not the family.
            using (FontFamily family = new FontFamily("Segoe UI"))
                font.AddString(text, family, (int)FontStyle.Regular, size, new Point(x, y), StringFormat.GenericDefault);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // FitGlass attaches Form1_Paint again, so it is detached first to avoid a second
            // subscription. The handle is then recreated and the frame extension applied to the
            // new handle.
            Paint -= Form1_Paint;
            RecreateHandle();
            FitGlass();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // 0x84 is the Win32 window hit-test message. The default result is kept unless it is 1
            // (client area) on a glass strip, where 2 (caption) is returned so dragging the glass
            // moves the window.
            if (m.Msg == 0x84)
            {
                IntPtr res = m.Result;
                if (res.ToInt32() == 1)
                {
                    if (IsOnGlass(m.LParam.ToInt32()))
                    {
                        m.Result = new IntPtr(2);
                    }
                }
            }
        }

        private bool IsOnGlass(int lParam)
        {
            if (!IsGlassEnabled())
            {
                return false;
            }
            // lParam packs signed screen coordinates: x in the low 16 bits, sign-extended by the
            // shift pair, and y in the high 16 bits. For example, 0x0064FFF6 gives x = -10 and y =
            // 100, which are then converted to client coordinates.
            int x = lParam << 16 >> 16;
            int y = lParam >> 16;
            Point point = PointToClient(new Point(x, y));
            if (topRect.Contains(point) || lefRect.Contains(point) || rigRect.Contains(point) || botRect.Contains(point))
            {
                return true;
            }

            return false;
        }
        #endregion

        #region Events
        private void buttonExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion

        private void FormFlickr_Load(object sender, EventArgs e)
        {
            ChooseSource cs = new ChooseSource();
            // The first page goes in at history index 0, and the authorization check then sets the
            // login link and status text.
            ChangePage(cs, false);

            ValidateAuthorization();
        }

        /// <summary>
        /// Ensures that the user currently has a valid authorization.
        /// </summary>
        private void ValidateAuthorization()
        {
            // With no stored token the labels are set to the logged-out state without contacting
            // the service.
            if (PhotoService.Instance.HasToken)
            {
                try
                {
                    // Authorize checks the stored token with the service. A FlickrException leaves
                    // the labels logged out, and a warning box appears only when the message
                    // contains the code tested below.
                    var result = PhotoService.Instance.Authorize();
                    linkLabelLogin.Text = "Logout";
                    labelStatus.Text = string.Format("You are authenticated as {0}.",
                        result.User.Username);
                }
                catch (FlickrNet.FlickrException ex)
                {
                    linkLabelLogin.Text = "Login";
                    labelStatus.Text = "You are not authenticated.";

                    if (ex.Message.Contains("98"))
                        MessageBox.Show("Your authorization has expired or been removed. " +
                            "Please go through the authorization steps for Flickr2Mesh.",
                            "Authorization Failure",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                }
            }
            else
            {
                linkLabelLogin.Text = "Login";
                labelStatus.Text = "You are not authenticated.";
            }
        }

        /// <summary>
        /// Moves to the next default page.
        /// </summary>
        /// <param name="control"><see cref="UserControl" /> to display.</param>
        /// <param name="refresh">Indicates whether to require refreshing data.</param>
        private void ChangePage(UserControl control, bool refresh)
        {
            control.Dock = DockStyle.Fill;

            // The index moves forward before the stored entry is checked, so the new page takes
            // the slot after the current one.
            _navigationIndex++;
            if (_navigationIndex > 0)
                navigationControlLeft.Enabled = true;

            if (_navigationControls.Count > _navigationIndex)
            {
                // When the next stored page has the same type, it is shown again and the new
                // control is dropped, keeping its state. For example, with history [ChooseSource,
                // UserOptions] and index 0, choosing the user source again reuses UserOptions at
                // index 1.
                if (_navigationControls[_navigationIndex].GetType() ==
                    control.GetType())
                {
                    control = null;
                    ChangePage(_navigationIndex, refresh);
                    return;
                }
                else
                {
                    var count = _navigationIndex;
                    // A different page type replaces the slot and everything after it. With
                    // history [ChooseSource, UserOptions, DownloadPreview] at index 0, choosing
                    // the group source removes both later entries before GroupOptions is added.
                    _navigationControls.RemoveRange(count, _navigationControls.Count - count);
                }
            }

            var page = (IWizardPage)control;
            Title = page.Title;
            Description = page.Description;
            panelPicture.BackgroundImage = (Image)page.Icon;
            // Next is wired only for newly added controls; a reused control already holds its
            // subscription from when it was first added.
            page.Next += FormFlickr_Next;
            panelContainer.Controls.Clear();
            panelContainer.Controls.Add(control);

            _navigationControls.Add(control);

            // Invalidate repaints the form so the header text shows the new page's title and
            // description.
            Invalidate();
        }

        /// <summary>
        /// Moves to the specified page.
        /// </summary>
        /// <param name="index">Index from navigation controls.</param>
        /// <param name="refresh">Indiciates whether to refresh data.</param>
        private void ChangePage(int index, bool refresh)
        {
            // Shows a stored page without changing _navigationIndex; callers set the index first.
            Control control = _navigationControls[index];

            panelContainer.Controls.Clear();
            panelContainer.Controls.Add(control);

            var page = (IWizardPage)control;
            Title = page.Title;
            Description = page.Description;
            panelPicture.BackgroundImage = (Image)page.Icon;
            // A refresh reloads the page and drops every later page, since they were built from
            // the old data, so forward navigation is disabled. Without a refresh the forward
            // history stays.
            if (refresh)
            {
                page.ReloadPage();
                var count = index + 1;
                if (_navigationControls.Count > count)
                    _navigationControls.RemoveRange(count, _navigationControls.Count - count);
                navigationControlRight.Enabled = false;
            }

            Invalidate();
        }

        /// <summary>
        /// Handler to move to the next page.
        /// </summary>
        /// <param name="source"><see cref="UserControl" /> that is changing the view.</param>
        /// <param name="refresh">Indicates whether the page needs to refresh data.</param>
        private void FormFlickr_Next(UserControl source, bool refresh)
        {
            if (source is ChooseSource)
            {
                // Only the User, Group and Search sources lead to a page; any other value leaves
                // the current page shown.
                switch (PhotoService.Instance.SearchOptions.Source)
                {
                    case SourceOptions.User:
                        {
                            UserOptions page = new UserOptions();
                            ChangePage(page, refresh);
                        }
                        break;
                    case SourceOptions.Group:
                        {
                            GroupOptions page = new GroupOptions();
                            ChangePage(page, refresh);
                        }
                        break;
                    case SourceOptions.Search:
                        {
                            EveryoneOptions page = new EveryoneOptions();
                            ChangePage(page, refresh);
                        }
                        break;
                }
            }
            else if (source is DownloadPreview)
            {
                DownloadOptions page = new DownloadOptions();
                ChangePage(page, refresh);
            }
            else if (source is DownloadOptions)
            {
                DownloadProgress page = new DownloadProgress();
                ChangePage(page, refresh);
                // A stored progress page is shown again in place of the new one, so the download
                // starts on the page that is shown.
                page = (DownloadProgress)panelContainer.Controls[0];
                page.StartDownload();
                EnableThumbnailToolbarButtons();
            }
            else
            {
                // The option pages and any other source not matched above all lead to the preview
                // page.
                var page = new DownloadPreview();
                ChangePage(page, refresh);
                // A stored preview is shown again in place of the new one and ChangePage has
                // reloaded it.
                if (panelContainer.Controls[0] == page)
                    page.LoadPreview();
            }
        }

        /// <summary>
        /// Handles the back navigation
        /// </summary>
        private void NavigateBack()
        {
            // At the first page there is nothing to go back to.
            if (_navigationIndex == 0)
                return;

            _navigationIndex--;

            if (_navigationIndex == 0)
                navigationControlLeft.Enabled = false;

            // After stepping back at least one later page exists, so forward is enabled.
            if (_navigationControls.Count > 1)
                navigationControlRight.Enabled = true;

            ChangePage(_navigationIndex, false);
        }

        /// <summary>
        /// Handles the forward navigation.
        /// </summary>
        private void NavigateForward()
        {
            // At the last recorded page there is no forward history to move into.
            if (_navigationControls.Count == _navigationIndex + 1)
                return;

            _navigationIndex++;

            if (_navigationIndex > 0)
                navigationControlLeft.Enabled = true;

            // Reaching the last recorded page disables the forward control.
            if (_navigationControls.Count == _navigationIndex + 1)
                navigationControlRight.Enabled = false;

            ChangePage(_navigationIndex, false);
        }

        private void panelButton_Click(object sender, EventArgs e)
        {
            NavigateBack();
        }

        private void panelForward_Paint(object sender, PaintEventArgs e)
        {
            NavigateForward();
        }

        /// <summary>
        /// Handler for clicking the forward navigation control.
        /// </summary>
        /// <param name="sender"><see cref="Object" /> that raised the event.</param>
        /// <param name="e"><see cref="EventArgs" />.</param>
        private void button1_Click_1(object sender, EventArgs e)
        {
            NavigateForward();
        }

        /// <summary>
        /// Handler for the User clicking the about link label.
        /// </summary>
        /// <param name="sender"><see cref="Object" /> that raised the event.</param>
        /// <param name="e"><see cref="LinkLabelLinkClickedEventArgs" />.</param>
        private void linkAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FlickrDownloadr.UI.About about = new FlickrDownloadr.UI.About();
            about.ShowDialog();
        }

        /// <summary>
        /// Handler for the User clicking the login/logout link label.
        /// </summary>
        /// <param name="sender"><see cref="Object" /> that raised the event.</param>
        /// <param name="e"><see cref="LinkLabelLinkClickedEventArgs" />.</param>
        private void linkLabelLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Logs out when authenticated, otherwise runs the modal authorization dialog. Either
            // way the check afterwards updates the link text and status to the new state.
            if (PhotoService.Instance.IsAuthenticated)
            {
                PhotoService.Instance.ResetAuthentication();
            }
            else
            {
                FlickrAuthForm form = new FlickrAuthForm();
                form.ShowDialog();
            }

            ValidateAuthorization();
        }

        #region " Windows Form Designer generated code "

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components; the child controls
            // themselves are disposed by the base Form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFlickr));
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panelPicture = new System.Windows.Forms.Panel();
            this.linkAbout = new System.Windows.Forms.LinkLabel();
            this.linkLabelLogin = new System.Windows.Forms.LinkLabel();
            this.labelStatus = new System.Windows.Forms.Label();
            this.navigationControlRight = new FlickrDownloadr.NavigationControl();
            this.navigationControlLeft = new FlickrDownloadr.NavigationControl();
            this.SuspendLayout();
            //
            // panelContainer
            //
            this.panelContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelContainer.Location = new System.Drawing.Point(9, 104);
            this.panelContainer.Margin = new System.Windows.Forms.Padding(2);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(688, 322);
            this.panelContainer.TabIndex = 7;
            //
            // panelPicture
            //
            this.panelPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPicture.BackColor = System.Drawing.Color.Transparent;
            this.panelPicture.BackgroundImage = global::FlickrDownloadr.Properties.Resources._1403_Globe;
            this.panelPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelPicture.Location = new System.Drawing.Point(633, 22);
            this.panelPicture.Name = "panelPicture";
            this.panelPicture.Size = new System.Drawing.Size(52, 52);
            this.panelPicture.TabIndex = 10;
            //
            // linkAbout
            //
            this.linkAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkAbout.AutoSize = true;
            this.linkAbout.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAbout.Location = new System.Drawing.Point(660, 430);
            this.linkAbout.Name = "linkAbout";
            this.linkAbout.Size = new System.Drawing.Size(43, 17);
            this.linkAbout.TabIndex = 17;
            this.linkAbout.TabStop = true;
            this.linkAbout.Text = "About";
            this.linkAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAbout_LinkClicked);
            //
            // linkLabelLogin
            //
            this.linkLabelLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelLogin.AutoSize = true;
            this.linkLabelLogin.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.linkLabelLogin.Location = new System.Drawing.Point(6, 430);
            this.linkLabelLogin.Name = "linkLabelLogin";
            this.linkLabelLogin.Size = new System.Drawing.Size(40, 17);
            this.linkLabelLogin.TabIndex = 19;
            this.linkLabelLogin.TabStop = true;
            this.linkLabelLogin.Text = "Login";
            this.linkLabelLogin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLogin_LinkClicked);
            //
            // labelStatus
            //
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.labelStatus.Location = new System.Drawing.Point(52, 430);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(161, 17);
            this.labelStatus.TabIndex = 20;
            this.labelStatus.Text = "You are not authenticated.";
            //
            // navigationControlRight
            //
            this.navigationControlRight.BackgroundImage = global::FlickrDownloadr.Properties.Resources.GoLtrHS_Disabled;
            this.navigationControlRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.navigationControlRight.Enabled = false;
            this.navigationControlRight.Location = new System.Drawing.Point(26, 29);
            this.navigationControlRight.Name = "navigationControlRight";
            this.navigationControlRight.Navigation = FlickrDownloadr.Navigation.Right;
            this.navigationControlRight.Size = new System.Drawing.Size(16, 16);
            this.navigationControlRight.TabIndex = 14;
            this.navigationControlRight.Click += new System.EventHandler(this.button1_Click_1);
            //
            // navigationControlLeft
            //
            this.navigationControlLeft.BackgroundImage = global::FlickrDownloadr.Properties.Resources.GoRtlHS_Disabled;
            this.navigationControlLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.navigationControlLeft.Enabled = false;
            this.navigationControlLeft.Location = new System.Drawing.Point(6, 29);
            this.navigationControlLeft.Name = "navigationControlLeft";
            this.navigationControlLeft.Navigation = FlickrDownloadr.Navigation.Left;
            this.navigationControlLeft.Size = new System.Drawing.Size(16, 16);
            this.navigationControlLeft.TabIndex = 13;
            this.navigationControlLeft.Click += new System.EventHandler(this.panelButton_Click);
            //
            // FormFlickr
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(9.0F, 21.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(706, 452);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.linkLabelLogin);
            this.Controls.Add(this.linkAbout);
            this.Controls.Add(this.navigationControlRight);
            this.Controls.Add(this.navigationControlLeft);
            this.Controls.Add(this.panelPicture);
            this.Controls.Add(this.panelContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "FormFlickr";
            this.Text = "Flickr Downloadr";
            this.Load += new System.EventHandler(this.FormFlickr_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Host for the current wizard page; the taskbar handlers and FormFlickr_Next read the
        /// shown page as its first child control.
        /// </summary>
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panelPicture;
        /// <summary>
        /// Enabled states of the two navigation controls are kept in step with _navigationIndex by
        /// ChangePage, NavigateBack and NavigateForward; both start disabled in the designer.
        /// </summary>
        private NavigationControl navigationControlLeft;
        private NavigationControl navigationControlRight;
        private System.Windows.Forms.LinkLabel linkAbout;
        private System.Windows.Forms.LinkLabel linkLabelLogin;
        private System.Windows.Forms.Label labelStatus;

        #endregion
    }
}
