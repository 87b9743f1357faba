/*
 * Looks up a string resource by key and returns an empty string instead of null when the key is
 * missing or its value is empty.
 */
using System.Text;
using CalleRel.Resources;

namespace CalleRel.EmbeddedContent
{
    public static class TranslationManager
    {
        public static string Translate(string key)
        {
            if(string.IsNullOrEmpty(AppResources.ResourceManager.GetString(key)))
            {
                return "";
            }
            else
            {
                return AppResources.ResourceManager.GetString(key);
            }
        }
    }
}
