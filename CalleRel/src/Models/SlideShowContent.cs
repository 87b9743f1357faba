/*
 * Plain holder for a selected image string, a boolean OnAR flag and a list of slideshow image
 * strings. SlideShowImages stays null until a caller sets it.
 */
using System.Collections.Generic;
namespace CalleRel.Models
{
    public class SlideShowContent
    {
        public SlideShowContent()
        {
        }

        public string SelectedImage { get; set; }
        public bool OnAR { get; set; }
        public List<string> SlideShowImages { get; set; }
    }
}
