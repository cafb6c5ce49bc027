/*
 * Shows a picture with license icons painted over its top-left corner. Reading Watermarks builds,
 * once, the icon list for the current License and sets IsCreativeCommons. OnPaint reads it before
 * testing that flag. Creative Commons licenses get a row of 16-pixel icons after a leading CC
 * icon, while all rights reserved gets a single 61-pixel icon.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FlickrNet;
using FlickrDownloadr.Properties;

namespace FlickrDownloadr
{
    public class PhotoViewer : PictureBox
    {
        /// <summary>
        /// Null until Watermarks is first read. Once built the list is kept, so License should be
        /// set before the control first paints.
        /// </summary>
        private List<Image> _watermarks;
        public List<Image> Watermarks
        {
            get
            {
                if (_watermarks == null)
                {
                    _watermarks = new List<Image>();
                    // Set to true first, so a license not listed below still counts as Creative
                    // Commons and yields an empty list. OnPaint then draws only the CC icon.
                    IsCreativeCommons = true;
                    switch (License)
                    {
                        case LicenseType.AllRightsReserved: // it's not creative commons
                            // Adding through Watermarks rather than the field works here, because
                            // the field is already set and the getter just returns it.
                            Watermarks.Add(Resources.cr);
                            IsCreativeCommons = false;
                            break;
                        case LicenseType.Attribution: // CC BY
                            Watermarks.Add(Resources.by);
                            break;
                        case LicenseType.AttributionShareAlike: // CC BY-SA
                            Watermarks.Add(Resources.by);
                            Watermarks.Add(Resources.sa);
                            break;
                        case LicenseType.AttributionNoDerivs: // CC BY-ND
                            Watermarks.Add(Resources.by);
                            Watermarks.Add(Resources.nd);
                            break;
                        case LicenseType.AttributionNoncommercial: // CC BY-NC
                            Watermarks.Add(Resources.by);
                            Watermarks.Add(Resources.nc);
                            break;
                        case LicenseType.AttributionNoncommercialShareAlike: // CC BY-NC-SA
                            Watermarks.Add(Resources.by);
                            Watermarks.Add(Resources.nc);
                            Watermarks.Add(Resources.sa);
                            break;
                        case LicenseType.AttributionNoncommercialNoDerivs: // CC BY-NC-ND
                            Watermarks.Add(Resources.by);
                            Watermarks.Add(Resources.nc);
                            Watermarks.Add(Resources.nd);
                            break;
                    }
                }
                return _watermarks;
            }
        }
        public bool IsCreativeCommons { get; set; }

        public LicenseType License { get; set; }

        /// <summary>
        /// Pixel offset of the icons from the control's top and left edges.
        /// </summary>
        int padding = 2;
        public PhotoViewer()
            : base()
        { }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;

            // Reading Watermarks builds the list, which sets IsCreativeCommons, so it comes first.
            List<Image> watermarks = Watermarks;

            if (IsCreativeCommons)
            {
                // Icons are 16 pixels wide and 18 pixels apart. For BY-NC-SA the CC icon sits at x
                // 2 and the others at 20, 38 and 56; srcRect here is the destination square.
                int x = padding;
                Rectangle srcRect = new Rectangle(padding, padding, 16, 16);
                Rectangle srcSize = new Rectangle(0, 0, 16, 16);
                g.DrawImage(Resources.cc, srcRect, srcSize, GraphicsUnit.Pixel);
                foreach (Image watermark in Watermarks)
                {
                    x += 18;
                    Rectangle destRect = new Rectangle(x, padding, 16, 16);
                    g.DrawImage(watermark, destRect, srcSize, GraphicsUnit.Pixel);
                }
            }
            else
            {
                // Only reached for all rights reserved, whose list holds one image. srcRect is the
                // 61-pixel destination square at (7, 7).
                Rectangle srcRect = new Rectangle(7, 7, 61, 61);
                Rectangle srcSize = new Rectangle(0, 0, 61, 61);
                g.DrawImage(Watermarks[0], srcRect, srcSize, GraphicsUnit.Pixel);
            }
        }
    }
}
