/*
 * Platform contract for reading the current culture and setting a new one.
 */
using System.Globalization;

namespace CalleRel.DependencyServices
{
    public interface ILocalize
    {
        CultureInfo GetCurrentCultureInfo();

        void SetLocale(CultureInfo ci);
    }
}
