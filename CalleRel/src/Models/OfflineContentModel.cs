namespace CalleRel.Models
{
    /// <summary>
    /// Offline content base model.
    /// </summary>
    public class OfflineContentModel
    {
        /// <summary>
        /// Gets or sets the url.
        /// </summary>
        /// <value>The url.</value>
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets the name of the local folder.
        /// </summary>
        /// <value>The name of the local folder.</value>
        public string LocalFolderName { get; set; }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CalleRel.Models.OfflineContentModel" /> first offline.
        /// </summary>
        /// <value><c>true</c> if first offline; otherwise, <c>false</c>.</value>
        public bool FirstOffline { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CalleRel.Models.OfflineContentModel" /> offline only.
        /// </summary>
        /// <value><c>true</c> if offline only; otherwise, <c>false</c>.</value>
        public bool OfflineOnly { get; set; }
    }
}
