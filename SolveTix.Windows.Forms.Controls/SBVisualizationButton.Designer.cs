using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolveTix.Windows.Forms.Controls
{
    public class SBVisualizationButton : System.Windows.Forms.UserControl
    {
        private bool _CheckedButtonType = false;

        private bool _Enabled = true;

        private bool _Checked = false;

        private bool _FocusRectangleEnabled = true;

        private System.Drawing.Image _ImageCheckedEnabled;

        private System.Drawing.Image _ImageCheckedDisabled;

        private System.Drawing.Image _ImageCheckedHover;

        private System.Drawing.Image _ImageCheckedPressed;

        private System.Drawing.Image _ImageEnabled;

        private System.Drawing.Image _ImageDisabled;

        private System.Drawing.Image _ImageHover;

        private System.Drawing.Image _ImagePressed;

        private EventHandler<EventArgs> _CheckedChanged;

        private EventHandler<EventArgs> _Click;

        private EventHandler<EventArgs> _KeyUpArrowPressed;

        private EventHandler<EventArgs> _KeyDownArrowPressed;

        public SBVisualizationButton()
        {
            InitializeComponent();
        }

        [Category("Action")]
        [Description("Fires when CheckButton type is clicked.")]
        public event EventHandler<EventArgs> CheckedChanged
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { _CheckedChanged += value; }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { _CheckedChanged -= value; }
        }

        [Category("Action")]
        [Description("Fires when Button is clicked.")]
        public new event EventHandler<EventArgs> Click
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { _Click += value; }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { _Click -= value; }
        }

        [Category("Action")]
        [Description("Fires when the up key is pressed.")]
        public event EventHandler<EventArgs> KeyUpArrowPressed
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { _KeyUpArrowPressed += value; }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { _KeyUpArrowPressed -= value; }
        }

        [Category("Action")]
        [Description("Fires when the down key is pressed.")]
        public event EventHandler<EventArgs> KeyDownArrowPressed
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { _KeyDownArrowPressed += value; }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { _KeyDownArrowPressed -= value; }
        }

        public new string Text
        {
            get { return labelText.Text; }
            set { labelText.Text = value; }
        }

        public Image Image
        {
            get { return pictureBoxWaveformIcon.BackgroundImage; }
            set { pictureBoxWaveformIcon.BackgroundImage = value; }
		}

        public new bool Enabled
        {
            get { return _Enabled; }
            set
            {
                _Enabled = value;
                base.Enabled = value;

                if (value)
                {
                    if (_Checked)
                    {
                        if (_ImageCheckedEnabled != null) this.BackgroundImage = _ImageCheckedEnabled;
                    }
                    else
                    {
                        if (_ImageEnabled != null) this.BackgroundImage = _ImageEnabled;
                    }
                }
                else {
                    if (_Checked)
                    {
                        if (_ImageCheckedDisabled != null) this.BackgroundImage = _ImageCheckedDisabled;
                    }
                    else {
                        if (_ImageDisabled != null) this.BackgroundImage = _ImageDisabled;
                    }
                }
            }
        }

        public bool Checked
        {
            get { return _Checked; }
            set
            {
                _Checked = value;

                if (value)
                {
                    if (_Enabled)
                    {
                        if (_ImageCheckedEnabled != null) this.BackgroundImage = _ImageCheckedEnabled;
                    }
                    else {
                        if (_ImageCheckedDisabled != null) this.BackgroundImage = _ImageCheckedDisabled;
                    }
                }
                else {
                    if (_Enabled)
                    {
                        if (_ImageEnabled != null) this.BackgroundImage = _ImageEnabled;
                    }
                    else {
                        if (_ImageDisabled != null) this.BackgroundImage = _ImageDisabled;
                    }
                }
            }
        }

        public bool CheckedButtonType
        {
            get { return _CheckedButtonType; }
            set
            {
                _CheckedButtonType = value;

                if (!value)
                    _Checked = false;
            }
        }

        public Image ImageCheckedEnabled
        {
            get { return _ImageCheckedEnabled; }
            set
            {
                _ImageCheckedEnabled = value;

                if (_Enabled && _ImageCheckedEnabled != null)
                    this.BackgroundImage = _ImageCheckedEnabled;
            }
        }

        public Image ImageCheckedDisabled
        {
            get { return _ImageCheckedDisabled; }
            set
            {
                _ImageCheckedDisabled = value;

                if (!_Enabled && _ImageCheckedDisabled != null)
                    this.BackgroundImage = _ImageCheckedDisabled;
            }
        }

        public Image ImageCheckedHover
        {
            get { return _ImageCheckedHover; }
            set
            {
                _ImageCheckedHover = value;
            }
        }

        public Image ImageCheckedPressed
        {
            get { return _ImageCheckedPressed; }
            set
            {
                _ImageCheckedPressed = value;
            }
        }

        public Image ImageEnabled
        {
            get { return _ImageEnabled; }
            set
            {
                _ImageEnabled = value;

                if (_Enabled && _ImageEnabled != null)
                    this.BackgroundImage = _ImageEnabled;
            }
        }

        public Image ImageDisabled
        {
            get { return _ImageDisabled; }
            set
            {
                _ImageDisabled = value;

                if (!_Enabled && _ImageDisabled != null)
                    this.BackgroundImage = _ImageDisabled;
            }
        }

        public Image ImageHover
        {
            get { return _ImageHover; }
            set
            {
                _ImageHover = value;
            }
        }

        public Image ImagePressed
        {
            get { return _ImagePressed; }
            set
            {
                _ImagePressed = value;
            }
        }

        private void CustomButton_MouseEnter(object sender, EventArgs e)
        {
			if (_Enabled)
				if (!_CheckedButtonType)
                {
                    if (_ImageHover != null) this.BackgroundImage = _ImageHover;
                }
                else 
                {
                    if (_Checked) 
                    {
                        if (_ImageCheckedHover != null) this.BackgroundImage = _ImageCheckedHover;
                    }
                    else 
                    {
                        if (_ImageHover != null) this.BackgroundImage = _ImageHover;
                    }
                }
		}

        private void CustomButton_MouseLeave(object sender, EventArgs e)
		{
			if (_Enabled)
                if (!_CheckedButtonType)
                {
                    if (_ImageEnabled != null) this.BackgroundImage = _ImageEnabled;
                }
                else
                {
                    if (_Checked) {
                        if (_ImageCheckedEnabled != null) this.BackgroundImage = _ImageCheckedEnabled;
                    }
                    else {
                        if (_ImageEnabled != null) this.BackgroundImage = _ImageEnabled;
                    }
                }
		}

		private void CustomButton_MouseClick(object sender, MouseEventArgs e)
		{
            MouseOrKeyClick();
		}

        private void MouseOrKeyClick()
        {
            if (_Enabled)
                if (_CheckedButtonType)
                {
                    _Checked = !_Checked;

                    if (_Checked)
                    {
                        if (_ImageCheckedEnabled != null) this.BackgroundImage = _ImageCheckedEnabled;
                    }
                    else {
                        if (_ImageEnabled != null) this.BackgroundImage = _ImageEnabled;
                    }

                    if (_CheckedChanged != null)
                        _CheckedChanged(this, new EventArgs());
                }
                else {
                    if (_Click != null)
                        _Click(this, new EventArgs());
                }
        }

		private void CustomButton_MouseDown(object sender, MouseEventArgs e)
		{
			MouseOrKeyDown();
		}

        private void MouseOrKeyDown() 
        {
            if (_Enabled)
                if (!_CheckedButtonType)
                {
                    if (_ImagePressed != null) this.BackgroundImage = _ImagePressed;
                }
                else
                {
                    if (_ImageCheckedPressed != null) this.BackgroundImage = _ImageCheckedPressed;
                }
        }

		private void CustomButton_MouseUp(object sender, MouseEventArgs e)
		{
			MouseOrKeyUp();
        }
        
        private void MouseOrKeyUp() 
        {
            if (_Enabled)
                if (!_CheckedButtonType)
                {
                    if (_ImageEnabled != null) this.BackgroundImage = _ImageEnabled;
                }
                else
                {
                    if (_Checked)
                    {
                        if (_ImageCheckedEnabled != null) this.BackgroundImage = _ImageCheckedEnabled;
                    }
                    else {
                        if (_ImageEnabled != null) this.BackgroundImage = _ImageEnabled;
                    }
                }
        }

        private void labelText_MouseClick(object sender, MouseEventArgs e)
        {
            CustomButton_MouseClick(sender, e);
        }

        private void labelText_MouseDown(object sender, MouseEventArgs e)
        {
            CustomButton_MouseDown(sender, e);
        }

        private void labelText_MouseUp(object sender, MouseEventArgs e)
        {
            CustomButton_MouseUp(sender, e);
        }

        private void labelText_MouseEnter(object sender, EventArgs e)
        {
            CustomButton_MouseEnter(sender, e);
        }

        private void labelText_MouseLeave(object sender, EventArgs e)
        {
            CustomButton_MouseLeave(sender, e);
        }

        private void pictureBoxWaveformIcon_MouseClick(object sender, MouseEventArgs e)
        {
            CustomButton_MouseClick(sender, e);
        }

        private void pictureBoxWaveformIcon_MouseDown(object sender, MouseEventArgs e)
        {
            CustomButton_MouseDown(sender, e);
        }

        private void pictureBoxWaveformIcon_MouseUp(object sender, MouseEventArgs e)
        {
            CustomButton_MouseUp(sender, e);
        }

        private void pictureBoxWaveformIcon_MouseEnter(object sender, EventArgs e)
        {
            CustomButton_MouseEnter(sender, e);
        }

        private void pictureBoxWaveformIcon_MouseLeave(object sender, EventArgs e)
        {
            CustomButton_MouseLeave(sender, e);
        }

        private void SBVisualizationButton_EnabledChanged(object sender, EventArgs e)
        {
            if (Enabled)
                labelText.ForeColor = SystemColors.ControlText;
            else
                labelText.ForeColor = Color.FromArgb(191, 191, 191);
        }

        private CustomButtonState btnState = CustomButtonState.Normal;
        private bool CapturingMouse = false;

        private void SBVisualizationButton_Enter(object sender, EventArgs e)
        {
            this.Capture = true;
            CapturingMouse = true;

            btnState = CustomButtonState.Pushed;
            this.Invalidate();
        }

        private void SBVisualizationButton_Leave(object sender, EventArgs e)
        {
            if (Enabled)
            {
                btnState = CustomButtonState.Normal;
            }
            this.Invalidate();
        }

        private void SBVisualizationButton_Paint(object sender, PaintEventArgs e)
        {
            paint_FocusBorder(e);
        }

        private void paint_FocusBorder(PaintEventArgs e)
        {
            if (e == null) return;
            if (e.Graphics == null) return;

            if (this.Focused)
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, new Rectangle(3, 3, this.Width - 6, this.Height - 6), Color.Black, this.BackColor);
            }
        }

        private void SBVisualizationButton_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MouseOrKeyDown();
                    break;
                case Keys.Up:
                    if (_KeyUpArrowPressed != null)
                        _KeyUpArrowPressed(sender, new EventArgs());
                    break;
                case Keys.Left:
                    if (_KeyUpArrowPressed != null)
                        _KeyUpArrowPressed(sender, new EventArgs());
                    break;
                case Keys.Down:
                    if (_KeyDownArrowPressed != null)
                        _KeyDownArrowPressed(this, new EventArgs());
                    break;
                case Keys.Right:
                    if (_KeyDownArrowPressed != null)
                        _KeyDownArrowPressed(sender, new EventArgs());
                    break;
            }
        }

        private void SBVisualizationButton_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 32)
                MouseOrKeyUp();
		}

        private void SBVisualizationButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
                MouseOrKeyClick();
		}

		protected override bool IsInputKey(Keys keyData)
		{
			if ((keyData & Keys.KeyCode) == Keys.Down)
			{
				return (true);
			}

			if ((keyData & Keys.KeyCode) == Keys.Up)
			{
				return (true);
			}

			if ((keyData & Keys.KeyCode) == Keys.Right)
			{
				return (true);
			}

			if ((keyData & Keys.KeyCode) == Keys.Left)
			{
				return (true);
			}

			return (base.IsInputKey(keyData));
		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelText = new System.Windows.Forms.Label();
            this.pictureBoxWaveformIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWaveformIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelText.AutoEllipsis = true;
            this.labelText.BackColor = System.Drawing.Color.Transparent;
            this.labelText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelText.Location = new System.Drawing.Point(22, 4);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(56, 18);
            this.labelText.TabIndex = 0;
            this.labelText.Text = "Visualization";
            this.labelText.MouseLeave += new System.EventHandler(this.labelText_MouseLeave);
            this.labelText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelText_MouseDown);
            this.labelText.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelText_MouseClick);
            this.labelText.MouseEnter += new System.EventHandler(this.labelText_MouseEnter);
            this.labelText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelText_MouseUp);
            // 
            // pictureBoxWaveformIcon
            // 
            this.pictureBoxWaveformIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxWaveformIcon.Location = new System.Drawing.Point(3, 2);
            this.pictureBoxWaveformIcon.Name = "pictureBoxWaveformIcon";
            this.pictureBoxWaveformIcon.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxWaveformIcon.TabIndex = 1;
            this.pictureBoxWaveformIcon.TabStop = false;
            this.pictureBoxWaveformIcon.MouseLeave += new System.EventHandler(this.pictureBoxWaveformIcon_MouseLeave);
            this.pictureBoxWaveformIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxWaveformIcon_MouseDown);
            this.pictureBoxWaveformIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxWaveformIcon_MouseClick);
            this.pictureBoxWaveformIcon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxWaveformIcon_MouseUp);
            this.pictureBoxWaveformIcon.MouseEnter += new System.EventHandler(this.pictureBoxWaveformIcon_MouseEnter);
            // 
            // SBVisualizationButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pictureBoxWaveformIcon);
            this.Controls.Add(this.labelText);
            this.Name = "SBVisualizationButton";
            this.Size = new System.Drawing.Size(94, 20);
            this.Enter += new System.EventHandler(this.SBVisualizationButton_Enter);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CustomButton_MouseDown);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CustomButton_MouseClick);
            this.Leave += new System.EventHandler(this.SBVisualizationButton_Leave);
            this.MouseEnter += new System.EventHandler(this.CustomButton_MouseEnter);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SBVisualizationButton_KeyUp);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SBVisualizationButton_KeyPress);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SBVisualizationButton_Paint);
            this.MouseLeave += new System.EventHandler(this.CustomButton_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CustomButton_MouseUp);
            this.EnabledChanged += new System.EventHandler(this.SBVisualizationButton_EnabledChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SBVisualizationButton_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWaveformIcon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Label labelText;
        private PictureBox pictureBoxWaveformIcon;
        private System.ComponentModel.IContainer components = null;
    }
}
