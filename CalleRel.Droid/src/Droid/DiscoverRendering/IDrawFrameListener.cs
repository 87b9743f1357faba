/*
 * Single-method callback for code that reacts when a frame is drawn.
 */
namespace CalleRel.Droid.DiscoverRendering
{
    public interface IDrawFrameListener
    {
        void OnDrawFrame();
    }
}
