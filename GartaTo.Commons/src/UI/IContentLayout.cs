/*
 * Layout contract that changes the skin and shows content asynchronously, each from a parameter
 * object.
 */
using System.Threading.Tasks;

namespace GartaTo.Commons.UI
{
    public interface IContentLayout
    {
		Task ChangeSkin(ChangeSkinParameters parameters);

        Task ShowContent(ShowContentParameters parameters);
    }
}
