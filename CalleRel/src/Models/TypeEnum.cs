namespace CalleRel.Models
{
    /// <summary>
    /// Distinguishes normal content from game content.
    /// </summary>
    public enum TypeEnum
    {
        Normal,
        Game,
        // A stop or itinerary that is not a game: the same value as Normal, the default of POI.PoiType.
        Collection = Normal,
        Position
    }
}
