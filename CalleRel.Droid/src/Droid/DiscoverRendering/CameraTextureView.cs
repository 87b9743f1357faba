/*
 * Hosts the camera renderer in a GL texture view and sets up its EGL state. The constructor
 * installs a context factory that asks for an OpenGL ES 2 context. It also installs a config
 * chooser that wants exact 5/6/5 color with no alpha, at least 24 depth bits (falling back to 16)
 * and no stencil, then attaches a CameraRenderer and activates it. Whenever the view's bounds
 * change, OnLayout turns the display rotation and orientation into a camera angle. It passes that
 * angle, the native camera frame size and the view size to the renderer.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Teltador.AR.Recognition;
using Java.Lang;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;

namespace CalleRel.Droid.DiscoverRendering
{
    public class CameraTextureView : GLTextureView
    {
        private Context _context;
        private Renderer _renderer;
        /// <summary>
        /// When the parent is a FrameLayout or RelativeLayout, the layout parameters are replaced
        /// so the view fills its parent again after a configuration change; with any other parent
        /// the existing parameters stay.
        /// </summary>
        protected override void OnConfigurationChanged(Configuration newConfig)
        {
            if (Parent is FrameLayout)
            {
                LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                    ViewGroup.LayoutParams.MatchParent, GravityFlags.Center);
            }
            else if (Parent is RelativeLayout)
            {
                LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                    ViewGroup.LayoutParams.MatchParent);
            }
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            // Returning on unchanged layouts means the renderer's viewport and angle are
            // recomputed only when the view's bounds move or resize.
            if (!changed)
                return;

            // Stays 0 if the rotation matches none of the cases below.
            int angle = 0;
            var wm = _context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
            var display = wm.DefaultDisplay;
            var rot = display.Rotation;
            // Portrait branch: rotation 0 and 270 map to 90 degrees, and rotation 90 and 180 map
            // to 270. For example, a phone held upright reports Rotation0 and gives an angle of
            // 90.
            if (Resources.Configuration.Orientation != Orientation.Landscape)
            {
                switch (rot)
                {
                    case SurfaceOrientation.Rotation0:
                        angle = 90;
                        break;
                    case SurfaceOrientation.Rotation90:
                        angle = 270;
                        break;
                    case SurfaceOrientation.Rotation180:
                        angle = 270;
                        break;
                    case SurfaceOrientation.Rotation270:
                        angle = 90;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Landscape branch: rotation 0 and 90 map to 0 degrees, and rotation 180 and 270
                // map to 180, so the angle here is only ever 0 or 180.
                switch (rot)
                {
                    case SurfaceOrientation.Rotation0:
                        angle = 0;
                        break;
                    case SurfaceOrientation.Rotation90:
                        angle = 0;
                        break;
                    case SurfaceOrientation.Rotation180:
                        angle = 180;
                        break;
                    case SurfaceOrientation.Rotation270:
                        angle = 180;
                        break;
                    default:
                        break;
                }
            }

            ((CameraRenderer)_renderer).updateViewport(ARNativeWrapper.CameraFrameWidth(),
                ARNativeWrapper.CameraFrameHeight(), right - left, bottom - top, angle);
        }

        public CameraTextureView(Context context, IDrawFrameListener drawFrameListener) : base(context)
        {
            // Kept for OnLayout, which looks up the window manager through it.
            _context = context;
            // Init runs before setRenderer so the context factory and config chooser are already
            // set when the renderer is attached; it asks for 24 depth bits and no stencil.
            Init(true, 24, 0);
            _renderer = new CameraRenderer(drawFrameListener);
            setRenderer(_renderer);
            ((CameraRenderer)_renderer).IsActive = true;
            SetOpaque(true);
        }

        /// <summary>
        /// The chooser is built to want exactly 5 red, 6 green, 5 blue and 0 alpha bits, with the
        /// given depth and stencil as minimums.
        /// </summary>
        public void Init(bool translucent, int depth, int stencil)
        {
            setEGLContextFactory(new ContextFactory());
            setEGLConfigChooser(new ConfigChooser(5, 6, 5, 0, depth, stencil));
        }

        private class ContextFactory : EGLContextFactory
        {
            /// <summary>
            /// EGL attribute key that selects the client API version in the attribute list below.
            /// </summary>
            private static int EGL_CONTEXT_CLIENT_VERSION = 0x3098;

            public EGLContext createContext(IEGL10 egl, EGLDisplay display, EGLConfig eglConfig)
            {
                // Logs any earlier EGL errors first, so the check after creation shows only errors
                // from context creation. The context is returned even when errors were logged.
                checkEglError("Before eglCreateContext", egl);
                EGLContext context;
                // Key/value pairs ending in EglNone: the value 2 requests an OpenGL ES 2.0
                // context, and EglNoContext below means no other context shares objects with it.
                int[] attrib_list = { EGL_CONTEXT_CLIENT_VERSION, 2, EGL10.EglNone };

                context = egl.EglCreateContext(display, eglConfig, EGL10.EglNoContext, attrib_list);

                checkEglError("After eglCreateContext", egl);
                return context;
            }

            public void destroyContext(IEGL10 egl, EGLDisplay display, EGLContext context)
            {
                egl.EglDestroyContext(display, context);
            }
        }

        /*
         * Constructor. Sets the number of bits for each color channel.
         */
        private class ConfigChooser : GLTextureView.EGLConfigChooser
        {
            /// <summary>
            /// Wanted sizes: color and alpha must match exactly, while depth and stencil are
            /// minimums. chooseConfig may lower mDepthSize to 16, and it stays lowered for any
            /// later call.
            /// </summary>
            protected int mRedSize;
            protected int mGreenSize;
            protected int mBlueSize;
            protected int mAlphaSize;
            protected int mDepthSize;
            protected int mStencilSize;
            private int[] mValue = new int[1];

            public ConfigChooser(int r, int g, int b, int a, int depth, int stencil)
            {
                mRedSize = r;
                mGreenSize = g;
                mBlueSize = b;
                mAlphaSize = a;
                mDepthSize = depth;
                mStencilSize = stencil;
            }

            /*
             * Get the minimum set of attributes required to choose a config and pass them to
             *  getMatchingConfig
             */
            private EGLConfig getMatchingConfig(IEGL10 egl, EGLDisplay display, int[] configAttribs)
            {
                // Get the number of minimally matching EGL configurations
                int[] num_config = new int[1];
                // The first call passes a null array only to learn how many configs match, so the
                // array below can be sized exactly.
                egl.EglChooseConfig(display, configAttribs, null, 0, num_config);

                int numConfigs = num_config[0];

                // Throws instead of returning null when nothing meets even the minimum attributes.
                if (numConfigs <= 0)
                {
                    throw new System.Exception("No matching EGL configs");
                }

                // Allocate then read the array of minimally matching EGL configs
                EGLConfig[] configs = new EGLConfig[numConfigs];
                egl.EglChooseConfig(display, configAttribs, configs, numConfigs, num_config);

                // The minimal matches are then filtered by the stricter size rules in the
                // three-argument chooseConfig.
                return chooseConfig(egl, display, configs);
            }

            /*
            Called by the underlying GLSurfaceView this Renderer is hooked up to
            Create a blueprint of the desired configuration for rendering the camera feed in this example
            */
            public EGLConfig chooseConfig(IEGL10 egl, EGLDisplay display)
            {
                // ES 2 renderable bit, so only configs usable with the ES 2 context from
                // ContextFactory are listed.
                int EGL_OPENGL_ES2_BIT = 4;

                // Loose filter of at least 4 bits per color channel; exact sizes are checked
                // later, so a 5/6/5 config passes here and can be picked there.
                int[] configAttribs = {
                    EGL10.EglRedSize, 4,
                    EGL10.EglGreenSize, 4,
                    EGL10.EglBlueSize, 4,
                    EGL10.EglRenderableType, EGL_OPENGL_ES2_BIT,
                    EGL10.EglNone
                };

                return getMatchingConfig(egl, display, configAttribs);
            }

            /*
            Called by the underlying GLSurfaceView this Renderer is hooked up to
            Choose from the set of configuration that matched the specifications above
            */
            public EGLConfig chooseConfig(IEGL10 egl, EGLDisplay display, EGLConfig[] configs)
            {
                // First pass checks whether any config has exactly the wanted depth. If the wanted
                // 24 appears in none, for example, the minimum drops to 16 for the second pass.
                bool depthFound = false;
                foreach (var config in configs)
                {

                    int d = findConfigAttrib(egl, display, config,
                        EGL10.EglDepthSize, 0);
                    if (d == mDepthSize)
                    {
                        depthFound = true;
                    }
                }
                if (!depthFound)
                {
                    mDepthSize = 16;
                }

                // We need at least mDepthSize and mStencilSize bits
                foreach (var config in configs)
                {
                    // Second pass returns the first config, in the order EGL listed them, that has
                    // enough depth and stencil bits and exact color and alpha sizes.
                    int d = findConfigAttrib(egl, display, config,
                        EGL10.EglDepthSize, 0);
                    int s = findConfigAttrib(egl, display, config,
                        EGL10.EglStencilSize, 0);

                    if (d >= mDepthSize && s >= mStencilSize)
                    {

                        //We want an *exact* match for red/green/blue/alpha
                        int r = findConfigAttrib(egl, display, config,
                            EGL10.EglRedSize, 0);
                        int g = findConfigAttrib(egl, display, config,
                            EGL10.EglGreenSize, 0);
                        int b = findConfigAttrib(egl, display, config,
                            EGL10.EglBlueSize, 0);
                        int a = findConfigAttrib(egl, display, config,
                            EGL10.EglAlphaSize, 0);

                        // With the sizes set in Init, only 5/6/5 red/green/blue with 0 alpha is
                        // accepted; an 8/8/8/8 config is rejected even though it passes the depth
                        // check.
                        if (r == mRedSize && g == mGreenSize
                            && b == mBlueSize && a == mAlphaSize)
                        {

                            return config;
                        }
                    }
                }
                // Null when no config meets both rules; getMatchingConfig hands that null on to
                // its caller.
                return null;
            }

            private int findConfigAttrib(IEGL10 egl, EGLDisplay display,
                EGLConfig config, int attribute, int defaultValue)
            {

                // Writes into the shared one-element mValue buffer. A failed query returns
                // defaultValue, which is 0 at every call here, so an unreadable depth or stencil
                // counts as zero bits.
                if (egl.EglGetConfigAttrib(display, config, attribute, mValue))
                {
                    return mValue[0];
                }
                return defaultValue;
            }
        }

        static void checkEglError(string prompt, IEGL10 egl)
        {
            int error;
            // Calls EglGetError until it returns EglSuccess, logging each code in hex after the
            // prompt; error 12293, for example, is logged as 0x3005.
            while ((error = egl.EglGetError()) != EGL10.EglSuccess)
            {

                Log.Error("PikkartCore3", string.Format("{0}: EGL error: 0x{1:x}", prompt, error));
            }
        }



    }
}
