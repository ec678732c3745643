/*
 * A modal dialog that collects one line of text, which the caller reads through GetData once the
 * dialog closes. The box starts as "0:". Two preset buttons overwrite it with fixed strings. Enter
 * and Escape act as OK and Cancel, and OK and Cancel both carry a DialogResult, so either one ends
 * the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BaxiTestGUI
{
	/// <summary>
	/// Summary description for FormSendData.
	/// </summary>
	public class FormSendData : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBoxData;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button button_GetEncryptedCardData;
		private System.Windows.Forms.Button button_EncryptedCardAndIssuer;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private byte[] US = {0x1F, 0x00};
		private byte[] RS = {0x1E, 0x00};

		public FormSendData()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// NotifyDefault(true) only makes OK look like the default button. Enter itself is
			// handled in FormSendData_KeyPress.
			buttonOK.NotifyDefault(true);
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
			this.textBoxData = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.button_GetEncryptedCardData = new System.Windows.Forms.Button();
			this.button_EncryptedCardAndIssuer = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBoxData
			// 
			this.textBoxData.Location = new System.Drawing.Point(16, 212);
			this.textBoxData.Name = "textBoxData";
			this.textBoxData.Size = new System.Drawing.Size(264, 20);
			this.textBoxData.TabIndex = 0;
			this.textBoxData.Text = "0:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(23, 182);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Data";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(12, 252);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(112, 252);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			// 
			// button_GetEncryptedCardData
			// 
			this.button_GetEncryptedCardData.Location = new System.Drawing.Point(12, 12);
			this.button_GetEncryptedCardData.Name = "button_GetEncryptedCardData";
			this.button_GetEncryptedCardData.Size = new System.Drawing.Size(216, 23);
			this.button_GetEncryptedCardData.TabIndex = 4;
			this.button_GetEncryptedCardData.Text = "Get Encrypted Card Data";
			this.button_GetEncryptedCardData.UseVisualStyleBackColor = true;
			this.button_GetEncryptedCardData.Click += new System.EventHandler(this.button_GetEncryptedCardData_Click);
			// 
			// button_EncryptedCardAndIssuer
			// 
			this.button_EncryptedCardAndIssuer.Location = new System.Drawing.Point(12, 41);
			this.button_EncryptedCardAndIssuer.Name = "button_EncryptedCardAndIssuer";
			this.button_EncryptedCardAndIssuer.Size = new System.Drawing.Size(213, 23);
			this.button_EncryptedCardAndIssuer.TabIndex = 5;
			this.button_EncryptedCardAndIssuer.Text = "Get Encrypted Card Data && Issuer ID";
			this.button_EncryptedCardAndIssuer.UseVisualStyleBackColor = true;
			this.button_EncryptedCardAndIssuer.Click += new System.EventHandler(this.button_EncryptedCardAndIssuer_Click);
			// 
			// FormSendData
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 301);
			this.Controls.Add(this.button_EncryptedCardAndIssuer);
			this.Controls.Add(this.button_GetEncryptedCardData);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxData);
			this.KeyPreview = true;
			this.Name = "FormSendData";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormSendData";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormSendData_KeyPress);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Returns the text exactly as typed, with no trimming or checking. If the user cleared the
		/// box, this is an empty string.
		/// </summary>
		public string GetData()
		{
			return textBoxData.Text;
		}
		private void FormSendData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter presses OK and Escape presses Cancel. KeyPreview must stay on for this
			// handler to see the keys first.
			if(e.KeyChar == '\r')
				buttonOK.PerformClick();
			else if (e.KeyChar == (char)Keys.Escape)
				buttonCancel.PerformClick();
		}

		/// <summary>
		/// Replaces the whole box content rather than appending, so anything typed before is lost.
		/// </summary>
		private void button_GetEncryptedCardData_Click(object sender, System.EventArgs e)
		{
			this.textBoxData.Text = "0820000000";
		}

		/// <summary>
		/// Same replace-not-append behaviour as the button above, with a different fixed value.
		/// </summary>
		private void button_EncryptedCardAndIssuer_Click(object sender, System.EventArgs e)
		{
			this.textBoxData.Text = "0:200000000";
							
		}
	}
}
