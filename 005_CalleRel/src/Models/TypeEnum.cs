namespace CalleRel.Models
{
    /// <summary>
    /// Distinguishes normal content from game content.
    /// </summary>
    public enum TypeEnum
    {
        Normal,
        Game
    }
}
