/*
 * A debug window that polls audio engine state on a timer and lets the user switch effects on the
 * first producer mixer. Load turns on timerDebug, and each tick reads the BASS CPU load,
 * MixerManager stream counts and status, the activity and gain of the recorder rack and master
 * mixer, and buffer figures from ProducerMixers[0], then writes them into labels. The radio
 * buttons change how often the timer polls or stop it, and Update Now runs the tick handler once
 * by hand. The main app form and the two racks are passed to the constructor. Other buttons stop
 * or start the main app's timer, show or hide the effects rack, and set effect flags; FormClosing
 * turns the timer off.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Un4seen.Bass;

using SolveTix.Audio;
using SolveTix.Windows.Forms.Controls;

namespace SolveTix.QuareLinStudio
{
    /// <summary>
    /// Debug window showing audio engine state.
    /// </summary>
    public class frmDebug : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Drives all polling. The designer leaves it disabled with a 250 ms interval, which
        /// matches radioButton250 being checked by default, so nothing refreshes until Load enables
        /// it.
        /// </summary>
        private System.Windows.Forms.Timer timerDebug;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblWaveMixeFileStreamsTotal;
        private System.Windows.Forms.RadioButton radioButton250;
        private System.Windows.Forms.RadioButton radioButton1sec;
        private System.Windows.Forms.RadioButton radioButton5sec;
        private System.Windows.Forms.RadioButton radioButtonNoUpdate;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblWaveMixeFileStreamsStopped;
        private System.Windows.Forms.Label lblWaveMixeFileStreamsPlaying;
        private System.Windows.Forms.Label lblWaveMixeFileStreamsPaused;
        private System.Windows.Forms.Label lblWaveMixeFileStreamsStalled;
        private System.Windows.Forms.Label lblWaveMixeFileStreamsOpen;
        private System.Windows.Forms.Label lblWaveMixeFileStreamsClosed;
        private System.Windows.Forms.Label lblRecorderRackActivity;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblMasterMixerActivity;
        private System.Windows.Forms.Button btnSuspend;
        private System.Windows.Forms.Button btnResume;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblMasterMixerVolume;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnEchoOff;
        private System.Windows.Forms.Button btnEchoOn;
        private System.Windows.Forms.Button btnEcho2Off;
        private System.Windows.Forms.Button btnEcho2On;
        private System.Windows.Forms.Button btnEcho3On;
        private System.Windows.Forms.Button btnEcho3Off;
        private System.Windows.Forms.Button btnPeakEqOn;
        private System.Windows.Forms.Button btnPeakEqOff;
        private System.Windows.Forms.Button btnReverbOn;
        private System.Windows.Forms.Button btnReverbOff;
        private System.Windows.Forms.Button btnLowPassFilterOn;
        private System.Windows.Forms.Button btnLowPassFilterOff;
        private System.Windows.Forms.Button btnPhaserOn;
        private System.Windows.Forms.Button btnPhaserOff;
        private System.Windows.Forms.Button btnChorusOn;
        private System.Windows.Forms.Button btnChorusOff;
        private System.Windows.Forms.Button btnApfOn;
        private System.Windows.Forms.Button btnApfOff;
        private System.Windows.Forms.Button btnDistortionOn;
        private System.Windows.Forms.Button btnDistortionOff;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblMasterMixerGainAmplification;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblMonitorCdata;
        private System.Windows.Forms.Label lblMonitorChannelChunk;
        private System.Windows.Forms.Label lblMonitorPlaybackBuffer;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblMonitorTotalChannelData;
        
        /// <summary>
        /// The three references below come from the constructor and are never checked for null, so
        /// the tick and button handlers expect them to be set.
        /// </summary>
        private SolveTix.Windows.Forms.Controls.RecorderPlayerRack _recorderrack;
        private SoundEffectsRack _soundeffectsrack;
        private frmMainApp _frmmainapp;

        /// <summary>
        /// Owns timerDebug because the timer was constructed with this container, so disposing it
        /// also releases the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Constructor:
        public frmDebug(frmMainApp frmmainapp,
                        RecorderPlayerRack recorderrack,
                        SoundEffectsRack soundeffectsrack)
        {
            // Assigning these before InitializeComponent is enough, because no handler that reads
            // them can run until the form loads.
            _frmmainapp = frmmainapp;
            _recorderrack = recorderrack;
            _soundeffectsrack = soundeffectsrack;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        // dispose of everything
        protected override void Dispose( bool disposing )
        {
            // Managed components are disposed only on an explicit Dispose call, not when a
            // finalizer runs, following the standard dispose pattern.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDebug));
            this.btnClose = new System.Windows.Forms.Button();
            this.timerDebug = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblWaveMixeFileStreamsTotal = new System.Windows.Forms.Label();
            this.radioButton250 = new System.Windows.Forms.RadioButton();
            this.radioButton1sec = new System.Windows.Forms.RadioButton();
            this.radioButton5sec = new System.Windows.Forms.RadioButton();
            this.radioButtonNoUpdate = new System.Windows.Forms.RadioButton();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWaveMixeFileStreamsStopped = new System.Windows.Forms.Label();
            this.lblWaveMixeFileStreamsPlaying = new System.Windows.Forms.Label();
            this.lblWaveMixeFileStreamsPaused = new System.Windows.Forms.Label();
            this.lblWaveMixeFileStreamsStalled = new System.Windows.Forms.Label();
            this.lblWaveMixeFileStreamsOpen = new System.Windows.Forms.Label();
            this.lblWaveMixeFileStreamsClosed = new System.Windows.Forms.Label();
            this.lblRecorderRackActivity = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblMasterMixerActivity = new System.Windows.Forms.Label();
            this.btnSuspend = new System.Windows.Forms.Button();
            this.btnResume = new System.Windows.Forms.Button();
            this.btnHide = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.lblMasterMixerVolume = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnEchoOff = new System.Windows.Forms.Button();
            this.btnEchoOn = new System.Windows.Forms.Button();
            this.btnEcho2Off = new System.Windows.Forms.Button();
            this.btnEcho2On = new System.Windows.Forms.Button();
            this.btnEcho3On = new System.Windows.Forms.Button();
            this.btnEcho3Off = new System.Windows.Forms.Button();
            this.btnPeakEqOn = new System.Windows.Forms.Button();
            this.btnPeakEqOff = new System.Windows.Forms.Button();
            this.btnReverbOn = new System.Windows.Forms.Button();
            this.btnReverbOff = new System.Windows.Forms.Button();
            this.btnLowPassFilterOn = new System.Windows.Forms.Button();
            this.btnLowPassFilterOff = new System.Windows.Forms.Button();
            this.btnPhaserOn = new System.Windows.Forms.Button();
            this.btnPhaserOff = new System.Windows.Forms.Button();
            this.btnChorusOn = new System.Windows.Forms.Button();
            this.btnChorusOff = new System.Windows.Forms.Button();
            this.btnApfOn = new System.Windows.Forms.Button();
            this.btnApfOff = new System.Windows.Forms.Button();
            this.btnDistortionOn = new System.Windows.Forms.Button();
            this.btnDistortionOff = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.lblMasterMixerGainAmplification = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblMonitorCdata = new System.Windows.Forms.Label();
            this.lblMonitorChannelChunk = new System.Windows.Forms.Label();
            this.lblMonitorPlaybackBuffer = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblMonitorTotalChannelData = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(626, 404);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timerDebug
            // 
            this.timerDebug.Interval = 250;
            this.timerDebug.Tick += new System.EventHandler(this.timerDebug_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "WaveMixer File Streams Total";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "WaveMixer File Streams Stopped";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(158, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "WaveMixer File Streams Playing";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "WaveMixer File Streams Paused";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(156, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "WaveMixer File Streams Stalled";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "WaveMixer File Streams Open";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(156, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "WaveMixer File Streams Closed";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 156);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "RecorderRack Activity:";
            // 
            // lblWaveMixeFileStreamsTotal
            // 
            this.lblWaveMixeFileStreamsTotal.AutoSize = true;
            this.lblWaveMixeFileStreamsTotal.Location = new System.Drawing.Point(184, 13);
            this.lblWaveMixeFileStreamsTotal.Name = "lblWaveMixeFileStreamsTotal";
            this.lblWaveMixeFileStreamsTotal.Size = new System.Drawing.Size(13, 13);
            this.lblWaveMixeFileStreamsTotal.TabIndex = 9;
            this.lblWaveMixeFileStreamsTotal.Text = "0";
            // 
            // radioButton250
            // 
            this.radioButton250.AutoSize = true;
            this.radioButton250.Checked = true;
            this.radioButton250.Location = new System.Drawing.Point(12, 407);
            this.radioButton250.Name = "radioButton250";
            this.radioButton250.Size = new System.Drawing.Size(56, 17);
            this.radioButton250.TabIndex = 10;
            this.radioButton250.TabStop = true;
            this.radioButton250.Text = "250ms";
            this.radioButton250.UseVisualStyleBackColor = true;
            this.radioButton250.CheckedChanged += new System.EventHandler(this.radioButton250_CheckedChanged);
            // 
            // radioButton1sec
            // 
            this.radioButton1sec.AutoSize = true;
            this.radioButton1sec.Location = new System.Drawing.Point(74, 407);
            this.radioButton1sec.Name = "radioButton1sec";
            this.radioButton1sec.Size = new System.Drawing.Size(48, 17);
            this.radioButton1sec.TabIndex = 11;
            this.radioButton1sec.Text = "1sec";
            this.radioButton1sec.UseVisualStyleBackColor = true;
            this.radioButton1sec.CheckedChanged += new System.EventHandler(this.radioButton1sec_CheckedChanged);
            // 
            // radioButton5sec
            // 
            this.radioButton5sec.AutoSize = true;
            this.radioButton5sec.Location = new System.Drawing.Point(134, 407);
            this.radioButton5sec.Name = "radioButton5sec";
            this.radioButton5sec.Size = new System.Drawing.Size(48, 17);
            this.radioButton5sec.TabIndex = 12;
            this.radioButton5sec.Text = "5sec";
            this.radioButton5sec.UseVisualStyleBackColor = true;
            this.radioButton5sec.CheckedChanged += new System.EventHandler(this.radioButton5sec_CheckedChanged);
            // 
            // radioButtonNoUpdate
            // 
            this.radioButtonNoUpdate.AutoSize = true;
            this.radioButtonNoUpdate.Location = new System.Drawing.Point(188, 407);
            this.radioButtonNoUpdate.Name = "radioButtonNoUpdate";
            this.radioButtonNoUpdate.Size = new System.Drawing.Size(77, 17);
            this.radioButtonNoUpdate.TabIndex = 13;
            this.radioButtonNoUpdate.Text = "No Update";
            this.radioButtonNoUpdate.UseVisualStyleBackColor = true;
            this.radioButtonNoUpdate.CheckedChanged += new System.EventHandler(this.radioButtonNoUpdate_CheckedChanged);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(300, 404);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 14;
            this.btnUpdate.Text = "Update Now";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(12, 396);
            this.panel1.MaximumSize = new System.Drawing.Size(700, 2);
            this.panel1.MinimumSize = new System.Drawing.Size(700, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 2);
            this.panel1.TabIndex = 15;
            // 
            // lblWaveMixeFileStreamsStopped
            // 
            this.lblWaveMixeFileStreamsStopped.AutoSize = true;
            this.lblWaveMixeFileStreamsStopped.Location = new System.Drawing.Point(184, 26);
            this.lblWaveMixeFileStreamsStopped.Name = "lblWaveMixeFileStreamsStopped";
            this.lblWaveMixeFileStreamsStopped.Size = new System.Drawing.Size(13, 13);
            this.lblWaveMixeFileStreamsStopped.TabIndex = 16;
            this.lblWaveMixeFileStreamsStopped.Text = "0";
            // 
            // lblWaveMixeFileStreamsPlaying
            // 
            this.lblWaveMixeFileStreamsPlaying.AutoSize = true;
            this.lblWaveMixeFileStreamsPlaying.Location = new System.Drawing.Point(184, 39);
            this.lblWaveMixeFileStreamsPlaying.Name = "lblWaveMixeFileStreamsPlaying";
            this.lblWaveMixeFileStreamsPlaying.Size = new System.Drawing.Size(13, 13);
            this.lblWaveMixeFileStreamsPlaying.TabIndex = 17;
            this.lblWaveMixeFileStreamsPlaying.Text = "0";
            // 
            // lblWaveMixeFileStreamsPaused
            // 
            this.lblWaveMixeFileStreamsPaused.AutoSize = true;
            this.lblWaveMixeFileStreamsPaused.Location = new System.Drawing.Point(184, 52);
            this.lblWaveMixeFileStreamsPaused.Name = "lblWaveMixeFileStreamsPaused";
            this.lblWaveMixeFileStreamsPaused.Size = new System.Drawing.Size(13, 13);
            this.lblWaveMixeFileStreamsPaused.TabIndex = 18;
            this.lblWaveMixeFileStreamsPaused.Text = "0";
            // 
            // lblWaveMixeFileStreamsStalled
            // 
            this.lblWaveMixeFileStreamsStalled.AutoSize = true;
            this.lblWaveMixeFileStreamsStalled.Location = new System.Drawing.Point(184, 65);
            this.lblWaveMixeFileStreamsStalled.Name = "lblWaveMixeFileStreamsStalled";
            this.lblWaveMixeFileStreamsStalled.Size = new System.Drawing.Size(13, 13);
            this.lblWaveMixeFileStreamsStalled.TabIndex = 19;
            this.lblWaveMixeFileStreamsStalled.Text = "0";
            // 
            // lblWaveMixeFileStreamsOpen
            // 
            this.lblWaveMixeFileStreamsOpen.AutoSize = true;
            this.lblWaveMixeFileStreamsOpen.Location = new System.Drawing.Point(184, 78);
            this.lblWaveMixeFileStreamsOpen.Name = "lblWaveMixeFileStreamsOpen";
            this.lblWaveMixeFileStreamsOpen.Size = new System.Drawing.Size(13, 13);
            this.lblWaveMixeFileStreamsOpen.TabIndex = 20;
            this.lblWaveMixeFileStreamsOpen.Text = "0";
            // 
            // lblWaveMixeFileStreamsClosed
            // 
            this.lblWaveMixeFileStreamsClosed.AutoSize = true;
            this.lblWaveMixeFileStreamsClosed.Location = new System.Drawing.Point(184, 91);
            this.lblWaveMixeFileStreamsClosed.Name = "lblWaveMixeFileStreamsClosed";
            this.lblWaveMixeFileStreamsClosed.Size = new System.Drawing.Size(13, 13);
            this.lblWaveMixeFileStreamsClosed.TabIndex = 21;
            this.lblWaveMixeFileStreamsClosed.Text = "0";
            // 
            // lblRecorderRackActivity
            // 
            this.lblRecorderRackActivity.AutoSize = true;
            this.lblRecorderRackActivity.Location = new System.Drawing.Point(136, 156);
            this.lblRecorderRackActivity.Name = "lblRecorderRackActivity";
            this.lblRecorderRackActivity.Size = new System.Drawing.Size(41, 13);
            this.lblRecorderRackActivity.TabIndex = 22;
            this.lblRecorderRackActivity.Text = "Activity";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(107, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Master Mixer Activity:";
            // 
            // lblMasterMixerActivity
            // 
            this.lblMasterMixerActivity.AutoSize = true;
            this.lblMasterMixerActivity.Location = new System.Drawing.Point(136, 180);
            this.lblMasterMixerActivity.Name = "lblMasterMixerActivity";
            this.lblMasterMixerActivity.Size = new System.Drawing.Size(41, 13);
            this.lblMasterMixerActivity.TabIndex = 24;
            this.lblMasterMixerActivity.Text = "Activity";
            // 
            // btnSuspend
            // 
            this.btnSuspend.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSuspend.Location = new System.Drawing.Point(300, 151);
            this.btnSuspend.Name = "btnSuspend";
            this.btnSuspend.Size = new System.Drawing.Size(75, 23);
            this.btnSuspend.TabIndex = 25;
            this.btnSuspend.Text = "Suspend";
            this.btnSuspend.UseVisualStyleBackColor = true;
            this.btnSuspend.Click += new System.EventHandler(this.btnSuspend_Click);
            // 
            // btnResume
            // 
            this.btnResume.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnResume.Location = new System.Drawing.Point(300, 178);
            this.btnResume.Name = "btnResume";
            this.btnResume.Size = new System.Drawing.Size(75, 23);
            this.btnResume.TabIndex = 26;
            this.btnResume.Text = "Resume";
            this.btnResume.UseVisualStyleBackColor = true;
            this.btnResume.Click += new System.EventHandler(this.btnResume_Click);
            // 
            // btnHide
            // 
            this.btnHide.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnHide.Location = new System.Drawing.Point(611, 12);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(109, 23);
            this.btnHide.TabIndex = 27;
            this.btnHide.Text = "Hide Sfx Rack";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // btnShow
            // 
            this.btnShow.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnShow.Location = new System.Drawing.Point(611, 38);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(109, 23);
            this.btnShow.TabIndex = 28;
            this.btnShow.Text = "Show Sfx Rack";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 104);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(111, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "Master Mixer Volume::";
            // 
            // lblMasterMixerVolume
            // 
            this.lblMasterMixerVolume.AutoSize = true;
            this.lblMasterMixerVolume.Location = new System.Drawing.Point(184, 104);
            this.lblMasterMixerVolume.Name = "lblMasterMixerVolume";
            this.lblMasterMixerVolume.Size = new System.Drawing.Size(13, 13);
            this.lblMasterMixerVolume.TabIndex = 30;
            this.lblMasterMixerVolume.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(459, 91);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 13);
            this.label11.TabIndex = 31;
            this.label11.Text = "Producer DSPs";
            // 
            // btnEchoOff
            // 
            this.btnEchoOff.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEchoOff.Location = new System.Drawing.Point(637, 86);
            this.btnEchoOff.Name = "btnEchoOff";
            this.btnEchoOff.Size = new System.Drawing.Size(75, 23);
            this.btnEchoOff.TabIndex = 32;
            this.btnEchoOff.Text = "Echo Off";
            this.btnEchoOff.UseVisualStyleBackColor = true;
            this.btnEchoOff.Click += new System.EventHandler(this.btnEchoOff_Click);
            // 
            // btnEchoOn
            // 
            this.btnEchoOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEchoOn.Location = new System.Drawing.Point(556, 86);
            this.btnEchoOn.Name = "btnEchoOn";
            this.btnEchoOn.Size = new System.Drawing.Size(75, 23);
            this.btnEchoOn.TabIndex = 33;
            this.btnEchoOn.Text = "Echo On";
            this.btnEchoOn.UseVisualStyleBackColor = true;
            this.btnEchoOn.Click += new System.EventHandler(this.btnEchoOn_Click);
            // 
            // btnEcho2Off
            // 
            this.btnEcho2Off.Location = new System.Drawing.Point(637, 115);
            this.btnEcho2Off.Name = "btnEcho2Off";
            this.btnEcho2Off.Size = new System.Drawing.Size(75, 23);
            this.btnEcho2Off.TabIndex = 34;
            this.btnEcho2Off.Text = "Echo2 Off";
            this.btnEcho2Off.UseVisualStyleBackColor = true;
            this.btnEcho2Off.Click += new System.EventHandler(this.btnEcho2Off_Click);
            // 
            // btnEcho2On
            // 
            this.btnEcho2On.Location = new System.Drawing.Point(556, 115);
            this.btnEcho2On.Name = "btnEcho2On";
            this.btnEcho2On.Size = new System.Drawing.Size(75, 23);
            this.btnEcho2On.TabIndex = 35;
            this.btnEcho2On.Text = "Echo2 On";
            this.btnEcho2On.UseVisualStyleBackColor = true;
            this.btnEcho2On.Click += new System.EventHandler(this.btnEcho2On_Click);
            // 
            // btnEcho3On
            // 
            this.btnEcho3On.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEcho3On.Location = new System.Drawing.Point(556, 144);
            this.btnEcho3On.Name = "btnEcho3On";
            this.btnEcho3On.Size = new System.Drawing.Size(75, 23);
            this.btnEcho3On.TabIndex = 37;
            this.btnEcho3On.Text = "Echo3 On";
            this.btnEcho3On.UseVisualStyleBackColor = true;
            this.btnEcho3On.Click += new System.EventHandler(this.btnEcho3On_Click);
            // 
            // btnEcho3Off
            // 
            this.btnEcho3Off.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEcho3Off.Location = new System.Drawing.Point(637, 144);
            this.btnEcho3Off.Name = "btnEcho3Off";
            this.btnEcho3Off.Size = new System.Drawing.Size(75, 23);
            this.btnEcho3Off.TabIndex = 36;
            this.btnEcho3Off.Text = "Echo3 Off";
            this.btnEcho3Off.UseVisualStyleBackColor = true;
            this.btnEcho3Off.Click += new System.EventHandler(this.btnEcho3Off_Click);
            // 
            // btnPeakEqOn
            // 
            this.btnPeakEqOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeakEqOn.Location = new System.Drawing.Point(556, 175);
            this.btnPeakEqOn.Name = "btnPeakEqOn";
            this.btnPeakEqOn.Size = new System.Drawing.Size(75, 23);
            this.btnPeakEqOn.TabIndex = 39;
            this.btnPeakEqOn.Text = "Peak EQ On";
            this.btnPeakEqOn.UseVisualStyleBackColor = true;
            this.btnPeakEqOn.Click += new System.EventHandler(this.btnPeakEqOn_Click);
            // 
            // btnPeakEqOff
            // 
            this.btnPeakEqOff.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeakEqOff.Location = new System.Drawing.Point(637, 175);
            this.btnPeakEqOff.Name = "btnPeakEqOff";
            this.btnPeakEqOff.Size = new System.Drawing.Size(75, 23);
            this.btnPeakEqOff.TabIndex = 38;
            this.btnPeakEqOff.Text = "Peak EQ Off";
            this.btnPeakEqOff.UseVisualStyleBackColor = true;
            this.btnPeakEqOff.Click += new System.EventHandler(this.btnPeakEqOff_Click);
            // 
            // btnReverbOn
            // 
            this.btnReverbOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReverbOn.Location = new System.Drawing.Point(556, 204);
            this.btnReverbOn.Name = "btnReverbOn";
            this.btnReverbOn.Size = new System.Drawing.Size(75, 23);
            this.btnReverbOn.TabIndex = 41;
            this.btnReverbOn.Text = "Reverb On";
            this.btnReverbOn.UseVisualStyleBackColor = true;
            this.btnReverbOn.Click += new System.EventHandler(this.btnReverbOn_Click);
            // 
            // btnReverbOff
            // 
            this.btnReverbOff.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReverbOff.Location = new System.Drawing.Point(637, 204);
            this.btnReverbOff.Name = "btnReverbOff";
            this.btnReverbOff.Size = new System.Drawing.Size(75, 23);
            this.btnReverbOff.TabIndex = 40;
            this.btnReverbOff.Text = "Reverb Off";
            this.btnReverbOff.UseVisualStyleBackColor = true;
            this.btnReverbOff.Click += new System.EventHandler(this.btnReverbOff_Click);
            // 
            // btnLowPassFilterOn
            // 
            this.btnLowPassFilterOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLowPassFilterOn.Location = new System.Drawing.Point(556, 233);
            this.btnLowPassFilterOn.Name = "btnLowPassFilterOn";
            this.btnLowPassFilterOn.Size = new System.Drawing.Size(75, 23);
            this.btnLowPassFilterOn.TabIndex = 43;
            this.btnLowPassFilterOn.Text = "LPF On";
            this.btnLowPassFilterOn.UseVisualStyleBackColor = true;
            this.btnLowPassFilterOn.Click += new System.EventHandler(this.btnLowPassFilterOn_Click);
            // 
            // btnLowPassFilterOff
            // 
            this.btnLowPassFilterOff.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLowPassFilterOff.Location = new System.Drawing.Point(637, 233);
            this.btnLowPassFilterOff.Name = "btnLowPassFilterOff";
            this.btnLowPassFilterOff.Size = new System.Drawing.Size(75, 23);
            this.btnLowPassFilterOff.TabIndex = 42;
            this.btnLowPassFilterOff.Text = "LPF Off";
            this.btnLowPassFilterOff.UseVisualStyleBackColor = true;
            this.btnLowPassFilterOff.Click += new System.EventHandler(this.btnLowPassFilterOff_Click);
            // 
            // btnPhaserOn
            // 
            this.btnPhaserOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPhaserOn.Location = new System.Drawing.Point(556, 262);
            this.btnPhaserOn.Name = "btnPhaserOn";
            this.btnPhaserOn.Size = new System.Drawing.Size(75, 23);
            this.btnPhaserOn.TabIndex = 45;
            this.btnPhaserOn.Text = "Phaser On";
            this.btnPhaserOn.UseVisualStyleBackColor = true;
            this.btnPhaserOn.Click += new System.EventHandler(this.btnPhaserOn_Click);
            // 
            // btnPhaserOff
            // 
            this.btnPhaserOff.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPhaserOff.Location = new System.Drawing.Point(637, 262);
            this.btnPhaserOff.Name = "btnPhaserOff";
            this.btnPhaserOff.Size = new System.Drawing.Size(75, 23);
            this.btnPhaserOff.TabIndex = 44;
            this.btnPhaserOff.Text = "Phaser Off";
            this.btnPhaserOff.UseVisualStyleBackColor = true;
            this.btnPhaserOff.Click += new System.EventHandler(this.btnPhaserOff_Click);
            // 
            // btnChorusOn
            // 
            this.btnChorusOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnChorusOn.Location = new System.Drawing.Point(556, 291);
            this.btnChorusOn.Name = "btnChorusOn";
            this.btnChorusOn.Size = new System.Drawing.Size(75, 23);
            this.btnChorusOn.TabIndex = 47;
            this.btnChorusOn.Text = "Chorus On";
            this.btnChorusOn.UseVisualStyleBackColor = true;
            this.btnChorusOn.Click += new System.EventHandler(this.btnChorusOn_Click);
            // 
            // btnChorusOff
            // 
            this.btnChorusOff.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnChorusOff.Location = new System.Drawing.Point(637, 291);
            this.btnChorusOff.Name = "btnChorusOff";
            this.btnChorusOff.Size = new System.Drawing.Size(75, 23);
            this.btnChorusOff.TabIndex = 46;
            this.btnChorusOff.Text = "Chorus Off";
            this.btnChorusOff.UseVisualStyleBackColor = true;
            this.btnChorusOff.Click += new System.EventHandler(this.btnChorusOff_Click);
            // 
            // btnApfOn
            // 
            this.btnApfOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnApfOn.Location = new System.Drawing.Point(556, 320);
            this.btnApfOn.Name = "btnApfOn";
            this.btnApfOn.Size = new System.Drawing.Size(75, 23);
            this.btnApfOn.TabIndex = 49;
            this.btnApfOn.Text = "APF On";
            this.btnApfOn.UseVisualStyleBackColor = true;
            this.btnApfOn.Click += new System.EventHandler(this.btnApfOn_Click);
            // 
            // btnApfOff
            // 
            this.btnApfOff.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnApfOff.Location = new System.Drawing.Point(637, 320);
            this.btnApfOff.Name = "btnApfOff";
            this.btnApfOff.Size = new System.Drawing.Size(75, 23);
            this.btnApfOff.TabIndex = 48;
            this.btnApfOff.Text = "APF Off";
            this.btnApfOff.UseVisualStyleBackColor = true;
            this.btnApfOff.Click += new System.EventHandler(this.btnApfOff_Click);
            // 
            // btnDistortionOn
            // 
            this.btnDistortionOn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDistortionOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.btnDistortionOn.Location = new System.Drawing.Point(556, 349);
            this.btnDistortionOn.Name = "btnDistortionOn";
            this.btnDistortionOn.Size = new System.Drawing.Size(75, 23);
            this.btnDistortionOn.TabIndex = 51;
            this.btnDistortionOn.Text = "Distortion On";
            this.btnDistortionOn.UseVisualStyleBackColor = true;
            this.btnDistortionOn.Click += new System.EventHandler(this.btnDistortionOn_Click);
            // 
            // btnDistortionOff
            // 
            this.btnDistortionOff.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDistortionOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            
            this.btnDistortionOff.Location = new System.Drawing.Point(637, 349);
            this.btnDistortionOff.Name = "btnDistortionOff";
            this.btnDistortionOff.Size = new System.Drawing.Size(75, 23);
            this.btnDistortionOff.TabIndex = 50;
            this.btnDistortionOff.Text = "Distortion Off";
            this.btnDistortionOff.UseVisualStyleBackColor = true;
            this.btnDistortionOff.Click += new System.EventHandler(this.btnDistortionOff_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 117);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 13);
            this.label12.TabIndex = 52;
            this.label12.Text = "Gain Amplification:";
            // 
            // lblMasterMixerGainAmplification
            // 
            this.lblMasterMixerGainAmplification.AutoSize = true;
            this.lblMasterMixerGainAmplification.Location = new System.Drawing.Point(184, 117);
            this.lblMasterMixerGainAmplification.Name = "lblMasterMixerGainAmplification";
            this.lblMasterMixerGainAmplification.Size = new System.Drawing.Size(13, 13);
            this.lblMasterMixerGainAmplification.TabIndex = 53;
            this.lblMasterMixerGainAmplification.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 238);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 13);
            this.label13.TabIndex = 54;
            this.label13.Text = "Monitor C data:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(13, 251);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(121, 13);
            this.label14.TabIndex = 55;
            this.label14.Text = "Monitor Channel Chunk:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 264);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(123, 13);
            this.label15.TabIndex = 56;
            this.label15.Text = "Monitor Playback Buffer:";
            // 
            // lblMonitorCdata
            // 
            this.lblMonitorCdata.AutoSize = true;
            this.lblMonitorCdata.Location = new System.Drawing.Point(168, 238);
            this.lblMonitorCdata.Name = "lblMonitorCdata";
            this.lblMonitorCdata.Size = new System.Drawing.Size(13, 13);
            this.lblMonitorCdata.TabIndex = 57;
            this.lblMonitorCdata.Text = "0";
            // 
            // lblMonitorChannelChunk
            // 
            this.lblMonitorChannelChunk.AutoSize = true;
            this.lblMonitorChannelChunk.Location = new System.Drawing.Point(168, 251);
            this.lblMonitorChannelChunk.Name = "lblMonitorChannelChunk";
            this.lblMonitorChannelChunk.Size = new System.Drawing.Size(13, 13);
            this.lblMonitorChannelChunk.TabIndex = 58;
            this.lblMonitorChannelChunk.Text = "0";
            // 
            // lblMonitorPlaybackBuffer
            // 
            this.lblMonitorPlaybackBuffer.AutoSize = true;
            this.lblMonitorPlaybackBuffer.Location = new System.Drawing.Point(168, 264);
            this.lblMonitorPlaybackBuffer.Name = "lblMonitorPlaybackBuffer";
            this.lblMonitorPlaybackBuffer.Size = new System.Drawing.Size(13, 13);
            this.lblMonitorPlaybackBuffer.TabIndex = 59;
            this.lblMonitorPlaybackBuffer.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(13, 277);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(140, 13);
            this.label19.TabIndex = 60;
            this.label19.Text = "Monitor Total Channel Data:";
            // 
            // lblMonitorTotalChannelData
            // 
            this.lblMonitorTotalChannelData.AutoSize = true;
            this.lblMonitorTotalChannelData.Location = new System.Drawing.Point(168, 277);
            this.lblMonitorTotalChannelData.Name = "lblMonitorTotalChannelData";
            this.lblMonitorTotalChannelData.Size = new System.Drawing.Size(13, 13);
            this.lblMonitorTotalChannelData.TabIndex = 61;
            this.lblMonitorTotalChannelData.Text = "0";
            // 
            // frmDebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(732, 439);
            this.Controls.Add(this.lblMonitorTotalChannelData);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lblMonitorPlaybackBuffer);
            this.Controls.Add(this.lblMonitorChannelChunk);
            this.Controls.Add(this.lblMonitorCdata);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lblMasterMixerGainAmplification);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.btnDistortionOn);
            this.Controls.Add(this.btnDistortionOff);
            this.Controls.Add(this.btnApfOn);
            this.Controls.Add(this.btnApfOff);
            this.Controls.Add(this.btnChorusOn);
            this.Controls.Add(this.btnChorusOff);
            this.Controls.Add(this.btnPhaserOn);
            this.Controls.Add(this.btnPhaserOff);
            this.Controls.Add(this.btnLowPassFilterOn);
            this.Controls.Add(this.btnLowPassFilterOff);
            this.Controls.Add(this.btnReverbOn);
            this.Controls.Add(this.btnReverbOff);
            this.Controls.Add(this.btnPeakEqOn);
            this.Controls.Add(this.btnPeakEqOff);
            this.Controls.Add(this.btnEcho3On);
            this.Controls.Add(this.btnEcho3Off);
            this.Controls.Add(this.btnEcho2On);
            this.Controls.Add(this.btnEcho2Off);
            this.Controls.Add(this.btnEchoOn);
            this.Controls.Add(this.btnEchoOff);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblMasterMixerVolume);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.btnResume);
            this.Controls.Add(this.btnSuspend);
            this.Controls.Add(this.lblMasterMixerActivity);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblRecorderRackActivity);
            this.Controls.Add(this.lblWaveMixeFileStreamsClosed);
            this.Controls.Add(this.lblWaveMixeFileStreamsOpen);
            this.Controls.Add(this.lblWaveMixeFileStreamsStalled);
            this.Controls.Add(this.lblWaveMixeFileStreamsPaused);
            this.Controls.Add(this.lblWaveMixeFileStreamsPlaying);
            this.Controls.Add(this.lblWaveMixeFileStreamsStopped);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.radioButtonNoUpdate);
            this.Controls.Add(this.radioButton5sec);
            this.Controls.Add(this.radioButton1sec);
            this.Controls.Add(this.radioButton250);
            this.Controls.Add(this.lblWaveMixeFileStreamsTotal);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDebug";
            this.Text = "QuareLin Studio Debug";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDebug_FormClosing);
            this.Load += new System.EventHandler(this.frmDebug_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private void frmDebug_Load(object sender, System.EventArgs e)
        {
            // This starts the polling loop. Until this line runs, the labels keep their designer
            // text of "0" or "Activity".
            timerDebug.Enabled = true;
        }

        private void timerDebug_Tick(object sender, System.EventArgs e)
        {
            
            // The title bar shows the BASS CPU percentage to two decimals. For example, 3.456 is
            // shown as "Bass-CPU: 3.46% …".
            this.Text = string.Format("Bass-CPU: {0:0.00}% (not including Waves & Spectrum!)", Bass.BASS_GetCPU());

            lblWaveMixeFileStreamsTotal.Text = MixerManager.DebugWaveFileStreamsTotal.Count.ToString();

            // The status is read into a local once, so the four counts below all come from the
            // same snapshot and not from repeated property reads.
            MixerManager.StreamStatus status = MixerManager.DebugWaveFileStreamsActive;
            lblWaveMixeFileStreamsStopped.Text = status.Stopped.ToString();
            lblWaveMixeFileStreamsStalled.Text = status.Stalled.ToString();
            lblWaveMixeFileStreamsPlaying.Text = status.Playing.ToString();
            lblWaveMixeFileStreamsPaused.Text = status.Paused.ToString();

            // ToString is called on each value with no formatting, so these labels show the
            // values' default text.
            lblRecorderRackActivity.Text = _recorderrack.Activity.ToString();
            lblMasterMixerActivity.Text = MixerManager.masterMixer.Activity.ToString();
            lblMasterMixerVolume.Text = MixerManager.masterMixer.GainLevel.ToString();
            lblMasterMixerGainAmplification.Text = MixerManager.masterMixer.GainAmplification.ToString();

            // Only producer mixer index 0 is monitored, so ProducerMixers must hold at least one
            // entry whenever the timer ticks.
            lblMonitorCdata.Text = MixerManager.ProducerMixers[0].Debug_cdata.ToString();
            lblMonitorChannelChunk.Text = MixerManager.ProducerMixers[0].Debug_channelchunk.ToString();
            lblMonitorPlaybackBuffer.Text = MixerManager.ProducerMixers[0].Debug_playbackbuffer.ToString();
            // Twice the sum of chunk and playback buffer. For example, a chunk of 4410 and a
            // buffer of 8820 give 2 × 13230 = 26460.
            int totalchandata = 2*(MixerManager.ProducerMixers[0].Debug_channelchunk + MixerManager.ProducerMixers[0].Debug_playbackbuffer);
            lblMonitorTotalChannelData.Text = totalchandata.ToString();
        }

        private void frmDebug_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Stopping the timer here keeps a tick from writing to labels while the form is
            // closing down.
            timerDebug.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The handler does not test Checked, so it also runs when this button loses its check. It
        /// only sets Interval and never touches Enabled.
        /// </summary>
        private void radioButton250_CheckedChanged(object sender, EventArgs e)
        {
            timerDebug.Interval = 250;
        }

        private void radioButton1sec_CheckedChanged(object sender, EventArgs e)
        {
            // Interval is in milliseconds, so 1000 gives one refresh per second.
            timerDebug.Interval = 1000;
        }

        private void radioButton5sec_CheckedChanged(object sender, EventArgs e)
        {
            // 5000 ms gives one refresh every five seconds.
            timerDebug.Interval = 5000;
        }

        private void radioButtonNoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs both when the button is checked and when it is unchecked. Checking
            // it disables the timer. Picking any interval button afterwards unchecks it and turns
            // the timer back on, while that button's own handler sets the new interval.
            timerDebug.Enabled = !radioButtonNoUpdate.Checked;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Calls the tick handler directly on the UI thread, so the labels refresh even while
            // No Update has the timer disabled.
            this.timerDebug_Tick(this, new EventArgs()); 
        }

        private void btnSuspend_Click(object sender, EventArgs e)
        {
            // Stops the main application's timer through its _maintimer field. The timer stays
            // stopped until Resume starts it again or other code restarts it.
            _frmmainapp._maintimer.Stop();
        }

        private void btnResume_Click(object sender, EventArgs e)
        {
            // Restarts the main application timer that Suspend stopped. It can also be called when
            // that timer is already running.
            _frmmainapp._maintimer.Start();
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            // Hides the sound effects rack without disposing it, so Show can bring back the same
            // instance.
            _soundeffectsrack.Visible = false;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            _soundeffectsrack.Visible = true;
        }


        /// <summary>
        /// Each effect button sets its flag on ProducerMixers[0] to a fixed value instead of
        /// toggling it. Clicking the same button again assigns the same value a second time.
        /// </summary>
        private void btnEchoOn_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxEcho = true;
        }

        private void btnEchoOff_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxEcho = false;
        }

        private void btnEcho2On_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxEcho2 = true;
        }

        private void btnEcho2Off_Click(object sender, EventArgs e)
        {
            // Sets FxEcho2 to false on the first producer mixer, which is the only mixer these
            // buttons change.
            MixerManager.ProducerMixers[0].FxEcho2 = false;
        }

        private void btnEcho3On_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxEcho3 = true;
        }

        private void btnEcho3Off_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxEcho3 = false;
        }

        private void btnPeakEqOn_Click(object sender, EventArgs e)
        {
            // Sets FxPeakEq to true on the first producer mixer; other producer mixers keep their
            // own setting.
            MixerManager.ProducerMixers[0].FxPeakEq = true;
        }

        private void btnPeakEqOff_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxPeakEq = false;
        }

        private void btnReverbOn_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxReverb = true;
        }

        private void btnReverbOff_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxReverb = false;
        }

        private void btnLowPassFilterOn_Click(object sender, EventArgs e)
        {
            // Sets FxLowPassFilter to true on the first producer mixer, the same one the tick
            // handler monitors.
            MixerManager.ProducerMixers[0].FxLowPassFilter = true;
        }

        private void btnLowPassFilterOff_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxLowPassFilter = false;
        }

        private void btnPhaserOn_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxPhaser = true;
        }

        private void btnPhaserOff_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxPhaser = false;
        }

        private void btnChorusOn_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxChorus = true;
        }

        private void btnChorusOff_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxChorus = false;
        }

        private void btnApfOn_Click(object sender, EventArgs e)
        {
            // The APF buttons map to FxAllPassFilter.
            MixerManager.ProducerMixers[0].FxAllPassFilter = true;
        }

        private void btnApfOff_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxAllPassFilter = false;
        }

        private void btnDistortionOn_Click(object sender, EventArgs e)
        {
            MixerManager.ProducerMixers[0].FxDistortion = true;
        }

        private void btnDistortionOff_Click(object sender, EventArgs e)
        {
            // Sets FxDistortion to false on the first producer mixer, matching the other Off
            // buttons that each assign a fixed value.
            MixerManager.ProducerMixers[0].FxDistortion = false;
        }
    }
}
