/*
 * A modal dialog that gathers the inputs for an amount transfer: operator ID, up to three amounts
 * each paired with a type code, a free data string, topup details, a payment condition code and an
 * auth code. The caller may set TransferAmountVersion to enable or disable the second and third
 * type combos, then shows the dialog and reads each value through its getter. Amount getters parse
 * integers and fall back to 0. Type getters turn the first two characters of a combo's text into a
 * hex byte. Topup details are built up by appending codes picked from a combo plus control
 * characters 30 and 29 used as separators.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

namespace BaxiTestGUI
{
	/// <summary>
	/// Summary description for FormTransferAmount.
	/// </summary>
	public class FormTransferAmount : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxTopupDetails;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textBoxData;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.TextBox textBoxOperID;
		private System.Windows.Forms.TextBox textBoxAmount1;
		private System.Windows.Forms.TextBox textBoxAmount2;
		private System.Windows.Forms.TextBox textBoxAmount3;
		private System.Windows.Forms.Button buttonAddSeparator_1E;
		private System.Windows.Forms.Button button_TrumfData;
		private System.Windows.Forms.ComboBox comboBoxType1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboBoxType2;
		private System.Windows.Forms.ComboBox comboBoxType3;
		/// <summary>
		/// Starts at 0. Until the property is set, the type 2 and 3 combos keep their designer
		/// state, which is enabled.
		/// </summary>
		private int transferAmountVersion;
		private System.Windows.Forms.ComboBox comboBox_TopupCodes;
		private System.Windows.Forms.Button button_AddTopupCode;
		private System.Windows.Forms.Button buttonAddSeparator_1D;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBox_PCC;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBox_AuthCode;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public int TransferAmountVersion
		{
			get{ return transferAmountVersion; }
			set
			{
				transferAmountVersion = value;
				// A value of 1 disables the second and third type combos, and 2 or more enables
				// them. Any other value (0 or negative) leaves them as they are. Disabling does
				// not clear a combo's Text, so GetType2Code and GetType3Code still return the
				// shown code.
				if(transferAmountVersion == 1)
				{
					comboBoxType2.Enabled=false;
					comboBoxType3.Enabled=false;
				}
				else if (transferAmountVersion >= 2)
				{
					comboBoxType2.Enabled=true;
					comboBoxType3.Enabled=true;
				}
			}
		}

		public FormTransferAmount()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Selecting index 0 gives every combo a non-empty Text, such as "30 Purchase". The
			// Get*Code methods need at least two characters there, or Substring throws.
			comboBoxType1.SelectedIndex = 0;
			comboBoxType2.SelectedIndex = 0;
			comboBoxType3.SelectedIndex = 0;
			comboBox_TopupCodes.SelectedIndex = 0;

			buttonOK.NotifyDefault(true);
		}

		/// <summary>
		/// Empty, non-numeric or out-of-range text prints the exception to the console and returns
		/// 0. This means a typed 0 cannot be told apart from bad input. Amount2 and Amount3 start
		/// empty, so they return 0 unless filled in.
		/// </summary>
		public int GetAmount1()
		{
			try
			{
			return Int32.Parse(textBoxAmount1.Text.ToString());
			}
			catch(Exception exc){ System.Console.Out.WriteLine(exc.ToString());return 0;}
		}

		public int GetAmount2()
		{
			try
			{
			return Int32.Parse(textBoxAmount2.Text.ToString());
			}
			catch(Exception exc){ System.Console.Out.WriteLine(exc.ToString());return 0;}
		}

		public int GetAmount3()
		{
			try
			{
				return Int32.Parse(textBoxAmount3.Text.ToString());
			}
			catch(Exception exc){ System.Console.Out.WriteLine(exc.ToString()); return 0;}
		}

		public string GetOperID()
		{
			return textBoxOperID.Text.ToString();
		}

		/// <summary>
		/// Parses the first two characters as hex, for example "3B Topup" gives "3B", which is 0x3B
		/// = 59. The combos are editable, so a user can type text. Text shorter than two characters
		/// throws ArgumentOutOfRangeException, and non-hex characters throw FormatException. Unlike
		/// the amount getters, nothing here catches these.
		/// </summary>
		public byte GetType1Code()
		{
			return Convert.ToByte(comboBoxType1.Text.ToString().Substring(0,2),16);
		}

		/// <summary>
		/// Same rule as GetType1Code. This combo's only listed item is "30 Not used", which yields
		/// 0x30 = 48.
		/// </summary>
		public byte GetType2Code()
		{
			return Convert.ToByte(comboBoxType2.Text.ToString().Substring(0,2),16);
		}

		public byte GetType3Code()
		{
			return Convert.ToByte(comboBoxType3.Text.ToString().Substring(0,2),16);
		}

		/// <summary>
		/// The returned string can contain the control characters 30 and 29 that the separator and
		/// Add buttons insert.
		/// </summary>
		public string GetArticleDetails()
		{
			return textBoxTopupDetails.Text.ToString();
		}

		public string GetData()
		{
			return textBoxData.Text.ToString();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTransferAmount));
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxOperID = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxAmount1 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxAmount2 = new System.Windows.Forms.TextBox();
			this.textBoxAmount3 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxTopupDetails = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.textBoxData = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonAddSeparator_1E = new System.Windows.Forms.Button();
			this.button_TrumfData = new System.Windows.Forms.Button();
			this.comboBoxType1 = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBoxType2 = new System.Windows.Forms.ComboBox();
			this.comboBoxType3 = new System.Windows.Forms.ComboBox();
			this.comboBox_TopupCodes = new System.Windows.Forms.ComboBox();
			this.button_AddTopupCode = new System.Windows.Forms.Button();
			this.buttonAddSeparator_1D = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.textBox_PCC = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBox_AuthCode = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Operator ID";
			// 
			// textBoxOperID
			// 
			this.textBoxOperID.Location = new System.Drawing.Point(8, 24);
			this.textBoxOperID.Name = "textBoxOperID";
			this.textBoxOperID.Size = new System.Drawing.Size(100, 20);
			this.textBoxOperID.TabIndex = 1;
			this.textBoxOperID.Text = "4321";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(164, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Amount1";
			// 
			// textBoxAmount1
			// 
			this.textBoxAmount1.Location = new System.Drawing.Point(164, 70);
			this.textBoxAmount1.Name = "textBoxAmount1";
			this.textBoxAmount1.Size = new System.Drawing.Size(100, 20);
			this.textBoxAmount1.TabIndex = 1;
			this.textBoxAmount1.Text = "234";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(164, 102);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Amount2";
			// 
			// textBoxAmount2
			// 
			this.textBoxAmount2.Location = new System.Drawing.Point(164, 118);
			this.textBoxAmount2.Name = "textBoxAmount2";
			this.textBoxAmount2.Size = new System.Drawing.Size(100, 20);
			this.textBoxAmount2.TabIndex = 5;
			// 
			// textBoxAmount3
			// 
			this.textBoxAmount3.Location = new System.Drawing.Point(164, 166);
			this.textBoxAmount3.Name = "textBoxAmount3";
			this.textBoxAmount3.Size = new System.Drawing.Size(100, 20);
			this.textBoxAmount3.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(164, 150);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 16);
			this.label4.TabIndex = 7;
			this.label4.Text = "Amount3";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(9, 55);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(104, 16);
			this.label5.TabIndex = 8;
			this.label5.Text = "Type 1";
			// 
			// textBoxTopupDetails
			// 
			this.textBoxTopupDetails.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxTopupDetails.Location = new System.Drawing.Point(12, 321);
			this.textBoxTopupDetails.Multiline = true;
			this.textBoxTopupDetails.Name = "textBoxTopupDetails";
			this.textBoxTopupDetails.Size = new System.Drawing.Size(352, 52);
			this.textBoxTopupDetails.TabIndex = 21;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(12, 273);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(100, 16);
			this.label17.TabIndex = 22;
			this.label17.Text = "Topup Details";
			// 
			// textBoxData
			// 
			this.textBoxData.Location = new System.Drawing.Point(11, 210);
			this.textBoxData.Name = "textBoxData";
			this.textBoxData.Size = new System.Drawing.Size(352, 20);
			this.textBoxData.TabIndex = 23;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(12, 192);
			this.label18.Name = "label18";
			this.label18.TabIndex = 24;
			this.label18.Text = "Data";
			this.label18.Size = new System.Drawing.Size(55, 15);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(97, 485);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 33);
			this.buttonOK.TabIndex = 25;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(201, 485);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 33);
			this.buttonCancel.TabIndex = 26;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonAddSeparator_1E
			// 
			this.buttonAddSeparator_1E.Location = new System.Drawing.Point(12, 379);
			this.buttonAddSeparator_1E.Name = "buttonAddSeparator_1E";
			this.buttonAddSeparator_1E.Size = new System.Drawing.Size(105, 23);
			this.buttonAddSeparator_1E.TabIndex = 27;
			this.buttonAddSeparator_1E.Text = "Add separator 1E";
			this.buttonAddSeparator_1E.UseVisualStyleBackColor = true;
			this.buttonAddSeparator_1E.Click += new System.EventHandler(this.buttonAddSeparator_Click);
			// 
			// button_TrumfData
			// 
			this.button_TrumfData.Location = new System.Drawing.Point(11, 236);
			this.button_TrumfData.Name = "button_TrumfData";
			this.button_TrumfData.Size = new System.Drawing.Size(75, 23);
			this.button_TrumfData.TabIndex = 33;
			this.button_TrumfData.Text = "Trumf Data";
			this.button_TrumfData.UseVisualStyleBackColor = true;
			this.button_TrumfData.Click += new System.EventHandler(this.button_TrumfData_Click);
			// 
			// comboBoxType1
			// 
			this.comboBoxType1.FormattingEnabled = true;
			this.comboBoxType1.Items.AddRange(new object[] {
            "30 Purchase",
            "31 Return",
            "32 Reversal",
            "33 Cashback",
            "34 Authorisation",
            "35 Capture",
            "36 Balance",
            "37 Add Tips",
            "38 Deposit",
            "39 Cash out",
            "3B Topup",
            "3C Merchandise Reversal",
            "3D Merchandise Correction",
            "40 Force Offline"});
			this.comboBoxType1.Location = new System.Drawing.Point(12, 70);
			this.comboBoxType1.Name = "comboBoxType1";
			this.comboBoxType1.Size = new System.Drawing.Size(121, 21);
			this.comboBoxType1.TabIndex = 34;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(9, 101);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(40, 13);
			this.label6.TabIndex = 35;
			this.label6.Text = "Type 2";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(9, 149);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 13);
			this.label7.TabIndex = 36;
			this.label7.Text = "Type 3";
			// 
			// comboBoxType2
			// 
			this.comboBoxType2.FormattingEnabled = true;
			this.comboBoxType2.Items.AddRange(new object[] {
            "30 Not used"});
			this.comboBoxType2.Location = new System.Drawing.Point(12, 117);
			this.comboBoxType2.Name = "comboBoxType2";
			this.comboBoxType2.Size = new System.Drawing.Size(121, 21);
			this.comboBoxType2.TabIndex = 37;
			// 
			// comboBoxType3
			// 
			this.comboBoxType3.FormattingEnabled = true;
			this.comboBoxType3.Items.AddRange(new object[] {
            "30 Not used",
            "32 VAT/Moms"});
			this.comboBoxType3.Location = new System.Drawing.Point(12, 165);
			this.comboBoxType3.Name = "comboBoxType3";
			this.comboBoxType3.Size = new System.Drawing.Size(121, 21);
			this.comboBoxType3.TabIndex = 38;
			// 
			// comboBox_TopupCodes
			// 
			this.comboBox_TopupCodes.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBox_TopupCodes.FormattingEnabled = true;
			this.comboBox_TopupCodes.Items.AddRange(new object[] {
            "Telenor 150 _07024844146383",
            "Telenor 300 _07024844146390",
            "Telenor 500 _07024844146406",
            "Netcom 150 _07021940002810",
            "Netcom 300 _07021940002841",
            "Chess 100   _07070090351002",
            "Chess 200   _07070090352009",
            "Lebara 100 _07090010330542",
            "Lebara 250 _07090010330566",
            "Lebara 500 _07090010330580"});
			this.comboBox_TopupCodes.Location = new System.Drawing.Point(12, 292);
			this.comboBox_TopupCodes.Name = "comboBox_TopupCodes";
			this.comboBox_TopupCodes.Size = new System.Drawing.Size(256, 24);
			this.comboBox_TopupCodes.TabIndex = 39;
			// 
			// button_AddTopupCode
			// 
			this.button_AddTopupCode.Location = new System.Drawing.Point(289, 292);
			this.button_AddTopupCode.Name = "button_AddTopupCode";
			this.button_AddTopupCode.Size = new System.Drawing.Size(75, 23);
			this.button_AddTopupCode.TabIndex = 40;
			this.button_AddTopupCode.Text = "Add";
			this.button_AddTopupCode.UseVisualStyleBackColor = true;
			this.button_AddTopupCode.Click += new System.EventHandler(this.button_AddTopupCode_Click);
			// 
			// buttonAddSeparator_1D
			// 
			this.buttonAddSeparator_1D.Location = new System.Drawing.Point(123, 379);
			this.buttonAddSeparator_1D.Name = "buttonAddSeparator_1D";
			this.buttonAddSeparator_1D.Size = new System.Drawing.Size(105, 23);
			this.buttonAddSeparator_1D.TabIndex = 41;
			this.buttonAddSeparator_1D.Text = "Add separator 1D";
			this.buttonAddSeparator_1D.UseVisualStyleBackColor = true;
			this.buttonAddSeparator_1D.Click += new System.EventHandler(this.buttonAddSeparator_1D_Click);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 412);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(165, 17);
			this.label8.TabIndex = 42;
			this.label8.Text = "Payment Condition Code";
			// 
			// textBox_PCC
			// 
			this.textBox_PCC.Location = new System.Drawing.Point(12, 432);
			this.textBox_PCC.Name = "textBox_PCC";
			this.textBox_PCC.Size = new System.Drawing.Size(67, 20);
			this.textBox_PCC.TabIndex = 43;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(161, 412);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(165, 17);
			this.label9.TabIndex = 44;
			this.label9.Text = "Auth Code";
			// 
			// textBox_AuthCode
			// 
			this.textBox_AuthCode.Location = new System.Drawing.Point(164, 432);
			this.textBox_AuthCode.Name = "textBox_AuthCode";
			this.textBox_AuthCode.Size = new System.Drawing.Size(117, 20);
			this.textBox_AuthCode.TabIndex = 45;
			// 
			// FormTransferAmount
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(373, 529);
			this.Controls.Add(this.textBox_AuthCode);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.textBox_PCC);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.buttonAddSeparator_1D);
			this.Controls.Add(this.button_AddTopupCode);
			this.Controls.Add(this.comboBox_TopupCodes);
			this.Controls.Add(this.comboBoxType3);
			this.Controls.Add(this.comboBoxType2);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.comboBoxType1);
			this.Controls.Add(this.button_TrumfData);
			this.Controls.Add(this.buttonAddSeparator_1E);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.textBoxData);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.textBoxTopupDetails);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textBoxAmount3);
			this.Controls.Add(this.textBoxAmount2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBoxAmount1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxOperID);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "FormTransferAmount";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormTransferAmount";
			this.Activated += new System.EventHandler(this.FormTransferAmount_Activated);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormTransferAmount_KeyPress);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void FormTransferAmount_Activated(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Appends char 30 at the end of the details. The two Select calls then focus the box and
		/// put the caret after the last character, so the view scrolls to the end.
		/// </summary>
		private void buttonAddSeparator_Click(object sender, System.EventArgs e)
		{
			StringBuilder sb = new StringBuilder(textBoxTopupDetails.Text);

			char separator1E_Char = (char)30;
			string separator1E_String = separator1E_Char.ToString();

			sb.Insert(sb.Length, separator1E_String); 
			textBoxTopupDetails.Text = sb.ToString();

			// lets scrollt till the end!
			textBoxTopupDetails.Select();
			textBoxTopupDetails.Select(textBoxTopupDetails.Text.Length, 0);
		}

		private void button_150_Click(object sender, System.EventArgs e)
		{
			UpdateTopupTexts("07024844146383");
		}

		private void button_300_Click(object sender, System.EventArgs e)
		{
			UpdateTopupTexts("07024844146390");
		}

		private void button_500_Click(object sender, System.EventArgs e)
		{
			UpdateTopupTexts("07024844146406");
		}

		/// <summary>
		/// Appends the code followed by a char 30 terminator, so every added code ends with a
		/// separator. For example, an empty box plus "07024844146383" becomes those 14 digits and
		/// then char 30. Unlike the separator buttons, this does not move the caret.
		/// </summary>
		private void UpdateTopupTexts(string input)
		{
			string articleTopup = textBoxTopupDetails.Text;
			articleTopup += input;
			articleTopup += ((char)30).ToString();
			textBoxTopupDetails.Text = articleTopup;
		}

		private void FormTransferAmount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            // KeyPreview lets the form see keys first. Enter presses OK and Escape presses
            // Cancel. Both buttons carry a DialogResult, so either one closes the dialog.
            if(e.KeyChar == '\r')
				buttonOK.PerformClick();
			else if (e.KeyChar == (char)Keys.Escape)
				buttonCancel.PerformClick();
		}

		private void button_TrumfData_Click(object sender, System.EventArgs e)
		{
			// Overwrites the data box with a fixed string rather than appending to it.
			textBoxData.Text = "INS123456789012345678901234567890123456";
		}
		#region Lebara top up codes
		private void button_AddTopupCode_Click(object sender, System.EventArgs e)
		{
			string selectedTopupCode = comboBox_TopupCodes.Text.ToString();
			// Keeps only the part after the last '_'. For example, "Chess 100   _07070090351002"
			// becomes "07070090351002". If there is no underscore, LastIndexOf gives -1, plus 1 is
			// 0, so the whole text is kept.
			selectedTopupCode = selectedTopupCode.Substring(selectedTopupCode.LastIndexOf('_')+1);

			UpdateTopupTexts(selectedTopupCode);
		}

		private void buttonAddSeparator_1D_Click(object sender, System.EventArgs e)
		{
			StringBuilder sb = new StringBuilder(textBoxTopupDetails.Text);

			// Same as buttonAddSeparator_Click except that it appends char 29 instead of char 30.
			char separator1D_Char = (char)29;
			string separator1D_String = separator1D_Char.ToString();

			sb.Insert(sb.Length, separator1D_String); 
			textBoxTopupDetails.Text = sb.ToString();

			// lets scrollt till the end!
			textBoxTopupDetails.Select();
			textBoxTopupDetails.Select(textBoxTopupDetails.Text.Length, 0);
			
		}
		#endregion
		/// <summary>
		/// Returns the payment condition code text unparsed, so an empty box gives an empty string.
		/// </summary>
		internal string GetPCC()
		{
			return textBox_PCC.Text.ToString();
		}
		/// <summary>
		/// Like GetPCC, this returns the raw text with no format check.
		/// </summary>
		internal string GetAuthCode()
		{
			return textBox_AuthCode.Text.ToString();
		}
	}
}
