using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolveTix.Windows.Forms.Controls
{
    public partial class VisualizationBox : UserControl
    {
        private PictureBox pictureBoxFFSpeed;
        private PictureBox pictureBoxFore;
        private PictureBox pictureBoxBack;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxBack = new System.Windows.Forms.PictureBox();
            this.pictureBoxFore = new System.Windows.Forms.PictureBox();
            this.pictureBoxFFSpeed = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBack)).BeginInit();
            this.pictureBoxBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFore)).BeginInit();
            this.pictureBoxFore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFFSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxBack
            // 
            this.pictureBoxBack.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxBack.Controls.Add(this.pictureBoxFore);
            this.pictureBoxBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxBack.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxBack.Name = "pictureBoxBack";
            this.pictureBoxBack.Size = new System.Drawing.Size(380, 105);
            this.pictureBoxBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBack.TabIndex = 33;
            this.pictureBoxBack.TabStop = false;
            // 
            // pictureBoxFore
            // 
            this.pictureBoxFore.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxFore.Controls.Add(this.pictureBoxFFSpeed);
            this.pictureBoxFore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxFore.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxFore.Name = "pictureBoxFore";
            this.pictureBoxFore.Size = new System.Drawing.Size(380, 105);
            this.pictureBoxFore.TabIndex = 32;
            this.pictureBoxFore.TabStop = false;
            this.pictureBoxFore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxFore_MouseDown);
            this.pictureBoxFore.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxFore_MouseDoubleClick);
            this.pictureBoxFore.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxFore_MouseClick);
            // 
            // pictureBoxFFSpeed
            // 
            this.pictureBoxFFSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxFFSpeed.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFFSpeed.Location = new System.Drawing.Point(278, 2);
            this.pictureBoxFFSpeed.Name = "pictureBoxFFSpeed";
            this.pictureBoxFFSpeed.Size = new System.Drawing.Size(100, 27);
            this.pictureBoxFFSpeed.TabIndex = 31;
            this.pictureBoxFFSpeed.TabStop = false;
            this.pictureBoxFFSpeed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxFFSpeed_MouseDown);
            this.pictureBoxFFSpeed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxFFSpeed_MouseDoubleClick);
            this.pictureBoxFFSpeed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxFFSpeed_MouseClick);
            // 
            // VisualizationBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_recorder_vis_bg_stretch_with_border;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pictureBoxBack);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "VisualizationBox";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(388, 113);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBack)).EndInit();
            this.pictureBoxBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFore)).EndInit();
            this.pictureBoxFore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFFSpeed)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
