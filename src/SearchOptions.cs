/*
 * Holds the inputs of a search: source, query text, search type and a path.
 */
using System;

namespace FlickrDownloadr
{
    public class SearchOptions
    {
        public SourceOptions Source { get; set; }
        public string Text { get; set; }
        public SearchType Type { get; set; }
        public string Path { get; set; }
    }
}
