namespace emoswitch_manager
{
    partial class EmoPairing
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Button captions set here ("Release Both", "Release Emoswitch", "Start Pairing") double
        /// as state. EmoPairing compares them with these literals and with "Abort", so renaming a
        /// caption changes behaviour.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmoPairing));
            this.timerSec = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxConnection = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label_TXFirmware = new System.Windows.Forms.Label();
            this.label_USBFirmware = new System.Windows.Forms.Label();
            this.label_AddrEmoswitch = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label_AddrUSB = new System.Windows.Forms.Label();
            this.buttonReleaseBoth = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonReleaseEmoswitch = new System.Windows.Forms.Button();
            this.hook_PushHold1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonStartPairing = new System.Windows.Forms.Button();
            this.hook_Push4 = new System.Windows.Forms.PictureBox();
            this.hook_PushHold2 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.labelTimer = new System.Windows.Forms.Label();
            this.labelAction = new System.Windows.Forms.Label();
            this.pictureBoxSingleP = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxSingle = new System.Windows.Forms.PictureBox();
            this.timerSearchConnection = new System.Windows.Forms.Timer(this.components);
            this.buttonReleaseUSB = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.hook_ReleaseBoth = new System.Windows.Forms.PictureBox();
            this.hook_ReleaseUSB = new System.Windows.Forms.PictureBox();
            this.hook_StartPairing = new System.Windows.Forms.PictureBox();
            this.hook_InsertUSB = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.hook_RemoveUSB = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ask_ReleaseEmoswitch = new System.Windows.Forms.PictureBox();
            this.groupBoxConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hook_PushHold1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_Push4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_PushHold2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSingleP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSingle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_ReleaseBoth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_ReleaseUSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_StartPairing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_InsertUSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_RemoveUSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ask_ReleaseEmoswitch)).BeginInit();
            this.SuspendLayout();
            // 
            // timerSec
            // 
            this.timerSec.Interval = 1000;
            this.timerSec.Tick += new System.EventHandler(this.timerSec_Tick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(234, 25);
            this.label4.TabIndex = 191;
            this.label4.Text = "Establish a new pairing";
            // 
            // groupBoxConnection
            // 
            this.groupBoxConnection.Controls.Add(this.label8);
            this.groupBoxConnection.Controls.Add(this.label9);
            this.groupBoxConnection.Controls.Add(this.label_TXFirmware);
            this.groupBoxConnection.Controls.Add(this.label_USBFirmware);
            this.groupBoxConnection.Controls.Add(this.label_AddrEmoswitch);
            this.groupBoxConnection.Controls.Add(this.label10);
            this.groupBoxConnection.Controls.Add(this.label11);
            this.groupBoxConnection.Controls.Add(this.label_AddrUSB);
            this.groupBoxConnection.Location = new System.Drawing.Point(361, 9);
            this.groupBoxConnection.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxConnection.Name = "groupBoxConnection";
            this.groupBoxConnection.Size = new System.Drawing.Size(287, 72);
            this.groupBoxConnection.TabIndex = 197;
            this.groupBoxConnection.TabStop = false;
            this.groupBoxConnection.Text = "Connection";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(232, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 178;
            this.label8.Text = "Firmware";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(95, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 177;
            this.label9.Text = "Address";
            // 
            // label_TXFirmware
            // 
            this.label_TXFirmware.AutoSize = true;
            this.label_TXFirmware.Location = new System.Drawing.Point(253, 42);
            this.label_TXFirmware.Name = "label_TXFirmware";
            this.label_TXFirmware.Size = new System.Drawing.Size(28, 13);
            this.label_TXFirmware.TabIndex = 176;
            this.label_TXFirmware.Text = "0.00";
            // 
            // label_USBFirmware
            // 
            this.label_USBFirmware.AutoSize = true;
            this.label_USBFirmware.Location = new System.Drawing.Point(253, 29);
            this.label_USBFirmware.Name = "label_USBFirmware";
            this.label_USBFirmware.Size = new System.Drawing.Size(28, 13);
            this.label_USBFirmware.TabIndex = 175;
            this.label_USBFirmware.Text = "0.00";
            // 
            // label_AddrEmoswitch
            // 
            this.label_AddrEmoswitch.AutoSize = true;
            this.label_AddrEmoswitch.Location = new System.Drawing.Point(95, 42);
            this.label_AddrEmoswitch.Name = "label_AddrEmoswitch";
            this.label_AddrEmoswitch.Size = new System.Drawing.Size(30, 13);
            this.label_AddrEmoswitch.TabIndex = 167;
            this.label_AddrEmoswitch.Text = "0x00";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 13);
            this.label10.TabIndex = 164;
            this.label10.Text = "USB module:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 165;
            this.label11.Text = "emoswitch:";
            // 
            // label_AddrUSB
            // 
            this.label_AddrUSB.AutoSize = true;
            this.label_AddrUSB.Location = new System.Drawing.Point(95, 29);
            this.label_AddrUSB.Name = "label_AddrUSB";
            this.label_AddrUSB.Size = new System.Drawing.Size(30, 13);
            this.label_AddrUSB.TabIndex = 166;
            this.label_AddrUSB.Text = "0x00";
            // 
            // buttonReleaseBoth
            // 
            this.buttonReleaseBoth.Enabled = false;
            this.buttonReleaseBoth.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReleaseBoth.Location = new System.Drawing.Point(411, 84);
            this.buttonReleaseBoth.Name = "buttonReleaseBoth";
            this.buttonReleaseBoth.Size = new System.Drawing.Size(237, 41);
            this.buttonReleaseBoth.TabIndex = 198;
            this.buttonReleaseBoth.Text = "Release Both";
            this.buttonReleaseBoth.UseVisualStyleBackColor = true;
            this.buttonReleaseBoth.Click += new System.EventHandler(this.buttonReleasePairing_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(39, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(357, 18);
            this.label7.TabIndex = 201;
            this.label7.Text = "- Release connection of emoswitch and USB module";
            // 
            // buttonReleaseEmoswitch
            // 
            this.buttonReleaseEmoswitch.Enabled = false;
            this.buttonReleaseEmoswitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReleaseEmoswitch.Location = new System.Drawing.Point(411, 178);
            this.buttonReleaseEmoswitch.Name = "buttonReleaseEmoswitch";
            this.buttonReleaseEmoswitch.Size = new System.Drawing.Size(237, 41);
            this.buttonReleaseEmoswitch.TabIndex = 194;
            this.buttonReleaseEmoswitch.Text = "Release Emoswitch";
            this.buttonReleaseEmoswitch.UseVisualStyleBackColor = true;
            this.buttonReleaseEmoswitch.Click += new System.EventHandler(this.buttonReleaseEmoswitch_Click);
            // 
            // hook_PushHold1
            // 
            this.hook_PushHold1.Image = global::emoswitch_manager.Properties.Resources.hook;
            this.hook_PushHold1.Location = new System.Drawing.Point(49, 246);
            this.hook_PushHold1.Margin = new System.Windows.Forms.Padding(15, 5, 3, 3);
            this.hook_PushHold1.Name = "hook_PushHold1";
            this.hook_PushHold1.Size = new System.Drawing.Size(23, 22);
            this.hook_PushHold1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hook_PushHold1.TabIndex = 185;
            this.hook_PushHold1.TabStop = false;
            this.hook_PushHold1.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(14, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(274, 16);
            this.label5.TabIndex = 192;
            this.label5.Text = "only supported from firmware 2.00 and above";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(39, 192);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(272, 18);
            this.label12.TabIndex = 200;
            this.label12.Text = "- Release connection of emoswitch only";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(78, 252);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(219, 16);
            this.label1.TabIndex = 188;
            this.label1.Text = "- this text is controlled in FormLoad()";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(78, 312);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(219, 16);
            this.label3.TabIndex = 190;
            this.label3.Text = "- this text is controlled in FormLoad()";
            // 
            // buttonStartPairing
            // 
            this.buttonStartPairing.Enabled = false;
            this.buttonStartPairing.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStartPairing.Location = new System.Drawing.Point(411, 333);
            this.buttonStartPairing.Name = "buttonStartPairing";
            this.buttonStartPairing.Size = new System.Drawing.Size(237, 41);
            this.buttonStartPairing.TabIndex = 199;
            this.buttonStartPairing.Text = "Start Pairing";
            this.buttonStartPairing.UseVisualStyleBackColor = true;
            this.buttonStartPairing.Click += new System.EventHandler(this.buttonStartPairing_Click);
            // 
            // hook_Push4
            // 
            this.hook_Push4.Image = global::emoswitch_manager.Properties.Resources.hook;
            this.hook_Push4.Location = new System.Drawing.Point(49, 276);
            this.hook_Push4.Margin = new System.Windows.Forms.Padding(15, 5, 3, 3);
            this.hook_Push4.Name = "hook_Push4";
            this.hook_Push4.Size = new System.Drawing.Size(23, 22);
            this.hook_Push4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hook_Push4.TabIndex = 186;
            this.hook_Push4.TabStop = false;
            this.hook_Push4.Visible = false;
            // 
            // hook_PushHold2
            // 
            this.hook_PushHold2.Image = global::emoswitch_manager.Properties.Resources.hook;
            this.hook_PushHold2.Location = new System.Drawing.Point(49, 306);
            this.hook_PushHold2.Margin = new System.Windows.Forms.Padding(15, 5, 3, 3);
            this.hook_PushHold2.Name = "hook_PushHold2";
            this.hook_PushHold2.Size = new System.Drawing.Size(23, 22);
            this.hook_PushHold2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hook_PushHold2.TabIndex = 187;
            this.hook_PushHold2.TabStop = false;
            this.hook_PushHold2.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(39, 347);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(334, 18);
            this.label6.TabIndex = 193;
            this.label6.Text = "- Start new pairing between two released modules";
            // 
            // labelTimer
            // 
            this.labelTimer.AutoSize = true;
            this.labelTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimer.Location = new System.Drawing.Point(510, 687);
            this.labelTimer.Name = "labelTimer";
            this.labelTimer.Size = new System.Drawing.Size(45, 31);
            this.labelTimer.TabIndex = 195;
            this.labelTimer.Text = "5s";
            this.labelTimer.Visible = false;
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAction.Location = new System.Drawing.Point(73, 687);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new System.Drawing.Size(412, 31);
            this.labelAction.TabIndex = 196;
            this.labelAction.Text = "Finished release of connection";
            this.labelAction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelAction.Visible = false;
            // 
            // pictureBoxSingleP
            // 
            this.pictureBoxSingleP.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSingleP.Image")));
            this.pictureBoxSingleP.Location = new System.Drawing.Point(115, 397);
            this.pictureBoxSingleP.Name = "pictureBoxSingleP";
            this.pictureBoxSingleP.Size = new System.Drawing.Size(370, 287);
            this.pictureBoxSingleP.TabIndex = 183;
            this.pictureBoxSingleP.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(78, 282);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(219, 16);
            this.label2.TabIndex = 189;
            this.label2.Text = "- this text is controlled in FormLoad()";
            // 
            // pictureBoxSingle
            // 
            this.pictureBoxSingle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSingle.Image")));
            this.pictureBoxSingle.Location = new System.Drawing.Point(115, 397);
            this.pictureBoxSingle.Name = "pictureBoxSingle";
            this.pictureBoxSingle.Size = new System.Drawing.Size(370, 287);
            this.pictureBoxSingle.TabIndex = 184;
            this.pictureBoxSingle.TabStop = false;
            // 
            // timerSearchConnection
            // 
            this.timerSearchConnection.Interval = 2500;
            this.timerSearchConnection.Tick += new System.EventHandler(this.timerSearchConnection_Tick);
            // 
            // buttonReleaseUSB
            // 
            this.buttonReleaseUSB.Enabled = false;
            this.buttonReleaseUSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReleaseUSB.Location = new System.Drawing.Point(411, 131);
            this.buttonReleaseUSB.Name = "buttonReleaseUSB";
            this.buttonReleaseUSB.Size = new System.Drawing.Size(237, 41);
            this.buttonReleaseUSB.TabIndex = 203;
            this.buttonReleaseUSB.Text = "Release USB";
            this.buttonReleaseUSB.UseVisualStyleBackColor = true;
            this.buttonReleaseUSB.Click += new System.EventHandler(this.buttonReleaseUSB_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(39, 145);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(284, 18);
            this.label13.TabIndex = 204;
            this.label13.Text = "- Release connection of USB module only";
            // 
            // hook_ReleaseBoth
            // 
            this.hook_ReleaseBoth.Image = global::emoswitch_manager.Properties.Resources.hook;
            this.hook_ReleaseBoth.Location = new System.Drawing.Point(10, 98);
            this.hook_ReleaseBoth.Margin = new System.Windows.Forms.Padding(15, 5, 3, 3);
            this.hook_ReleaseBoth.Name = "hook_ReleaseBoth";
            this.hook_ReleaseBoth.Size = new System.Drawing.Size(23, 22);
            this.hook_ReleaseBoth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hook_ReleaseBoth.TabIndex = 205;
            this.hook_ReleaseBoth.TabStop = false;
            this.hook_ReleaseBoth.Visible = false;
            // 
            // hook_ReleaseUSB
            // 
            this.hook_ReleaseUSB.Image = global::emoswitch_manager.Properties.Resources.hook;
            this.hook_ReleaseUSB.Location = new System.Drawing.Point(10, 145);
            this.hook_ReleaseUSB.Margin = new System.Windows.Forms.Padding(15, 5, 3, 3);
            this.hook_ReleaseUSB.Name = "hook_ReleaseUSB";
            this.hook_ReleaseUSB.Size = new System.Drawing.Size(23, 22);
            this.hook_ReleaseUSB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hook_ReleaseUSB.TabIndex = 206;
            this.hook_ReleaseUSB.TabStop = false;
            this.hook_ReleaseUSB.Visible = false;
            // 
            // hook_StartPairing
            // 
            this.hook_StartPairing.Image = global::emoswitch_manager.Properties.Resources.hook;
            this.hook_StartPairing.Location = new System.Drawing.Point(10, 347);
            this.hook_StartPairing.Margin = new System.Windows.Forms.Padding(15, 5, 3, 3);
            this.hook_StartPairing.Name = "hook_StartPairing";
            this.hook_StartPairing.Size = new System.Drawing.Size(23, 22);
            this.hook_StartPairing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hook_StartPairing.TabIndex = 207;
            this.hook_StartPairing.TabStop = false;
            this.hook_StartPairing.Visible = false;
            // 
            // hook_InsertUSB
            // 
            this.hook_InsertUSB.Image = global::emoswitch_manager.Properties.Resources.hook;
            this.hook_InsertUSB.Location = new System.Drawing.Point(49, 370);
            this.hook_InsertUSB.Margin = new System.Windows.Forms.Padding(15, 5, 3, 3);
            this.hook_InsertUSB.Name = "hook_InsertUSB";
            this.hook_InsertUSB.Size = new System.Drawing.Size(23, 22);
            this.hook_InsertUSB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hook_InsertUSB.TabIndex = 208;
            this.hook_InsertUSB.TabStop = false;
            this.hook_InsertUSB.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(78, 376);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(126, 16);
            this.label14.TabIndex = 209;
            this.label14.Text = "- Insert USB module";
            // 
            // hook_RemoveUSB
            // 
            this.hook_RemoveUSB.Image = global::emoswitch_manager.Properties.Resources.hook;
            this.hook_RemoveUSB.Location = new System.Drawing.Point(49, 216);
            this.hook_RemoveUSB.Margin = new System.Windows.Forms.Padding(15, 5, 3, 3);
            this.hook_RemoveUSB.Name = "hook_RemoveUSB";
            this.hook_RemoveUSB.Size = new System.Drawing.Size(23, 22);
            this.hook_RemoveUSB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hook_RemoveUSB.TabIndex = 210;
            this.hook_RemoveUSB.TabStop = false;
            this.hook_RemoveUSB.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(78, 222);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(146, 16);
            this.label15.TabIndex = 211;
            this.label15.Text = "- Remove USB module";
            // 
            // ask_ReleaseEmoswitch
            // 
            this.ask_ReleaseEmoswitch.Image = global::emoswitch_manager.Properties.Resources.question;
            this.ask_ReleaseEmoswitch.InitialImage = global::emoswitch_manager.Properties.Resources.question;
            this.ask_ReleaseEmoswitch.Location = new System.Drawing.Point(10, 188);
            this.ask_ReleaseEmoswitch.Margin = new System.Windows.Forms.Padding(15, 5, 3, 3);
            this.ask_ReleaseEmoswitch.Name = "ask_ReleaseEmoswitch";
            this.ask_ReleaseEmoswitch.Size = new System.Drawing.Size(23, 22);
            this.ask_ReleaseEmoswitch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ask_ReleaseEmoswitch.TabIndex = 212;
            this.ask_ReleaseEmoswitch.TabStop = false;
            this.ask_ReleaseEmoswitch.Visible = false;
            // 
            // EmoPairing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 729);
            this.Controls.Add(this.ask_ReleaseEmoswitch);
            this.Controls.Add(this.hook_RemoveUSB);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.hook_InsertUSB);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.hook_StartPairing);
            this.Controls.Add(this.hook_ReleaseUSB);
            this.Controls.Add(this.hook_ReleaseBoth);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.buttonReleaseUSB);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBoxConnection);
            this.Controls.Add(this.buttonReleaseBoth);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buttonReleaseEmoswitch);
            this.Controls.Add(this.hook_PushHold1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonStartPairing);
            this.Controls.Add(this.hook_Push4);
            this.Controls.Add(this.hook_PushHold2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelTimer);
            this.Controls.Add(this.labelAction);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBoxSingle);
            this.Controls.Add(this.pictureBoxSingleP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmoPairing";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pairing Instructions";
            this.groupBoxConnection.ResumeLayout(false);
            this.groupBoxConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hook_PushHold1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_Push4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_PushHold2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSingleP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSingle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_ReleaseBoth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_ReleaseUSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_StartPairing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_InsertUSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hook_RemoveUSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ask_ReleaseEmoswitch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// countdown values in EmoPairing are in milliseconds and shrink by this Interval each
        /// tick. labelTimer assumes 1000 ms when it shows whole seconds.
        /// </summary>
        private System.Windows.Forms.Timer timerSec;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBoxConnection;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label_TXFirmware;
        private System.Windows.Forms.Label label_USBFirmware;
        private System.Windows.Forms.Label label_AddrEmoswitch;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label_AddrUSB;
        private System.Windows.Forms.Button buttonReleaseBoth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonReleaseEmoswitch;
        private System.Windows.Forms.PictureBox hook_PushHold1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonStartPairing;
        private System.Windows.Forms.PictureBox hook_Push4;
        private System.Windows.Forms.PictureBox hook_PushHold2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelTimer;
        private System.Windows.Forms.Label labelAction;
        /// <summary>
        /// pictureBoxSingleP and pictureBoxSingle share the same bounds, so whichever is brought to
        /// front shows the pressed or the released pedal.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxSingleP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBoxSingle;
        /// <summary>
        /// The 2500 ms Interval set here is replaced with 500 ms when a search starts.
        /// </summary>
        private System.Windows.Forms.Timer timerSearchConnection;
        private System.Windows.Forms.Button buttonReleaseUSB;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox hook_ReleaseBoth;
        private System.Windows.Forms.PictureBox hook_ReleaseUSB;
        private System.Windows.Forms.PictureBox hook_StartPairing;
        private System.Windows.Forms.PictureBox hook_InsertUSB;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox hook_RemoveUSB;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox ask_ReleaseEmoswitch;
    }
}
