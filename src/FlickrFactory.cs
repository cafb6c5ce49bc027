/*
 * Builds FlickrNet clients: the parameterless overload passes the token saved in application
 * settings, or null when none is stored, and the token overload creates the client from the fixed
 * key and secret and attaches the system default proxy.
 */
using System;

namespace FlickrDownloadr
{
    public sealed class FlickrFactory
    {
        const string key = "YOUR_FLICKR_API_KEY";
        const string secret = "YOUR_FLICKR_API_SECRET";

        FlickrFactory()
        {
        }

        public static FlickrNet.Flickr GetInstance()
        {
            if (!string.IsNullOrEmpty(global::FlickrDownloadr.Properties.Settings.Default.AuthToxen))
            {
                return GetInstance(global::FlickrDownloadr.Properties.Settings.Default.AuthToxen);
            }
            else
            {
                return GetInstance(null);
            }
        }

        public static FlickrNet.Flickr GetInstance(string token)
        {
            // CacheTimeout is static, so each call resets it for every client; TimeSpan(1, 0, 0,
            // 0) is one day.
            FlickrNet.Flickr.CacheTimeout = new TimeSpan(1, 00, 00, 00);
            FlickrNet.Flickr f = new FlickrNet.Flickr(key, secret, token);
            f.Proxy = GetProxy();

            return f;
        }

        public static System.Net.WebProxy GetProxy()
        {
            return System.Net.WebProxy.GetDefaultProxy();
        }
    }
}
