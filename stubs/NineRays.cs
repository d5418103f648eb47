// Stand-in for NineRays.Win.Widgets (not served by any registry): the two controls the program
// uses, a slider (AdvancedSlider) and a level meter (AdvancedLevel), as plain working controls.
// The look properties the designers set are kept; the painting is a plain bar and thumb.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NineRays.Win.Widgets
{
    public enum Orientation
    {
        Vertical = 0,
        Horizontal = 1
    }

    public enum BevelStyle
    {
        None = 0,
        Flat = 1,
        Inset = 2,
        Popout = 3,
        Raised = 4,
        Lowered = 5,
        Bump = 6,
        Etched = 7,
        ChromeRefractiveYellow = 8
    }

    public enum SliderElementsPosition
    {
        None = 0,
        Right = 1,
        Left = 2,
        TopLeft = 3,
        BottomRight = 4,
        Start = 5,
        End = 6,
        Inside = 7,
        Opposite = 8
    }

    public enum ScaleColorMode
    {
        Default = 0,
        Custom = 1,
        Linear = 2,
        Monochrome = 3,
        Single = 4
    }

    public enum SliderStyle
    {
        Caret = 0,
        Rectangle = 1,
        Custom = 2
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Bevel
    {
        public BevelStyle Style { get; set; }
    }

    /// <summary>The look and range shared by the slider and the level meter.</summary>
    public abstract class RangeControl : Control
    {
        private int _value;
        private long _minimum;
        private long _maximum = 100;

        protected RangeControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Bevel = new Bevel();
            Orientation = Orientation.Horizontal;
            Labels = new string[0];
        }

        public event EventHandler ValueChanged;

        public int Value
        {
            get { return _value; }
            set
            {
                int v = (int)Math.Max(_minimum, Math.Min(_maximum, value));
                if (v == _value)
                    return;
                _value = v;
                Invalidate();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public long Minimum
        {
            get { return _minimum; }
            set { _minimum = value; Invalidate(); }
        }

        public long Maximum
        {
            get { return _maximum; }
            set { _maximum = value; Invalidate(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Bevel Bevel { get; private set; }
        public Orientation Orientation { get; set; }
        public Color ActiveBarColor { get; set; }
        public Color InactiveBarColor { get; set; }
        public Color InactiveLedColor { get; set; }
        public Color ScaleColor { get; set; }
        public BevelStyle BarBevel { get; set; }
        public int BarWidth { get; set; }
        public int BarIndent { get; set; }
        public long DangerValue { get; set; }
        public long WarningValue { get; set; }
        public int IndicatorWidth { get; set; }
        public string[] Labels { get; set; }
        public int LabelsCount { get; set; }
        public SliderElementsPosition LabelsPosition { get; set; }
        public int TicksCount { get; set; }
        public int TicksLenght { get; set; }
        public SliderElementsPosition TicksPosition { get; set; }
        public int TicksSubDivisionsCount { get; set; }
        public ScaleColorMode ScaleColorMode { get; set; }

        /// <summary>Where Value falls between Minimum and Maximum, 0 to 1.</summary>
        protected float Fraction
        {
            get { return _maximum == _minimum ? 0f : (float)(_value - _minimum) / (_maximum - _minimum); }
        }
    }

    /// <summary>A slider the user drags or moves with the arrow keys.</summary>
    public class AdvancedSlider : RangeControl
    {
        private bool _hot;
        private bool _dragging;

        public AdvancedSlider()
        {
            Increment = 1;
            SliderSize = new Size(10, 20);
            SetStyle(ControlStyles.Selectable, true);
        }

        public long Increment { get; set; }
        public Image SliderImage { get; set; }
        public Image SliderHotImage { get; set; }
        public Size SliderSize { get; set; }
        public SliderStyle SliderStyle { get; set; }

        private bool Vertical { get { return Orientation == Orientation.Vertical; } }
        private int Track { get { return Math.Max(1, (Vertical ? Height - SliderSize.Height : Width - SliderSize.Width)); } }

        /// <summary>The value under a point: the top (vertical) or right end (horizontal) is Maximum.</summary>
        public int ValueAt(Point p)
        {
            float f = Vertical ? 1f - (p.Y - SliderSize.Height / 2f) / Track : (p.X - SliderSize.Width / 2f) / Track;
            f = Math.Max(0f, Math.Min(1f, f));
            return (int)Math.Round(Minimum + f * (Maximum - Minimum));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            Focus();
            _dragging = true;
            Value = ValueAt(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
                Value = ValueAt(e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragging = false;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _hot = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hot = false;
            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Right)
                Value = (int)Math.Min(Maximum, Value + Increment);
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Left)
                Value = (int)Math.Max(Minimum, Value - Increment);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int bar = Math.Max(2, BarWidth);
            Rectangle thumb;
            using (Brush b = new SolidBrush(ActiveBarColor.A == 0 ? Color.Gray : ActiveBarColor))
            {
                if (Vertical)
                {
                    e.Graphics.FillRectangle(b, (Width - bar) / 2, SliderSize.Height / 2, bar, Math.Max(1, Height - SliderSize.Height));
                    thumb = new Rectangle((Width - SliderSize.Width) / 2, (int)((1f - Fraction) * Track), SliderSize.Width, SliderSize.Height);
                }
                else
                {
                    e.Graphics.FillRectangle(b, SliderSize.Width / 2, (Height - bar) / 2, Math.Max(1, Width - SliderSize.Width), bar);
                    thumb = new Rectangle((int)(Fraction * Track), (Height - SliderSize.Height) / 2, SliderSize.Width, SliderSize.Height);
                }
            }
            Image image = _hot && SliderHotImage != null ? SliderHotImage : SliderImage;
            if (image != null)
                e.Graphics.DrawImage(image, thumb);
            else
                e.Graphics.FillRectangle(SystemBrushes.ControlDark, thumb);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, thumb.X, thumb.Y, thumb.Width - 1, thumb.Height - 1);
        }
    }

    /// <summary>A level meter: a bar filled to Value/Maximum.</summary>
    public class AdvancedLevel : RangeControl
    {
        public AdvancedLevel()
        {
            StartColor = Color.Lime;
            MiddleColor = Color.Yellow;
            EndColor = Color.Red;
        }

        public Color StartColor { get; set; }
        public Color MiddleColor { get; set; }
        public Color EndColor { get; set; }
        public Color WarningColor { get; set; }
        public bool IndicatorOnly { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float f = Fraction;
            // The colour changes at fixed fractions of the range, above 0.6 and above 0.9.
            // WarningValue, DangerValue, WarningColor and IndicatorOnly are never read, whereas
            // the library's meter uses those properties to decide where its colour changes and how
            // it is drawn.
            Color color = f > 0.9f ? EndColor : f > 0.6f ? MiddleColor : StartColor;
            Rectangle r = Orientation == Orientation.Vertical
                ? new Rectangle(0, (int)(Height * (1f - f)), Width, (int)(Height * f))
                : new Rectangle(0, 0, (int)(Width * f), Height);
            if (r.Width > 0 && r.Height > 0)
                using (Brush b = new SolidBrush(color))
                    e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawRectangle(SystemPens.ControlLight, 0, 0, Width - 1, Height - 1);
        }
    }
}
