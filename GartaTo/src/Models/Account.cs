/*
 * Gender and account-provider enums with explicit numbers, so reordering members keeps their
 * stored values.
 */
using Newtonsoft.Json;

namespace GartaTo.Models
{
    public enum UserGender
    {
        Unknown = 0,
        Male = 1,
        Female = 2,
    }

    public enum AccountProviderType
    {
        Cms = 0,
        Facebook = 1,
        Twitter = 2,
        Google = 3,
    }
}
