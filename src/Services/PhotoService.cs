using FlickrDownloadr.Properties;
using FlickrNet;

namespace FlickrDownloadr.Services
{
    /// <summary>
    /// The current search and the Flickr calls behind it, shared by every page of the wizard.
    /// </summary>
    public class PhotoService
    {
        public static PhotoService Instance { get; } = new PhotoService();

        PhotoService()
        {
            Reset();
        }

        public SearchOptions SearchOptions { get; private set; }

        /// <summary>
        /// The ticked photos to download when SearchOptions.Type is Selection.
        /// </summary>
        public Photo[] SelectedPhotos { get; set; }

        public bool IsAuthenticated { get; private set; }

        public bool HasToken => !string.IsNullOrEmpty(Settings.Default.AuthToxen);

        /// <summary>
        /// Starts a new search: every option is cleared and Type is All.
        /// </summary>
        public void Reset()
        {
            SearchOptions = new SearchOptions();
            SelectedPhotos = null;
        }

        /// <summary>
        /// Checks the saved token with Flickr; a refused token is a FlickrException.
        /// </summary>
        public Auth Authorize()
        {
            IsAuthenticated = false;
            Auth auth = FlickrFactory.GetInstance().AuthCheckToken(Settings.Default.AuthToxen);
            IsAuthenticated = true;
            return auth;
        }

        public void ResetAuthentication()
        {
            Settings.Default.AuthToxen = string.Empty;
            Settings.Default.Save();
            IsAuthenticated = false;
        }

        /// <summary>
        /// One page of the current search; with creativeCommons only photos that are not All
        /// Rights Reserved.
        /// </summary>
        public Photos Preview(int page, int count, bool creativeCommons)
        {
            Flickr flickr = FlickrFactory.GetInstance();
            PhotoSearchOptions options = new PhotoSearchOptions { Page = page, PerPage = count };
            if (creativeCommons)
            {
                for (LicenseType license = LicenseType.AttributionNoncommercialShareAlike; license <= LicenseType.AttributionNoDerivs; license++)
                    options.Licenses.Add(license);
            }

            string text = SearchOptions.Text;
            switch (SearchOptions.Type)
            {
                case SearchType.All:
                    options.UserId = flickr.PeopleFindByUsername(text).UserId;
                    break;
                case SearchType.Favorites:
                    options.FavoritesOf = flickr.PeopleFindByUsername(text).UserId;
                    break;
                case SearchType.Contacts:
                    options.UserId = flickr.PeopleFindByUsername(text).UserId;
                    options.Contacts = ContactSearch.AllContacts;
                    break;
                case SearchType.Group:
                    GroupSearchResultCollection groups = flickr.GroupsSearch(text);
                    if (groups.Count == 0)
                        throw new FlickrException("Group not found: " + text);
                    options.GroupId = groups[0].GroupId;
                    break;
                case SearchType.Search:
                    options.Text = text;
                    break;
                case SearchType.Tag:
                    options.Tags = text;
                    break;
            }

            return flickr.PhotosSearch(options);
        }
    }
}
