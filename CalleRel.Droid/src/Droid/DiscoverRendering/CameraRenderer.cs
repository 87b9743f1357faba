/*
 * Draws the camera feed for a GL texture view. On each frame, while IsActive is set, it clears the
 * color and depth buffers, has RecognitionFragment render the camera at the stored viewport size
 * and angle, and then calls the draw-frame listener. CameraTextureView supplies the viewport size
 * and angle through updateViewport whenever its layout changes.
 */
using Android.Opengl;
using Com.Teltador.AR.Recognition;

namespace CalleRel.Droid.DiscoverRendering
{
    public class CameraRenderer : GLTextureView.Renderer
    {
        /// <summary>
        /// Gates drawing: CameraTextureView sets it to true right after attaching this renderer,
        /// and while it is false each frame returns before anything is cleared or drawn.
        /// </summary>
        public bool IsActive;

        private int CameraWidth;
        private int CameraHeight;

        private int ViewportWidth;
        private int ViewportHeight;

        private int Angle;

        private IDrawFrameListener _drawFrameListener;
        public CameraRenderer(IDrawFrameListener drawFrameListener)
        {
            _drawFrameListener = drawFrameListener;
        }

        public void OnSurfaceCreated(Javax.Microedition.Khronos.Opengles.IGL10 gl, Javax.Microedition.Khronos.Egl.EGLConfig config)
        {
            gl.GlClearColor(1f, 1f, 1f, 1f);
        }

        public void onSurfaceChanged(Javax.Microedition.Khronos.Opengles.IGL10 gl, int width, int height)
        {
        }

        public void onSurfaceDestroyed()
        {
        }

        public void onDrawFrame(Javax.Microedition.Khronos.Opengles.IGL10 gl)
        {
            if (!IsActive)
                return;

            gl.GlClear(GLES20.GlColorBufferBit | GLES20.GlDepthBufferBit);
            RecognitionFragment.RenderCamera(ViewportWidth, ViewportHeight, Angle);
            _drawFrameListener.OnDrawFrame();
        }

        /// <summary>
        /// Only stores the values, so they take effect on the next drawn frame.
        /// </summary>
        public void updateViewport(int cameraWidth, int cameraHeight, int viewportWidth, int viewportHeight, int angle)
        {
            CameraWidth = cameraWidth;
            CameraHeight = cameraHeight;
            ViewportWidth = viewportWidth;
            ViewportHeight = viewportHeight;
            Angle = angle;
        }
    }
}
