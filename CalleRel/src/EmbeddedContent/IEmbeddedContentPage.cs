/*
 * Contract for pages that are given an IEmbeddedContentContainer from outside.
 */
namespace CalleRel.EmbeddedContent
{
    public interface IEmbeddedContentPage
    {
        void SetEmbeddedContentContainer(IEmbeddedContentContainer listener);
    }
}
