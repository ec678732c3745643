/*
 * Dialog that lets the user pick one admin operation and enter an operator ID. Picking an
 * operation fills an editable hex code field. Each radio button's CheckedChanged handler writes
 * its fixed four-digit hex string into textBoxAdmCode, and the user may still overwrite it by
 * typing. The caller shows the form modally; OK and Cancel close it with DialogResult.OK or
 * Cancel, and Enter or Escape trigger those buttons through the form-level key handler. After OK,
 * the caller reads GetAdmCode, which parses the field as hex, and GetOperID, which returns the raw
 * text.
 */
namespace BaxiTestGUI
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Dialog for selecting an admin operation and operator ID.
	/// </summary>
	public class FormAdmin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBoxOperID;
		/// <summary>
		/// Holds the code as hex text; whatever it contains when GetAdmCode runs is what gets
		/// parsed, whether a radio button set it or the user typed it.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxAdmCode;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonReconciliation;
		private System.Windows.Forms.RadioButton radioButtonKlar;
		private System.Windows.Forms.RadioButton radioButtonAvbryt;
		private System.Windows.Forms.RadioButton radioButtonFeil;
		private System.Windows.Forms.RadioButton radioButtonAnnuler;
		private System.Windows.Forms.RadioButton radioButtonBalance;
		private System.Windows.Forms.RadioButton radioButtonXReport;
		private System.Windows.Forms.RadioButton radioButtonZReport;
		private System.Windows.Forms.RadioButton radioButtonSendOffline;
		private System.Windows.Forms.RadioButton radioButtonTurnoverReport;
		private System.Windows.Forms.RadioButton radioButtonPrintEOT;
		private System.Windows.Forms.RadioButton radioButtonTestComms;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.RadioButton radioButton_Finish;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormAdmin()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Shows OK as the default button; with the DialogResult values below, clicking OK or
			// Cancel closes a modal ShowDialog call with that result, and no click handler is
			// needed.
			buttonOK.NotifyDefault( true );
			buttonOK.DialogResult = DialogResult.OK;
			buttonCancel.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.textBoxOperID = new System.Windows.Forms.TextBox();
			this.textBoxAdmCode = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonTestComms = new System.Windows.Forms.RadioButton();
			this.radioButtonPrintEOT = new System.Windows.Forms.RadioButton();
			this.radioButtonTurnoverReport = new System.Windows.Forms.RadioButton();
			this.radioButtonSendOffline = new System.Windows.Forms.RadioButton();
			this.radioButtonZReport = new System.Windows.Forms.RadioButton();
			this.radioButtonXReport = new System.Windows.Forms.RadioButton();
			this.radioButtonBalance = new System.Windows.Forms.RadioButton();
			this.radioButtonAnnuler = new System.Windows.Forms.RadioButton();
			this.radioButtonFeil = new System.Windows.Forms.RadioButton();
			this.radioButtonAvbryt = new System.Windows.Forms.RadioButton();
			this.radioButtonKlar = new System.Windows.Forms.RadioButton();
			this.radioButtonReconciliation = new System.Windows.Forms.RadioButton();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.radioButton_Finish = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBoxOperID
			// 
			this.textBoxOperID.Location = new System.Drawing.Point(176, 48);
			this.textBoxOperID.Name = "textBoxOperID";
			this.textBoxOperID.Size = new System.Drawing.Size(100, 20);
			this.textBoxOperID.TabIndex = 0;
			// 
			// textBoxAdmCode
			// 
			this.textBoxAdmCode.Location = new System.Drawing.Point(176, 96);
			this.textBoxAdmCode.Name = "textBoxAdmCode";
			this.textBoxAdmCode.Size = new System.Drawing.Size(100, 20);
			this.textBoxAdmCode.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(176, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "OperID";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(176, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "Admin Code";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButton_Finish);
			this.groupBox1.Controls.Add(this.radioButtonTestComms);
			this.groupBox1.Controls.Add(this.radioButtonPrintEOT);
			this.groupBox1.Controls.Add(this.radioButtonTurnoverReport);
			this.groupBox1.Controls.Add(this.radioButtonSendOffline);
			this.groupBox1.Controls.Add(this.radioButtonZReport);
			this.groupBox1.Controls.Add(this.radioButtonXReport);
			this.groupBox1.Controls.Add(this.radioButtonBalance);
			this.groupBox1.Controls.Add(this.radioButtonAnnuler);
			this.groupBox1.Controls.Add(this.radioButtonFeil);
			this.groupBox1.Controls.Add(this.radioButtonAvbryt);
			this.groupBox1.Controls.Add(this.radioButtonKlar);
			this.groupBox1.Controls.Add(this.radioButtonReconciliation);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(160, 372);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Admin Operation";
			// 
			// radioButtonTestComms
			// 
			this.radioButtonTestComms.Location = new System.Drawing.Point(8, 288);
			this.radioButtonTestComms.Name = "radioButtonTestComms";
			this.radioButtonTestComms.Size = new System.Drawing.Size(104, 24);
			this.radioButtonTestComms.TabIndex = 11;
			this.radioButtonTestComms.Text = "Test Comms.";
			this.radioButtonTestComms.CheckedChanged += new System.EventHandler(this.radioButtonTestComms_CheckedChanged);
			// 
			// radioButtonPrintEOT
			// 
			this.radioButtonPrintEOT.Location = new System.Drawing.Point(8, 264);
			this.radioButtonPrintEOT.Name = "radioButtonPrintEOT";
			this.radioButtonPrintEOT.Size = new System.Drawing.Size(104, 24);
			this.radioButtonPrintEOT.TabIndex = 10;
			this.radioButtonPrintEOT.Text = "Print EOT";
			this.radioButtonPrintEOT.CheckedChanged += new System.EventHandler(this.radioButtonPrintEOT_CheckedChanged);
			// 
			// radioButtonTurnoverReport
			// 
			this.radioButtonTurnoverReport.Location = new System.Drawing.Point(8, 240);
			this.radioButtonTurnoverReport.Name = "radioButtonTurnoverReport";
			this.radioButtonTurnoverReport.Size = new System.Drawing.Size(104, 24);
			this.radioButtonTurnoverReport.TabIndex = 9;
			this.radioButtonTurnoverReport.Text = "Turnover Report";
			this.radioButtonTurnoverReport.CheckedChanged += new System.EventHandler(this.radioButtonTurnoverReport_CheckedChanged);
			// 
			// radioButtonSendOffline
			// 
			this.radioButtonSendOffline.Location = new System.Drawing.Point(8, 216);
			this.radioButtonSendOffline.Name = "radioButtonSendOffline";
			this.radioButtonSendOffline.Size = new System.Drawing.Size(104, 24);
			this.radioButtonSendOffline.TabIndex = 8;
			this.radioButtonSendOffline.Text = "Send Offline";
			this.radioButtonSendOffline.CheckedChanged += new System.EventHandler(this.radioButtonSendOffline_CheckedChanged);
			// 
			// radioButtonZReport
			// 
			this.radioButtonZReport.Location = new System.Drawing.Point(8, 192);
			this.radioButtonZReport.Name = "radioButtonZReport";
			this.radioButtonZReport.Size = new System.Drawing.Size(104, 24);
			this.radioButtonZReport.TabIndex = 7;
			this.radioButtonZReport.Text = "Z-report";
			this.radioButtonZReport.CheckedChanged += new System.EventHandler(this.radioButtonZReport_CheckedChanged);
			// 
			// radioButtonXReport
			// 
			this.radioButtonXReport.Location = new System.Drawing.Point(8, 168);
			this.radioButtonXReport.Name = "radioButtonXReport";
			this.radioButtonXReport.Size = new System.Drawing.Size(104, 24);
			this.radioButtonXReport.TabIndex = 6;
			this.radioButtonXReport.Text = "X-report";
			this.radioButtonXReport.CheckedChanged += new System.EventHandler(this.radioButtonXReport_CheckedChanged);
			// 
			// radioButtonBalance
			// 
			this.radioButtonBalance.Location = new System.Drawing.Point(8, 144);
			this.radioButtonBalance.Name = "radioButtonBalance";
			this.radioButtonBalance.Size = new System.Drawing.Size(104, 24);
			this.radioButtonBalance.TabIndex = 5;
			this.radioButtonBalance.Text = "Balance";
			this.radioButtonBalance.CheckedChanged += new System.EventHandler(this.radioButtonBalance_CheckedChanged);
			// 
			// radioButtonAnnuler
			// 
			this.radioButtonAnnuler.Location = new System.Drawing.Point(8, 120);
			this.radioButtonAnnuler.Name = "radioButtonAnnuler";
			this.radioButtonAnnuler.Size = new System.Drawing.Size(104, 24);
			this.radioButtonAnnuler.TabIndex = 4;
			this.radioButtonAnnuler.Text = "ANNULER";
			this.radioButtonAnnuler.CheckedChanged += new System.EventHandler(this.radioButtonAnnuler_CheckedChanged);
			// 
			// radioButtonFeil
			// 
			this.radioButtonFeil.Location = new System.Drawing.Point(8, 96);
			this.radioButtonFeil.Name = "radioButtonFeil";
			this.radioButtonFeil.Size = new System.Drawing.Size(104, 24);
			this.radioButtonFeil.TabIndex = 3;
			this.radioButtonFeil.Text = "FEIL";
			this.radioButtonFeil.CheckedChanged += new System.EventHandler(this.radioButtonFeil_CheckedChanged);
			// 
			// radioButtonAvbryt
			// 
			this.radioButtonAvbryt.Location = new System.Drawing.Point(8, 72);
			this.radioButtonAvbryt.Name = "radioButtonAvbryt";
			this.radioButtonAvbryt.Size = new System.Drawing.Size(104, 24);
			this.radioButtonAvbryt.TabIndex = 2;
			this.radioButtonAvbryt.Text = "AVBRYT";
			this.radioButtonAvbryt.CheckedChanged += new System.EventHandler(this.radioButtonAvbryt_CheckedChanged);
			// 
			// radioButtonKlar
			// 
			this.radioButtonKlar.Location = new System.Drawing.Point(8, 48);
			this.radioButtonKlar.Name = "radioButtonKlar";
			this.radioButtonKlar.Size = new System.Drawing.Size(104, 24);
			this.radioButtonKlar.TabIndex = 1;
			this.radioButtonKlar.Text = "KLAR";
			this.radioButtonKlar.CheckedChanged += new System.EventHandler(this.radioButtonKlar_CheckedChanged);
			// 
			// radioButtonReconciliation
			// 
			this.radioButtonReconciliation.Location = new System.Drawing.Point(8, 24);
			this.radioButtonReconciliation.Name = "radioButtonReconciliation";
			this.radioButtonReconciliation.Size = new System.Drawing.Size(104, 24);
			this.radioButtonReconciliation.TabIndex = 0;
			this.radioButtonReconciliation.Text = "Reconciliation";
			this.radioButtonReconciliation.CheckedChanged += new System.EventHandler(this.radioButtonReconciliation_CheckedChanged);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(184, 304);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(88, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(184, 272);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(88, 23);
			this.buttonOK.TabIndex = 6;
			this.buttonOK.Text = "OK";
			// 
			// radioButton_Finish
			// 
			this.radioButton_Finish.AutoSize = true;
			this.radioButton_Finish.Location = new System.Drawing.Point(8, 318);
			this.radioButton_Finish.Name = "radioButton_Finish";
			this.radioButton_Finish.Size = new System.Drawing.Size(52, 17);
			this.radioButton_Finish.TabIndex = 7;
			this.radioButton_Finish.TabStop = true;
			this.radioButton_Finish.Text = "Finish";
			this.radioButton_Finish.UseVisualStyleBackColor = true;
			this.radioButton_Finish.CheckedChanged += new System.EventHandler(this.radioButton_Finish_CheckedChanged);
			// 
			// FormAdmin
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 392);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxAdmCode);
			this.Controls.Add(this.textBoxOperID);
			this.KeyPreview = true;
			this.Name = "FormAdmin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormAdmin";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormAdmin_KeyPress);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void radioButtonReconciliation_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged also fires on the button being unchecked when another one in
			// groupBox1 is chosen, so the guard lets only the newly checked option write its code.
			if (radioButtonReconciliation.Checked)
				textBoxAdmCode.Text = "3130";
		}

		private void radioButtonKlar_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonKlar.Checked)
				textBoxAdmCode.Text = "3131";
		}

		private void radioButtonAvbryt_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonAvbryt.Checked)
				textBoxAdmCode.Text = "3132";
		}

		private void radioButtonFeil_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonFeil.Checked)
				textBoxAdmCode.Text = "3133";		
		}

		private void radioButtonAnnuler_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonAnnuler.Checked)
				textBoxAdmCode.Text = "3134";
		}

		private void radioButtonBalance_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonBalance.Checked)
				textBoxAdmCode.Text = "3135";
		}

		private void radioButtonXReport_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonXReport.Checked)
				textBoxAdmCode.Text = "3136";
		}

		private void radioButtonZReport_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonZReport.Checked)
				textBoxAdmCode.Text = "3137";
		}

		private void radioButtonSendOffline_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonSendOffline.Checked)
				textBoxAdmCode.Text = "3138";
		}

		private void radioButtonTurnoverReport_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonTurnoverReport.Checked)
				textBoxAdmCode.Text = "3139";		
		}

		private void radioButtonPrintEOT_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonPrintEOT.Checked)
				textBoxAdmCode.Text = "313A";		
		}

		/// <summary>
		/// "313C", the next code after Finish's "313B"; no other option writes it.
		/// </summary>
		private void radioButtonTestComms_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonTestComms.Checked)
				textBoxAdmCode.Text = "313C";		
		}

		public int GetAdmCode()
		{
			// Zero is returned whenever parsing fails, so a caller cannot tell an empty or bad
			// field from a typed "0".
			int Result = 0;
			try
			{
				// Text is read as hexadecimal, e.g. "3130" gives 0x3130 = 12592 and "313A" gives
				// 12602; empty text or a non-hex character throws and falls to the catch.
				Result = Int32.Parse(textBoxAdmCode.Text, System.Globalization.NumberStyles.HexNumber);
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
			}
			return Result;
		}

		public string GetOperID()
		{
			// Returned as typed, with no trimming or check for empty.
			return textBoxOperID.Text;
		}

		private void FormAdmin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Relies on KeyPreview, set in InitializeComponent, so these keys reach the form even
			// when a text box has focus; PerformClick then closes the dialog through the button's
			// DialogResult.
			if (e.KeyChar == (char)Keys.Enter)
				buttonOK.PerformClick();
			if (e.KeyChar == (char)Keys.Escape)
				buttonCancel.PerformClick();
		}

		private void radioButton_Finish_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton_Finish.Checked)
				textBoxAdmCode.Text = "313B";
		}
	}
}
