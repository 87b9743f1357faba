/*
 * Mutable holder for slide show image strings, a selected one and a flag.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace CalleRel.Views
{
    public class SlideShowContent
    {
        public string SelectedImage { get; set; }
        public bool OnAR { get; set; }
        /// <summary>
        /// Stays null until assigned; the constructor creates no list.
        /// </summary>
        public List<string> SlideShowImages { get; set; }

        public SlideShowContent()
        {
            
        }
    }



}
