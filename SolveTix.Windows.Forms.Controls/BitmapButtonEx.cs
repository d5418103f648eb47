using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// A button drawn with an image for each state: normal, mouse over, pressed, focused and
    /// inactive, and a second set used while it is checked. A Checked-type button flips Checked
    /// before Click runs, then raises ClickOn or ClickOff.
    /// </summary>
    public class BitmapButtonEx : Button
    {
        private bool _mouseOver;
        private bool _pressed;
        private bool _checked;

        public BitmapButtonEx()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            ButtonType = BtnExType.Push;
            BorderColor = Color.DarkBlue;
            InnerBorderColor = Color.LightGray;
            InnerBorderColor_Focus = Color.LightBlue;
            InnerBorderColor_MouseOver = Color.Gold;
            ImageBorderColor = Color.Chocolate;
        }

        [Category("Action")]
        [Description("Fires when a Checked-type button is clicked into the checked state.")]
        public event EventHandler<MouseEventArgs> ClickOn;

        [Category("Action")]
        [Description("Fires when a Checked-type button is clicked out of the checked state.")]
        public event EventHandler<MouseEventArgs> ClickOff;

        public BtnExType ButtonType { get; set; }

        /// <summary>The name given to accessibility clients.</summary>
        public string AccessibleControlName
        {
            get { return AccessibleName; }
            set { AccessibleName = value; }
        }

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; Invalidate(); }
        }

        public Color BorderColor { get; set; }
        public Color ImageBorderColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color InnerBorderColor_Focus { get; set; }
        public Color InnerBorderColor_MouseOver { get; set; }
        public bool BorderEnabled { get; set; }
        public bool DisabledGrayShadow { get; set; }
        public bool FocusRectangleEnabled { get; set; }
        public bool GradientBackgroundEnabled { get; set; }
        public bool ImageBorderEnabled { get; set; }
        public bool ImageDropShadow { get; set; }
        public bool InnerBorderEnabled { get; set; }
        public bool InputKeyEventLeftRight { get; set; }
        public bool OffsetPressedContent { get; set; }
        public bool StretchImage { get; set; }
        public bool TextDropShadow { get; set; }

        public Image ImageNormal { get; set; }
        public Image ImageMouseOver { get; set; }
        public Image ImagePressed { get; set; }
        public Image ImageFocused { get; set; }
        public Image ImageInactive { get; set; }
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedMouseOver { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedFocused { get; set; }
        public Image ImageCheckedInactive { get; set; }

        /// <summary>The image of the state the button is in, falling back to its normal image.</summary>
        public Image CurrentImage
        {
            get
            {
                Image image;
                if (_checked)
                {
                    image = !Enabled ? ImageCheckedInactive : _pressed ? ImageCheckedPressed : _mouseOver ? ImageCheckedMouseOver : Focused ? ImageCheckedFocused : null;
                    return image ?? ImageCheckedNormal ?? ImageNormal;
                }
                image = !Enabled ? ImageInactive : _pressed ? ImagePressed : _mouseOver ? ImageMouseOver : Focused ? ImageFocused : null;
                return image ?? ImageNormal;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (ButtonType == BtnExType.Checked)
                _checked = !_checked;
            base.OnClick(e);
            if (ButtonType == BtnExType.Checked)
            {
                MouseEventArgs me = e as MouseEventArgs ?? new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                EventHandler<MouseEventArgs> handler = _checked ? ClickOn : ClickOff;
                if (handler != null)
                    handler(this, me);
            }
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _mouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _mouseOver = false;
            _pressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                _pressed = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            if (InputKeyEventLeftRight && (keyData == Keys.Left || keyData == Keys.Right))
                return true;
            return base.IsInputKey(keyData);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle bounds = ClientRectangle;
            if (BackgroundImage != null)
                g.DrawImage(BackgroundImage, bounds);
            else if (BackColor != Color.Transparent)
                using (Brush b = new SolidBrush(BackColor))
                    g.FillRectangle(b, bounds);

            Rectangle content = bounds;
            if (_pressed && OffsetPressedContent)
                content.Offset(1, 1);

            Image image = CurrentImage ?? Image;
            if (image != null)
            {
                Rectangle target = StretchImage ? content : new Rectangle(content.X + (content.Width - image.Width) / 2, content.Y + (content.Height - image.Height) / 2, image.Width, image.Height);
                if (!Enabled && DisabledGrayShadow && CurrentImage == ImageNormal)
                    ControlPaint.DrawImageDisabled(g, image, target.X, target.Y, BackColor);
                else
                    g.DrawImage(image, target);
                if (ImageBorderEnabled)
                    using (Pen p = new Pen(ImageBorderColor))
                        g.DrawRectangle(p, target.X, target.Y, target.Width - 1, target.Height - 1);
            }

            if (!String.IsNullOrEmpty(Text))
                TextRenderer.DrawText(g, Text, Font, content, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);

            if (InnerBorderEnabled)
            {
                Color inner = _mouseOver ? InnerBorderColor_MouseOver : Focused ? InnerBorderColor_Focus : InnerBorderColor;
                using (Pen p = new Pen(inner))
                    g.DrawRectangle(p, 1, 1, Width - 3, Height - 3);
            }
            if (BorderEnabled)
                using (Pen p = new Pen(BorderColor))
                    g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            if (FocusRectangleEnabled && Focused && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(bounds, -2, -2));
        }
    }
}
