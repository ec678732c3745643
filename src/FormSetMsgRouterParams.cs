/*
 * Collects the message router settings in a modal dialog: an on/off check box, an IP address box
 * and a port box, with OK and Cancel closing it with their DialogResult. Once the dialog closes,
 * the caller reads the three values through the getters. These turn the check box into a 1 or 0
 * short and the port text into a short, and they pass the address on as typed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BaxiTestGUI
{
	/// <summary>
	/// Dialog for the message router parameters: on/off, IP address and port.
	/// </summary>
	public class FormSetMsgRouterParams : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox checkBoxMsgRouterOn;
		private System.Windows.Forms.TextBox textBoxIpAddress;
		private System.Windows.Forms.TextBox textBoxPort;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormSetMsgRouterParams()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkBoxMsgRouterOn = new System.Windows.Forms.CheckBox();
			this.textBoxIpAddress = new System.Windows.Forms.TextBox();
			this.textBoxPort = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// checkBoxMsgRouterOn
			// 
			this.checkBoxMsgRouterOn.Location = new System.Drawing.Point(16, 12);
			this.checkBoxMsgRouterOn.Name = "checkBoxMsgRouterOn";
			this.checkBoxMsgRouterOn.Size = new System.Drawing.Size(150, 24);
			this.checkBoxMsgRouterOn.TabIndex = 0;
			this.checkBoxMsgRouterOn.Text = "MsgRouter on";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "IP address";
			// 
			// textBoxIpAddress
			// 
			this.textBoxIpAddress.Location = new System.Drawing.Point(16, 60);
			this.textBoxIpAddress.Name = "textBoxIpAddress";
			this.textBoxIpAddress.Size = new System.Drawing.Size(200, 20);
			this.textBoxIpAddress.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 88);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "Port";
			// 
			// textBoxPort
			// 
			this.textBoxPort.Location = new System.Drawing.Point(16, 104);
			this.textBoxPort.Name = "textBoxPort";
			this.textBoxPort.Size = new System.Drawing.Size(100, 20);
			this.textBoxPort.TabIndex = 4;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(16, 140);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 5;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(112, 140);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "Cancel";
			// 
			// FormSetMsgRouterParams
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(236, 179);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.textBoxPort);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxIpAddress);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.checkBoxMsgRouterOn);
			this.Name = "FormSetMsgRouterParams";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Set MsgRouter params";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// 1 when the check box is on, else 0.
		/// </summary>
		public short getMsgRouterOn()
		{
			return (short)(checkBoxMsgRouterOn.Checked ? 1 : 0);
		}

		/// <summary>
		/// The address is not checked here, so any text, including an empty box, is returned as it
		/// stands.
		/// </summary>
		public string getMsgRouterIpAddress()
		{
			return textBoxIpAddress.Text;
		}

		public short getMsgRouterPort()
		{
			// Int16.Parse takes -32768 to 32767 and allows spaces around the digits. " 8080 "
			// gives 8080, "-1" gives -1, while "40000" overflows and "" fails, and both of those
			// give 0.
			try
			{
				// Text that does not parse is written to the console and read as 0.
				return Int16.Parse(textBoxPort.Text.ToString());
			}
			catch(Exception exc){ System.Console.Out.WriteLine(exc.ToString()); return 0;}
		}
	}
}
