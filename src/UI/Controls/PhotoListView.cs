using System.Windows.Forms;
using System.Drawing;

using FlickrNet;

namespace FlickrDownloadr.UI.Controls
{
    public class PhotoListView : ListView
    {
        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            base.OnDrawItem(e);

            Graphics g = e.Graphics;

            // Every item's Tag must hold a Photo, or the cast throws while drawing.
            Photo photo = (Photo)e.Item.Tag;

            int oy = 2;

            // Licensed photos get the common badge first, then one badge per image for that
            // licence, stacked 18 pixels apart. A licence missing from the table gets the common
            // badge alone, as in PhotoViewer.
            if (photo.License != LicenseType.AllRightsReserved)
            {
                int height = oy;
                height += e.Bounds.Y;
                using (Image cc = Properties.Resources.cc)
                    g.DrawImage(cc, e.Bounds.X + 2, e.Bounds.Y + 2, 16, 16);
                if (Watermark.Watermarks.ContainsKey(photo.License))
                {
                    foreach (Image img in Watermark.Watermarks[photo.License])
                    {
                        // With a top of 0, the badges land at 20, 38, 56, directly under the
                        // common badge at 2.
                        height += 18;
                        g.DrawImage(img, e.Bounds.X + 2, height, 16, 16);
                    }
                }

            }
            else
            {
                g.DrawImage(Watermark.Watermarks[LicenseType.AllRightsReserved][0], e.Bounds.X + 2, e.Bounds.Y + 2, 16, 16);
            }
        }
    }
}
