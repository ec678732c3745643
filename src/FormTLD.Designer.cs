namespace BaxiTestGUI
{
    partial class FormTLD
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonSetLanguageEn = new System.Windows.Forms.Button();
            this.checkBoxCommand = new System.Windows.Forms.CheckBox();
            this.buttonCheckHostConnect = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxTLD = new System.Windows.Forms.TextBox();
            this.buttonECRinfo = new System.Windows.Forms.Button();
            this.buttonPSPcommand = new System.Windows.Forms.Button();
            this.buttonEmptyCustomerID = new System.Windows.Forms.Button();
            this.button_GetCustId = new System.Windows.Forms.Button();
            this.buttonSetLanguage = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonSetLanguageEn
            // 
            this.buttonSetLanguageEn.Location = new System.Drawing.Point(12, 44);
            this.buttonSetLanguageEn.Name = "buttonSetLanguageEn";
            this.buttonSetLanguageEn.Size = new System.Drawing.Size(157, 23);
            this.buttonSetLanguageEn.TabIndex = 1;
            this.buttonSetLanguageEn.Text = "Set Language En";
            this.buttonSetLanguageEn.UseVisualStyleBackColor = true;
            this.buttonSetLanguageEn.Click += new System.EventHandler(this.buttonSetLanguageEn_Click);
            // 
            // checkBoxCommand
            // 
            this.checkBoxCommand.AutoSize = true;
            this.checkBoxCommand.Location = new System.Drawing.Point(12, 12);
            this.checkBoxCommand.Name = "checkBoxCommand";
            this.checkBoxCommand.Size = new System.Drawing.Size(129, 17);
            this.checkBoxCommand.TabIndex = 2;
            this.checkBoxCommand.Text = "Cmd (Req per default)";
            this.checkBoxCommand.UseVisualStyleBackColor = true;
            this.checkBoxCommand.CheckedChanged += new System.EventHandler(this.checkBoxCommand_CheckedChanged);
            // 
            // buttonCheckHostConnect
            // 
            this.buttonCheckHostConnect.Location = new System.Drawing.Point(12, 73);
            this.buttonCheckHostConnect.Name = "buttonCheckHostConnect";
            this.buttonCheckHostConnect.Size = new System.Drawing.Size(157, 23);
            this.buttonCheckHostConnect.TabIndex = 4;
            this.buttonCheckHostConnect.Text = "Check host Connect";
            this.buttonCheckHostConnect.UseVisualStyleBackColor = true;
            this.buttonCheckHostConnect.Click += new System.EventHandler(this.buttonCheckHostConnect_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(36, 308);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(78, 26);
            this.buttonOk.TabIndex = 5;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(145, 308);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(78, 26);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // textBoxTLD
            // 
            this.textBoxTLD.Location = new System.Drawing.Point(12, 265);
            this.textBoxTLD.Name = "textBoxTLD";
            this.textBoxTLD.Size = new System.Drawing.Size(314, 20);
            this.textBoxTLD.TabIndex = 7;
            // 
            // buttonECRinfo
            // 
            this.buttonECRinfo.Location = new System.Drawing.Point(12, 102);
            this.buttonECRinfo.Name = "buttonECRinfo";
            this.buttonECRinfo.Size = new System.Drawing.Size(157, 23);
            this.buttonECRinfo.TabIndex = 8;
            this.buttonECRinfo.Text = "ECR info";
            this.buttonECRinfo.UseVisualStyleBackColor = true;
            this.buttonECRinfo.Click += new System.EventHandler(this.buttonECRinfo_Click);
            // 
            // buttonPSPcommand
            // 
            this.buttonPSPcommand.Location = new System.Drawing.Point(12, 160);
            this.buttonPSPcommand.Name = "buttonPSPcommand";
            this.buttonPSPcommand.Size = new System.Drawing.Size(157, 23);
            this.buttonPSPcommand.TabIndex = 9;
            this.buttonPSPcommand.Text = "PSP command";
            this.buttonPSPcommand.UseVisualStyleBackColor = true;
            this.buttonPSPcommand.Click += new System.EventHandler(this.buttonPSPcommand_Click);
            // 
            // buttonEmptyCustomerID
            // 
            this.buttonEmptyCustomerID.Location = new System.Drawing.Point(12, 131);
            this.buttonEmptyCustomerID.Name = "buttonEmptyCustomerID";
            this.buttonEmptyCustomerID.Size = new System.Drawing.Size(157, 23);
            this.buttonEmptyCustomerID.TabIndex = 10;
            this.buttonEmptyCustomerID.Text = "Empty Customer ID";
            this.buttonEmptyCustomerID.UseVisualStyleBackColor = true;
            this.buttonEmptyCustomerID.Click += new System.EventHandler(this.buttonEmptyCustomerID_Click);
            // 
            // button_GetCustId
            // 
            this.button_GetCustId.Location = new System.Drawing.Point(12, 189);
            this.button_GetCustId.Name = "button_GetCustId";
            this.button_GetCustId.Size = new System.Drawing.Size(157, 23);
            this.button_GetCustId.TabIndex = 11;
            this.button_GetCustId.Text = "Get Cust ID";
            this.button_GetCustId.UseVisualStyleBackColor = true;
            this.button_GetCustId.Click += new System.EventHandler(this.button_GetCustId_Click);
            // 
            // buttonSetLanguage
            // 
            this.buttonSetLanguage.Location = new System.Drawing.Point(12, 218);
            this.buttonSetLanguage.Name = "buttonSetLanguage";
            this.buttonSetLanguage.Size = new System.Drawing.Size(157, 23);
            this.buttonSetLanguage.TabIndex = 12;
            this.buttonSetLanguage.Text = "Set Language";
            this.buttonSetLanguage.UseVisualStyleBackColor = true;
            this.buttonSetLanguage.Click += new System.EventHandler(this.buttonSetLanguage_Click);
            // 
            // FormTLD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 346);
            this.Controls.Add(this.buttonSetLanguage);
            this.Controls.Add(this.button_GetCustId);
            this.Controls.Add(this.buttonEmptyCustomerID);
            this.Controls.Add(this.buttonPSPcommand);
            this.Controls.Add(this.buttonECRinfo);
            this.Controls.Add(this.textBoxTLD);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCheckHostConnect);
            this.Controls.Add(this.checkBoxCommand);
            this.Controls.Add(this.buttonSetLanguageEn);
            this.Name = "FormTLD";
            this.Text = "FormTLD";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonSetLanguageEn;
        private System.Windows.Forms.CheckBox checkBoxCommand;
        private System.Windows.Forms.Button buttonCheckHostConnect;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox textBoxTLD;
        private System.Windows.Forms.Button buttonECRinfo;
        private System.Windows.Forms.Button buttonPSPcommand;
        private System.Windows.Forms.Button buttonEmptyCustomerID;
        private System.Windows.Forms.Button button_GetCustId;
        private System.Windows.Forms.Button buttonSetLanguage;
    }
}
