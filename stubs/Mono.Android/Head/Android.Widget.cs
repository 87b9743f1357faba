// Stand-in for the Android.Widget views of the Android platform (Mono.Android) that the Android head
// (006) and its layouts use: text, buttons, images and the frame and relative layouts.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : View
	{
		public TextView (Context context) : base (context)
		{
		}

		public virtual string Text { get; set; } = string.Empty;

		// Nothing draws the text here, so its colour and line count are not kept.
		public virtual void SetTextColor (Color color)
		{
		}

		public virtual void SetMaxLines (int maxLines)
		{
		}
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView
	{
		public Button (Context context) : base (context)
		{
		}
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView
	{
		public EditText (Context context) : base (context)
		{
			// The theme gives an edit text its underline background.
			Background = new Android.Graphics.Drawables.GradientDrawable ();
		}
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : View
	{
		public ImageView (Context context) : base (context)
		{
		}

		// Nothing draws the image here, so it is not kept.
		public virtual void SetImageResource (int resId)
		{
		}
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public partial class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context)
		{
		}
	}

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context)
		{
		}

		[Register ("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height, [GeneratedEnum] GravityFlags gravity) : base (width, height)
			{
			}
		}
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context)
		{
		}

		[Register ("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}
		}
	}
}
