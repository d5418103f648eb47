namespace SolveTix.Windows.Forms.Controls
{
    partial class CheckBoxButton
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBox
            // 
            this.checkBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox.AutoSize = true;
            this.checkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox.Location = new System.Drawing.Point(0, 0);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(98, 33);
            this.checkBox.TabIndex = 0;
            this.checkBox.Text = "checkBoxButton";
            this.checkBox.UseVisualStyleBackColor = true;
            this.checkBox.MouseLeave += new System.EventHandler(this.checkBox_MouseLeave);
            this.checkBox.MouseEnter += new System.EventHandler(this.checkBox_MouseEnter);
            // 
            // CheckBoxButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox);
            this.Name = "CheckBoxButton";
            this.Size = new System.Drawing.Size(98, 33);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox;
    }
}
