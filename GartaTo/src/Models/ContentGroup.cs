/*
 * A Content built from fewer values, with brand, owner and admin ids fixed at 0, so FindSkin can
 * only match it through a positive skinId.
 */
using System;

namespace GartaTo.Models
{
    public class ContentGroup : Content
    {
        public ContentGroup() { }
        /// <summary>
        /// Passes 0 for type and view, so ContentView becomes 0 rather than the default 1.
        /// Description and image become empty strings.
        /// </summary>
        public ContentGroup(int id, string title) : base(id, title, 0, 0, String.Empty, String.Empty, 0, 0, 0, 0) { }
        /// <summary>
        /// imageUrl comes before description here, and the two are passed on in Content's order of
        /// description, then image.
        /// </summary>
        public ContentGroup(int id, string title, int contentType, int contentView, string imageUrl, String description, int skinId) : base(id, title, contentType, contentView, description, imageUrl, 0, 0, 0, skinId) { }

        public override String ToString()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.None);
        }
    }
}
