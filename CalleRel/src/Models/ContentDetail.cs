/*
 * Plain settable data holder for one content page: its text fields, a floor value, and separate
 * lists of image URIs and image names.
 */
using System.Collections.Generic;

namespace CalleRel.Models
{
    public class ContentDetail
    {
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string ParagraphTitle { get; set; }
        public string Description { get; set; }
        public string Floor { get; set; }
        public List<string> ImagesUris { get; set; }
        public List<string> ImagesNames { get; set; }
    }
}
