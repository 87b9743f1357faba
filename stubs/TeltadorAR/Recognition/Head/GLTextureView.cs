// Stand-in for GLTextureView, the texture view with its own GL thread that the Android head's
// CameraTextureView (006, CalleRel.Droid.DiscoverRendering) derives from. There is no GL here: the
// renderer, context factory and config chooser are taken and never used, and nothing is ever drawn.
using System;
using Android.Content;
using Android.Runtime;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;

namespace CalleRel.Droid.DiscoverRendering
{
	public partial class GLTextureView : global::Android.Views.TextureView
	{
		public GLTextureView (Context context) : base (context)
		{
		}

		public void setRenderer (Renderer renderer)
		{
		}

		public void setEGLContextFactory (EGLContextFactory factory)
		{
		}

		public void setEGLConfigChooser (EGLConfigChooser configChooser)
		{
		}

		public partial interface Renderer
		{
			void OnSurfaceCreated (IGL10 gl, EGLConfig config);

			void onSurfaceChanged (IGL10 gl, int width, int height);

			void onSurfaceDestroyed ();

			void onDrawFrame (IGL10 gl);
		}

		public partial interface EGLContextFactory
		{
			EGLContext createContext (IEGL10 egl, EGLDisplay display, EGLConfig eglConfig);

			void destroyContext (IEGL10 egl, EGLDisplay display, EGLContext context);
		}

		public partial interface EGLConfigChooser
		{
			EGLConfig chooseConfig (IEGL10 egl, EGLDisplay display);
		}
	}
}
