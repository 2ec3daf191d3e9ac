namespace emoswitch_manager
{
    partial class EmoControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmoControl));
            this.label_LQI14 = new System.Windows.Forms.Label();
            this.label_LQI13 = new System.Windows.Forms.Label();
            this.label_LQI12 = new System.Windows.Forms.Label();
            this.label_LQI11 = new System.Windows.Forms.Label();
            this.label_LQI10 = new System.Windows.Forms.Label();
            this.label_LQI9 = new System.Windows.Forms.Label();
            this.label_LQI8 = new System.Windows.Forms.Label();
            this.label_LQI7 = new System.Windows.Forms.Label();
            this.label_LQI6 = new System.Windows.Forms.Label();
            this.label_LQI5 = new System.Windows.Forms.Label();
            this.label_LQI4 = new System.Windows.Forms.Label();
            this.label_LQI3 = new System.Windows.Forms.Label();
            this.label_LQI2 = new System.Windows.Forms.Label();
            this.label_LQI1 = new System.Windows.Forms.Label();
            this.label_LQI0 = new System.Windows.Forms.Label();
            this.label_RSSI14 = new System.Windows.Forms.Label();
            this.label_RSSI13 = new System.Windows.Forms.Label();
            this.label_RSSI12 = new System.Windows.Forms.Label();
            this.label_RSSI11 = new System.Windows.Forms.Label();
            this.label_RSSI10 = new System.Windows.Forms.Label();
            this.label_RSSI9 = new System.Windows.Forms.Label();
            this.label_RSSI8 = new System.Windows.Forms.Label();
            this.label_RSSI7 = new System.Windows.Forms.Label();
            this.label_RSSI6 = new System.Windows.Forms.Label();
            this.label_RSSI5 = new System.Windows.Forms.Label();
            this.label_RSSI4 = new System.Windows.Forms.Label();
            this.label_RSSI3 = new System.Windows.Forms.Label();
            this.label_RSSI2 = new System.Windows.Forms.Label();
            this.label_RSSI1 = new System.Windows.Forms.Label();
            this.label_SignalStrength = new System.Windows.Forms.Label();
            this.label_RSSI0 = new System.Windows.Forms.Label();
            this.label_LQI15 = new System.Windows.Forms.Label();
            this.label_RSSI15 = new System.Windows.Forms.Label();
            this.radioButtonImpulse = new System.Windows.Forms.RadioButton();
            this.radioButtonKeyboard = new System.Windows.Forms.RadioButton();
            this.groupBoxSignalControl = new System.Windows.Forms.GroupBox();
            this.label_BackgroundNoise = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.groupBoxCounter = new System.Windows.Forms.GroupBox();
            this.textBoxEntireClicks = new System.Windows.Forms.TextBox();
            this.buttonGetEntireClicks = new System.Windows.Forms.Button();
            this.textBoxCntKeyPress = new System.Windows.Forms.TextBox();
            this.textBoxCntKeyRelease = new System.Windows.Forms.TextBox();
            this.buttonReset = new System.Windows.Forms.Button();
            this.labelKeyRelease = new System.Windows.Forms.Label();
            this.labelKeyPress = new System.Windows.Forms.Label();
            this.progressBarWaitForClicks = new System.Windows.Forms.ProgressBar();
            this.groupBoxSignalControl.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxCounter.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_LQI14
            // 
            this.label_LQI14.BackColor = System.Drawing.Color.Red;
            this.label_LQI14.Location = new System.Drawing.Point(513, 54);
            this.label_LQI14.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI14.Name = "label_LQI14";
            this.label_LQI14.Size = new System.Drawing.Size(24, 23);
            this.label_LQI14.TabIndex = 116;
            this.label_LQI14.Visible = false;
            // 
            // label_LQI13
            // 
            this.label_LQI13.BackColor = System.Drawing.Color.Red;
            this.label_LQI13.Location = new System.Drawing.Point(488, 54);
            this.label_LQI13.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI13.Name = "label_LQI13";
            this.label_LQI13.Size = new System.Drawing.Size(24, 23);
            this.label_LQI13.TabIndex = 115;
            this.label_LQI13.Visible = false;
            // 
            // label_LQI12
            // 
            this.label_LQI12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label_LQI12.Location = new System.Drawing.Point(463, 54);
            this.label_LQI12.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI12.Name = "label_LQI12";
            this.label_LQI12.Size = new System.Drawing.Size(24, 23);
            this.label_LQI12.TabIndex = 114;
            this.label_LQI12.Visible = false;
            // 
            // label_LQI11
            // 
            this.label_LQI11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label_LQI11.Location = new System.Drawing.Point(438, 54);
            this.label_LQI11.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI11.Name = "label_LQI11";
            this.label_LQI11.Size = new System.Drawing.Size(24, 23);
            this.label_LQI11.TabIndex = 113;
            this.label_LQI11.Visible = false;
            // 
            // label_LQI10
            // 
            this.label_LQI10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label_LQI10.Location = new System.Drawing.Point(413, 54);
            this.label_LQI10.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI10.Name = "label_LQI10";
            this.label_LQI10.Size = new System.Drawing.Size(24, 23);
            this.label_LQI10.TabIndex = 112;
            this.label_LQI10.Visible = false;
            // 
            // label_LQI9
            // 
            this.label_LQI9.BackColor = System.Drawing.Color.Yellow;
            this.label_LQI9.Location = new System.Drawing.Point(388, 54);
            this.label_LQI9.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI9.Name = "label_LQI9";
            this.label_LQI9.Size = new System.Drawing.Size(24, 23);
            this.label_LQI9.TabIndex = 111;
            this.label_LQI9.Visible = false;
            // 
            // label_LQI8
            // 
            this.label_LQI8.BackColor = System.Drawing.Color.Yellow;
            this.label_LQI8.Location = new System.Drawing.Point(363, 54);
            this.label_LQI8.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI8.Name = "label_LQI8";
            this.label_LQI8.Size = new System.Drawing.Size(24, 23);
            this.label_LQI8.TabIndex = 110;
            this.label_LQI8.Visible = false;
            // 
            // label_LQI7
            // 
            this.label_LQI7.BackColor = System.Drawing.Color.Yellow;
            this.label_LQI7.Location = new System.Drawing.Point(338, 54);
            this.label_LQI7.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI7.Name = "label_LQI7";
            this.label_LQI7.Size = new System.Drawing.Size(24, 23);
            this.label_LQI7.TabIndex = 109;
            this.label_LQI7.Visible = false;
            // 
            // label_LQI6
            // 
            this.label_LQI6.BackColor = System.Drawing.Color.LimeGreen;
            this.label_LQI6.Location = new System.Drawing.Point(313, 54);
            this.label_LQI6.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI6.Name = "label_LQI6";
            this.label_LQI6.Size = new System.Drawing.Size(24, 23);
            this.label_LQI6.TabIndex = 108;
            this.label_LQI6.Visible = false;
            // 
            // label_LQI5
            // 
            this.label_LQI5.BackColor = System.Drawing.Color.LimeGreen;
            this.label_LQI5.Location = new System.Drawing.Point(288, 54);
            this.label_LQI5.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI5.Name = "label_LQI5";
            this.label_LQI5.Size = new System.Drawing.Size(24, 23);
            this.label_LQI5.TabIndex = 107;
            this.label_LQI5.Visible = false;
            // 
            // label_LQI4
            // 
            this.label_LQI4.BackColor = System.Drawing.Color.LimeGreen;
            this.label_LQI4.Location = new System.Drawing.Point(263, 54);
            this.label_LQI4.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI4.Name = "label_LQI4";
            this.label_LQI4.Size = new System.Drawing.Size(24, 23);
            this.label_LQI4.TabIndex = 106;
            this.label_LQI4.Visible = false;
            // 
            // label_LQI3
            // 
            this.label_LQI3.BackColor = System.Drawing.Color.LimeGreen;
            this.label_LQI3.Location = new System.Drawing.Point(238, 54);
            this.label_LQI3.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI3.Name = "label_LQI3";
            this.label_LQI3.Size = new System.Drawing.Size(24, 23);
            this.label_LQI3.TabIndex = 105;
            this.label_LQI3.Visible = false;
            // 
            // label_LQI2
            // 
            this.label_LQI2.BackColor = System.Drawing.Color.LimeGreen;
            this.label_LQI2.Location = new System.Drawing.Point(213, 54);
            this.label_LQI2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI2.Name = "label_LQI2";
            this.label_LQI2.Size = new System.Drawing.Size(24, 23);
            this.label_LQI2.TabIndex = 104;
            this.label_LQI2.Visible = false;
            // 
            // label_LQI1
            // 
            this.label_LQI1.BackColor = System.Drawing.Color.LimeGreen;
            this.label_LQI1.Location = new System.Drawing.Point(188, 54);
            this.label_LQI1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI1.Name = "label_LQI1";
            this.label_LQI1.Size = new System.Drawing.Size(24, 23);
            this.label_LQI1.TabIndex = 103;
            this.label_LQI1.Visible = false;
            // 
            // label_LQI0
            // 
            this.label_LQI0.BackColor = System.Drawing.Color.LimeGreen;
            this.label_LQI0.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LQI0.Location = new System.Drawing.Point(163, 54);
            this.label_LQI0.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI0.Name = "label_LQI0";
            this.label_LQI0.Size = new System.Drawing.Size(24, 23);
            this.label_LQI0.TabIndex = 101;
            this.label_LQI0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_LQI0.Visible = false;
            // 
            // label_RSSI14
            // 
            this.label_RSSI14.BackColor = System.Drawing.Color.LimeGreen;
            this.label_RSSI14.Location = new System.Drawing.Point(513, 26);
            this.label_RSSI14.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI14.Name = "label_RSSI14";
            this.label_RSSI14.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI14.TabIndex = 100;
            this.label_RSSI14.Visible = false;
            // 
            // label_RSSI13
            // 
            this.label_RSSI13.BackColor = System.Drawing.Color.LimeGreen;
            this.label_RSSI13.Location = new System.Drawing.Point(488, 26);
            this.label_RSSI13.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI13.Name = "label_RSSI13";
            this.label_RSSI13.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI13.TabIndex = 99;
            this.label_RSSI13.Visible = false;
            // 
            // label_RSSI12
            // 
            this.label_RSSI12.BackColor = System.Drawing.Color.LimeGreen;
            this.label_RSSI12.Location = new System.Drawing.Point(463, 26);
            this.label_RSSI12.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI12.Name = "label_RSSI12";
            this.label_RSSI12.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI12.TabIndex = 98;
            this.label_RSSI12.Visible = false;
            // 
            // label_RSSI11
            // 
            this.label_RSSI11.BackColor = System.Drawing.Color.LimeGreen;
            this.label_RSSI11.Location = new System.Drawing.Point(438, 26);
            this.label_RSSI11.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI11.Name = "label_RSSI11";
            this.label_RSSI11.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI11.TabIndex = 97;
            this.label_RSSI11.Visible = false;
            // 
            // label_RSSI10
            // 
            this.label_RSSI10.BackColor = System.Drawing.Color.LimeGreen;
            this.label_RSSI10.Location = new System.Drawing.Point(413, 26);
            this.label_RSSI10.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI10.Name = "label_RSSI10";
            this.label_RSSI10.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI10.TabIndex = 96;
            this.label_RSSI10.Visible = false;
            // 
            // label_RSSI9
            // 
            this.label_RSSI9.BackColor = System.Drawing.Color.Yellow;
            this.label_RSSI9.Location = new System.Drawing.Point(388, 26);
            this.label_RSSI9.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI9.Name = "label_RSSI9";
            this.label_RSSI9.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI9.TabIndex = 95;
            this.label_RSSI9.Visible = false;
            // 
            // label_RSSI8
            // 
            this.label_RSSI8.BackColor = System.Drawing.Color.Yellow;
            this.label_RSSI8.Location = new System.Drawing.Point(363, 26);
            this.label_RSSI8.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI8.Name = "label_RSSI8";
            this.label_RSSI8.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI8.TabIndex = 94;
            this.label_RSSI8.Visible = false;
            // 
            // label_RSSI7
            // 
            this.label_RSSI7.BackColor = System.Drawing.Color.Yellow;
            this.label_RSSI7.Location = new System.Drawing.Point(338, 26);
            this.label_RSSI7.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI7.Name = "label_RSSI7";
            this.label_RSSI7.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI7.TabIndex = 93;
            this.label_RSSI7.Visible = false;
            // 
            // label_RSSI6
            // 
            this.label_RSSI6.BackColor = System.Drawing.Color.Yellow;
            this.label_RSSI6.Location = new System.Drawing.Point(313, 26);
            this.label_RSSI6.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI6.Name = "label_RSSI6";
            this.label_RSSI6.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI6.TabIndex = 92;
            this.label_RSSI6.Visible = false;
            // 
            // label_RSSI5
            // 
            this.label_RSSI5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label_RSSI5.Location = new System.Drawing.Point(288, 26);
            this.label_RSSI5.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI5.Name = "label_RSSI5";
            this.label_RSSI5.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI5.TabIndex = 91;
            this.label_RSSI5.Visible = false;
            // 
            // label_RSSI4
            // 
            this.label_RSSI4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label_RSSI4.Location = new System.Drawing.Point(263, 26);
            this.label_RSSI4.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI4.Name = "label_RSSI4";
            this.label_RSSI4.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI4.TabIndex = 90;
            this.label_RSSI4.Visible = false;
            // 
            // label_RSSI3
            // 
            this.label_RSSI3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label_RSSI3.Location = new System.Drawing.Point(238, 26);
            this.label_RSSI3.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI3.Name = "label_RSSI3";
            this.label_RSSI3.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI3.TabIndex = 89;
            this.label_RSSI3.Visible = false;
            // 
            // label_RSSI2
            // 
            this.label_RSSI2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label_RSSI2.Location = new System.Drawing.Point(213, 26);
            this.label_RSSI2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI2.Name = "label_RSSI2";
            this.label_RSSI2.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI2.TabIndex = 88;
            this.label_RSSI2.Visible = false;
            // 
            // label_RSSI1
            // 
            this.label_RSSI1.BackColor = System.Drawing.Color.Red;
            this.label_RSSI1.Location = new System.Drawing.Point(188, 26);
            this.label_RSSI1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI1.Name = "label_RSSI1";
            this.label_RSSI1.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI1.TabIndex = 87;
            this.label_RSSI1.Visible = false;
            // 
            // label_SignalStrength
            // 
            this.label_SignalStrength.AutoSize = true;
            this.label_SignalStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label_SignalStrength.Location = new System.Drawing.Point(12, 29);
            this.label_SignalStrength.Name = "label_SignalStrength";
            this.label_SignalStrength.Size = new System.Drawing.Size(123, 20);
            this.label_SignalStrength.TabIndex = 86;
            this.label_SignalStrength.Text = "Signal Strength:";
            // 
            // label_RSSI0
            // 
            this.label_RSSI0.BackColor = System.Drawing.Color.Red;
            this.label_RSSI0.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RSSI0.Location = new System.Drawing.Point(163, 26);
            this.label_RSSI0.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI0.Name = "label_RSSI0";
            this.label_RSSI0.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI0.TabIndex = 85;
            this.label_RSSI0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_RSSI0.Visible = false;
            // 
            // label_LQI15
            // 
            this.label_LQI15.BackColor = System.Drawing.Color.Red;
            this.label_LQI15.Location = new System.Drawing.Point(538, 54);
            this.label_LQI15.Margin = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.label_LQI15.Name = "label_LQI15";
            this.label_LQI15.Size = new System.Drawing.Size(24, 23);
            this.label_LQI15.TabIndex = 154;
            this.label_LQI15.Visible = false;
            // 
            // label_RSSI15
            // 
            this.label_RSSI15.BackColor = System.Drawing.Color.LimeGreen;
            this.label_RSSI15.Location = new System.Drawing.Point(538, 26);
            this.label_RSSI15.Margin = new System.Windows.Forms.Padding(0, 0, 1, 5);
            this.label_RSSI15.Name = "label_RSSI15";
            this.label_RSSI15.Size = new System.Drawing.Size(24, 23);
            this.label_RSSI15.TabIndex = 157;
            this.label_RSSI15.Visible = false;
            // 
            // radioButtonImpulse
            // 
            this.radioButtonImpulse.AutoSize = true;
            this.radioButtonImpulse.Enabled = false;
            this.radioButtonImpulse.Location = new System.Drawing.Point(16, 21);
            this.radioButtonImpulse.Name = "radioButtonImpulse";
            this.radioButtonImpulse.Size = new System.Drawing.Size(123, 17);
            this.radioButtonImpulse.TabIndex = 160;
            this.radioButtonImpulse.TabStop = true;
            this.radioButtonImpulse.Text = "Impulse (Low Power)";
            this.radioButtonImpulse.UseVisualStyleBackColor = true;
            this.radioButtonImpulse.CheckedChanged += new System.EventHandler(this.radioButtonImpulse_CheckedChanged);
            // 
            // radioButtonKeyboard
            // 
            this.radioButtonKeyboard.AutoSize = true;
            this.radioButtonKeyboard.Enabled = false;
            this.radioButtonKeyboard.Location = new System.Drawing.Point(16, 51);
            this.radioButtonKeyboard.Name = "radioButtonKeyboard";
            this.radioButtonKeyboard.Size = new System.Drawing.Size(70, 17);
            this.radioButtonKeyboard.TabIndex = 161;
            this.radioButtonKeyboard.TabStop = true;
            this.radioButtonKeyboard.Text = "Keyboard";
            this.radioButtonKeyboard.UseVisualStyleBackColor = true;
            this.radioButtonKeyboard.CheckedChanged += new System.EventHandler(this.radioButtonKeyboard_CheckedChanged);
            // 
            // groupBoxSignalControl
            // 
            this.groupBoxSignalControl.Controls.Add(this.label_BackgroundNoise);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI0);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI0);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI1);
            this.groupBoxSignalControl.Controls.Add(this.label_SignalStrength);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI2);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI1);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI3);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI2);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI4);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI3);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI15);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI4);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI5);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI5);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI14);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI6);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI6);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI7);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI13);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI8);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI7);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI15);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI12);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI9);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI8);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI10);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI11);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI11);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI9);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI12);
            this.groupBoxSignalControl.Controls.Add(this.label_LQI10);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI13);
            this.groupBoxSignalControl.Controls.Add(this.label_RSSI14);
            this.groupBoxSignalControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxSignalControl.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSignalControl.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxSignalControl.Name = "groupBoxSignalControl";
            this.groupBoxSignalControl.Size = new System.Drawing.Size(576, 94);
            this.groupBoxSignalControl.TabIndex = 168;
            this.groupBoxSignalControl.TabStop = false;
            this.groupBoxSignalControl.Text = "Signal Control";
            // 
            // label_BackgroundNoise
            // 
            this.label_BackgroundNoise.AutoSize = true;
            this.label_BackgroundNoise.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label_BackgroundNoise.Location = new System.Drawing.Point(12, 57);
            this.label_BackgroundNoise.Name = "label_BackgroundNoise";
            this.label_BackgroundNoise.Size = new System.Drawing.Size(143, 20);
            this.label_BackgroundNoise.TabIndex = 102;
            this.label_BackgroundNoise.Text = "Background Noise:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 170;
            this.label4.Text = "Entire Clicks:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonImpulse);
            this.groupBox1.Controls.Add(this.radioButtonKeyboard);
            this.groupBox1.Location = new System.Drawing.Point(0, 94);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(312, 91);
            this.groupBox1.TabIndex = 170;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mode Control";
            // 
            // labelInfo
            // 
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfo.Location = new System.Drawing.Point(0, 185);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(576, 23);
            this.labelInfo.TabIndex = 180;
            this.labelInfo.Text = "to apply command => push pedal multiple times, please";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCounter
            // 
            this.groupBoxCounter.Controls.Add(this.textBoxEntireClicks);
            this.groupBoxCounter.Controls.Add(this.buttonGetEntireClicks);
            this.groupBoxCounter.Controls.Add(this.textBoxCntKeyPress);
            this.groupBoxCounter.Controls.Add(this.label4);
            this.groupBoxCounter.Controls.Add(this.textBoxCntKeyRelease);
            this.groupBoxCounter.Controls.Add(this.buttonReset);
            this.groupBoxCounter.Controls.Add(this.labelKeyRelease);
            this.groupBoxCounter.Controls.Add(this.labelKeyPress);
            this.groupBoxCounter.Location = new System.Drawing.Point(316, 94);
            this.groupBoxCounter.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxCounter.Name = "groupBoxCounter";
            this.groupBoxCounter.Size = new System.Drawing.Size(260, 91);
            this.groupBoxCounter.TabIndex = 171;
            this.groupBoxCounter.TabStop = false;
            this.groupBoxCounter.Text = "Counter";
            this.groupBoxCounter.Visible = false;
            // 
            // textBoxEntireClicks
            // 
            this.textBoxEntireClicks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxEntireClicks.Location = new System.Drawing.Point(98, 53);
            this.textBoxEntireClicks.Name = "textBoxEntireClicks";
            this.textBoxEntireClicks.ReadOnly = true;
            this.textBoxEntireClicks.Size = new System.Drawing.Size(44, 13);
            this.textBoxEntireClicks.TabIndex = 174;
            this.textBoxEntireClicks.Text = "0";
            this.textBoxEntireClicks.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetEntireClicks
            // 
            this.buttonGetEntireClicks.Location = new System.Drawing.Point(148, 48);
            this.buttonGetEntireClicks.Name = "buttonGetEntireClicks";
            this.buttonGetEntireClicks.Size = new System.Drawing.Size(46, 23);
            this.buttonGetEntireClicks.TabIndex = 173;
            this.buttonGetEntireClicks.Text = "Get";
            this.buttonGetEntireClicks.UseVisualStyleBackColor = true;
            this.buttonGetEntireClicks.Click += new System.EventHandler(this.buttonGetEntireClicks_Click);
            // 
            // textBoxCntKeyPress
            // 
            this.textBoxCntKeyPress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxCntKeyPress.Location = new System.Drawing.Point(98, 19);
            this.textBoxCntKeyPress.Name = "textBoxCntKeyPress";
            this.textBoxCntKeyPress.ReadOnly = true;
            this.textBoxCntKeyPress.Size = new System.Drawing.Size(44, 13);
            this.textBoxCntKeyPress.TabIndex = 6;
            this.textBoxCntKeyPress.Text = "0";
            this.textBoxCntKeyPress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCntKeyRelease
            // 
            this.textBoxCntKeyRelease.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxCntKeyRelease.Location = new System.Drawing.Point(98, 36);
            this.textBoxCntKeyRelease.Name = "textBoxCntKeyRelease";
            this.textBoxCntKeyRelease.ReadOnly = true;
            this.textBoxCntKeyRelease.Size = new System.Drawing.Size(44, 13);
            this.textBoxCntKeyRelease.TabIndex = 5;
            this.textBoxCntKeyRelease.Text = "0";
            this.textBoxCntKeyRelease.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(148, 19);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(46, 22);
            this.buttonReset.TabIndex = 4;
            this.buttonReset.Text = "Reset";
            this.buttonReset.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // labelKeyRelease
            // 
            this.labelKeyRelease.AutoSize = true;
            this.labelKeyRelease.Location = new System.Drawing.Point(7, 36);
            this.labelKeyRelease.Name = "labelKeyRelease";
            this.labelKeyRelease.Size = new System.Drawing.Size(49, 13);
            this.labelKeyRelease.TabIndex = 1;
            this.labelKeyRelease.Text = "Release:";
            // 
            // labelKeyPress
            // 
            this.labelKeyPress.AutoSize = true;
            this.labelKeyPress.Location = new System.Drawing.Point(7, 19);
            this.labelKeyPress.Name = "labelKeyPress";
            this.labelKeyPress.Size = new System.Drawing.Size(33, 13);
            this.labelKeyPress.TabIndex = 0;
            this.labelKeyPress.Text = "Click:";
            // 
            // progressBarWaitForClicks
            // 
            this.progressBarWaitForClicks.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarWaitForClicks.Location = new System.Drawing.Point(0, 208);
            this.progressBarWaitForClicks.Name = "progressBarWaitForClicks";
            this.progressBarWaitForClicks.Size = new System.Drawing.Size(576, 17);
            this.progressBarWaitForClicks.TabIndex = 179;
            this.progressBarWaitForClicks.Visible = false;
            // 
            // EmoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 225);
            this.Controls.Add(this.groupBoxCounter);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxSignalControl);
            this.Controls.Add(this.progressBarWaitForClicks);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmoControl";
            this.ShowInTaskbar = false;
            this.Text = "Emoswitch Control";
            this.Load += new System.EventHandler(this.Control_Load);
            this.groupBoxSignalControl.ResumeLayout(false);
            this.groupBoxSignalControl.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxCounter.ResumeLayout(false);
            this.groupBoxCounter.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label_LQI14;
        private System.Windows.Forms.Label label_LQI13;
        private System.Windows.Forms.Label label_LQI12;
        private System.Windows.Forms.Label label_LQI11;
        private System.Windows.Forms.Label label_LQI10;
        private System.Windows.Forms.Label label_LQI9;
        private System.Windows.Forms.Label label_LQI8;
        private System.Windows.Forms.Label label_LQI7;
        private System.Windows.Forms.Label label_LQI6;
        private System.Windows.Forms.Label label_LQI5;
        private System.Windows.Forms.Label label_LQI4;
        private System.Windows.Forms.Label label_LQI3;
        private System.Windows.Forms.Label label_LQI2;
        private System.Windows.Forms.Label label_LQI1;
        private System.Windows.Forms.Label label_LQI0;
        private System.Windows.Forms.Label label_RSSI14;
        private System.Windows.Forms.Label label_RSSI13;
        private System.Windows.Forms.Label label_RSSI12;
        private System.Windows.Forms.Label label_RSSI11;
        private System.Windows.Forms.Label label_RSSI10;
        private System.Windows.Forms.Label label_RSSI9;
        private System.Windows.Forms.Label label_RSSI8;
        private System.Windows.Forms.Label label_RSSI7;
        private System.Windows.Forms.Label label_RSSI6;
        private System.Windows.Forms.Label label_RSSI5;
        private System.Windows.Forms.Label label_RSSI4;
        private System.Windows.Forms.Label label_RSSI3;
        private System.Windows.Forms.Label label_RSSI2;
        private System.Windows.Forms.Label label_RSSI1;
        private System.Windows.Forms.Label label_SignalStrength;
        private System.Windows.Forms.Label label_RSSI0;
        private System.Windows.Forms.Label label_LQI15;
        private System.Windows.Forms.Label label_RSSI15;
        private System.Windows.Forms.RadioButton radioButtonImpulse;
        private System.Windows.Forms.RadioButton radioButtonKeyboard;
        private System.Windows.Forms.GroupBox groupBoxSignalControl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_BackgroundNoise;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.GroupBox groupBoxCounter;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Label labelKeyRelease;
        private System.Windows.Forms.Label labelKeyPress;
        private System.Windows.Forms.TextBox textBoxCntKeyPress;
        private System.Windows.Forms.TextBox textBoxCntKeyRelease;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonGetEntireClicks;
        private System.Windows.Forms.TextBox textBoxEntireClicks;
        private System.Windows.Forms.ProgressBar progressBarWaitForClicks;
    }
}
