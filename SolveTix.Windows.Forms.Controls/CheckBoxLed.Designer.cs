namespace SolveTix.Windows.Forms.Controls
{
    partial class CheckBoxLed
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.cbxLED = new System.Windows.Forms.CheckBox();
            this.lblLED = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbxLED
            // 
            this.cbxLED.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbxLED.AutoSize = true;
            this.cbxLED.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_icon_mixertoggle_off_enabled;
            this.cbxLED.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbxLED.FlatAppearance.BorderSize = 0;
            this.cbxLED.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxLED.Location = new System.Drawing.Point(3, 3);
            this.cbxLED.MinimumSize = new System.Drawing.Size(12, 12);
            this.cbxLED.Name = "cbxLED";
            this.cbxLED.Size = new System.Drawing.Size(12, 12);
            this.cbxLED.TabIndex = 0;
            this.cbxLED.UseVisualStyleBackColor = false;
            this.cbxLED.MouseLeave += new System.EventHandler(cbxLED_MouseLeave);
            this.cbxLED.MouseDown += new System.Windows.Forms.MouseEventHandler(cbxLED_MouseDown);
            this.cbxLED.MouseEnter += new System.EventHandler(cbxLED_MouseEnter);
            this.cbxLED.CheckedChanged += new System.EventHandler(cbxLED_CheckedChanged);
            // 
            // lblLED
            // 
            this.lblLED.AutoSize = true;
            this.lblLED.Location = new System.Drawing.Point(21, 3);
            this.lblLED.Name = "lblLED";
            this.lblLED.Size = new System.Drawing.Size(0, 13);
            this.lblLED.TabIndex = 1;
            this.lblLED.Text = this.Text;
            this.lblLED.MouseLeave += new System.EventHandler(lblLED_MouseLeave);
            this.lblLED.MouseDown += new System.Windows.Forms.MouseEventHandler(lblLED_MouseDown);            
            this.lblLED.MouseClick += new System.Windows.Forms.MouseEventHandler(lblLED_MouseClick);
            this.lblLED.MouseHover += new System.EventHandler(lblLED_MouseEnter);
            // 
            // CheckBoxLed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblLED);
            this.Controls.Add(this.cbxLED);
            this.DoubleBuffered = true;
            this.Name = "CheckBoxLed";
            this.Size = new System.Drawing.Size(285, 192);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbxLED;
        private System.Windows.Forms.Label lblLED;
    }
}
