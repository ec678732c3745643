/*
 * Modal dialog for typing free JSON text, with a "dcc" button that appends one fixed JSON query to
 * it; OK and Cancel close it through their DialogResult values, and the caller then reads the text
 * through GetData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BaxiTestGUI
{
    public class FormSendJSON : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox richTextBox_JsonData;
        private System.Windows.Forms.Button buttonDCC;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        public FormSendJSON()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returned as entered, unchecked and possibly empty.
        /// </summary>
        public string GetData()
        {
            return richTextBox_JsonData.Text;
        }

        private void buttonDCC_Click(object sender, EventArgs e)
        {
            // Appends straight after any existing text with no separator, so two clicks leave two
            // objects back to back.
            richTextBox_JsonData.Text = richTextBox_JsonData.Text +
                @"{""da"":{""ver"":""1.0"",""type"":3,""action"":1,""ra2t"":{""ver"":""1.0"",""query"":[{""mode"":4}]}}}";

        }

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
            this.richTextBox_JsonData = new System.Windows.Forms.RichTextBox();
            this.buttonDCC = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox_JsonData
            // 
            this.richTextBox_JsonData.Location = new System.Drawing.Point(12, 163);
            this.richTextBox_JsonData.Name = "richTextBox_JsonData";
            this.richTextBox_JsonData.Size = new System.Drawing.Size(658, 220);
            this.richTextBox_JsonData.TabIndex = 0;
            this.richTextBox_JsonData.Text = "";
            // 
            // buttonDCC
            // 
            this.buttonDCC.Location = new System.Drawing.Point(36, 27);
            this.buttonDCC.Name = "buttonDCC";
            this.buttonDCC.Size = new System.Drawing.Size(112, 23);
            this.buttonDCC.TabIndex = 2;
            this.buttonDCC.Text = "dcc";
            this.buttonDCC.UseVisualStyleBackColor = true;
            this.buttonDCC.Click += new System.EventHandler(this.buttonDCC_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(514, 403);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(595, 403);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormSendJSON
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 446);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonDCC);
            this.Controls.Add(this.richTextBox_JsonData);
            this.Name = "FormSendJSON";
            this.Text = "FormSendJSON";
            this.ResumeLayout(false);
        }
    }
}
