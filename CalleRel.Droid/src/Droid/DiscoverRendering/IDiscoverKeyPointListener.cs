/*
 * Callback contract a discover view uses to report key point taps, camera taps and finished
 * content downloads.
 */
using CalleRel.Droid.DiscoverRendering.Models;

namespace CalleRel.Droid.DiscoverRendering
{
    public interface IDiscoverKeyPointListener
    {
        void OnKeyPointClicked(InterestPointContent interestPointContent);

        void OnCameraClicked();

        void OnContentsDownloadFinished();
    }
}
