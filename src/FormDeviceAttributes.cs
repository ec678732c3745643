using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BaxiTestGUI
{
	/// <summary>
	/// Dialog for the device attributes: vendor version, ID number and ECR cutter.
	/// </summary>
	public class FormDeviceAttributes : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBoxVendorVersion;
		private System.Windows.Forms.TextBox textBoxIdNo;
		private System.Windows.Forms.CheckBox checkBoxECRCutter;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private Interop.BaxiLib.IBaxiCtrl baxi;
		private string loadedVendorVersion;
		private string loadedIdNo;
		private bool loadedECRCutter;

		public FormDeviceAttributes(Interop.BaxiLib.IBaxiCtrl baxi)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.baxi = baxi;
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
			this.textBoxVendorVersion = new System.Windows.Forms.TextBox();
			this.textBoxIdNo = new System.Windows.Forms.TextBox();
			this.checkBoxECRCutter = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Vendor version";
			// 
			// textBoxVendorVersion
			// 
			this.textBoxVendorVersion.Location = new System.Drawing.Point(16, 28);
			this.textBoxVendorVersion.Name = "textBoxVendorVersion";
			this.textBoxVendorVersion.Size = new System.Drawing.Size(200, 20);
			this.textBoxVendorVersion.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "ID number";
			// 
			// textBoxIdNo
			// 
			this.textBoxIdNo.Location = new System.Drawing.Point(16, 72);
			this.textBoxIdNo.Name = "textBoxIdNo";
			this.textBoxIdNo.Size = new System.Drawing.Size(200, 20);
			this.textBoxIdNo.TabIndex = 3;
			// 
			// checkBoxECRCutter
			// 
			this.checkBoxECRCutter.Location = new System.Drawing.Point(16, 100);
			this.checkBoxECRCutter.Name = "checkBoxECRCutter";
			this.checkBoxECRCutter.Size = new System.Drawing.Size(120, 24);
			this.checkBoxECRCutter.TabIndex = 4;
			this.checkBoxECRCutter.Text = "ECR cutter";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(16, 136);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 5;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(112, 136);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "Cancel";
			// 
			// FormDeviceAttributes
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(236, 175);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.checkBoxECRCutter);
			this.Controls.Add(this.textBoxIdNo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxVendorVersion);
			this.Controls.Add(this.label1);
			this.Name = "FormDeviceAttributes";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Device attributes";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Loads vendor version and ID number from the control and remembers them, with the
		/// check box state, so dataHasChanged can tell what was edited. ECR_Cutter can't be read
		/// from the control, so the check box keeps its own state.
		/// </summary>
		public void refreshData()
		{
			textBoxVendorVersion.Text = baxi.VendorVersion;
			textBoxIdNo.Text = baxi.VendorInfo;
			loadedVendorVersion = textBoxVendorVersion.Text;
			loadedIdNo = textBoxIdNo.Text;
			loadedECRCutter = checkBoxECRCutter.Checked;
		}

		/// <summary>
		/// Whether any field differs from what refreshData loaded.
		/// </summary>
		public bool dataHasChanged()
		{
			return textBoxVendorVersion.Text != loadedVendorVersion ||
				textBoxIdNo.Text != loadedIdNo ||
				checkBoxECRCutter.Checked != loadedECRCutter;
		}

		public string getVendorVersion()
		{
			return textBoxVendorVersion.Text;
		}

		public string getIdNo()
		{
			return textBoxIdNo.Text;
		}

		public bool getECRCutterChecked()
		{
			return checkBoxECRCutter.Checked;
		}
	}
}
