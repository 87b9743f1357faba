/*
 * Numbering starts at 1 and skips 4; the default value 0 names no member.
 */
using Newtonsoft.Json;

namespace GartaTo.Models
{
    public enum PlatformType {
        UnKnown = 1,
        Android = 2,
        iOS = 3,
        WindowsPhone = 5
    }
}
