/*
 * Draws a bar chart of ChartElement values on a white canvas, with axes, guide lines, a red
 * average line, value labels above bars and name labels under them. Each OnDraw pass first fixes
 * the scale in ComputeMaxValue. DrawAxis then sizes the bars and the space below the axis for the
 * current label mode, and the bar and label methods read that shared state (_maxValue, _barWidth,
 * BarPadding, InternalPaddingBottom). Name labels start horizontal; if they would overlap, the
 * view switches to staggered and then to rotated labels, calls Invalidate and abandons the pass so
 * the next one lays out again. One Paint serves every step, and each step sets its colour before
 * drawing.
 */
using System;
using Android.Graphics;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Util;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.UI.And.Views
{
    public class ChartView : View
    {
        private Color _axisColor = Color.Black;
        private Color _axisMinorColor = Color.DarkGray;
        /// <summary>
        /// 4 dp gap between text and axes, also used as the half-length of the tick marks under
        /// bars.
        /// </summary>
        private readonly int _smallPadding;

        /// <summary>
        /// Caps a bar's slot at 80 dp so that a few elements do not give very wide bars.
        /// </summary>
        private readonly int MAX_BAR_WIDTH;

        private readonly List<ChartElement> _elements;

        /// <summary>
        /// Width of one element's slot, with BarPadding on both sides of the bar; DrawAxis
        /// recomputes it on every draw.
        /// </summary>
        private double _barWidth;
        /// <summary>
        /// Right edge of the last name label drawn in this pass, used to detect overlap.
        /// </summary>
        private double _previousTextRight;
        /// <summary>
        /// Top of the value scale; ComputeMaxValue keeps it positive, so the height ratios never
        /// divide by zero.
        /// </summary>
        private decimal _maxValue;
        private readonly Paint _p;

        public ChartView(Context context)
            : base(context)
        {
            MAX_BAR_WIDTH = context.dp_to_px(80);
            _smallPadding = context.dp_to_px(4);

            _p = new Paint() 
                {
                    StrokeWidth = 2,
                    Color = Color.Gray,
                    TextSize = context.dp_to_px(10)
                };

            _elements = new List<ChartElement>();

            InternalPaddingRight = context.dp_to_px(10);
            InternalPaddingLeft = context.dp_to_px(10);
            // DrawAxis overwrites this on every draw from the maximum value.
            NumHorizontalLines = 6;
            // Labels start rotated, so DrawAxis skips its horizontal and staggered width checks
            // until a caller clears this.
            IsRotateAxisLabels = true;
            IsValueLabelsVisible = true;
            IsStaggerAxisLabels = false;
        }

        /// <summary>
        /// DrawAxis recomputes this every draw, so a value set by a caller does not last.
        /// </summary>
        public int InternalPaddingBottom { get; set; }

        public int InternalPaddingRight { get; set; }

        public int InternalPaddingLeft { get; set; }

        public int NumHorizontalLines { get; set; }

        /// <summary>
        /// DrawAxis resets this to 10% of _barWidth on every draw.
        /// </summary>
        public double BarPadding { get; set; }

        public bool IsValueLabelsVisible { get; set; }

        public bool IsRotateAxisLabels { get; set; }

        public bool IsStaggerAxisLabels { get; set; }

        /// <summary>
        /// Adding an element does not request a redraw.
        /// </summary>
        public void Add(ChartElement element)
        {
            _elements.Add(element);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            canvas.DrawColor(Color.White);

            // The scale must be set before DrawAxis, which prints it and derives the guide lines
            // from it. DrawAxis must run before the bars and the average line because it sets
            // _barWidth and InternalPaddingBottom.
            _maxValue = ComputeMaxValue();

            DrawAxis(canvas);
            ComputeAndDrawAverageLine(canvas);

            // True means the label mode changed and Invalidate was called, so the rest of this
            // pass is dropped.
            if (TryDrawBars(canvas))
            {
                return;
            }

            if (IsValueLabelsVisible)
            {
                DrawValueLabels(canvas);
            }

            canvas.Save();
        }

        private void DrawValueLabels(Canvas canvas)
        {
            var j = 0;
            foreach (var item in _elements)
            {
                // Distance from the graph top to the bar top: with GraphHeight 400, value 20 and
                // max 50, this is 400 - 160 = 240 px.
                float height = (float) ((GraphHeight - (item.Value/_maxValue)*GraphHeight));
                Rect bounds = new Rect();
                _p.GetTextBounds(item.Value.ToString("G29"), 0, item.Value.ToString("G29").Length, bounds);
                // Zero values get no label.
                if (item.Value != 0)
                {
                    // Centres the text over the bar (slot minus both paddings) and places it one
                    // text height plus _smallPadding above the bar top.
                    canvas.DrawText(Math.Round(item.Value).ToString("G29"),
                        PaddingLeft + InternalPaddingLeft + (float) _barWidth*j + (float) BarPadding +
                        (float) ((_barWidth - (2*BarPadding) - bounds.Width())/2),
                        PaddingTop + height - bounds.Height() - _smallPadding,
                        _p);
                }
                j++;
            }
        }

        private bool TryDrawBars(Canvas canvas)
        {
            // Overlap tracking restarts at the left edge on every pass.
            _previousTextRight = 0;
            var i = 0;

            foreach (var element in _elements)
            {
                RectF bar = DrawBar(canvas, element, i);

                Rect nameBounds = new Rect();
                _p.GetTextBounds(element.Name, 0, element.Name.Length, nameBounds);
                // Centres the name under the bar.
                var x = PaddingLeft + InternalPaddingLeft + (float)_barWidth * i + (float)BarPadding + bar.Width() / 2 -
                        nameBounds.Width() / 2f;
                var y = MeasuredHeight - PaddingBottom - InternalPaddingBottom + nameBounds.Height() + _smallPadding;

                if (IsStaggerAxisLabels && !IsRotateAxisLabels)
                {
                    // In staggered mode odd-indexed labels drop 20 px onto a second row.
                    y += (i % 2) * 20;
                }

                if (IsRotateAxisLabels)
                {
                    // Shifts x so that, after DrawRotatedLabel turns the text 90 degrees, its
                    // column stays centred on the bar.
                    x += (float)(nameBounds.Width() / 2d - nameBounds.Height() / 2d);
                }

                if (DrawLabel(canvas, element, x, y, nameBounds))
                {
                    return true;
                }

                i++;
            }

            return false;
        }

        private bool DrawLabel(Canvas canvas, ChartElement element, float x, float y, Rect nameBounds)
        {
            if (IsRotateAxisLabels)
            {
                // Rotated labels never abort the pass; one that would overlap is left out.
                DrawRotatedLabel(canvas, element, x, y, nameBounds.Height());
            }
            else if (IsStaggerAxisLabels)
            {
                if (DrawStaggeredLabel(canvas, element, x, y, nameBounds.Width()))
                {
                    return true;
                }
            }
            else
            {
                if (DrawHorizontalLabel(canvas, element.Name, x, y, nameBounds.Width()))
                {
                    return true;
                }
            }
            return false;
        }

        private bool DrawHorizontalLabel(Canvas canvas, string value, float x, float y, int widthOfText)
        {
            // A label is drawn only if it starts right of the previous label's end.
            if (_previousTextRight < x)
            {
                canvas.DrawText(value, x, y, _p);
            }
            else
            {
                // On overlap the chart moves to staggered labels and asks for a fresh pass.
                IsStaggerAxisLabels = true;
                Invalidate();
                return true;
            }
            _previousTextRight = x + widthOfText;

            return false;
        }

        private bool DrawStaggeredLabel(Canvas canvas, ChartElement element, float x, float y, int widthOfText)
        {
            // Staggered labels also need a _smallPadding gap before them.
            if (_previousTextRight < x - _smallPadding)
            {
                canvas.DrawText(element.Name, x, y, _p);
            }
            else
            {
                // On overlap while staggered, the chart moves to rotated labels and asks for a
                // fresh pass.
                IsRotateAxisLabels = true;
                Invalidate();
                return true;
            }
            _previousTextRight = x - (float)_barWidth + widthOfText;

            return false;
        }

        private void DrawRotatedLabel(Canvas canvas, ChartElement element, float x, float y, int widthOfText)
        {
            // After a 90 degree rotation, drawing at (y, -x) puts the text start at screen point
            // (x, y), running downward.
            canvas.Rotate(90);
            if (_previousTextRight < x)
            {
                canvas.DrawText(element.Name, y, -x, _p);
                // Rotated text takes its height in horizontal space, so the caller passes the text
                // height here.
                _previousTextRight = x + widthOfText;
            }
            canvas.Rotate(-90);
        }

        private RectF DrawBar(Canvas canvas, ChartElement element, int i)
        {
            // Bars take the element's colour; the paint goes back to the axis colour for the tick
            // mark.
            _p.Color = element.Color;

            var height = (float)((GraphHeight - (element.Value / _maxValue) * GraphHeight));
            // The bar sits inside its slot with BarPadding on each side, from the scaled top down
            // to the X axis.
            var bar = new RectF(PaddingLeft + InternalPaddingLeft + (float)_barWidth * i + (float)BarPadding,
                PaddingTop + height,
                PaddingLeft + InternalPaddingLeft + (float)_barWidth * (i + 1) - (float)BarPadding,
                MeasuredHeight - PaddingBottom - InternalPaddingBottom);
            canvas.DrawRoundRect(bar, 3, 3, _p);

            _p.Color = _axisColor;
            // Short tick mark centred on the slot, crossing the X axis by _smallPadding above and
            // below.
            canvas.DrawLine(PaddingLeft + InternalPaddingLeft + (float)(_barWidth * i + (_barWidth / 2)), MeasuredHeight - PaddingBottom - InternalPaddingBottom + _smallPadding,
                PaddingLeft + InternalPaddingLeft + (float)(_barWidth * i + (_barWidth / 2)), MeasuredHeight - PaddingBottom - InternalPaddingBottom - _smallPadding, _p);
            return bar;
        }

        private void ComputeAndDrawAverageLine(Canvas canvas)
        {
            decimal total = new decimal();
            _elements.ForEach(x => total += x.Value);

            // Guards against dividing by zero when the chart is empty.
            if (_elements.Count > 0)
            {
                decimal average = total / _elements.Count;
                // Same scaling as the bars: the mean's distance from the graph top.
                decimal averageH = GraphHeight - (average / _maxValue) * GraphHeight;
                _p.Color = Color.Red;
                canvas.DrawLine(PaddingLeft + InternalPaddingLeft, (float) (PaddingTop + averageH), Width - PaddingRight - InternalPaddingRight, (float)(PaddingTop + averageH), _p);
            }
        }

        private void DrawAxis(Canvas canvas)
        {
            // Example: 400 px wide with no outer padding and 10+10 inner padding gives 380 px;
            // five elements give 76 px slots unless 80 dp is smaller. Max(count, 1) avoids
            // dividing by zero.
            _barWidth = Math.Min((double)(Width - PaddingRight - PaddingLeft - InternalPaddingRight - InternalPaddingLeft) / Math.Max(_elements.Count, 1), MAX_BAR_WIDTH);
            BarPadding = _barWidth * 0.1;

            if (!IsRotateAxisLabels)
            {
                var nameWidth = 0f;

                //Retrieve the widest label
                foreach (var item in _elements)
                {
                    Rect bounds = new Rect();
                    _p.GetTextBounds(item.Name, 0, item.Name.Length, bounds);
                    var width = bounds.Width();
                    if (width > nameWidth)
                    {
                        nameWidth = width;
                    }
                }

                // Labels wider than a slot minus the gap switch the chart to staggered mode.
                if (IsStaggerAxisLabels == false && nameWidth > _barWidth - _smallPadding)
                {
                    IsStaggerAxisLabels = true;
                }


                // Staggered rows give each label about two slots, so half the widest label is
                // tested. If even that is too wide, labels rotate.
                if (IsStaggerAxisLabels && nameWidth / 2 > _barWidth - _smallPadding)
                {
                    IsRotateAxisLabels = true;
                }
            }




            if (IsRotateAxisLabels)
            {
                var nameWidth = 0f;

                foreach (var item in _elements)
                {
                    Rect bounds = new Rect();
                    _p.GetTextBounds(item.Name, 0, item.Name.Length, bounds);
                    var width = bounds.Width();
                    nameWidth = Math.Max(nameWidth, width);
                }
                // Rotated labels hang downward, so the widest name sets the space below the axis.
                InternalPaddingBottom = (int)nameWidth + _smallPadding + 20;
            }
            else if (IsStaggerAxisLabels)
            {
                float nameHeight = 0f;

                foreach (var item in _elements)
                {
                    Rect bounds = new Rect();
                    _p.GetTextBounds(item.Name, 0, item.Name.Length, bounds);
                    var height = bounds.Height();
                    nameHeight = Math.Max(nameHeight, height);
                }
                // Room for two rows of staggered labels.
                InternalPaddingBottom = ((int)nameHeight + _smallPadding) * 2;
            }
            else
            {
                float nameHeight = 0;

                foreach (var item in _elements)
                {
                    Rect bounds = new Rect();
                    _p.GetTextBounds(item.Name, 0, item.Name.Length, bounds);
                    var height = bounds.Height();
                    nameHeight = Math.Max(nameHeight, height);
                }
                InternalPaddingBottom = (int)nameHeight + _smallPadding + 20;
            }

            _p.Color = _axisColor;
            //X axis
            canvas.DrawLine(PaddingLeft + InternalPaddingLeft, Height - InternalPaddingBottom - PaddingBottom, Width - PaddingRight - InternalPaddingRight,  Height - InternalPaddingBottom - PaddingBottom, _p);
            //Y Axis
            canvas.DrawLine(PaddingLeft + InternalPaddingLeft, Height - InternalPaddingBottom - PaddingBottom, PaddingLeft + InternalPaddingLeft, PaddingTop, _p);

            // The "0" label sits left of the Y axis, just below the X axis.
            Rect Zerobounds = new Rect();
            _p.GetTextBounds("0", 0, "0".Length, Zerobounds);
            //Zero
            canvas.DrawText("0", PaddingLeft + InternalPaddingLeft - Zerobounds.Width() - _smallPadding, Height - PaddingBottom - InternalPaddingBottom + (float)Zerobounds.Height(), _p);

            Rect Maxbounds = new Rect();
            _p.GetTextBounds(_maxValue.ToString(), 0, _maxValue.ToString().Length, Maxbounds);
            _p.Color = Color.Black;
            //Max
            canvas.DrawText(_maxValue.ToString(), PaddingLeft + InternalPaddingLeft + _smallPadding, PaddingTop + (float)Maxbounds.Height(), _p);

            //Draw Axis Marks
            _p.Color = _axisMinorColor;
            // Guide lines are the leading digit of the max: 50 gives exponent 1 and 5 lines; 200
            // gives 2 lines.
            var exponent = (int)Math.Log10((double)_maxValue);
            NumHorizontalLines = (int)((double)_maxValue / Math.Pow(10.0, (double)exponent));

            for (var i = 0; i < NumHorizontalLines; i++)
            {
                //Horizontal
                canvas.DrawLine(PaddingLeft + InternalPaddingLeft, PaddingTop + i * (Height - PaddingTop - PaddingBottom - InternalPaddingBottom) / NumHorizontalLines,
                Width - PaddingRight - InternalPaddingRight, PaddingTop + i * (Height - InternalPaddingBottom - PaddingTop - PaddingBottom) / NumHorizontalLines, _p);
            }
        }

        private decimal ComputeMaxValue()
        {
            // Starting at 1 keeps the scale positive for an empty list or nonpositive values, so
            // Log10 and the height ratios stay defined.
            decimal maxValue = 1;
            foreach (var x in _elements)
            {
                maxValue = Math.Max(maxValue, x.Value);
            }
            maxValue = Math.Ceiling(maxValue);
            // The max is rounded up to a whole number, then to one significant figure, e.g. 36.2
            // becomes 37, then 50.
            maxValue = (decimal)RoundUpToSigFigs((double)maxValue, 1);

            return maxValue;
        }

        private double RoundUpToSigFigs(double value, int digits)
        {
            // For 37: digitD is 100, (37 + 10) / 100 = 0.47 rounds to 0.5, giving 50. The test
            // below fails, since 37 > (50 - 10) * 0.9 = 36, so 50 is returned.
            var digitD = Math.Pow(10.0, Math.Floor(Math.Log10(value)) + 1);
            var roundedValue = digitD * Math.Round((value + (digitD / 10)) / digitD, digits);

            // Drops one step when the rounded value leaves more than about 10% headroom above
            // value.
            if (value <= (roundedValue - digitD / 10) * 0.9)
            {
                roundedValue -= digitD / 10;
            }

            return roundedValue;
        }

        private int GraphHeight
        {
            // Height from the top padding to the X axis, the span that a value equal to _maxValue
            // fills.
            get { return MeasuredHeight - PaddingTop - InternalPaddingBottom - PaddingBottom; }
        }

        private int GraphWidth
        {
            get { return MeasuredWidth - PaddingLeft - InternalPaddingLeft - PaddingRight - InternalPaddingRight; }
        }

        /// <summary>
        /// Takes the size offered by each measure spec, so the chart fills the space its parent
        /// gives it.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            int desiredWidth = MeasureSpec.GetSize(widthMeasureSpec);
            int desiredHeight = MeasureSpec.GetSize(heightMeasureSpec);

            int resolvedWidth = ResolveSize(desiredWidth, widthMeasureSpec);
            int resolvedHeight = ResolveSize(desiredHeight, heightMeasureSpec);

            SetMeasuredDimension(resolvedWidth, resolvedHeight);
        }

        /// <summary>
        /// Does not request a redraw; the caller must invalidate for the change to show.
        /// </summary>
        internal void ClearAll()
        {
            _elements.Clear();
        }
    }
}
