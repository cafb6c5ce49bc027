// Stand-in for the FlickrNet library and the Flickr service behind it: NuGet doesn't serve
// FlickrNet here and Flickr can't be reached. It answers from catalogue.xml beside FlickrNet.dll
// (users, groups and photos, whose image files lie in images/ and are given as file:// URIs), and
// holds only the members that FlickrDownloadr calls. Its sign-in is a plain stand-in: every frob
// it issues is granted to the account that the catalogue names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace FlickrNet
{
    /// <summary>Flickr's licence numbers.</summary>
    public enum LicenseType
    {
        AllRightsReserved = 0,
        AttributionNoncommercialShareAlike = 1,
        AttributionNoncommercial = 2,
        AttributionNoncommercialNoDerivs = 3,
        Attribution = 4,
        AttributionShareAlike = 5,
        AttributionNoDerivs = 6
    }

    public enum AuthLevel
    {
        None,
        Read,
        Write,
        Delete
    }

    public enum ContactSearch
    {
        None,
        AllContacts
    }

    /// <summary>An error answered by the service; the message starts with Flickr's error code.</summary>
    public class FlickrException : Exception
    {
        public FlickrException(string message)
            : base(message)
        {
        }
    }

    public class Photo
    {
        public string PhotoId { get; set; }
        public string UserId { get; set; }
        public string OwnerName { get; set; }
        public string Title { get; set; }
        public string[] Tags { get; set; }
        public LicenseType License { get; set; }
        public DateTime DateTaken { get; set; }
        public DateTime DateUploaded { get; set; }
        public string Media { get; set; }
        public string OriginalFormat { get; set; }
        public string OriginalUrl { get; set; }
        public string LargeUrl { get; set; }
        public string SquareThumbnailUrl { get; set; }

        public string WebUrl
        {
            get { return "https://www.flickr.com/photos/" + UserId + "/" + PhotoId + "/"; }
        }
    }

    /// <summary>One page of photos.</summary>
    public class Photos : List<Photo>
    {
        public int Page { get; set; }
        public int Pages { get; set; }
        public int PerPage { get; set; }
        public int TotalPhotos { get; set; }
    }

    public class PhotoSearchOptions
    {
        public PhotoSearchOptions()
        {
            Licenses = new List<LicenseType>();
            Page = 1;
            PerPage = 100;
        }

        public string UserId { get; set; }
        /// <summary>With UserId: the photos of that user's contacts instead of the user's own.</summary>
        public ContactSearch Contacts { get; set; }
        /// <summary>The id of a user whose favourites are searched.</summary>
        public string FavoritesOf { get; set; }
        public string GroupId { get; set; }
        /// <summary>Tags separated by commas or spaces; a photo with any of them matches.</summary>
        public string Tags { get; set; }
        /// <summary>Words that must all stand in the title or the tags.</summary>
        public string Text { get; set; }
        /// <summary>Empty for any licence.</summary>
        public List<LicenseType> Licenses { get; set; }
        public int Page { get; set; }
        public int PerPage { get; set; }
    }

    public class FoundUser
    {
        public string UserId { get; set; }
        public string Username { get; set; }
    }

    public class GroupSearchResult
    {
        public string GroupId { get; set; }
        public string GroupName { get; set; }
    }

    public class GroupSearchResultCollection : List<GroupSearchResult>
    {
    }

    public class Auth
    {
        public string Token { get; set; }
        public AuthLevel Permissions { get; set; }
        public FoundUser User { get; set; }
    }

    public class Flickr
    {
        private static readonly object Sync = new object();
        private static readonly HashSet<string> IssuedFrobs = new HashSet<string>();
        private static XElement _catalogue;

        private readonly string _apiKey;
        private readonly string _sharedSecret;

        /// <summary>
        /// The token argument is ignored in this stub, while the FlickrNet constructor keeps it as
        /// the auth token for later calls.
        /// </summary>
        public Flickr(string apiKey, string sharedSecret, string token)
        {
            _apiKey = apiKey;
            _sharedSecret = sharedSecret;
        }

        /// <summary>
        /// Set but never read in this stub; in FlickrNet it sets how long cached responses are
        /// kept.
        /// </summary>
        public static TimeSpan CacheTimeout { get; set; }

        /// <summary>
        /// Never read in this stub, whereas FlickrNet sends its web requests through this proxy.
        /// </summary>
        public WebProxy Proxy { get; set; }

        private static string Folder
        {
            get { return Path.GetDirectoryName(typeof(Flickr).Assembly.Location); }
        }

        private static XElement Catalogue
        {
            get
            {
                lock (Sync)
                {
                    if (_catalogue == null)
                        _catalogue = XElement.Load(Path.Combine(Folder, "catalogue.xml"));
                    return _catalogue;
                }
            }
        }

        private static string[] List(XElement element, string attribute)
        {
            return ((string)element.Attribute(attribute) ?? "").Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static XElement User(string userId)
        {
            return Catalogue.Elements("user").FirstOrDefault(u => (string)u.Attribute("id") == userId);
        }

        private static Photo ToPhoto(XElement p)
        {
            string file = new Uri(Path.Combine(Folder, "images", (string)p.Attribute("file"))).AbsoluteUri;
            string format = (string)p.Attribute("format");
            return new Photo
            {
                PhotoId = (string)p.Attribute("id"),
                UserId = (string)p.Attribute("owner"),
                OwnerName = (string)User((string)p.Attribute("owner")).Attribute("name"),
                Title = (string)p.Attribute("title"),
                Tags = List(p, "tags"),
                License = (LicenseType)(int)p.Attribute("license"),
                DateTaken = (DateTime)p.Attribute("taken"),
                DateUploaded = (DateTime)p.Attribute("uploaded"),
                Media = (string)p.Attribute("media"),
                OriginalFormat = format,
                OriginalUrl = string.IsNullOrEmpty(format) ? null : file,
                LargeUrl = file,
                SquareThumbnailUrl = file
            };
        }

        private static bool HasWords(Photo photo, string text)
        {
            var words = new HashSet<string>(photo.Title.Split(' ').Concat(photo.Tags), StringComparer.OrdinalIgnoreCase);
            return text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).All(words.Contains);
        }

        /// <summary>The catalogue's photos that match every option set, newest upload first.</summary>
        public Photos PhotosSearch(PhotoSearchOptions options)
        {
            IEnumerable<Photo> found = Catalogue.Elements("photo").Select(ToPhoto);
            if (!string.IsNullOrEmpty(options.UserId))
            {
                if (options.Contacts == ContactSearch.AllContacts)
                {
                    var contacts = List(User(options.UserId), "contacts");
                    found = found.Where(p => contacts.Contains(p.UserId));
                }
                else
                {
                    found = found.Where(p => p.UserId == options.UserId);
                }
            }
            if (!string.IsNullOrEmpty(options.FavoritesOf))
            {
                var favorites = List(User(options.FavoritesOf), "favorites");
                found = found.Where(p => favorites.Contains(p.PhotoId));
            }
            if (!string.IsNullOrEmpty(options.GroupId))
            {
                var pool = List(Catalogue.Elements("group").First(g => (string)g.Attribute("id") == options.GroupId), "pool");
                found = found.Where(p => pool.Contains(p.PhotoId));
            }
            if (!string.IsNullOrEmpty(options.Tags))
            {
                var tags = options.Tags.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
                found = found.Where(p => p.Tags.Intersect(tags, StringComparer.OrdinalIgnoreCase).Any());
            }
            if (!string.IsNullOrEmpty(options.Text))
            {
                found = found.Where(p => HasWords(p, options.Text));
            }
            if (options.Licenses.Count > 0)
            {
                found = found.Where(p => options.Licenses.Contains(p.License));
            }

            var all = found.OrderByDescending(p => p.DateUploaded).ToList();
            var photos = new Photos
            {
                Page = options.Page,
                PerPage = options.PerPage,
                TotalPhotos = all.Count,
                Pages = (all.Count + options.PerPage - 1) / options.PerPage
            };
            photos.AddRange(all.Skip((options.Page - 1) * options.PerPage).Take(options.PerPage));
            return photos;
        }

        public FoundUser PeopleFindByUsername(string username)
        {
            var user = Catalogue.Elements("user").FirstOrDefault(u => string.Equals((string)u.Attribute("name"), username, StringComparison.OrdinalIgnoreCase));
            if (user == null)
                throw new FlickrException("1: User not found");
            return new FoundUser { UserId = (string)user.Attribute("id"), Username = (string)user.Attribute("name") };
        }

        /// <summary>The groups whose names hold every word of the text.</summary>
        public GroupSearchResultCollection GroupsSearch(string text)
        {
            var words = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var groups = new GroupSearchResultCollection();
            foreach (var g in Catalogue.Elements("group"))
            {
                string name = (string)g.Attribute("name");
                if (words.All(w => name.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0))
                    groups.Add(new GroupSearchResult { GroupId = (string)g.Attribute("id"), GroupName = name });
            }
            return groups;
        }

        public string AuthGetFrob()
        {
            string frob = Guid.NewGuid().ToString("N");
            lock (Sync)
            {
                IssuedFrobs.Add(frob);
            }
            return frob;
        }

        /// <summary>Flickr's page where the user grants the frob, signed with the shared secret.</summary>
        public string AuthCalcUrl(string frob, AuthLevel authLevel)
        {
            string perms = authLevel.ToString().ToLowerInvariant();
            string signature;
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(_sharedSecret + "api_key" + _apiKey + "frob" + frob + "perms" + perms));
                signature = string.Concat(hash.Select(b => b.ToString("x2")));
            }
            return "https://www.flickr.com/services/auth/?api_key=" + Uri.EscapeDataString(_apiKey) + "&perms=" + perms + "&frob=" + frob + "&api_sig=" + signature;
        }

        private static Auth AccountAuth()
        {
            var account = Catalogue.Element("account");
            var user = User((string)account.Attribute("user"));
            // Permissions is always Read here, whatever level AuthCalcUrl asked for, while Flickr
            // reports the level the user granted.
            return new Auth
            {
                Token = (string)account.Attribute("token"),
                Permissions = AuthLevel.Read,
                User = new FoundUser { UserId = (string)user.Attribute("id"), Username = (string)user.Attribute("name") }
            };
        }

        public Auth AuthGetToken(string frob)
        {
            lock (Sync)
            {
                if (frob == null || !IssuedFrobs.Remove(frob))
                    throw new FlickrException("108: Invalid frob");
            }
            return AccountAuth();
        }

        public Auth AuthCheckToken(string token)
        {
            var auth = AccountAuth();
            if (token != auth.Token)
                throw new FlickrException("98: Invalid auth token");
            return auth;
        }
    }
}
