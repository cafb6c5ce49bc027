/*
 * Maps each license type to its list of license icons. The map is built on the first read of
 * Watermarks and then shared by every caller.
 */
using System.Collections.Generic;
using FlickrDownloadr.Properties;
using FlickrNet;
using System.Drawing;

namespace FlickrDownloadr
{
    public static class Watermark
    {
        private static Dictionary<LicenseType, List<Image>> _watermarks;
        public static Dictionary<LicenseType, List<Image>> Watermarks
        {
            get
            {
                if (_watermarks == null)
                {
                    LoadWatermarks();
                }
                return _watermarks;
            }
        }

        /// <summary>
        /// Gives the same icon sets per license as PhotoViewer, except that all rights reserved
        /// uses cr_small. Indexing a license type that has no entry throws KeyNotFoundException.
        /// </summary>
        private static void LoadWatermarks()
        {
            _watermarks = new Dictionary<LicenseType, List<Image>>();
            _watermarks.Add(LicenseType.AllRightsReserved, new List<Image>() { Resources.cr_small });
            _watermarks.Add(LicenseType.Attribution, new List<Image>() { Resources.by });
            _watermarks.Add(LicenseType.AttributionShareAlike, new List<Image>() { Resources.by, Resources.sa });
            _watermarks.Add(LicenseType.AttributionNoDerivs, new List<Image>() { Resources.by, Resources.nd });
            _watermarks.Add(LicenseType.AttributionNoncommercial, new List<Image>() { Resources.by, Resources.nc });
            _watermarks.Add(LicenseType.AttributionNoncommercialShareAlike, new List<Image>() { Resources.by, Resources.nc, Resources.sa });
            _watermarks.Add(LicenseType.AttributionNoncommercialNoDerivs, new List<Image>() { Resources.by, Resources.nc, Resources.nd });
        }
    }
}
