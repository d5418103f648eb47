/*
 * Shows a vertical list of wizard steps and marks the current one. Each step is a row panel
 * holding a label and a bullet icon panel docked to its left. Setting ActivePage calls
 * ResetStatusPanel to hide every bullet and set every label to regular Tahoma, then bolds the
 * label and shows the bullet of the step matching the index. PublishOnly chooses which rows are
 * visible: the Select File row in publish-only mode, the Show Info and Save MP3 rows otherwise.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SolveTix.Windows.Forms.Controls.Wizard_Control
{
	/// <summary>
	/// Shows the wizard steps and marks the active one.
	/// </summary>
	public class WizardNavigationStatusPanel : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Until PublishOnly is first set, all seven rows stay visible, because the designer code
        /// leaves every row panel shown.
        /// </summary>
        private bool _publishonly = false;
        /// <summary>
        /// Holds the raw index last given to ActivePage; a value outside 0 to 6 is kept but marks
        /// no step.
        /// </summary>
        private int _activepage = 0;

        private Panel panelShowInfo;
        private Panel paneliconShowInfo;
        private Label lblShowInfo;
        private Panel panelSaveMP3;
        private Panel paneliconSaveMP3;
        private Label lblSaveMP3;
        private Panel panelSelectFile;
        private Panel paneliconSelectFile;
        private Label lblSelectFile;
        private Panel panelSelectPublishSite;
        private Panel paneliconSelectPublishSite;
        private Label lblSelectPublishSite;
        private Panel panelPostOptions;
        private Panel paneliconPostOptions;
        private Label lblPostOptions;
        private Panel panelPublish;
        private Panel paneliconPublish;
        private Label lblPublish;
        private Panel panelTopicsTags;
        private Label lblTopicsTags;
        private Panel paneliconTopicsTags;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public WizardNavigationStatusPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public bool PublishOnly
		{
			get
			{
                return _publishonly;
			}
			// The Select File row is always set opposite to the Show Info and Save MP3 rows; the
			// current highlight is left as it was.
			set
			{
				_publishonly = value;
                panelSelectFile.Visible = value;
                panelShowInfo.Visible = !value;
                panelSaveMP3.Visible = !value;
			}
		}

        public int ActivePage
        {
            get
            {
                return _activepage;
            }

            set
            {
                _activepage = value;

                // Clearing first keeps only one step marked; without it the previous step's bold
                // label and bullet would remain. Example: going from 2 to 3 unbolds Select File
                // and hides its bullet before marking the next row.
                this.ResetStatusPanel();

                // Indices follow the rows from top to bottom, 0 for Show Info through 6 for
                // Publish, with 5 for Topics and Tags. Visibility is not checked, so a hidden row
                // can still be marked.
                switch (value)
                {
                    case 0:
                        lblShowInfo.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
                        paneliconShowInfo.Visible = true;
                        break;
                    case 1:
                        lblSaveMP3.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
                        paneliconSaveMP3.Visible = true;
                        break;
                    case 2:
                        lblSelectFile.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
                        paneliconSelectFile.Visible = true;
                        break;
                    case 3:
                        lblSelectPublishSite.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
                        paneliconSelectPublishSite.Visible = true;
                        break;
                    case 4:
                        lblPostOptions.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
                        paneliconPostOptions.Visible = true;
                        break;
                    case 5:
                        lblTopicsTags.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
                        paneliconTopicsTags.Visible = true;
                        break;
                    case 6:
                        lblPublish.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
                        paneliconPublish.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns all seven rows to the unmarked state; ActivePage relies on this running before
        /// it marks one row.
        /// </summary>
        private void ResetStatusPanel()
        {
            paneliconShowInfo.Visible = false;
            paneliconSaveMP3.Visible = false;
            paneliconSelectFile.Visible = false;
            paneliconSelectPublishSite.Visible = false;
            paneliconPostOptions.Visible = false;
            paneliconTopicsTags.Visible = false;
            paneliconPublish.Visible = false;

            lblShowInfo.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            lblSaveMP3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            lblSelectFile.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            lblSelectPublishSite.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            lblPostOptions.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            lblTopicsTags.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            lblPublish.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code

        /// <summary>
        /// With top docking, the panel added last to Controls is docked first. So panelShowInfo,
        /// added last, sits at the top and panelPublish at the bottom; changing the Add order
        /// changes the on-screen step order.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelShowInfo = new System.Windows.Forms.Panel();
            this.lblShowInfo = new System.Windows.Forms.Label();
            this.paneliconShowInfo = new System.Windows.Forms.Panel();
            this.panelSaveMP3 = new System.Windows.Forms.Panel();
            this.lblSaveMP3 = new System.Windows.Forms.Label();
            this.paneliconSaveMP3 = new System.Windows.Forms.Panel();
            this.panelSelectFile = new System.Windows.Forms.Panel();
            this.lblSelectFile = new System.Windows.Forms.Label();
            this.paneliconSelectFile = new System.Windows.Forms.Panel();
            this.panelSelectPublishSite = new System.Windows.Forms.Panel();
            this.lblSelectPublishSite = new System.Windows.Forms.Label();
            this.paneliconSelectPublishSite = new System.Windows.Forms.Panel();
            this.panelPostOptions = new System.Windows.Forms.Panel();
            this.lblPostOptions = new System.Windows.Forms.Label();
            this.paneliconPostOptions = new System.Windows.Forms.Panel();
            this.panelPublish = new System.Windows.Forms.Panel();
            this.lblPublish = new System.Windows.Forms.Label();
            this.paneliconPublish = new System.Windows.Forms.Panel();
            this.panelTopicsTags = new System.Windows.Forms.Panel();
            this.lblTopicsTags = new System.Windows.Forms.Label();
            this.paneliconTopicsTags = new System.Windows.Forms.Panel();
            this.panelShowInfo.SuspendLayout();
            this.panelSaveMP3.SuspendLayout();
            this.panelSelectFile.SuspendLayout();
            this.panelSelectPublishSite.SuspendLayout();
            this.panelPostOptions.SuspendLayout();
            this.panelPublish.SuspendLayout();
            this.panelTopicsTags.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelShowInfo
            // 
            this.panelShowInfo.Controls.Add(this.lblShowInfo);
            this.panelShowInfo.Controls.Add(this.paneliconShowInfo);
            this.panelShowInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelShowInfo.Location = new System.Drawing.Point(0, 0);
            this.panelShowInfo.Name = "panelShowInfo";
            this.panelShowInfo.Size = new System.Drawing.Size(150, 26);
            this.panelShowInfo.TabIndex = 0;
            // 
            // lblShowInfo
            // 
            this.lblShowInfo.AutoSize = true;
            this.lblShowInfo.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShowInfo.Location = new System.Drawing.Point(16, 5);
            this.lblShowInfo.Name = "lblShowInfo";
            this.lblShowInfo.Size = new System.Drawing.Size(62, 18);
            this.lblShowInfo.TabIndex = 0;
            this.lblShowInfo.Text = "Show Info";
            // 
            // paneliconShowInfo
            // 
            this.paneliconShowInfo.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_steps_bullet;
            this.paneliconShowInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.paneliconShowInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.paneliconShowInfo.Location = new System.Drawing.Point(0, 0);
            this.paneliconShowInfo.Name = "paneliconShowInfo";
            this.paneliconShowInfo.Size = new System.Drawing.Size(23, 26);
            this.paneliconShowInfo.TabIndex = 1;
            // 
            // panelSaveMP3
            // 
            this.panelSaveMP3.Controls.Add(this.lblSaveMP3);
            this.panelSaveMP3.Controls.Add(this.paneliconSaveMP3);
            this.panelSaveMP3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSaveMP3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelSaveMP3.Location = new System.Drawing.Point(0, 26);
            this.panelSaveMP3.Name = "panelSaveMP3";
            this.panelSaveMP3.Size = new System.Drawing.Size(150, 26);
            this.panelSaveMP3.TabIndex = 1;
            // 
            // lblSaveMP3
            // 
            this.lblSaveMP3.AutoSize = true;
            this.lblSaveMP3.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lblSaveMP3.Location = new System.Drawing.Point(16, 5);
            this.lblSaveMP3.Name = "lblSaveMP3";
            this.lblSaveMP3.Size = new System.Drawing.Size(59, 18);
            this.lblSaveMP3.TabIndex = 0;
            this.lblSaveMP3.Text = "Save MP3";
            // 
            // paneliconSaveMP3
            // 
            this.paneliconSaveMP3.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_steps_bullet;
            this.paneliconSaveMP3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.paneliconSaveMP3.Dock = System.Windows.Forms.DockStyle.Left;
            this.paneliconSaveMP3.Location = new System.Drawing.Point(0, 0);
            this.paneliconSaveMP3.Name = "paneliconSaveMP3";
            this.paneliconSaveMP3.Size = new System.Drawing.Size(23, 26);
            this.paneliconSaveMP3.TabIndex = 1;
            // 
            // panelSelectFile
            // 
            this.panelSelectFile.Controls.Add(this.lblSelectFile);
            this.panelSelectFile.Controls.Add(this.paneliconSelectFile);
            this.panelSelectFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelectFile.Location = new System.Drawing.Point(0, 52);
            this.panelSelectFile.Name = "panelSelectFile";
            this.panelSelectFile.Size = new System.Drawing.Size(150, 26);
            this.panelSelectFile.TabIndex = 2;
            // 
            // lblSelectFile
            // 
            this.lblSelectFile.AutoSize = true;
            this.lblSelectFile.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lblSelectFile.Location = new System.Drawing.Point(16, 5);
            this.lblSelectFile.Name = "lblSelectFile";
            this.lblSelectFile.Size = new System.Drawing.Size(66, 18);
            this.lblSelectFile.TabIndex = 0;
            this.lblSelectFile.Text = "Select File";
            // 
            // paneliconSelectFile
            // 
            this.paneliconSelectFile.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_steps_bullet;
            this.paneliconSelectFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.paneliconSelectFile.Dock = System.Windows.Forms.DockStyle.Left;
            this.paneliconSelectFile.Location = new System.Drawing.Point(0, 0);
            this.paneliconSelectFile.Name = "paneliconSelectFile";
            this.paneliconSelectFile.Size = new System.Drawing.Size(23, 26);
            this.paneliconSelectFile.TabIndex = 1;
            // 
            // panelSelectPublishSite
            // 
            this.panelSelectPublishSite.Controls.Add(this.lblSelectPublishSite);
            this.panelSelectPublishSite.Controls.Add(this.paneliconSelectPublishSite);
            this.panelSelectPublishSite.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelectPublishSite.Location = new System.Drawing.Point(0, 78);
            this.panelSelectPublishSite.Name = "panelSelectPublishSite";
            this.panelSelectPublishSite.Size = new System.Drawing.Size(150, 26);
            this.panelSelectPublishSite.TabIndex = 3;
            // 
            // lblSelectPublishSite
            // 
            this.lblSelectPublishSite.AutoSize = true;
            this.lblSelectPublishSite.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lblSelectPublishSite.Location = new System.Drawing.Point(16, 5);
            this.lblSelectPublishSite.Name = "lblSelectPublishSite";
            this.lblSelectPublishSite.Size = new System.Drawing.Size(113, 18);
            this.lblSelectPublishSite.TabIndex = 0;
            this.lblSelectPublishSite.Text = "QuareLin Account";
            // 
            // paneliconSelectPublishSite
            // 
            this.paneliconSelectPublishSite.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_steps_bullet;
            this.paneliconSelectPublishSite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.paneliconSelectPublishSite.Dock = System.Windows.Forms.DockStyle.Left;
            this.paneliconSelectPublishSite.Location = new System.Drawing.Point(0, 0);
            this.paneliconSelectPublishSite.Name = "paneliconSelectPublishSite";
            this.paneliconSelectPublishSite.Size = new System.Drawing.Size(23, 26);
            this.paneliconSelectPublishSite.TabIndex = 1;
            // 
            // panelPostOptions
            // 
            this.panelPostOptions.Controls.Add(this.lblPostOptions);
            this.panelPostOptions.Controls.Add(this.paneliconPostOptions);
            this.panelPostOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPostOptions.Location = new System.Drawing.Point(0, 104);
            this.panelPostOptions.Name = "panelPostOptions";
            this.panelPostOptions.Size = new System.Drawing.Size(150, 26);
            this.panelPostOptions.TabIndex = 4;
            // 
            // lblPostOptions
            // 
            this.lblPostOptions.AutoSize = true;
            this.lblPostOptions.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lblPostOptions.Location = new System.Drawing.Point(16, 5);
            this.lblPostOptions.Name = "lblPostOptions";
            this.lblPostOptions.Size = new System.Drawing.Size(79, 18);
            this.lblPostOptions.TabIndex = 0;
            this.lblPostOptions.Text = "Post Options";
            // 
            // paneliconPostOptions
            // 
            this.paneliconPostOptions.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_steps_bullet;
            this.paneliconPostOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.paneliconPostOptions.Dock = System.Windows.Forms.DockStyle.Left;
            this.paneliconPostOptions.Location = new System.Drawing.Point(0, 0);
            this.paneliconPostOptions.Name = "paneliconPostOptions";
            this.paneliconPostOptions.Size = new System.Drawing.Size(23, 26);
            this.paneliconPostOptions.TabIndex = 1;
            // 
            // panelPublish
            // 
            this.panelPublish.Controls.Add(this.lblPublish);
            this.panelPublish.Controls.Add(this.paneliconPublish);
            this.panelPublish.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPublish.Location = new System.Drawing.Point(0, 156);
            this.panelPublish.Name = "panelPublish";
            this.panelPublish.Size = new System.Drawing.Size(150, 26);
            this.panelPublish.TabIndex = 5;
            // 
            // lblPublish
            // 
            this.lblPublish.AutoSize = true;
            this.lblPublish.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lblPublish.Location = new System.Drawing.Point(17, 5);
            this.lblPublish.Name = "lblPublish";
            this.lblPublish.Size = new System.Drawing.Size(47, 18);
            this.lblPublish.TabIndex = 0;
            this.lblPublish.Text = "Publish";
            // 
            // paneliconPublish
            // 
            this.paneliconPublish.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_steps_bullet;
            this.paneliconPublish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.paneliconPublish.Dock = System.Windows.Forms.DockStyle.Left;
            this.paneliconPublish.Location = new System.Drawing.Point(0, 0);
            this.paneliconPublish.Name = "paneliconPublish";
            this.paneliconPublish.Size = new System.Drawing.Size(23, 26);
            this.paneliconPublish.TabIndex = 1;
            // 
            // panelTopicsTags
            // 
            this.panelTopicsTags.Controls.Add(this.lblTopicsTags);
            this.panelTopicsTags.Controls.Add(this.paneliconTopicsTags);
            this.panelTopicsTags.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopicsTags.Location = new System.Drawing.Point(0, 130);
            this.panelTopicsTags.Name = "panelTopicsTags";
            this.panelTopicsTags.Size = new System.Drawing.Size(150, 26);
            this.panelTopicsTags.TabIndex = 6;
            // 
            // lblTopicsTags
            // 
            this.lblTopicsTags.AutoSize = true;
            this.lblTopicsTags.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lblTopicsTags.Location = new System.Drawing.Point(17, 5);
            this.lblTopicsTags.Name = "lblTopicsTags";
            this.lblTopicsTags.Size = new System.Drawing.Size(96, 18);
            this.lblTopicsTags.TabIndex = 0;
            this.lblTopicsTags.Text = "Topics and Tags";
            // 
            // paneliconTopicsTags
            // 
            this.paneliconTopicsTags.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_steps_bullet;
            this.paneliconTopicsTags.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.paneliconTopicsTags.Dock = System.Windows.Forms.DockStyle.Left;
            this.paneliconTopicsTags.Location = new System.Drawing.Point(0, 0);
            this.paneliconTopicsTags.Name = "paneliconTopicsTags";
            this.paneliconTopicsTags.Size = new System.Drawing.Size(23, 26);
            this.paneliconTopicsTags.TabIndex = 1;
            // 
            // WizardNavigationStatusPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelPublish);
            this.Controls.Add(this.panelTopicsTags);
            this.Controls.Add(this.panelPostOptions);
            this.Controls.Add(this.panelSelectPublishSite);
            this.Controls.Add(this.panelSelectFile);
            this.Controls.Add(this.panelSaveMP3);
            this.Controls.Add(this.panelShowInfo);
            this.DoubleBuffered = true;
            this.Name = "WizardNavigationStatusPanel";
            this.Size = new System.Drawing.Size(150, 177);
            this.panelShowInfo.ResumeLayout(false);
            this.panelShowInfo.PerformLayout();
            this.panelSaveMP3.ResumeLayout(false);
            this.panelSaveMP3.PerformLayout();
            this.panelSelectFile.ResumeLayout(false);
            this.panelSelectFile.PerformLayout();
            this.panelSelectPublishSite.ResumeLayout(false);
            this.panelSelectPublishSite.PerformLayout();
            this.panelPostOptions.ResumeLayout(false);
            this.panelPostOptions.PerformLayout();
            this.panelPublish.ResumeLayout(false);
            this.panelPublish.PerformLayout();
            this.panelTopicsTags.ResumeLayout(false);
            this.panelTopicsTags.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
