/*
 * Captures a freehand signature. Finished strokes are painted into an offscreen bitmap sized to
 * the view, and the stroke in progress is kept as a path drawn live on top. An optional starting
 * image is scaled to the view size and drawn beneath the strokes. GetBitmap merges the two when a
 * starting image exists, and ClearCanvas discards both.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Object = Java.Lang.Object;

namespace MiveNia.Mobile.UI.And.Views
{
    class SignatureCaptureView : View
    {
        private Bitmap _bitmap;
        private Bitmap _existingImage;
        private Canvas _canvas;
        private readonly Path _path;
        private readonly Paint _bitmapPaint; 

        private float _mx, _my;
        private const float TOUCH_TOLERANCE = 4;

        public SignatureCaptureView(Context context, Bitmap existingImage) 
            : base(context)
        {
            _path = new Path();
            // The same stroke paint, with its default black colour, is used for live paths,
            // committed strokes and bitmap drawing.
            _bitmapPaint = new Paint(PaintFlags.Dither);
            _bitmapPaint.SetStyle(Paint.Style.Stroke);
            _bitmapPaint.StrokeWidth = 5f;
            _bitmapPaint.StrokeMiter = 2f;
            _bitmapPaint.StrokeCap = Paint.Cap.Round;
            _existingImage = existingImage;
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            // The stroke bitmap is recreated on every size change, so strokes drawn before a
            // resize are dropped.
            _bitmap = Bitmap.CreateBitmap(w, h, Bitmap.Config.Argb8888);
            _canvas = new Canvas(_bitmap);
            if(_existingImage != null
            && (_canvas.Width != _existingImage.Width || _canvas.Height != _existingImage.Height))
            {
                var outBitmap = Bitmap.CreateScaledBitmap(_existingImage, _canvas.Width, _canvas.Height, true);
                // The bitmap passed to the constructor is recycled when its size differs from the
                // view's, so the caller must not use it afterwards.
                _existingImage.Recycle();
                _existingImage = outBitmap;
            }
        }


        protected override void OnDraw(Canvas canvas)
        {
            // Layer order: white background, starting image, committed strokes, then the stroke in
            // progress.
            canvas.DrawColor(Color.White);
            if(_existingImage != null)
            {
                canvas.DrawBitmap(_existingImage, 0, 0, _bitmapPaint);
            }
            if(!_bitmap.IsRecycled)
            { 
                canvas.DrawBitmap(_bitmap, 0, 0, _bitmapPaint);
                canvas.DrawPath(_path, _bitmapPaint);
            }
        }

        private void TouchStart(float x, float y)
        {
            _path.Reset();
            _path.MoveTo(x, y);
            _mx = x;
            _my = y;
        }

        private void TouchMove(float x, float y)
        {
            var dx = Math.Abs(x - _mx);
            var dy = Math.Abs(y - _my);

            // Moves under 4 px on both axes are ignored. Otherwise the curve bends towards the
            // previous point and ends at the midpoint. Example: from (10,10) to (20,14) gives
            // control (10,10) and end (15,12).
            if (dx >= TOUCH_TOLERANCE || dy >= TOUCH_TOLERANCE)
            {
                _path.QuadTo(_mx, _my, (x + _mx)/2, (y + _my)/2);
                _mx = x;
                _my = y;
            }
        }

        private void TouchUp()
        {
            // Closes the stroke at the last accepted point, then commits it to the offscreen
            // bitmap so the path can be reset for the next stroke.
            _path.LineTo(_mx, _my);
            _canvas.DrawPath(_path, _bitmapPaint);
            _path.Reset();
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            var x = e.GetX();
            var y = e.GetY();

            switch (e.Action)
            {
                case MotionEventActions.Down:
                    TouchStart(x, y);
                    Invalidate();
                    break;
                case MotionEventActions.Move:
                    TouchMove(x, y);
                    Invalidate();
                    break;
                case MotionEventActions.Up:
                    TouchUp();
                    Invalidate();
                    break;
            }

            return true;
        }


        public void ClearCanvas()
        {
            if(_existingImage != null)
            {
                _existingImage.Recycle();
            }
            _existingImage = null;
            // Fills the stroke bitmap with opaque white, which wipes committed strokes.
            _canvas.DrawColor(Color.White);
            Invalidate();
        }

        public Bitmap GetBitmap()
        {
            if(_existingImage != null)
            {
                // The merged result is a new copy; the starting image goes over the copied
                // strokes, and the strokes are then drawn again on top.
                var ret = _bitmap.Copy(Bitmap.Config.Argb8888, true);
                var c = new Canvas(ret);
                c.DrawBitmap(_existingImage, 0, 0, _bitmapPaint);
                c.DrawBitmap(_bitmap, 0, 0, _bitmapPaint);
                return ret;
            }
            else
            { 
                // Without a starting image the live stroke bitmap itself is returned, so later
                // drawing changes the returned bitmap.
                return _bitmap;
            }
        }
    }
}
