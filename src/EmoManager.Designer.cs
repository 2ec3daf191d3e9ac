namespace emoswitch_manager
{
    partial class EmoManager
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonControl = new System.Windows.Forms.Button();
            this.buttonPairing = new System.Windows.Forms.Button();
            this.checkBoxDebug = new System.Windows.Forms.CheckBox();
            this.timerPoll = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(12, 12);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(127, 13);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "USB module not connected";
            // 
            // buttonControl
            // 
            this.buttonControl.Location = new System.Drawing.Point(12, 36);
            this.buttonControl.Name = "buttonControl";
            this.buttonControl.Size = new System.Drawing.Size(120, 30);
            this.buttonControl.TabIndex = 1;
            this.buttonControl.Text = "Control";
            this.buttonControl.UseVisualStyleBackColor = true;
            this.buttonControl.Click += new System.EventHandler(this.buttonControl_Click);
            // 
            // buttonPairing
            // 
            this.buttonPairing.Location = new System.Drawing.Point(140, 36);
            this.buttonPairing.Name = "buttonPairing";
            this.buttonPairing.Size = new System.Drawing.Size(120, 30);
            this.buttonPairing.TabIndex = 2;
            this.buttonPairing.Text = "Pairing";
            this.buttonPairing.UseVisualStyleBackColor = true;
            this.buttonPairing.Click += new System.EventHandler(this.buttonPairing_Click);
            // 
            // checkBoxDebug
            // 
            this.checkBoxDebug.AutoSize = true;
            this.checkBoxDebug.Location = new System.Drawing.Point(272, 43);
            this.checkBoxDebug.Name = "checkBoxDebug";
            this.checkBoxDebug.Size = new System.Drawing.Size(58, 17);
            this.checkBoxDebug.TabIndex = 3;
            this.checkBoxDebug.Text = "Debug";
            this.checkBoxDebug.UseVisualStyleBackColor = true;
            this.checkBoxDebug.CheckedChanged += new System.EventHandler(this.checkBoxDebug_CheckedChanged);
            // 
            // timerPoll
            // 
            this.timerPoll.Interval = 250;
            this.timerPoll.Tick += new System.EventHandler(this.timerPoll_Tick);
            // 
            // EmoManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 78);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonControl);
            this.Controls.Add(this.buttonPairing);
            this.Controls.Add(this.checkBoxDebug);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EmoManager";
            this.Text = "Emoswitch Manager";
            this.Load += new System.EventHandler(this.EmoManager_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonControl;
        private System.Windows.Forms.Button buttonPairing;
        private System.Windows.Forms.CheckBox checkBoxDebug;
        /// <summary>
        /// Sends each open dialog's pending command and notices when the module is unplugged.
        /// </summary>
        private System.Windows.Forms.Timer timerPoll;
    }
}
