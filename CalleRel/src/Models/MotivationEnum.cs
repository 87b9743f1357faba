/*
 * Motivation choices Discover, Learn, Visit or Themes, with None when none applies.
 */
namespace CalleRel.Models
{
    public enum MotivationEnum
    {
        Discover,
        Learn,
        Visit,
        Themes,
        None
    }
}
