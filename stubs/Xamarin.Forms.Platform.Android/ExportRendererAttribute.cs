// Stand-in for Xamarin.Forms.ExportRendererAttribute of Xamarin.Forms.Platform.Android: names the
// renderer that Android makes for a Forms element type.
using System;

namespace Xamarin.Forms
{
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed partial class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target)
		{
		}
	}
}
