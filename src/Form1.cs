/*
 * Runs a Windows Forms test window around one instance of the Interop.BaxiLib COM control, held in
 * the Baxi field. Buttons, number keys and menu items call the control's methods and show each
 * integer return value in the Result box. The constructor wires handlers that write the control's
 * events into the display, print, local-mode and received-data boxes. Dialog forms are created
 * once and read again later, so values entered in them stay in use, even for calls made without
 * reopening them. The quickAmount counter and two flags carry state from a click to a later event:
 * the encrypted-card button arms a follow-up TransferAmount, and the reversal test arms a Reversal
 * fired by the next local-mode event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Text;

namespace BaxiTestGUI
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The one control instance that every button, menu item and event handler works against;
		/// it is created in the constructor and its events are wired there.
		/// </summary>
		private Interop.BaxiLib.BaxiCtrl Baxi;
		/// <summary>
		/// Extra instances, made only by the double-terminal test; no event handlers are attached
		/// to them, so their events never reach the text boxes.
		/// </summary>
		private Interop.BaxiLib.BaxiCtrl Baxi1;
		private Interop.BaxiLib.BaxiCtrl Baxi2;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button buttonUpdateDisplayText;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RichTextBox richTextBoxDisplayText;
		private System.Windows.Forms.RichTextBox richTextBoxPrintText;
		private System.Windows.Forms.Button buttonTransferAmount;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxResult;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button buttonClear;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button buttonOpen;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button buttonAdministration;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button buttonGetProperty;
		private System.Windows.Forms.TextBox textBoxGetProperty;
		private System.Windows.Forms.Button buttonSendData;
		private System.Windows.Forms.MenuStrip menuStripMain;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deviceAttributesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sendDeviceAttributesToolStripMenuItem;
		private System.Windows.Forms.Button buttonAdmAvbryt;
		private System.Windows.Forms.ToolStripMenuItem setMsgRouterParamsToolStripMenuItem;
		private System.Windows.Forms.Button buttonQuickTransferAmount;
		private System.Windows.Forms.ToolStripMenuItem setManualCardDataToolStripMenuItem;
		private System.Windows.Forms.Button button_AdmReady;
		private System.Windows.Forms.Button button_GetEncryptedCardData;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.ToolStripMenuItem legacyFunctionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem returnOfGoodsToolStripMenuItem;
		private System.Windows.Forms.Button button_SendTransferCardData;
		private System.Windows.Forms.TextBox textBoxTransferCardData;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ToolStripMenuItem setPropertyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem readPropertiesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setDefaultPropertiesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem readRPropertiesToolStripMenuItem;
		private System.Windows.Forms.Button button_EncCardAndTA;
		private System.Windows.Forms.Button button_CancelSpam;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button button_StartBIBMode;
		private System.Windows.Forms.Button button_StopBIBMode;
		private System.Windows.Forms.Button button_DoubleTerm;
		private System.Windows.Forms.Button button_CheckHostConnection;
		private System.Windows.Forms.Button button_TestAcsReversalBusy;
		private System.Windows.Forms.Button buttonTLD;
		private System.Windows.Forms.RichTextBox richTextBoxLocalModeResultData;
        private System.Windows.Forms.RichTextBox richTextBoxReceivedSendData;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button button_ClearLM;
		private System.Windows.Forms.Button button_TaCancelAppLayerCollision;
		private System.Windows.Forms.Button button_TaCancelLinkLayerCollision;
        private System.Windows.Forms.Button buttonTldSetLang;
        private System.Windows.Forms.Button buttonTld3999;

		/// <summary>
		/// Running amount shared by quick transfers, the encrypted-card follow-up, the reversal
		/// test and return of goods; each quick transfer raises it by one before sending, so the
		/// first click sends 1, the next 2, and so on.
		/// </summary>
		int quickAmount = 0;
        private System.Windows.Forms.Button buttonSendJson;


        /*Form declarations*/
        private FormAdmin formAdmin;
        /// <summary>
        /// Each dialog is built once and shown again with ShowDialog, which hides rather than
        /// disposes it on close, so its fields keep their last values; getters such as
        /// formAdmin.GetOperID are also read by buttons that never show the dialog.
        /// </summary>
        private FormTransferAmount formTransferAmount;
        private FormSendData formSendData;
        private FormSendJSON formSendJson;
        private FormTLD formTLD;
        private FormSetManualCardData formSetManualCardData;
        private FormDeviceAttributes formDeviceAttributes;
        private FormSetMsgRouterParams formSetMsgRouterParams;
        private FormProperties formProperties;


		/// <summary>
		/// Private: only Main creates the window.
		/// </summary>
		private Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The control is created after InitializeComponent because its event handlers write
			// into controls that must already exist.
			Baxi = new Interop.BaxiLib.BaxiCtrl();
			Baxi.OnDisplayText += new Interop.BaxiLib._IBaxiCtrlEvents_OnDisplayTextEventHandler(this.Baxi_OnDisplayText);
			Baxi.OnDisplayText_V2 += new Interop.BaxiLib._IBaxiCtrlEvents_OnDisplayText_V2EventHandler(this.Baxi_OnDisplayText_V2);
			Baxi.OnPrinterText += new Interop.BaxiLib._IBaxiCtrlEvents_OnPrinterTextEventHandler(this.Baxi_OnPrinterText);
			Baxi.OnPrinterText_V2 += new Interop.BaxiLib._IBaxiCtrlEvents_OnPrinterText_V2EventHandler(this.Baxi_OnPrinterText_V2);
			Baxi.OnLocalMode += new Interop.BaxiLib._IBaxiCtrlEvents_OnLocalModeEventHandler(this.Baxi_OnLocalMode);
			Baxi.OnError += new Interop.BaxiLib._IBaxiCtrlEvents_OnErrorEventHandler(this.Baxi_OnError);
			Baxi.OnWarning += new Interop.BaxiLib._IBaxiCtrlEvents_OnWarningEventHandler(this.Baxi_OnWarning);
			Baxi.OnResetTimer += new Interop.BaxiLib._IBaxiCtrlEvents_OnResetTimerEventHandler(this.Baxi_OnResetTimer);
			Baxi.OnStdRsp += new Interop.BaxiLib._IBaxiCtrlEvents_OnStdRspEventHandler(this.Baxi_OnStdRsp);
			Baxi.OnSendDataReceived += new Interop.BaxiLib._IBaxiCtrlEvents_OnSendDataReceivedEventHandler(this.Baxi_OnSendDataReceived);
			Baxi.OnSendDataReceived_V2 += new Interop.BaxiLib._IBaxiCtrlEvents_OnSendDataReceived_V2EventHandler(this.Baxi_OnSendDataReceived_V2);
			Baxi.OnJsonReceived += new Interop.BaxiLib._IBaxiCtrlEvents_OnJsonReceivedEventHandler(this.Baxi_OnJsonReceived);

			formAdmin = new FormAdmin();
			formTransferAmount = new FormTransferAmount();
			formSendData = new FormSendData();
			formSendJson = new FormSendJSON();
			formTLD = new FormTLD();
			formSetManualCardData = new FormSetManualCardData();
			// The device-attributes dialog is handed the control itself, while the other dialogs
			// only return values for this form to pass on.
			formDeviceAttributes = new FormDeviceAttributes(Baxi);
			formSetMsgRouterParams = new FormSetMsgRouterParams();
			formProperties = new FormProperties();

			// The Get Property list offers every readable property of the control.
			foreach (System.Reflection.PropertyInfo property in typeof(Interop.BaxiLib.IBaxiCtrl).GetProperties())
			{
				// Write-only properties are left out, because the Get Property button reads the
				// chosen name by reflection and would fail on them.
				if (property.CanRead)
					comboBox1.Items.Add(property.Name);
			}
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
            // The dialogs created in the constructor belong to this form, so the ones listed here
            // are disposed together with it.
            formAdmin.Dispose();
            formSendData.Dispose();
            formSendJson.Dispose();
            formTLD.Dispose();
            formTransferAmount.Dispose();
            formSetManualCardData.Dispose();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonUpdateDisplayText = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonTransferAmount = new System.Windows.Forms.Button();
            this.richTextBoxDisplayText = new System.Windows.Forms.RichTextBox();
            this.richTextBoxPrintText = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonTld3999 = new System.Windows.Forms.Button();
            this.buttonTldSetLang = new System.Windows.Forms.Button();
            this.button_TaCancelAppLayerCollision = new System.Windows.Forms.Button();
            this.button_TaCancelLinkLayerCollision = new System.Windows.Forms.Button();
            this.buttonTLD = new System.Windows.Forms.Button();
            this.button_TestAcsReversalBusy = new System.Windows.Forms.Button();
            this.button_CheckHostConnection = new System.Windows.Forms.Button();
            this.button_DoubleTerm = new System.Windows.Forms.Button();
            this.button_StopBIBMode = new System.Windows.Forms.Button();
            this.button_StartBIBMode = new System.Windows.Forms.Button();
            this.button_CancelSpam = new System.Windows.Forms.Button();
            this.button_EncCardAndTA = new System.Windows.Forms.Button();
            this.button_SendTransferCardData = new System.Windows.Forms.Button();
            this.button_GetEncryptedCardData = new System.Windows.Forms.Button();
            this.button_AdmReady = new System.Windows.Forms.Button();
            this.buttonQuickTransferAmount = new System.Windows.Forms.Button();
            this.buttonAdmAvbryt = new System.Windows.Forms.Button();
            this.buttonSendData = new System.Windows.Forms.Button();
            this.buttonAdministration = new System.Windows.Forms.Button();
            this.textBoxTransferCardData = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBoxGetProperty = new System.Windows.Forms.TextBox();
            this.buttonGetProperty = new System.Windows.Forms.Button();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setManualCardDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceAttributesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendDeviceAttributesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setMsgRouterParamsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setPropertyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDefaultPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readRPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.legacyFunctionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.returnOfGoodsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.richTextBoxLocalModeResultData = new System.Windows.Forms.RichTextBox();
            this.richTextBoxReceivedSendData = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button_ClearLM = new System.Windows.Forms.Button();
            this.buttonSendJson = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(16, 402);
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.Size = new System.Drawing.Size(160, 20);
            this.textBoxResult.TabIndex = 0;
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(16, 24);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(147, 23);
            this.buttonOpen.TabIndex = 1;
            this.buttonOpen.Text = "&1 Open";
            this.buttonOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(16, 56);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(147, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "&2 Close";
            this.buttonClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "DisplayText";
            // 
            // buttonUpdateDisplayText
            // 
            this.buttonUpdateDisplayText.Location = new System.Drawing.Point(8, 26);
            this.buttonUpdateDisplayText.Name = "buttonUpdateDisplayText";
            this.buttonUpdateDisplayText.Size = new System.Drawing.Size(88, 23);
            this.buttonUpdateDisplayText.TabIndex = 4;
            this.buttonUpdateDisplayText.Text = "Update";
            this.buttonUpdateDisplayText.Click += new System.EventHandler(this.buttonUpdateDisplayText_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(105, 26);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(80, 23);
            this.buttonClear.TabIndex = 5;
            this.buttonClear.Text = "Clear";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonTransferAmount
            // 
            this.buttonTransferAmount.Location = new System.Drawing.Point(16, 144);
            this.buttonTransferAmount.Name = "buttonTransferAmount";
            this.buttonTransferAmount.Size = new System.Drawing.Size(147, 23);
            this.buttonTransferAmount.TabIndex = 6;
            this.buttonTransferAmount.Text = "&5 TransferAmount";
            this.buttonTransferAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTransferAmount.Click += new System.EventHandler(this.buttonTransferAmount_Click);
            // 
            // richTextBoxDisplayText
            // 
            this.richTextBoxDisplayText.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.richTextBoxDisplayText.Location = new System.Drawing.Point(6, 19);
            this.richTextBoxDisplayText.Name = "richTextBoxDisplayText";
            this.richTextBoxDisplayText.Size = new System.Drawing.Size(393, 128);
            this.richTextBoxDisplayText.TabIndex = 7;
            this.richTextBoxDisplayText.Text = "";
            // 
            // richTextBoxPrintText
            // 
            this.richTextBoxPrintText.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.richTextBoxPrintText.Location = new System.Drawing.Point(6, 168);
            this.richTextBoxPrintText.Name = "richTextBoxPrintText";
            this.richTextBoxPrintText.Size = new System.Drawing.Size(393, 392);
            this.richTextBoxPrintText.TabIndex = 8;
            this.richTextBoxPrintText.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "PrintText";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(13, 383);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 10;
            this.label3.Text = "Result";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 596);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 16);
            this.label4.TabIndex = 11;
            this.label4.Text = "LocalMode Result Data";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.buttonSendJson);
            this.panel1.Controls.Add(this.buttonTld3999);
            this.panel1.Controls.Add(this.buttonTldSetLang);
            this.panel1.Controls.Add(this.button_TaCancelAppLayerCollision);
            this.panel1.Controls.Add(this.button_TaCancelLinkLayerCollision);
            this.panel1.Controls.Add(this.buttonTLD);
            this.panel1.Controls.Add(this.button_TestAcsReversalBusy);
            this.panel1.Controls.Add(this.button_CheckHostConnection);
            this.panel1.Controls.Add(this.button_DoubleTerm);
            this.panel1.Controls.Add(this.button_StopBIBMode);
            this.panel1.Controls.Add(this.button_StartBIBMode);
            this.panel1.Controls.Add(this.button_CancelSpam);
            this.panel1.Controls.Add(this.button_EncCardAndTA);
            this.panel1.Controls.Add(this.button_SendTransferCardData);
            this.panel1.Controls.Add(this.button_GetEncryptedCardData);
            this.panel1.Controls.Add(this.button_AdmReady);
            this.panel1.Controls.Add(this.buttonQuickTransferAmount);
            this.panel1.Controls.Add(this.buttonAdmAvbryt);
            this.panel1.Controls.Add(this.buttonSendData);
            this.panel1.Controls.Add(this.buttonAdministration);
            this.panel1.Controls.Add(this.buttonOpen);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Controls.Add(this.buttonTransferAmount);
            this.panel1.Controls.Add(this.textBoxResult);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(8, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(333, 432);
            this.panel1.TabIndex = 14;
            // 
            // buttonTld3999
            // 
            this.buttonTld3999.Location = new System.Drawing.Point(169, 259);
            this.buttonTld3999.Name = "buttonTld3999";
            this.buttonTld3999.Size = new System.Drawing.Size(147, 23);
            this.buttonTld3999.TabIndex = 31;
            this.buttonTld3999.Text = "TLD 3999";
            this.buttonTld3999.UseVisualStyleBackColor = true;
            this.buttonTld3999.Click += new System.EventHandler(this.buttonTld3999_Click);
            // 
            // buttonTldSetLang
            // 
            this.buttonTldSetLang.Location = new System.Drawing.Point(169, 230);
            this.buttonTldSetLang.Name = "buttonTldSetLang";
            this.buttonTldSetLang.Size = new System.Drawing.Size(147, 23);
            this.buttonTldSetLang.TabIndex = 30;
            this.buttonTldSetLang.Text = "TLD set lang";
            this.buttonTldSetLang.UseVisualStyleBackColor = true;
            this.buttonTldSetLang.Click += new System.EventHandler(this.buttonTldSetLang_Click);
            // 
            // button_TaCancelAppLayerCollision
            // 
            this.button_TaCancelAppLayerCollision.Location = new System.Drawing.Point(169, 317);
            this.button_TaCancelAppLayerCollision.Name = "button_TaCancelAppLayerCollision";
            this.button_TaCancelAppLayerCollision.Size = new System.Drawing.Size(147, 23);
            this.button_TaCancelAppLayerCollision.TabIndex = 29;
            this.button_TaCancelAppLayerCollision.Text = "TA Cancel  AL Collision";
            this.button_TaCancelAppLayerCollision.UseVisualStyleBackColor = true;
            this.button_TaCancelAppLayerCollision.Click += new System.EventHandler(this.button_TaCancelAppLayerCollision_Click);
            // 
            // button_TaCancelLinkLayerCollision
            // 
            this.button_TaCancelLinkLayerCollision.Location = new System.Drawing.Point(169, 346);
            this.button_TaCancelLinkLayerCollision.Name = "button_TaCancelLinkLayerCollision";
            this.button_TaCancelLinkLayerCollision.Size = new System.Drawing.Size(147, 23);
            this.button_TaCancelLinkLayerCollision.TabIndex = 28;
            this.button_TaCancelLinkLayerCollision.Text = "TA Cancel  LL Collision";
            this.button_TaCancelLinkLayerCollision.UseVisualStyleBackColor = true;
            this.button_TaCancelLinkLayerCollision.Click += new System.EventHandler(this.button_TaCancelLinkLayerCollision_Click);
            // 
            // buttonTLD
            // 
            this.buttonTLD.Location = new System.Drawing.Point(169, 202);
            this.buttonTLD.Name = "buttonTLD";
            this.buttonTLD.Size = new System.Drawing.Size(147, 23);
            this.buttonTLD.TabIndex = 27;
            this.buttonTLD.Text = "TLD";
            this.buttonTLD.UseVisualStyleBackColor = true;
            this.buttonTLD.Click += new System.EventHandler(this.buttonTLD_Click);
            // 
            // button_TestAcsReversalBusy
            // 
            this.button_TestAcsReversalBusy.Location = new System.Drawing.Point(169, 173);
            this.button_TestAcsReversalBusy.Name = "button_TestAcsReversalBusy";
            this.button_TestAcsReversalBusy.Size = new System.Drawing.Size(147, 23);
            this.button_TestAcsReversalBusy.TabIndex = 26;
            this.button_TestAcsReversalBusy.Text = "Test ACS Reversal busy";
            this.button_TestAcsReversalBusy.UseVisualStyleBackColor = true;
            this.button_TestAcsReversalBusy.Click += new System.EventHandler(this.button_TestAcsReversalBusy_Click);
            // 
            // button_CheckHostConnection
            // 
            this.button_CheckHostConnection.Location = new System.Drawing.Point(169, 145);
            this.button_CheckHostConnection.Name = "button_CheckHostConnection";
            this.button_CheckHostConnection.Size = new System.Drawing.Size(147, 23);
            this.button_CheckHostConnection.TabIndex = 25;
            this.button_CheckHostConnection.Text = "Check Host Connection";
            this.button_CheckHostConnection.UseVisualStyleBackColor = true;
            this.button_CheckHostConnection.Click += new System.EventHandler(this.button_CheckHostConnection_Click);
            // 
            // button_DoubleTerm
            // 
            this.button_DoubleTerm.Location = new System.Drawing.Point(169, 115);
            this.button_DoubleTerm.Name = "button_DoubleTerm";
            this.button_DoubleTerm.Size = new System.Drawing.Size(147, 23);
            this.button_DoubleTerm.TabIndex = 24;
            this.button_DoubleTerm.Text = "Double Terminal Test";
            this.button_DoubleTerm.UseVisualStyleBackColor = true;
            this.button_DoubleTerm.Click += new System.EventHandler(this.button_DoubleTerm_Click);
            // 
            // button_StopBIBMode
            // 
            this.button_StopBIBMode.Location = new System.Drawing.Point(169, 85);
            this.button_StopBIBMode.Name = "button_StopBIBMode";
            this.button_StopBIBMode.Size = new System.Drawing.Size(147, 23);
            this.button_StopBIBMode.TabIndex = 23;
            this.button_StopBIBMode.Text = "Stop BIB mode";
            this.button_StopBIBMode.UseVisualStyleBackColor = true;
            this.button_StopBIBMode.Click += new System.EventHandler(this.button_StopBIBMode_Click);
            // 
            // button_StartBIBMode
            // 
            this.button_StartBIBMode.Location = new System.Drawing.Point(169, 56);
            this.button_StartBIBMode.Name = "button_StartBIBMode";
            this.button_StartBIBMode.Size = new System.Drawing.Size(147, 23);
            this.button_StartBIBMode.TabIndex = 22;
            this.button_StartBIBMode.Text = "Start BIB mode";
            this.button_StartBIBMode.UseVisualStyleBackColor = true;
            this.button_StartBIBMode.Click += new System.EventHandler(this.button_StartBIBMode_Click);
            // 
            // button_CancelSpam
            // 
            this.button_CancelSpam.Location = new System.Drawing.Point(169, 24);
            this.button_CancelSpam.Name = "button_CancelSpam";
            this.button_CancelSpam.Size = new System.Drawing.Size(147, 23);
            this.button_CancelSpam.TabIndex = 21;
            this.button_CancelSpam.Text = "Cancel Spam";
            this.button_CancelSpam.UseVisualStyleBackColor = true;
            this.button_CancelSpam.Click += new System.EventHandler(this.button_CancelSpam_Click);
            // 
            // button_EncCardAndTA
            // 
            this.button_EncCardAndTA.Location = new System.Drawing.Point(16, 346);
            this.button_EncCardAndTA.Name = "button_EncCardAndTA";
            this.button_EncCardAndTA.Size = new System.Drawing.Size(147, 23);
            this.button_EncCardAndTA.TabIndex = 20;
            this.button_EncCardAndTA.Text = "Enc. card + TA";
            this.button_EncCardAndTA.UseVisualStyleBackColor = true;
            this.button_EncCardAndTA.Click += new System.EventHandler(this.button_EncCardAndTA_Click);
            // 
            // button_SendTransferCardData
            // 
            this.button_SendTransferCardData.Location = new System.Drawing.Point(16, 317);
            this.button_SendTransferCardData.Name = "button_SendTransferCardData";
            this.button_SendTransferCardData.Size = new System.Drawing.Size(147, 23);
            this.button_SendTransferCardData.TabIndex = 19;
            this.button_SendTransferCardData.Text = "Send TransferCardData";
            this.button_SendTransferCardData.UseVisualStyleBackColor = true;
            this.button_SendTransferCardData.Click += new System.EventHandler(this.button_SendTransferCardData_Click);
            // 
            // button_GetEncryptedCardData
            // 
            this.button_GetEncryptedCardData.Location = new System.Drawing.Point(16, 288);
            this.button_GetEncryptedCardData.Name = "button_GetEncryptedCardData";
            this.button_GetEncryptedCardData.Size = new System.Drawing.Size(147, 23);
            this.button_GetEncryptedCardData.TabIndex = 18;
            this.button_GetEncryptedCardData.Text = "&0 Get Encr. Card Data";
            this.button_GetEncryptedCardData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_GetEncryptedCardData.UseVisualStyleBackColor = true;
            this.button_GetEncryptedCardData.Click += new System.EventHandler(this.button_GetEncryptedCardData_Click);
            // 
            // button_AdmReady
            // 
            this.button_AdmReady.Location = new System.Drawing.Point(16, 259);
            this.button_AdmReady.Name = "button_AdmReady";
            this.button_AdmReady.Size = new System.Drawing.Size(147, 23);
            this.button_AdmReady.TabIndex = 17;
            this.button_AdmReady.Text = "&9 Adm Ready";
            this.button_AdmReady.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_AdmReady.UseVisualStyleBackColor = true;
            this.button_AdmReady.Click += new System.EventHandler(this.button_AdmReady_Click);
            // 
            // buttonQuickTransferAmount
            // 
            this.buttonQuickTransferAmount.Location = new System.Drawing.Point(16, 173);
            this.buttonQuickTransferAmount.Name = "buttonQuickTransferAmount";
            this.buttonQuickTransferAmount.Size = new System.Drawing.Size(147, 23);
            this.buttonQuickTransferAmount.TabIndex = 16;
            this.buttonQuickTransferAmount.Text = "&6 Quick TransferAmount";
            this.buttonQuickTransferAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonQuickTransferAmount.UseVisualStyleBackColor = true;
            this.buttonQuickTransferAmount.Click += new System.EventHandler(this.buttonQuickTransferAmount_Click);
            // 
            // buttonAdmAvbryt
            // 
            this.buttonAdmAvbryt.Location = new System.Drawing.Point(16, 202);
            this.buttonAdmAvbryt.Name = "buttonAdmAvbryt";
            this.buttonAdmAvbryt.Size = new System.Drawing.Size(147, 23);
            this.buttonAdmAvbryt.TabIndex = 15;
            this.buttonAdmAvbryt.Text = "&7 Adm Avbryt";
            this.buttonAdmAvbryt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAdmAvbryt.UseVisualStyleBackColor = true;
            this.buttonAdmAvbryt.Click += new System.EventHandler(this.buttonAdmAvbryt_Click);
            // 
            // buttonSendData
            // 
            this.buttonSendData.Location = new System.Drawing.Point(16, 230);
            this.buttonSendData.Name = "buttonSendData";
            this.buttonSendData.Size = new System.Drawing.Size(147, 23);
            this.buttonSendData.TabIndex = 14;
            this.buttonSendData.Text = "&8 SendData";
            this.buttonSendData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSendData.Click += new System.EventHandler(this.buttonSendData_Click);
            // 
            // buttonAdministration
            // 
            this.buttonAdministration.Location = new System.Drawing.Point(16, 85);
            this.buttonAdministration.Name = "buttonAdministration";
            this.buttonAdministration.Size = new System.Drawing.Size(147, 23);
            this.buttonAdministration.TabIndex = 7;
            this.buttonAdministration.Text = "&3 Administration";
            this.buttonAdministration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAdministration.Click += new System.EventHandler(this.buttonAdministration_Click);
            // 
            // textBoxTransferCardData
            // 
            this.textBoxTransferCardData.Location = new System.Drawing.Point(12, 780);
            this.textBoxTransferCardData.Name = "textBoxTransferCardData";
            this.textBoxTransferCardData.Size = new System.Drawing.Size(480, 20);
            this.textBoxTransferCardData.TabIndex = 20;
            this.textBoxTransferCardData.TextChanged += new System.EventHandler(this.textBoxTransferCardData_TextChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.textBoxGetProperty);
            this.panel2.Controls.Add(this.buttonGetProperty);
            this.panel2.Location = new System.Drawing.Point(8, 493);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(333, 100);
            this.panel2.TabIndex = 16;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(16, 19);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(147, 21);
            this.comboBox1.TabIndex = 8;
            // 
            // textBoxGetProperty
            // 
            this.textBoxGetProperty.Location = new System.Drawing.Point(16, 75);
            this.textBoxGetProperty.Name = "textBoxGetProperty";
            this.textBoxGetProperty.Size = new System.Drawing.Size(147, 20);
            this.textBoxGetProperty.TabIndex = 7;
            this.textBoxGetProperty.Text = "textBox1";
            // 
            // buttonGetProperty
            // 
            this.buttonGetProperty.Location = new System.Drawing.Point(16, 46);
            this.buttonGetProperty.Name = "buttonGetProperty";
            this.buttonGetProperty.Size = new System.Drawing.Size(80, 23);
            this.buttonGetProperty.TabIndex = 6;
            this.buttonGetProperty.Text = "Get Property";
            this.buttonGetProperty.Click += new System.EventHandler(this.buttonGetProperty_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.propertiesToolStripMenuItem,
            this.legacyFunctionsToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(987, 24);
            this.menuStripMain.TabIndex = 17;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setManualCardDataToolStripMenuItem,
            this.deviceAttributesToolStripMenuItem,
            this.sendDeviceAttributesToolStripMenuItem,
            this.setMsgRouterParamsToolStripMenuItem,
            this.setPropertyToolStripMenuItem,
            this.setDefaultPropertiesToolStripMenuItem,
            this.readPropertiesToolStripMenuItem,
            this.readRPropertiesToolStripMenuItem});
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.propertiesToolStripMenuItem.Text = "Properties";
            // 
            // setManualCardDataToolStripMenuItem
            // 
            this.setManualCardDataToolStripMenuItem.Name = "setManualCardDataToolStripMenuItem";
            this.setManualCardDataToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.setManualCardDataToolStripMenuItem.Text = "Set manual card data";
            this.setManualCardDataToolStripMenuItem.Click += new System.EventHandler(this.setManualCardDataToolStripMenuItem_Click);
            // 
            // deviceAttributesToolStripMenuItem
            // 
            this.deviceAttributesToolStripMenuItem.Name = "deviceAttributesToolStripMenuItem";
            this.deviceAttributesToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.deviceAttributesToolStripMenuItem.Text = "Device attributes";
            this.deviceAttributesToolStripMenuItem.Click += new System.EventHandler(this.deviceAttributesToolStripMenuItem_Click);
            // 
            // sendDeviceAttributesToolStripMenuItem
            // 
            this.sendDeviceAttributesToolStripMenuItem.Name = "sendDeviceAttributesToolStripMenuItem";
            this.sendDeviceAttributesToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.sendDeviceAttributesToolStripMenuItem.Text = "Send Device Attributes";
            this.sendDeviceAttributesToolStripMenuItem.Click += new System.EventHandler(this.sendDeviceAttributesToolStripMenuItem_Click);
            // 
            // setMsgRouterParamsToolStripMenuItem
            // 
            this.setMsgRouterParamsToolStripMenuItem.Name = "setMsgRouterParamsToolStripMenuItem";
            this.setMsgRouterParamsToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.setMsgRouterParamsToolStripMenuItem.Text = "Set MsgRouter params";
            this.setMsgRouterParamsToolStripMenuItem.Click += new System.EventHandler(this.setMsgRouterParamsToolStripMenuItem_Click);
            // 
            // setPropertyToolStripMenuItem
            // 
            this.setPropertyToolStripMenuItem.Name = "setPropertyToolStripMenuItem";
            this.setPropertyToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.setPropertyToolStripMenuItem.Text = "Set Property";
            this.setPropertyToolStripMenuItem.Click += new System.EventHandler(this.setPropertyToolStripMenuItem_Click);
            // 
            // setDefaultPropertiesToolStripMenuItem
            // 
            this.setDefaultPropertiesToolStripMenuItem.Name = "setDefaultPropertiesToolStripMenuItem";
            this.setDefaultPropertiesToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.setDefaultPropertiesToolStripMenuItem.Text = "Set default Properties";
            this.setDefaultPropertiesToolStripMenuItem.Click += new System.EventHandler(this.setDefaultPropertiesToolStripMenuItem_Click);
            // 
            // readPropertiesToolStripMenuItem
            // 
            this.readPropertiesToolStripMenuItem.Name = "readPropertiesToolStripMenuItem";
            this.readPropertiesToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.readPropertiesToolStripMenuItem.Text = "Read W properties";
            this.readPropertiesToolStripMenuItem.Click += new System.EventHandler(this.readPropertiesToolStripMenuItem_Click);
            // 
            // readRPropertiesToolStripMenuItem
            // 
            this.readRPropertiesToolStripMenuItem.Name = "readRPropertiesToolStripMenuItem";
            this.readRPropertiesToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.readRPropertiesToolStripMenuItem.Text = "Read R properties";
            this.readRPropertiesToolStripMenuItem.Click += new System.EventHandler(this.readRPropertiesToolStripMenuItem_Click);
            // 
            // legacyFunctionsToolStripMenuItem
            // 
            this.legacyFunctionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.returnOfGoodsToolStripMenuItem});
            this.legacyFunctionsToolStripMenuItem.Name = "legacyFunctionsToolStripMenuItem";
            this.legacyFunctionsToolStripMenuItem.Size = new System.Drawing.Size(109, 20);
            this.legacyFunctionsToolStripMenuItem.Text = "Legacy functions";
            // 
            // returnOfGoodsToolStripMenuItem
            // 
            this.returnOfGoodsToolStripMenuItem.Name = "returnOfGoodsToolStripMenuItem";
            this.returnOfGoodsToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.returnOfGoodsToolStripMenuItem.Text = "Return of goods";
            this.returnOfGoodsToolStripMenuItem.Click += new System.EventHandler(this.returnOfGoodsToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 803);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(987, 22);
            this.statusStrip1.TabIndex = 18;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 761);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(199, 16);
            this.label5.TabIndex = 21;
            this.label5.Text = "TransferCardData (track content only)";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.richTextBoxDisplayText);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.richTextBoxPrintText);
            this.panel3.Location = new System.Drawing.Point(347, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(402, 560);
            this.panel3.TabIndex = 22;
            // 
            // richTextBoxLocalModeResultData
            // 
            this.richTextBoxLocalModeResultData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.richTextBoxLocalModeResultData.Location = new System.Drawing.Point(12, 615);
            this.richTextBoxLocalModeResultData.Name = "richTextBoxLocalModeResultData";
            this.richTextBoxLocalModeResultData.Size = new System.Drawing.Size(480, 143);
            this.richTextBoxLocalModeResultData.TabIndex = 23;
            this.richTextBoxLocalModeResultData.Text = "";
            // 
            // richTextBoxReceivedSendData
            // 
            this.richTextBoxReceivedSendData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.richTextBoxReceivedSendData.Location = new System.Drawing.Point(498, 615);
            this.richTextBoxReceivedSendData.Name = "richTextBoxReceivedSendData";
            this.richTextBoxReceivedSendData.Size = new System.Drawing.Size(480, 143);
            this.richTextBoxReceivedSendData.TabIndex = 24;
            this.richTextBoxReceivedSendData.Text = "";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(495, 596);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 16);
            this.label6.TabIndex = 25;
            this.label6.Text = "Received Send Data";
            // 
            // button_ClearLM
            // 
            this.button_ClearLM.Location = new System.Drawing.Point(136, 595);
            this.button_ClearLM.Name = "button_ClearLM";
            this.button_ClearLM.Size = new System.Drawing.Size(75, 23);
            this.button_ClearLM.TabIndex = 26;
            this.button_ClearLM.Text = "Clear";
            this.button_ClearLM.UseVisualStyleBackColor = true;
            this.button_ClearLM.Click += new System.EventHandler(this.button_ClearLM_Click);
            // 
            // buttonSendJson
            // 
            this.buttonSendJson.Location = new System.Drawing.Point(170, 288);
            this.buttonSendJson.Name = "buttonSendJson";
            this.buttonSendJson.Size = new System.Drawing.Size(146, 23);
            this.buttonSendJson.TabIndex = 32;
            this.buttonSendJson.Text = "SendJSON";
            this.buttonSendJson.UseVisualStyleBackColor = true;
            this.buttonSendJson.Click += new System.EventHandler(this.buttonSendJson_Click);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(987, 825);
            this.Controls.Add(this.button_ClearLM);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.richTextBoxReceivedSendData);
            this.Controls.Add(this.richTextBoxLocalModeResultData);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxTransferCardData);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonUpdateDisplayText);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "BaxitTestGUI.Net 2005";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Main is marked STAThread, which both Windows Forms and the apartment-threaded COM
			// control need on the UI thread.
			Application.Run(new Form1());
		}

        /// <summary>
        /// Clears the same five output boxes as Open and Clear before closing, so the boxes show
        /// only what follows this call.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.richTextBoxReceivedSendData.Clear();
            this.richTextBoxLocalModeResultData.Clear();
            this.textBoxResult.Clear();
            this.richTextBoxDisplayText.Clear();
            this.richTextBoxPrintText.Clear();
            // Unlike Open, a COMException thrown here is not caught and leaves this handler.
            int Result = Baxi.Close();
            this.textBoxResult.Text = (Result).ToString();
        }

        /// <summary>
        /// Clears the output boxes, opens the control and shows its return value.
        /// </summary>
        private void buttonOpen_Click(object sender, EventArgs e)
        {
            this.richTextBoxReceivedSendData.Clear();
            this.richTextBoxLocalModeResultData.Clear();
            this.textBoxResult.Clear();
            this.richTextBoxDisplayText.Clear();
            this.richTextBoxPrintText.Clear();
            int result = 0;
            try
            {
                // On a COM error its error code is shown as the result.
                result = Baxi.Open();
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // ErrorCode is the HRESULT carried by the exception, so a failed Open shows a
                // negative code where a normal call shows the control's own return value.
                result = ex.ErrorCode;
            }
            this.textBoxResult.Text = (result).ToString();
        }
        /// <summary>
        /// Builds a line as "(source,id) text" from the control's current display properties and
        /// puts it above the older lines, so the newest text is always on top; for example source
        /// 1, id 5 and text "READY" gives "(1,5) READY".
        /// </summary>
        private void Baxi_OnDisplayText()
        {
            string tmp = "(" + Baxi.DisplayTextSourceID + "," + Baxi.DisplayTextID + ") " + Baxi.DisplayText + "\n";
            this.richTextBoxDisplayText.Text = tmp + this.richTextBoxDisplayText.Text;
        }

        /// <summary>
        /// Formats the entry exactly like Baxi_OnDisplayText, from the control's properties.
        /// </summary>
        private void Baxi_OnDisplayText_V2(string text)
        {
            string tmp = "(" + Baxi.DisplayTextSourceID + "," + Baxi.DisplayTextID + ") " + Baxi.DisplayText + "\n";
            this.richTextBoxDisplayText.Text = tmp + this.richTextBoxDisplayText.Text;
        }
        
        /// <summary>
        /// Appends the current display text at the bottom, while the display events insert their
        /// lines at the top.
        /// </summary>
        private void buttonUpdateDisplayText_Click(object sender, EventArgs e)
        {
            this.richTextBoxDisplayText.AppendText(Baxi.DisplayText + "\n");
        }

        /// <summary>
        /// Empties all five output boxes without calling the control.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            this.richTextBoxReceivedSendData.Clear();
            this.richTextBoxLocalModeResultData.Clear();
            this.textBoxResult.Clear();
            this.richTextBoxDisplayText.Clear();
            this.richTextBoxPrintText.Clear();
        }

        /// <summary>
        /// Clears the output, shows the amount dialog, and on OK calls TransferAmount_V4 with every
        /// value the dialog returns; Cancel sends nothing and leaves the Result box empty.
        /// </summary>
        private void buttonTransferAmount_Click(object sender, System.EventArgs e)
        {
            this.richTextBoxReceivedSendData.Clear();
            this.richTextBoxLocalModeResultData.Clear();
            this.textBoxResult.Clear();
            this.richTextBoxDisplayText.Clear();
            this.richTextBoxPrintText.Clear();

            // Set before the dialog is shown; the quick transfer sets it to 1 on the same shared
            // dialog instance.
            formTransferAmount.TransferAmountVersion = 4;

            if (formTransferAmount.ShowDialog(this) ==  DialogResult.OK)
            {
                Console.WriteLine("Transfer Amount V4");
                // The getter order here is the parameter order of TransferAmount_V4: operator id
                // first, then three type code and amount pairs, then data, article details, PCC
                // and authorisation code.
                int Result = Baxi.TransferAmount_V4(formTransferAmount.GetOperID(),
                                                    formTransferAmount.GetType1Code(),
                                                    formTransferAmount.GetAmount1(),
                                                    formTransferAmount.GetType2Code(),
                                                    formTransferAmount.GetAmount2(),
                                                    formTransferAmount.GetType3Code(),
                                                    formTransferAmount.GetAmount3(),
                                                    formTransferAmount.GetData(),
                                                    formTransferAmount.GetArticleDetails(),
                                                    formTransferAmount.GetPCC(),
                                                    formTransferAmount.GetAuthCode());

                this.textBoxResult.Text = (Result).ToString();
            }
        }
        /// <summary>
        /// Print lines are appended, so the receipt reads top to bottom in arrival order.
        /// </summary>
        private void Baxi_OnPrinterText()
        {
            this.richTextBoxPrintText.AppendText(Baxi.PrintText + "\n");
        }

        /// <summary>
        /// The V2 event carries the text itself, so the control's PrintText property is not read
        /// here.
        /// </summary>
        private void Baxi_OnPrinterText_V2(string text)
        {
            this.richTextBoxPrintText.AppendText(text + "\n");
        }

        /// <summary>
        /// Clears the encrypted-card flag so that a later received-data event cannot start a
        /// transfer for a transaction that has already ended.
        /// </summary>
        private void Baxi_OnLocalMode(short Result, short IssuerID)
        {
            IsTAAfterEncryptedCardData = false;
            // The whole block is read from the control's properties, not from the event arguments,
            // and is put above older entries, so the latest result is at the top.
            string tmp = "Local Mode!\nLocalModeResultData :" + Baxi.LocalModeResultData + "\n" +
                         "Result :" + Baxi.LocalModeResult + "\n" +
                         "AccumulatorUpdate :" + Baxi.ResultAcc + "\n" +
                         "Issuer ID :" + Baxi.LocalModeIssuer + "\n" +
                         "CardData :" + Baxi.CardData + "\n" +
                         "Timestamp :" + Baxi.Timestamp + "\n" +
                         "Verification method :" + Baxi.VerificationMethod + "\n" +
                         "Session number :" + Baxi.SessionNumber + "\n" +
                         "Stan Auth :" + Baxi.StanAuth + "\n" +
                         "Sequence Number :" + Baxi.SequenceNumber + "\n" +
                         "Total Amount :" + Baxi.TotalAmount + "\n" +
                         "Rej. Source :" + Baxi.LocalModeRejectionSource + "\n" +
                         "Rej. Reason :" + Baxi.LocalModeRejectionReason + "\n" +
                         "Tip Amount :" + Baxi.TipAmount + "\n" +
                         "Surcharge Amount :" + Baxi.SurchargeAmount + "\n" +
                         "Terminal ID :" + Baxi.TerminalID + "\n" +
                         "Acq. Merch. ID :" + Baxi.AcquirerMerchantID + "\n" +
                         "Card Issuer Name :" + Baxi.CardIssuerName + "\n" +
                         "Resp. Code :" + Baxi.ResponseCode + "\n" +
                         "TCC :" + Baxi.TCC + "\n" +
                         "AID :" + Baxi.AID + "\n" +
                         "TVR :" + Baxi.TVR + "\n" +
                         "TSI :" + Baxi.TSI + "\n" +
                         "ATC :" + Baxi.ATC + "\n" +
                         "AED :" + Baxi.AED + "\n" +
                         "IAC :" + Baxi.IAC + "\n";

            this.richTextBoxLocalModeResultData.Text = tmp + this.richTextBoxLocalModeResultData.Text;
            // With a Result of 2 the rejection source and reason are put above the block, giving
            // them a second, more visible place on screen.
            if (Result == 2)
            {
                richTextBoxLocalModeResultData.Text = "Rejection Source : " + Baxi.LocalModeRejectionSource + "\nRejection reason : " + Baxi.LocalModeRejectionReason + "\n" + richTextBoxLocalModeResultData.Text;
            }
            // The reversal test fires only once: the flag is cleared before Reversal so that the
            // local-mode event of the reversal itself does not start another one.
            if (isTestAcsReversalBusyOn)
            {
                isTestAcsReversalBusyOn = false;
                // Reversal uses the current quickAmount, which is the amount of the quick transfer
                // the test just sent unless something else raised the counter meanwhile;
                // Missing.Value leaves the optional COM argument out.
                Baxi.Reversal(quickAmount, System.Reflection.Missing.Value);
            }
        }

        /// <summary>
        /// Nothing happens if no name is chosen in the list.
        /// </summary>
        private void buttonGetProperty_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedItem == null)
                return;
            // The name comes from the list filled in the constructor, so GetProperty finds it on
            // IBaxiCtrl; the getter runs against the live control.
            object value = typeof(Interop.BaxiLib.IBaxiCtrl).GetProperty(comboBox1.SelectedItem.ToString()).GetValue(Baxi, null);
            // Convert.ToString turns a null value into an empty string, so the box is then blank.
            textBoxGetProperty.Text = Convert.ToString(value);
        }

        /// <summary>
        /// The error code goes both to the Result box, replacing the last return value, and on top
        /// of the local-mode log.
        /// </summary>
        private void Baxi_OnError()
        {
            textBoxResult.Text = Baxi.LastError.ToString();

            richTextBoxLocalModeResultData.Text = "Error : " + Baxi.LastError + "\n" + richTextBoxLocalModeResultData.Text;
        }

        /// <summary>
        /// Each warning becomes one line above older entries, with its code, data and text.
        /// </summary>
        private void Baxi_OnWarning(int warningCode, string warningData, string warnText)
        {
            richTextBoxLocalModeResultData.Text = "Warning code: " + warningCode + ", data: " + warningData + ", text: " + warnText + "\n" + richTextBoxLocalModeResultData.Text;
        }

        /// <summary>
        /// Clears the output boxes, and on OK passes the chosen code and operator id to
        /// Administration; its return value is not shown.
        /// </summary>
        private void buttonAdministration_Click(object sender, System.EventArgs e)
        {
            this.richTextBoxReceivedSendData.Clear();
            this.richTextBoxLocalModeResultData.Clear();
            this.textBoxResult.Clear();
            this.richTextBoxDisplayText.Clear();
            this.richTextBoxPrintText.Clear();
            
            if(formAdmin.ShowDialog(this) ==  DialogResult.OK)
            {
                Baxi.Administration(formAdmin.GetAdmCode(), formAdmin.GetOperID());
            }
        }

        /// <summary>
        /// Logs the timer value above older entries.
        /// </summary>
        private void Baxi_OnResetTimer(short timeVal)
        {
            this.richTextBoxLocalModeResultData.Text = "OnResetTimer, value : " + timeVal + "\n" + this.richTextBoxLocalModeResultData.Text;
        }

        /// <summary>
        /// Logs the standard response text above older entries.
        /// </summary>
        private void Baxi_OnStdRsp(string resp)
        {
            this.richTextBoxLocalModeResultData.Text = "StdRsp : " + resp + "\n" + this.richTextBoxLocalModeResultData.Text;
        }

        /// <summary>
        /// Shows the received data above older entries, then checks it for the trigger of the
        /// encrypted-card follow-up.
        /// </summary>
        private void Baxi_OnSendDataReceived()
        {
            string RD = Baxi.ReceivedSendData;
            this.richTextBoxReceivedSendData.Text = Baxi.ReceivedSendData.ToString() + "\n" + this.richTextBoxReceivedSendData.Text;

            // Compares the two characters at index 1 and 2 with "09"; for example "x09abc"
            // matches. Data shorter than three characters makes Substring throw.
            if ((RD.Substring(1, 2).CompareTo("09")) == 0)
            {
                // Fires only when button_EncCardAndTA armed the flag; clearing it first makes it a
                // one-shot, so a second matching message sends nothing.
                if (IsTAAfterEncryptedCardData)
                {
                    IsTAAfterEncryptedCardData = false;
                    // The counter is raised before use, so if the last quick transfer sent 3, this
                    // one sends 4.
                    quickAmount++;
                    // Uses the older TransferAmount signature, taking the type code, operator id,
                    // amounts, article details and data that the transfer dialog last held, with
                    // quickAmount in the first amount position.
                    int result = Baxi.TransferAmount(formTransferAmount.GetType1Code(),
                                                     formTransferAmount.GetOperID(),
                                                     quickAmount,
                                                     formTransferAmount.GetAmount2(),
                                                     formTransferAmount.GetAmount3(),
                                                     formTransferAmount.GetArticleDetails(),
                                                     formTransferAmount.GetData());

                    textBoxResult.Text = result.ToString();
                }
            }
        }

        /// <summary>
        /// Unlike the V1 event, this appends the data below older text in the local-mode box, so
        /// the newest entry is at the bottom there.
        /// </summary>
        private void Baxi_OnSendDataReceived_V2(string data)
        {
            this.richTextBoxLocalModeResultData.Text = this.richTextBoxLocalModeResultData.Text + "\nSend Data received : " + data;

            // Applies the same "09" check and one-shot follow-up transfer as
            // Baxi_OnSendDataReceived, with the same three-character minimum for the data.
            if ((data.Substring(1, 2).CompareTo("09")) == 0)
            {
                if (IsTAAfterEncryptedCardData)
                {
                    IsTAAfterEncryptedCardData = false;
                    quickAmount++;
                    int result = Baxi.TransferAmount(formTransferAmount.GetType1Code(),
                                                     formTransferAmount.GetOperID(),
                                                     quickAmount,
                                                     formTransferAmount.GetAmount2(),
                                                     formTransferAmount.GetAmount3(),
                                                     formTransferAmount.GetArticleDetails(),
                                                     formTransferAmount.GetData());

                    textBoxResult.Text = result.ToString();
                }
            }
        }

		/// <summary>
		/// JSON from the control is appended below older text in the local-mode box.
		/// </summary>
		private void Baxi_OnJsonReceived(string jsonData)
		{
			this.richTextBoxLocalModeResultData.Text = this.richTextBoxLocalModeResultData.Text + "\nJson: " + jsonData;
		}

		/// <summary>
		/// Sends the dialog's data string as it stands and shows the return value; Cancel sends
		/// nothing.
		/// </summary>
		private void buttonSendData_Click(object sender, System.EventArgs e)
        {
            if (formSendData.ShowDialog(this) == DialogResult.OK)
            {
                Console.WriteLine("Send Data");
                int result = Baxi.SendData(formSendData.GetData());
                this.textBoxResult.Text = (result).ToString();
            }
        }
		/// <summary>
		/// Sends the dialog's JSON text and shows the return value; Cancel sends nothing.
		/// </summary>
		private void buttonSendJson_Click(object sender, System.EventArgs e)
		{
			if (formSendJson.ShowDialog(this) == DialogResult.OK)
			{
				Console.WriteLine("Send JSON");
				int result = Baxi.SendJson(formSendJson.GetData());
				this.textBoxResult.Text = (result).ToString();
			}
		}

        /// <summary>
        /// On OK only hasData is called on the dialog; nothing is passed to the control here.
        /// </summary>
        private void setManualCardDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formSetManualCardData.ShowDialog(this) == DialogResult.OK)
            {
                Console.WriteLine("Set Manual Card Data");
                formSetManualCardData.hasData();
            }
        }

        /// <summary>
        /// refreshData is called before each showing so the dialog starts from the current state
        /// instead of from what was typed last time.
        /// </summary>
        private void deviceAttributesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formDeviceAttributes.refreshData();
            if (formDeviceAttributes.ShowDialog(this) == DialogResult.OK)
            {
                // The control is written only when the dialog reports a change, so pressing OK
                // without edits leaves its properties alone.
                if (formDeviceAttributes.dataHasChanged())
                {
                    Baxi.VendorVersion = formDeviceAttributes.getVendorVersion();

                    Baxi.VendorInfo = formDeviceAttributes.getIdNo();

                    // The checkbox becomes 1 when checked and 0 when not.
                    if (formDeviceAttributes.getECRCutterChecked())
                    {
                        Baxi.ECR_Cutter = 1;
                    }
                    else
                    {
                        Baxi.ECR_Cutter = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Calls DeviceAttribute with 0 and an empty string and shows the return value.
        /// </summary>
        private void sendDeviceAttributesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int result = Baxi.DeviceAttribute(0, "");
            textBoxResult.Text = (result).ToString();
        }

        /// <summary>
        /// Shares its administration code with Cancel Spam and both collision tests; the operator
        /// id comes from the admin dialog even if that dialog was never shown.
        /// </summary>
        private void buttonAdmAvbryt_Click(object sender, EventArgs e)
        {
            int Result = Baxi.Administration(12594, formAdmin.GetOperID());
            textBoxResult.Text = (Result).ToString();
            // On a return value of 0 the control's LastError is also shown, in the property box.
            if (Result == 0)
                      textBoxGetProperty.Text = Baxi.LastError.ToString();
        }

        /// <summary>
        /// All three router settings are written together on OK; Cancel changes none of them.
        /// </summary>
        private void setMsgRouterParamsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formSetMsgRouterParams.ShowDialog(this) == DialogResult.OK)
            {
                Baxi.MsgRouterOn = formSetMsgRouterParams.getMsgRouterOn();
                Baxi.MsgRouterIpAddress = formSetMsgRouterParams.getMsgRouterIpAddress();
                Baxi.MsgRouterPort = formSetMsgRouterParams.getMsgRouterPort();
            }
        }

        /// <summary>
        /// Sends a transfer without showing a dialog: the counter is raised by one and sent as the
        /// amount, the other amounts are 0, the text arguments are empty, and the type code and
        /// operator id are whatever the transfer dialog last held.
        /// </summary>
        private void buttonQuickTransferAmount_Click(object sender, EventArgs e)
        {
            this.richTextBoxReceivedSendData.Clear();
            this.richTextBoxLocalModeResultData.Clear();
            this.textBoxResult.Clear();
            this.richTextBoxDisplayText.Clear();
            this.richTextBoxPrintText.Clear();

            // This version setting is left on the shared dialog, and the normal transfer button
            // sets it back to 4 before it opens the dialog.
            formTransferAmount.TransferAmountVersion = 1;

            Console.WriteLine("Transfer Amount");
            // Raised before the call, so the value shown to the control is the new one: 0 becomes
            // 1 on the first click.
            quickAmount = quickAmount + 1;
            int Result = Baxi.TransferAmount(formTransferAmount.GetType1Code(),
                                             formTransferAmount.GetOperID(),
                                             quickAmount,
                                             0,
                                             0,
                                             "",
                                             "");
            this.textBoxResult.Text = (Result).ToString();
        }

        /// <summary>
        /// Sends the admin-ready code with the dialog's operator id; the return value is not shown.
        /// </summary>
        private void button_AdmReady_Click(object sender, EventArgs e)
        {
            Baxi.Administration(12593, formAdmin.GetOperID());
        }

        /// <summary>
        /// Sends a fixed request string through SendData and shows the return value.
        /// </summary>
        private void button_GetEncryptedCardData_Click(object sender, EventArgs e)
        {
            int result = Baxi.SendData("0820000000");
            textBoxResult.Text = (result).ToString();
        }

        /// <summary>
        /// Maps the number-row keys to the numbered buttons through PerformClick, so a key press
        /// runs the same handler as a click; 4 and 5 both start the normal TransferAmount, and any
        /// other key is ignored.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.D0:
                    this.button_GetEncryptedCardData.PerformClick();
                    break;
                case Keys.D1:
                    buttonOpen.PerformClick();
                    break;
                case Keys.D2:
                    buttonClose.PerformClick();
                    break;
                case Keys.D3:
                    buttonAdministration.PerformClick();
                    break;
                case Keys.D4:
                    this.buttonTransferAmount.PerformClick();
                    break;
                case Keys.D5:
                    this.buttonTransferAmount.PerformClick();
                    break;
                case Keys.D6:
                    buttonQuickTransferAmount.PerformClick();
                    break;
                case Keys.D7:
                    buttonAdmAvbryt.PerformClick();
                    break;
                case Keys.D8:
                    buttonSendData.PerformClick();
                    break;
                case Keys.D9:
                    button_AdmReady.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Post-increment: the current counter is sent and the counter is raised afterwards, so
        /// with quickAmount at 2 the return is for 2 and the next quick transfer sends 4.
        /// </summary>
        private void returnOfGoodsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Baxi.Return(quickAmount++, "0001");
        }

        private void textBoxTransferCardData_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes one property, chosen in the dialog, to the control; a null value from the dialog
        /// ends the handler without a write.
        /// </summary>
        private void setPropertyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formProperties.ShowDialog(this) == DialogResult.OK)
            {
                FormProperties.Properties selectedProperty = formProperties.getPropertySet();
                string newValue = formProperties.getPropertyNewValue();
                if (newValue == null)
                {
                    return;
                }

                try
                {
                    // Text properties are assigned as they are; numeric ones are parsed as Int32
                    // first, and properties the switch does not list fall to default and are left
                    // unchanged.
                    switch (selectedProperty)
                    {
                        case FormProperties.Properties.LogFilePrefix:
                            Baxi.LogFilePrefix = newValue;
                            break;
                        case FormProperties.Properties.LogFilePath:
                            Baxi.LogFilePath = newValue;
                            break;
                        case FormProperties.Properties.HostIpAddress:
                            Baxi.HostIpAddress = newValue;
                            break;
                        case FormProperties.Properties.msgRouterIpAddress:
                            Baxi.MsgRouterIpAddress = newValue;
                            break;
                        case FormProperties.Properties.VendorVersion:
                            Baxi.VendorVersion = newValue;
                            break;
                        case FormProperties.Properties.VendorInfo:
                            Baxi.VendorInfo = newValue;
                            break;
                        case FormProperties.Properties.VendorInfoExtended:
                            Baxi.VendorInfoExtended = newValue;
                            break;
                        case FormProperties.Properties.OperID:
                            Baxi.OperID = newValue;
                            break;
                        case FormProperties.Properties.BaudRate:
                            Baxi.BaudRate = Int32.Parse(newValue.ToString());
                            break;
                        case FormProperties.Properties.HostPort:
                            Baxi.HostPort = Int32.Parse(newValue.ToString());
                            break;
                        case FormProperties.Properties.TraceLevel:
                            // The short casts run unchecked by default, so a value that fits Int32
                            // but not short wraps around: 70000 becomes 70000 minus 65536, which
                            // is 4464.
                            Baxi.TraceLevel = (short)Int32.Parse(newValue.ToString());
                            break;
                        case FormProperties.Properties.ComPort:
                            Baxi.CommPort = (short)Int32.Parse(newValue.ToString());
                            break;
                        case FormProperties.Properties.msgRouterOn:
                            Baxi.MsgRouterOn = (short)Int32.Parse(newValue.ToString());
                            break;
                        case FormProperties.Properties.msgRouterPort:
                            Baxi.MsgRouterPort = (short)Int32.Parse(newValue.ToString());
                            break;
                        case FormProperties.Properties.IndicateEotTransaction:
                            Baxi.IndicateEotTransaction = (short)Int32.Parse(newValue.ToString());
                            break;
                        case FormProperties.Properties.CutterSupport:
                            Baxi.CutterSupport = (short)Int32.Parse(newValue.ToString());
                            break;
                        case FormProperties.Properties.PrinterWidth:
                            Baxi.PrinterWidth = (short)Int32.Parse(newValue.ToString());
                            break;
                        case FormProperties.Properties.DisplayWidth:
                            Baxi.DisplayWidth = (short)Int32.Parse(newValue.ToString());
                            break;
                        case FormProperties.Properties.EventVersion:
                            Baxi.EventVersion = (short)Int32.Parse(newValue.ToString());
                            break;
                        case FormProperties.Properties.AutoGetCustomerInfo:
                            Baxi.AutoGetCustomerInfo = (short)Int32.Parse(newValue.ToString());
                            break;
                        case FormProperties.Properties.TerminalReady:
                            Baxi.TerminalReady = (short)Int32.Parse(newValue.ToString());
                            break;
                        case FormProperties.Properties.UseExtendedLocalMode:
                            Baxi.UseExtendedLocalMode = (short)Int32.Parse(newValue.ToString());
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    // Text that is not a number, or too large, sets nothing and is told in the Result box.
                    textBoxResult.Text = ex.Message;
                }
            }
        }

        /// <summary>
        /// Shows the writable settings in the print box, which is emptied first.
        /// </summary>
        private void readPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintText.Clear();
            string swp = "";
            swp += "LogFilePath      =" + Baxi.LogFilePath.ToString() + "\n";
            swp += "LogFilePrefix    =" + Baxi.LogFilePrefix.ToString() + "\n";
            swp += "TraceLevel       =" + Baxi.TraceLevel.ToString() + "\n";
            swp += "EventVersion     =" + Baxi.EventVersion.ToString() + "\n";
            swp += "BaudRate         =" + Baxi.BaudRate.ToString() + "\n";
            swp += "ComPort          =" + Baxi.CommPort.ToString() + "\n";
            swp += "HostPort         =" + Baxi.HostPort.ToString() + "\n";
            swp += "HostIpAddress    =" + Baxi.HostIpAddress.ToString() + "\n";
            swp += "VendorInfo       =" + Baxi.VendorInfo.ToString() + "\n";
            swp += "VendorInfoExt    =" + Baxi.VendorInfoExtended.ToString() + "\n";
            swp += "VendorVersion    =" + Baxi.VendorVersion.ToString() + "\n";
            swp += "IndicateEotTrans =" + Baxi.IndicateEotTransaction.ToString() + "\n";
            swp += "CutterSupport    =" + Baxi.CutterSupport.ToString() + "\n";
            swp += "AutoGetCustomerInfo=" + Baxi.AutoGetCustomerInfo.ToString() + "\n";
            swp += "TerminalReady      =" + Baxi.TerminalReady.ToString() + "\n";
            swp += "TidSupervision    =" + Baxi.TidSupervision.ToString() + "\n";
            swp += "PowerCycleCheck    =" + Baxi.PowerCycleCheck.ToString() + "\n";
            swp += "DisplayWidth     =" + Baxi.DisplayWidth.ToString() + "\n";
            swp += "OperID           =" + Baxi.OperID.ToString() + "\n";
            richTextBoxPrintText.AppendText(swp);
        }

        /// <summary>
        /// Overwrites each listed setting with a fixed value, replacing anything set earlier
        /// through Set Property, device attributes or the router dialog; nothing is confirmed or
        /// shown.
        /// </summary>
        private void setDefaultPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //set the default value for all properties
            Baxi.LogFilePrefix = "baxilog";
            Baxi.LogFilePath = @"C:\logfiles";
            Baxi.HostIpAddress = "203.0.113.10";
            Baxi.MsgRouterIpAddress = "127.0.0.1";
            Baxi.VendorVersion = "6.66 08.12.03";
            Baxi.VendorInfo = "BBSDEF";
            Baxi.VendorInfoExtended = "FENSAREX;BaxffI;;;";
            Baxi.BaudRate = 9600;
            Baxi.HostPort = 9670;
            Baxi.TraceLevel = 3;
            Baxi.CommPort = 1;
            Baxi.MsgRouterOn = 0;
            Baxi.MsgRouterPort = 6002;
            Baxi.IndicateEotTransaction = 1;
            Baxi.TidSupervision = 1;
            Baxi.PowerCycleCheck = 0;
            Baxi.CutterSupport = 1;
            Baxi.AutoGetCustomerInfo = 0;
            Baxi.TerminalReady = 0;
            Baxi.PrinterWidth = 24;
            Baxi.DisplayWidth = 24;
            Baxi.OperID = "0000";
            Baxi.EventVersion = 0;
        }

        /// <summary>
        /// Appends the read-only result properties below whatever the print box already holds; it
        /// is not cleared first.
        /// </summary>
        private void readRPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string swp = "";
            swp += "DisplayText         =" + Baxi.DisplayText.ToString() + "\n";
            swp += "Timestamp           =" + Baxi.Timestamp.ToString() + "\n";
            swp += "CardData            =" + Baxi.CardData.ToString() + "\n";
            swp += "VerificationMethod  =" + Baxi.VerificationMethod.ToString() + "\n";
            swp += "SessionNumber       =" + Baxi.SessionNumber.ToString() + "\n";
            swp += "LocalModeResult     =" + Baxi.LocalModeResult.ToString() + "\n";
            swp += "LocalModeIssuer     =" + Baxi.LocalModeIssuer.ToString() + "\n";
            swp += "StanAuth            =" + Baxi.StanAuth.ToString() + "\n";
            // LocalModeResultData is the only value that is checked for null, and its line is left
            // out when it is null.
            if (Baxi.LocalModeResultData != null)
            {
                swp += "LocalModeResultData =" + Baxi.LocalModeResultData.ToString() + "\n";
            }
            swp += "LastError           =" + Baxi.LastError.ToString() + "\n";
            swp += "ReceivedSendData    =" + Baxi.ReceivedSendData.ToString() + "\n";
            swp += "Version             =" + Baxi.Version.ToString() + "\n";
            swp += "Term_sw_version     =" + Baxi.Term_sw_version.ToString() + "\n";
            swp += "TerminalID          =" + Baxi.TerminalID.ToString() + "\n";
            swp += "Active              =" + Baxi.Active.ToString() + "\n";
            swp += "LocalMode           =" + Baxi.LocalMode.ToString() + "\n";
            swp += "BackupSolution      =" + Baxi.BackupSolution.ToString() + "\n";
            swp += "Rejection Source    =" + Baxi.LocalModeRejectionSource + "\n";
            swp += "Rejection Reason    =" + Baxi.LocalModeRejectionReason + "\n";
            swp += "TerminalDeviceData  =" + Baxi.TerminalDeviceData + "\n";
            richTextBoxPrintText.AppendText(swp);
        }

        /// <summary>
        /// Set only when the encrypted-card request returns 1, and cleared by the follow-up
        /// transfer, by a failed request, or by any local-mode event.
        /// </summary>
        private bool IsTAAfterEncryptedCardData = false;
        /// <summary>
        /// Starts the two-step test: the same request as Get Encr. Card Data is sent, and a later
        /// received-data event with "09" at index 1 and 2 starts a TransferAmount.
        /// </summary>
        private void button_EncCardAndTA_Click(object sender, EventArgs e)
        {
            int result = Baxi.SendData("0820000000");
            textBoxResult.Text = result.ToString();
            if (result == 1)
            {
                IsTAAfterEncryptedCardData = true;
            }
            else
            {
                IsTAAfterEncryptedCardData = false;
            }
        }

        /// <summary>
        /// Sends the same administration call five times in a row without waiting or checking any
        /// of the return values.
        /// </summary>
        private void button_CancelSpam_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 5; i++)
            {
                Baxi.Administration(12594, formAdmin.GetOperID());
            }
        }

        /// <summary>
        /// Both BIB buttons pass the same fixed string and differ only in the code.
        /// </summary>
        private void button_StartBIBMode_Click(object sender, EventArgs e)
        {
            Baxi.BiBAdministration(12595, "123456");
        }

        private void button_StopBIBMode_Click(object sender, EventArgs e)
        {
            Baxi.BiBAdministration(12596, "123456");
        }

        /// <summary>
        /// The return values of the two Open calls are written to the console only, not to the
        /// Result box.
        /// </summary>
        private void button_DoubleTerm_Click(object sender, EventArgs e)
        {
            int result1 = 0;
            int result2 = 0;

            // Creates two extra control instances on separate COM ports, each with its own log
            // folder so their logs do not mix. These instances are separate from the main Baxi.
            // Those of an earlier click are closed first, so their ports are free again.
            if (Baxi1 != null)
                Baxi1.Close();
            if (Baxi2 != null)
                Baxi2.Close();
            Baxi1 = new Interop.BaxiLib.BaxiCtrl();
            Baxi2 = new Interop.BaxiLib.BaxiCtrl();

            // Each instance gets its own port and log folder, and properties are set before Open.
            Baxi1.CommPort = 1;
            Baxi1.LogFilePath = @"C:\logfiles\baxi1";
            Baxi2.CommPort = 6;
            Baxi2.LogFilePath = @"C:\logfiles\baxi2";
            result1 = Baxi1.Open();
            result2 = Baxi2.Open();

            Console.WriteLine("Result1 is " + result1);
            Console.WriteLine("Result2 is " + result2);

        }

        /// <summary>
        /// Builds a message from digit fields, separated by the one-character string made from byte
        /// 0x1F and ended by the one made from 0x1E, and passes it to SendData.
        /// </summary>
        private void button_CheckHostConnection_Click(object sender, EventArgs e)
        {
            byte[] FS = { 0x1F };
            byte[] ETX = { 0x1E };

            // Decoding one byte below 0x80 as UTF-8 gives the single character with that code, so
            // each of these strings is one character long.
            string tmpFS = Encoding.UTF8.GetString(FS, 0, 1);
            string tmpETX = Encoding.UTF8.GetString(ETX, 0, 1);
            string swp = "19200000001012" + tmpFS + "0000" + tmpFS + tmpETX;
            int result = Baxi.SendData(swp);
            textBoxResult.Text = result.ToString();
        }

        /// <summary>
        /// Armed by the reversal test and cleared by the next local-mode event, which then sends
        /// the Reversal.
        /// </summary>
        private bool isTestAcsReversalBusyOn =false;
        private void button_TestAcsReversalBusy_Click(object sender, EventArgs e)
        {
            // The flag must be set before the click, since a local-mode event for the transfer
            // would otherwise find it off and send no reversal.
            isTestAcsReversalBusyOn = true;
            buttonQuickTransferAmount.PerformClick();
        }

        private void button_SendTransferCardData_Click(object sender, EventArgs e)
        {
            // Passes 50 and the text box contents, which the label asks to hold track content
            // only.
            Baxi.TransferCardData(50, textBoxTransferCardData.Text.ToString());
        }

        /// <summary>
        /// Sends the string built by the TLD dialog through SendData and shows the return value;
        /// Cancel sends nothing.
        /// </summary>
        private void buttonTLD_Click(object sender, System.EventArgs e)
        {
            if (formTLD.ShowDialog(this) == DialogResult.OK)
            {
                int result = Baxi.SendData(formTLD.GetSendData());
                this.textBoxResult.Text = (result).ToString();
            }
        }

        /// <summary>
        /// Empties only the local-mode box, leaving the other output in place.
        /// </summary>
        private void button_ClearLM_Click(object sender, EventArgs e)
        {
            this.richTextBoxLocalModeResultData.Clear();
        }

        /// <summary>
        /// Runs a quick transfer, waits 210 ms and then sends the cancel code with no operator id;
        /// the two collision tests differ only in this wait.
        /// </summary>
        private void button_TaCancelAppLayerCollision_Click(object sender, EventArgs e)
        {
            this.buttonQuickTransferAmount_Click(this, e);
            // Sleep blocks the UI thread, so the window neither repaints nor handles input during
            // the wait.
            System.Threading.Thread.Sleep(210);

            int Result = Baxi.Administration(12594, null);
            textBoxResult.Text = (Result).ToString();
         }

        private void button_TaCancelLinkLayerCollision_Click(object sender, EventArgs e)
        {
            this.buttonQuickTransferAmount_Click(this, e);
            // A 250 ms wait in place of the 210 ms used by the other collision test; otherwise the
            // same steps.
            System.Threading.Thread.Sleep(250);

            int Result = Baxi.Administration(12594, null);
            textBoxResult.Text = (Result).ToString();
        }

        /// <summary>
        /// Uses the same separator and terminator characters as the host check, with a "0002" field
        /// followed by the text "en".
        /// </summary>
        private void buttonTldSetLang_Click(object sender, EventArgs e)
        {
            byte[] FS = { 0x1F };
            byte[] ETX = { 0x1E };

            string tmpFS = Encoding.UTF8.GetString(FS, 0, 1);
            string tmpETX = Encoding.UTF8.GetString(ETX, 0, 1);
            string swp = "1<200000001014" + tmpFS + "0002" + tmpFS + "en" + tmpETX;
            int result = Baxi.SendData(swp);
            textBoxResult.Text = result.ToString();
        }

        /// <summary>
        /// Same frame layout as the host check, differing only in the digits before the first
        /// separator.
        /// </summary>
        private void buttonTld3999_Click(object sender, EventArgs e)
        {
            byte[] FS = { 0x1F };
            byte[] ETX = { 0x1E };

            string tmpFS = Encoding.UTF8.GetString(FS, 0, 1);
            string tmpETX = Encoding.UTF8.GetString(ETX, 0, 1);
            string swp = "19200000003999" + tmpFS + "0000" + tmpFS + tmpETX;
            int result = Baxi.SendData(swp);
            textBoxResult.Text = result.ToString();
        }
    }
}
