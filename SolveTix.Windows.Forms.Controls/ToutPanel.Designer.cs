namespace SolveTix.Windows.Forms.Controls
{
    partial class ToutPanel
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
		    this.components = new System.ComponentModel.Container();
		    this.timerTout = new System.Windows.Forms.Timer(this.components);
		    this.SuspendLayout();
		    // 
		    // timerTout
		    // 
		    this.timerTout.Interval = 30000;
		    this.timerTout.Tick += new System.EventHandler(this.timerTout_Tick);
		    // 
		    // ToutPanel
		    // 
		    this.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.Tout_1;
		    this.DoubleBuffered = true;
		    this.Name = "ToutPanel";
		    this.Size = new System.Drawing.Size(320, 39);
		    this.Load += new System.EventHandler(this.ToutPanel_Load);
		    this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ToutPanel_MouseClick);
		    this.MouseEnter += new System.EventHandler(this.ToutPanel_MouseEnter);
		    this.MouseLeave += new System.EventHandler(this.ToutPanel_MouseLeave);
		    this.ResumeLayout(false);
	    }

	    #endregion
    }
}
