/*
 * Keeps the panel's BackgroundImage in step with direction, enabled state and hover by recomputing
 * it in UpdateImage whenever one of them changes: the Navigation setter, OnEnabledChanged and the
 * mouse enter and leave overrides, which set _hover. No image is set until one of these runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FlickrDownloadr
{
    /// <summary>
    /// The back or forward arrow of the wizard: its image follows Enabled and the mouse.
    /// </summary>
    public class NavigationControl : Panel
    {
        private Navigation _navigation;
        /// <summary>
        /// Set only by the mouse enter and leave overrides.
        /// </summary>
        private bool _hover;

        public Navigation Navigation
        {
            get { return _navigation; }
            set
            {
                _navigation = value;
                UpdateImage();
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdateImage();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _hover = true;
            UpdateImage();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hover = false;
            UpdateImage();
        }

        /// <summary>
        /// Any Navigation value other than Right gets the back images.
        /// </summary>
        private void UpdateImage()
        {
            // Right moves forward (GoLtrHS), Left moves back (GoRtlHS).
            bool forward = _navigation == Navigation.Right;
            Bitmap image;
            // Disabled is tested first, so a disabled arrow under the mouse still shows its
            // disabled image.
            if (!Enabled)
                image = forward ? Properties.Resources.GoLtrHS_Disabled : Properties.Resources.GoRtlHS_Disabled;
            else if (_hover)
                image = forward ? Properties.Resources.GoLtrHS_Hover : Properties.Resources.GoRtlHS_Hover;
            else
                image = forward ? Properties.Resources.GoLtrHS : Properties.Resources.GoRtlHS;
            BackgroundImage = image;
        }
    }
}
