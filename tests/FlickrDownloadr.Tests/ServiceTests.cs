/*
 * Tests PhotoService previews for each SearchType against the fixed catalogue, checking totals,
 * paging and newest-first order. It also checks the FlickrException for unknown names and two
 * Utility string helpers. Preview resets the shared singleton before each search, so no options
 * carry over between tests.
 */
using System;
using System.Linq;
using FlickrDownloadr.Services;
using FlickrNet;
using Xunit;

namespace FlickrDownloadr.Tests
{
    /// <summary>
    /// PhotoService's searches of every type against the stand-in's catalogue, and Utility's rules.
    /// </summary>
    public class ServiceTests
    {
        private static Photos Preview(SearchType type, string text, int page, int count, bool creativeCommons)
        {
            PhotoService.Instance.Reset();
            PhotoService.Instance.SearchOptions.Type = type;
            PhotoService.Instance.SearchOptions.Text = text;
            return PhotoService.Instance.Preview(page, count, creativeCommons);
        }

        /// <summary>
        /// Each row gives the search text, the expected total and the ids on a first page of three.
        /// Recent takes no text. The rows use both "Alice" and "alice", since user names match
        /// regardless of case.
        /// </summary>
        [Theory]
        [InlineData(SearchType.All, "Alice", 12, "p12 p11 p10")]
        [InlineData(SearchType.Favorites, "alice", 3, "p16 p15 p13")]
        [InlineData(SearchType.Contacts, "alice", 8, "p20 p17 p16")]
        [InlineData(SearchType.Group, "cats", 3, "p10 p16 p06")]
        [InlineData(SearchType.Search, "sunset", 5, "p20 p14 p18")]
        [InlineData(SearchType.Tag, "beach", 3, "p20 p05 p02")]
        [InlineData(SearchType.Recent, "", 20, "p20 p12 p11")]
        public void EachTypeFindsItsPhotosNewestFirst(SearchType type, string text, int total, string first)
        {
            Photos photos = Preview(type, text, 1, 3, false);
            Assert.Equal(total, photos.TotalPhotos);
            Assert.Equal(first, string.Join(" ", photos.Select(p => p.PhotoId)));
        }

        [Fact]
        public void CreativeCommonsLeavesOutAllRightsReservedAndPagesWhatIsLeft()
        {
            // Nine licensed photos at five per page give Pages = (9 + 5 - 1) / 5 = 2, so page 2
            // holds the 6th to 9th, four photos.
            Photos photos = Preview(SearchType.All, "alice", 2, 5, true);
            Assert.Equal(9, photos.TotalPhotos);
            Assert.Equal(2, photos.Pages);
            Assert.Equal(2, photos.Page);
            Assert.Equal("p05 p04 p02 p01", string.Join(" ", photos.Select(p => p.PhotoId)));
            Assert.DoesNotContain(photos, p => p.License == LicenseType.AllRightsReserved);
        }

        [Fact]
        public void AnUnknownUserOrGroupIsAFlickrException()
        {
            // "nobody" fails in the user lookup with Flickr's code 1 message; for an unknown group
            // the message only has to name it.
            Assert.StartsWith("1: User not found", Assert.Throws<FlickrException>(() => Preview(SearchType.Favorites, "nobody", 1, 5, false)).Message);
            Assert.Contains("nowhere", Assert.Throws<FlickrException>(() => Preview(SearchType.Group, "nowhere", 1, 5, false)).Message);
        }

        [Fact]
        public void FolderAndLicenceTextsAreMadeFromNames()
        {
            // The colon, slash, quotes, question mark, asterisk, angle brackets, pipe and
            // backslash are dropped while spaces stay. So "Night: trams/ "2026"" becomes "Night
            // trams 2026".
            Assert.Equal("Night trams 2026", Utility.RemoveIllegalCharacters("Night: trams/ \"2026\"?*<>|\\"));
            Assert.Equal("Attribution Noncommercial Share Alike", Utility.AddSpaceBetweenCapitalLetters("AttributionNoncommercialShareAlike"));
        }
    }
}
