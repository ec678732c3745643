namespace BaxiTestGUI
{
    partial class FormProperties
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonTerminalReady = new System.Windows.Forms.RadioButton();
            this.radioButtonAutoGetCustomerInfo = new System.Windows.Forms.RadioButton();
            this.radioButtonEventVersion = new System.Windows.Forms.RadioButton();
            this.radioButtonOperID = new System.Windows.Forms.RadioButton();
            this.radioButtonDisplayWidth = new System.Windows.Forms.RadioButton();
            this.radioButtonPrinterWidth = new System.Windows.Forms.RadioButton();
            this.radioButtonCutterSupport = new System.Windows.Forms.RadioButton();
            this.radioButtonIndicateEotTransaction = new System.Windows.Forms.RadioButton();
            this.radioButtonVendorVersion = new System.Windows.Forms.RadioButton();
            this.radioButtonVendorInfo = new System.Windows.Forms.RadioButton();
            this.radioButtonMsgRouterPort = new System.Windows.Forms.RadioButton();
            this.radioButtonMsgRouterIpAddress = new System.Windows.Forms.RadioButton();
            this.radioButtonMsgRouterOn = new System.Windows.Forms.RadioButton();
            this.radioButtonHostIpAddress = new System.Windows.Forms.RadioButton();
            this.radioButtonHostPort = new System.Windows.Forms.RadioButton();
            this.radioButtonCommPort = new System.Windows.Forms.RadioButton();
            this.radioButtonBaudRate = new System.Windows.Forms.RadioButton();
            this.radioButtonTraceLevel = new System.Windows.Forms.RadioButton();
            this.radioButtonLogFilePath = new System.Windows.Forms.RadioButton();
            this.radioButtonLogFilePrefix = new System.Windows.Forms.RadioButton();
            this.textBoxPropertyNewValue = new System.Windows.Forms.TextBox();
            this.buttonSetProperty = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.radioButton_UseExtendedLocalMode = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_UseExtendedLocalMode);
            this.groupBox1.Controls.Add(this.radioButtonTerminalReady);
            this.groupBox1.Controls.Add(this.radioButtonAutoGetCustomerInfo);
            this.groupBox1.Controls.Add(this.radioButtonEventVersion);
            this.groupBox1.Controls.Add(this.radioButtonOperID);
            this.groupBox1.Controls.Add(this.radioButtonDisplayWidth);
            this.groupBox1.Controls.Add(this.radioButtonPrinterWidth);
            this.groupBox1.Controls.Add(this.radioButtonCutterSupport);
            this.groupBox1.Controls.Add(this.radioButtonIndicateEotTransaction);
            this.groupBox1.Controls.Add(this.radioButtonVendorVersion);
            this.groupBox1.Controls.Add(this.radioButtonVendorInfo);
            this.groupBox1.Controls.Add(this.radioButtonMsgRouterPort);
            this.groupBox1.Controls.Add(this.radioButtonMsgRouterIpAddress);
            this.groupBox1.Controls.Add(this.radioButtonMsgRouterOn);
            this.groupBox1.Controls.Add(this.radioButtonHostIpAddress);
            this.groupBox1.Controls.Add(this.radioButtonHostPort);
            this.groupBox1.Controls.Add(this.radioButtonCommPort);
            this.groupBox1.Controls.Add(this.radioButtonBaudRate);
            this.groupBox1.Controls.Add(this.radioButtonTraceLevel);
            this.groupBox1.Controls.Add(this.radioButtonLogFilePath);
            this.groupBox1.Controls.Add(this.radioButtonLogFilePrefix);
            this.groupBox1.Location = new System.Drawing.Point(23, 92);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(354, 385);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Write properties";
            // 
            // radioButtonTerminalReady
            // 
            this.radioButtonTerminalReady.Location = new System.Drawing.Point(197, 228);
            this.radioButtonTerminalReady.Name = "radioButtonTerminalReady";
            this.radioButtonTerminalReady.Size = new System.Drawing.Size(132, 24);
            this.radioButtonTerminalReady.TabIndex = 18;
            this.radioButtonTerminalReady.Text = "TerminalReady";
            // 
            // radioButtonAutoGetCustomerInfo
            // 
            this.radioButtonAutoGetCustomerInfo.Location = new System.Drawing.Point(197, 198);
            this.radioButtonAutoGetCustomerInfo.Name = "radioButtonAutoGetCustomerInfo";
            this.radioButtonAutoGetCustomerInfo.Size = new System.Drawing.Size(132, 24);
            this.radioButtonAutoGetCustomerInfo.TabIndex = 17;
            this.radioButtonAutoGetCustomerInfo.Text = "AutoGetCustomerInfo";
            // 
            // radioButtonEventVersion
            // 
            this.radioButtonEventVersion.Location = new System.Drawing.Point(197, 168);
            this.radioButtonEventVersion.Name = "radioButtonEventVersion";
            this.radioButtonEventVersion.Size = new System.Drawing.Size(104, 24);
            this.radioButtonEventVersion.TabIndex = 16;
            this.radioButtonEventVersion.Text = "EventVersion";
            // 
            // radioButtonOperID
            // 
            this.radioButtonOperID.Location = new System.Drawing.Point(197, 138);
            this.radioButtonOperID.Name = "radioButtonOperID";
            this.radioButtonOperID.Size = new System.Drawing.Size(104, 24);
            this.radioButtonOperID.TabIndex = 15;
            this.radioButtonOperID.Text = "OperID";
            // 
            // radioButtonDisplayWidth
            // 
            this.radioButtonDisplayWidth.Location = new System.Drawing.Point(197, 108);
            this.radioButtonDisplayWidth.Name = "radioButtonDisplayWidth";
            this.radioButtonDisplayWidth.Size = new System.Drawing.Size(104, 24);
            this.radioButtonDisplayWidth.TabIndex = 14;
            this.radioButtonDisplayWidth.Text = "DisplayWidth";
            // 
            // radioButtonPrinterWidth
            // 
            this.radioButtonPrinterWidth.Location = new System.Drawing.Point(197, 78);
            this.radioButtonPrinterWidth.Name = "radioButtonPrinterWidth";
            this.radioButtonPrinterWidth.Size = new System.Drawing.Size(104, 24);
            this.radioButtonPrinterWidth.TabIndex = 13;
            this.radioButtonPrinterWidth.Text = "PrinterWidth";
            // 
            // radioButtonCutterSupport
            // 
            this.radioButtonCutterSupport.Location = new System.Drawing.Point(197, 48);
            this.radioButtonCutterSupport.Name = "radioButtonCutterSupport";
            this.radioButtonCutterSupport.Size = new System.Drawing.Size(104, 24);
            this.radioButtonCutterSupport.TabIndex = 12;
            this.radioButtonCutterSupport.Text = "CutterSupport";
            // 
            // radioButtonIndicateEotTransaction
            // 
            this.radioButtonIndicateEotTransaction.Location = new System.Drawing.Point(197, 19);
            this.radioButtonIndicateEotTransaction.Name = "radioButtonIndicateEotTransaction";
            this.radioButtonIndicateEotTransaction.Size = new System.Drawing.Size(140, 24);
            this.radioButtonIndicateEotTransaction.TabIndex = 12;
            this.radioButtonIndicateEotTransaction.Text = "IndicateEotTransaction";
            // 
            // radioButtonVendorVersion
            // 
            this.radioButtonVendorVersion.Location = new System.Drawing.Point(8, 348);
            this.radioButtonVendorVersion.Name = "radioButtonVendorVersion";
            this.radioButtonVendorVersion.Size = new System.Drawing.Size(104, 24);
            this.radioButtonVendorVersion.TabIndex = 11;
            this.radioButtonVendorVersion.Text = "VendorVersion";
            // 
            // radioButtonVendorInfo
            // 
            this.radioButtonVendorInfo.Location = new System.Drawing.Point(8, 318);
            this.radioButtonVendorInfo.Name = "radioButtonVendorInfo";
            this.radioButtonVendorInfo.Size = new System.Drawing.Size(104, 24);
            this.radioButtonVendorInfo.TabIndex = 10;
            this.radioButtonVendorInfo.Text = "VendorInfo";
            // 
            // radioButtonMsgRouterPort
            // 
            this.radioButtonMsgRouterPort.Location = new System.Drawing.Point(8, 288);
            this.radioButtonMsgRouterPort.Name = "radioButtonMsgRouterPort";
            this.radioButtonMsgRouterPort.Size = new System.Drawing.Size(104, 24);
            this.radioButtonMsgRouterPort.TabIndex = 9;
            this.radioButtonMsgRouterPort.Text = "MsgRouterPort";
            // 
            // radioButtonMsgRouterIpAddress
            // 
            this.radioButtonMsgRouterIpAddress.Location = new System.Drawing.Point(8, 258);
            this.radioButtonMsgRouterIpAddress.Name = "radioButtonMsgRouterIpAddress";
            this.radioButtonMsgRouterIpAddress.Size = new System.Drawing.Size(140, 24);
            this.radioButtonMsgRouterIpAddress.TabIndex = 8;
            this.radioButtonMsgRouterIpAddress.Text = "MsgRouterIpAddress";
            // 
            // radioButtonMsgRouterOn
            // 
            this.radioButtonMsgRouterOn.Location = new System.Drawing.Point(8, 228);
            this.radioButtonMsgRouterOn.Name = "radioButtonMsgRouterOn";
            this.radioButtonMsgRouterOn.Size = new System.Drawing.Size(104, 24);
            this.radioButtonMsgRouterOn.TabIndex = 7;
            this.radioButtonMsgRouterOn.Text = "MsgRouterOn";
            // 
            // radioButtonHostIpAddress
            // 
            this.radioButtonHostIpAddress.Location = new System.Drawing.Point(8, 198);
            this.radioButtonHostIpAddress.Name = "radioButtonHostIpAddress";
            this.radioButtonHostIpAddress.Size = new System.Drawing.Size(104, 24);
            this.radioButtonHostIpAddress.TabIndex = 6;
            this.radioButtonHostIpAddress.Text = "HostIpAddress";
            // 
            // radioButtonHostPort
            // 
            this.radioButtonHostPort.Location = new System.Drawing.Point(8, 168);
            this.radioButtonHostPort.Name = "radioButtonHostPort";
            this.radioButtonHostPort.Size = new System.Drawing.Size(104, 24);
            this.radioButtonHostPort.TabIndex = 5;
            this.radioButtonHostPort.Text = "HostPort";
            // 
            // radioButtonCommPort
            // 
            this.radioButtonCommPort.Location = new System.Drawing.Point(8, 138);
            this.radioButtonCommPort.Name = "radioButtonCommPort";
            this.radioButtonCommPort.Size = new System.Drawing.Size(104, 24);
            this.radioButtonCommPort.TabIndex = 4;
            this.radioButtonCommPort.Text = "CommPort";
            // 
            // radioButtonBaudRate
            // 
            this.radioButtonBaudRate.Location = new System.Drawing.Point(8, 108);
            this.radioButtonBaudRate.Name = "radioButtonBaudRate";
            this.radioButtonBaudRate.Size = new System.Drawing.Size(104, 24);
            this.radioButtonBaudRate.TabIndex = 3;
            this.radioButtonBaudRate.Text = "BaudRate";
            // 
            // radioButtonTraceLevel
            // 
            this.radioButtonTraceLevel.Location = new System.Drawing.Point(8, 78);
            this.radioButtonTraceLevel.Name = "radioButtonTraceLevel";
            this.radioButtonTraceLevel.Size = new System.Drawing.Size(104, 24);
            this.radioButtonTraceLevel.TabIndex = 2;
            this.radioButtonTraceLevel.Text = "TraceLevel";
            // 
            // radioButtonLogFilePath
            // 
            this.radioButtonLogFilePath.Location = new System.Drawing.Point(8, 48);
            this.radioButtonLogFilePath.Name = "radioButtonLogFilePath";
            this.radioButtonLogFilePath.Size = new System.Drawing.Size(104, 24);
            this.radioButtonLogFilePath.TabIndex = 1;
            this.radioButtonLogFilePath.Text = "LogFilePath";
            // 
            // radioButtonLogFilePrefix
            // 
            this.radioButtonLogFilePrefix.Location = new System.Drawing.Point(8, 19);
            this.radioButtonLogFilePrefix.Name = "radioButtonLogFilePrefix";
            this.radioButtonLogFilePrefix.Size = new System.Drawing.Size(104, 24);
            this.radioButtonLogFilePrefix.TabIndex = 0;
            this.radioButtonLogFilePrefix.Text = "LogFilePrefix";
            // 
            // textBoxPropertyNewValue
            // 
            this.textBoxPropertyNewValue.Location = new System.Drawing.Point(23, 50);
            this.textBoxPropertyNewValue.Name = "textBoxPropertyNewValue";
            this.textBoxPropertyNewValue.Size = new System.Drawing.Size(258, 20);
            this.textBoxPropertyNewValue.TabIndex = 6;
            // 
            // buttonSetProperty
            // 
            this.buttonSetProperty.Location = new System.Drawing.Point(23, 21);
            this.buttonSetProperty.Name = "buttonSetProperty";
            this.buttonSetProperty.Size = new System.Drawing.Size(88, 23);
            this.buttonSetProperty.TabIndex = 8;
            this.buttonSetProperty.Text = "Set property";
            this.buttonSetProperty.Click += new System.EventHandler(this.buttonSetProperty_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(383, 441);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            // 
            // radioButton_UseExtendedLocalMode
            // 
            this.radioButton_UseExtendedLocalMode.AutoSize = true;
            this.radioButton_UseExtendedLocalMode.Location = new System.Drawing.Point(197, 262);
            this.radioButton_UseExtendedLocalMode.Name = "radioButton_UseExtendedLocalMode";
            this.radioButton_UseExtendedLocalMode.Size = new System.Drawing.Size(142, 17);
            this.radioButton_UseExtendedLocalMode.TabIndex = 19;
            this.radioButton_UseExtendedLocalMode.TabStop = true;
            this.radioButton_UseExtendedLocalMode.Text = "UseExtendedLocalMode";
            this.radioButton_UseExtendedLocalMode.UseVisualStyleBackColor = true;
            // 
            // FormProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 494);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSetProperty);
            this.Controls.Add(this.textBoxPropertyNewValue);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormProperties";
            this.Text = "Form2";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonVendorVersion;
        private System.Windows.Forms.RadioButton radioButtonVendorInfo;
        private System.Windows.Forms.RadioButton radioButtonMsgRouterPort;
        private System.Windows.Forms.RadioButton radioButtonMsgRouterIpAddress;
        private System.Windows.Forms.RadioButton radioButtonMsgRouterOn;
        private System.Windows.Forms.RadioButton radioButtonHostIpAddress;
        private System.Windows.Forms.RadioButton radioButtonHostPort;
        private System.Windows.Forms.RadioButton radioButtonCommPort;
        private System.Windows.Forms.RadioButton radioButtonBaudRate;
        private System.Windows.Forms.RadioButton radioButtonTraceLevel;
        private System.Windows.Forms.RadioButton radioButtonLogFilePath;
        private System.Windows.Forms.RadioButton radioButtonLogFilePrefix;
        private System.Windows.Forms.RadioButton radioButtonDisplayWidth;
        private System.Windows.Forms.RadioButton radioButtonPrinterWidth;
        private System.Windows.Forms.RadioButton radioButtonCutterSupport;
        private System.Windows.Forms.RadioButton radioButtonIndicateEotTransaction;
        private System.Windows.Forms.TextBox textBoxPropertyNewValue;
        private System.Windows.Forms.Button buttonSetProperty;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.RadioButton radioButtonOperID;
        private System.Windows.Forms.RadioButton radioButtonEventVersion;
        private System.Windows.Forms.RadioButton radioButtonAutoGetCustomerInfo;
        private System.Windows.Forms.RadioButton radioButtonTerminalReady;
        private System.Windows.Forms.RadioButton radioButton_UseExtendedLocalMode;
    }
}
