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
            this.groupBoxKey = new System.Windows.Forms.GroupBox();
            this.labelLayout = new System.Windows.Forms.Label();
            this.comboBoxLayout = new System.Windows.Forms.ComboBox();
            this.labelShift = new System.Windows.Forms.Label();
            this.comboBox_LEFTSHIFT = new System.Windows.Forms.ComboBox();
            this.labelAlt = new System.Windows.Forms.Label();
            this.comboBox_LEFTALT = new System.Windows.Forms.ComboBox();
            this.labelCtrl = new System.Windows.Forms.Label();
            this.comboBox_LEFTCTRL = new System.Windows.Forms.ComboBox();
            this.labelKey = new System.Windows.Forms.Label();
            this.textBoxKey = new System.Windows.Forms.TextBox();
            this.labelModule = new System.Windows.Forms.Label();
            this.labelModuleKey = new System.Windows.Forms.Label();
            this.groupBoxKey.SuspendLayout();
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
            // groupBoxKey
            // 
            this.groupBoxKey.Controls.Add(this.labelLayout);
            this.groupBoxKey.Controls.Add(this.comboBoxLayout);
            this.groupBoxKey.Controls.Add(this.labelShift);
            this.groupBoxKey.Controls.Add(this.comboBox_LEFTSHIFT);
            this.groupBoxKey.Controls.Add(this.labelAlt);
            this.groupBoxKey.Controls.Add(this.comboBox_LEFTALT);
            this.groupBoxKey.Controls.Add(this.labelCtrl);
            this.groupBoxKey.Controls.Add(this.comboBox_LEFTCTRL);
            this.groupBoxKey.Controls.Add(this.labelKey);
            this.groupBoxKey.Controls.Add(this.textBoxKey);
            this.groupBoxKey.Controls.Add(this.labelModule);
            this.groupBoxKey.Controls.Add(this.labelModuleKey);
            this.groupBoxKey.Location = new System.Drawing.Point(12, 76);
            this.groupBoxKey.Name = "groupBoxKey";
            this.groupBoxKey.Size = new System.Drawing.Size(320, 104);
            this.groupBoxKey.TabIndex = 4;
            this.groupBoxKey.TabStop = false;
            this.groupBoxKey.Text = "Key";
            // 
            // labelLayout
            // 
            this.labelLayout.AutoSize = true;
            this.labelLayout.Location = new System.Drawing.Point(8, 22);
            this.labelLayout.Name = "labelLayout";
            this.labelLayout.Size = new System.Drawing.Size(42, 13);
            this.labelLayout.TabIndex = 0;
            this.labelLayout.Text = "Layout:";
            // 
            // comboBoxLayout
            // 
            this.comboBoxLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLayout.Items.AddRange(new object[] {
            "DE",
            "EN"});
            this.comboBoxLayout.Location = new System.Drawing.Point(60, 19);
            this.comboBoxLayout.Name = "comboBoxLayout";
            this.comboBoxLayout.Size = new System.Drawing.Size(50, 21);
            this.comboBoxLayout.TabIndex = 1;
            this.comboBoxLayout.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayout_SelectedIndexChanged);
            // 
            // labelShift
            // 
            this.labelShift.AutoSize = true;
            this.labelShift.Location = new System.Drawing.Point(8, 49);
            this.labelShift.Name = "labelShift";
            this.labelShift.Size = new System.Drawing.Size(31, 13);
            this.labelShift.TabIndex = 2;
            this.labelShift.Text = "Shift:";
            // 
            // comboBox_LEFTSHIFT
            // 
            this.comboBox_LEFTSHIFT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LEFTSHIFT.Items.AddRange(new object[] {
            "off",
            "on"});
            this.comboBox_LEFTSHIFT.Location = new System.Drawing.Point(60, 46);
            this.comboBox_LEFTSHIFT.Name = "comboBox_LEFTSHIFT";
            this.comboBox_LEFTSHIFT.Size = new System.Drawing.Size(50, 21);
            this.comboBox_LEFTSHIFT.TabIndex = 3;
            // 
            // labelAlt
            // 
            this.labelAlt.AutoSize = true;
            this.labelAlt.Location = new System.Drawing.Point(116, 49);
            this.labelAlt.Name = "labelAlt";
            this.labelAlt.Size = new System.Drawing.Size(22, 13);
            this.labelAlt.TabIndex = 4;
            this.labelAlt.Text = "Alt:";
            // 
            // comboBox_LEFTALT
            // 
            this.comboBox_LEFTALT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LEFTALT.Items.AddRange(new object[] {
            "off",
            "on"});
            this.comboBox_LEFTALT.Location = new System.Drawing.Point(144, 46);
            this.comboBox_LEFTALT.Name = "comboBox_LEFTALT";
            this.comboBox_LEFTALT.Size = new System.Drawing.Size(50, 21);
            this.comboBox_LEFTALT.TabIndex = 5;
            // 
            // labelCtrl
            // 
            this.labelCtrl.AutoSize = true;
            this.labelCtrl.Location = new System.Drawing.Point(200, 49);
            this.labelCtrl.Name = "labelCtrl";
            this.labelCtrl.Size = new System.Drawing.Size(25, 13);
            this.labelCtrl.TabIndex = 6;
            this.labelCtrl.Text = "Ctrl:";
            // 
            // comboBox_LEFTCTRL
            // 
            this.comboBox_LEFTCTRL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LEFTCTRL.Items.AddRange(new object[] {
            "off",
            "on"});
            this.comboBox_LEFTCTRL.Location = new System.Drawing.Point(232, 46);
            this.comboBox_LEFTCTRL.Name = "comboBox_LEFTCTRL";
            this.comboBox_LEFTCTRL.Size = new System.Drawing.Size(50, 21);
            this.comboBox_LEFTCTRL.TabIndex = 7;
            // 
            // labelKey
            // 
            this.labelKey.AutoSize = true;
            this.labelKey.Location = new System.Drawing.Point(8, 77);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new System.Drawing.Size(28, 13);
            this.labelKey.TabIndex = 8;
            this.labelKey.Text = "Key:";
            // 
            // textBoxKey
            // 
            this.textBoxKey.Location = new System.Drawing.Point(60, 74);
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.Size = new System.Drawing.Size(100, 20);
            this.textBoxKey.TabIndex = 9;
            this.textBoxKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxKey_KeyDown);
            // 
            // labelModule
            // 
            this.labelModule.AutoSize = true;
            this.labelModule.Location = new System.Drawing.Point(170, 77);
            this.labelModule.Name = "labelModule";
            this.labelModule.Size = new System.Drawing.Size(45, 13);
            this.labelModule.TabIndex = 10;
            this.labelModule.Text = "Module:";
            // 
            // labelModuleKey
            // 
            this.labelModuleKey.AutoSize = true;
            this.labelModuleKey.Location = new System.Drawing.Point(220, 77);
            this.labelModuleKey.Name = "labelModuleKey";
            this.labelModuleKey.Size = new System.Drawing.Size(0, 13);
            this.labelModuleKey.TabIndex = 11;
            this.labelModuleKey.Text = "";
            // 
            // EmoManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 192);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonControl);
            this.Controls.Add(this.buttonPairing);
            this.Controls.Add(this.checkBoxDebug);
            this.Controls.Add(this.groupBoxKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EmoManager";
            this.Text = "Emoswitch Manager";
            this.Load += new System.EventHandler(this.EmoManager_Load);
            this.groupBoxKey.ResumeLayout(false);
            this.groupBoxKey.PerformLayout();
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
        private System.Windows.Forms.GroupBox groupBoxKey;
        private System.Windows.Forms.Label labelLayout;
        private System.Windows.Forms.ComboBox comboBoxLayout;
        private System.Windows.Forms.Label labelShift;
        private System.Windows.Forms.ComboBox comboBox_LEFTSHIFT;
        private System.Windows.Forms.Label labelAlt;
        private System.Windows.Forms.ComboBox comboBox_LEFTALT;
        private System.Windows.Forms.Label labelCtrl;
        private System.Windows.Forms.ComboBox comboBox_LEFTCTRL;
        private System.Windows.Forms.Label labelKey;
        private System.Windows.Forms.TextBox textBoxKey;
        private System.Windows.Forms.Label labelModule;
        private System.Windows.Forms.Label labelModuleKey;
    }
}
