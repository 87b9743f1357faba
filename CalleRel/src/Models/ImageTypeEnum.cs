/*
 * Roles an image can fill, such as itinerary splash or preview, floor map, gallery or game success
 * background.
 */
namespace CalleRel.Models
{
    public enum ImageTypeEnum
    {
        ItinerarySplash,
        ItineraryPreview,
        PoiAudioBackground,
        GameSuccessBackground,
        FloorMap,
        GalleryImg,
        GameSuccessCleanBackground,
        MarkerFound
    }
}
