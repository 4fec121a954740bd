/*
 * Holds a media item's name and subtitle address in mutable properties whose setters store any
 * value, including null, unchecked.
 */
using System;

namespace MediaScraper.Common
{
    public class MediaInfo
    {
        public string Name
        {
            get => _name;
            set { _name = value; }
        }

        public Uri SubtitleUrl
        {
            get => _subtitleUrl;
            set { _subtitleUrl = value; }
        }

        private string _name;
        private Uri _subtitleUrl;
    }
}
