/*
 * Four age groups from Under14 to Over65, plus NotAvailable.
 */
namespace CalleRel.Models
{
    public enum AgeEnum
    {
        Under14,
        LowMid,
        HighMid,
        Over65,
        NotAvailable
    }
}
