/*
 * Builds a text message from records. Buttons append records to the text box, each made of a
 * four-character tag, a four-digit field equal to the data's character count, and the data, joined
 * by the ASCII unit separator and ended by the record separator. GetSendData puts one of two fixed
 * headers in front, chosen by the checkbox. Toggling the checkbox clears the text and swaps which
 * buttons are enabled.
 */
using System;
using System.Windows.Forms;

namespace BaxiTestGUI
{
    public partial class FormTLD : Form
    {
        /// <summary>
        /// Only the first byte of each array is decoded: 0x1f is the ASCII unit separator and 0x1e
        /// the record separator.
        /// </summary>
        byte[] US = new byte[] {0x1f, 0x00};
        byte[] RS = new byte[] { 0x1e, 0x00 };
        string _rs, _us;
        public FormTLD()
        {
            InitializeComponent();
            // Matches the checkbox, which starts unchecked.
            SetCmdButtons(false);
            _us = System.Text.Encoding.UTF8.GetString(US, 0, 1) ;
            _rs = System.Text.Encoding.UTF8.GetString(RS, 0, 1);
        }

        public String GetSendData()
        {
            string cCmd;
            if (checkBoxCommand.Checked)
            {
                cCmd = "1<20000000";
            }
            else
            {
                cCmd = "1920000000";
            }
            // The text box content follows the header unchanged.
            return cCmd + textBoxTLD.Text;
        }
        public void SetCmdButtons(bool bCmd)
        {
            // buttonSetLanguage and button_GetCustId are not switched here, so they stay enabled
            // in both modes.
            buttonSetLanguageEn.Enabled = bCmd;

            buttonCheckHostConnect.Enabled = !bCmd;
            buttonECRinfo.Enabled = !bCmd;
            buttonPSPcommand.Enabled = !bCmd;
            buttonEmptyCustomerID.Enabled = !bCmd;
        }

        private void checkBoxCommand_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing drops records built under the other header.
            textBoxTLD.Text = "";
            if (checkBoxCommand.Checked)
            {
                SetCmdButtons(true);
            }
            else
            {
                SetCmdButtons(false);
            }
        }

        /// <summary>
        /// Appends rather than replaces, so each click adds another record, e.g. 1014, 0002 for the
        /// two characters of "en", en.
        /// </summary>
        private void buttonSetLanguageEn_Click(object sender, EventArgs e)
        {
            // TLD 0
            textBoxTLD.Text = this.textBoxTLD.Text + "1014" + _us + "0002" + _us + "en" + _rs;


        }

        private void buttonCheckHostConnect_Click(object sender, EventArgs e)
        {
            // TLD 0
              textBoxTLD.Text = this.textBoxTLD.Text + "1012" + _us + "0000" + _us + _rs;
        }

        private void buttonECRinfo_Click(object sender, EventArgs e)
        {
            // TLD 0
            textBoxTLD.Text = this.textBoxTLD.Text + "2000" + _us + "0003" + _us + "001" + _rs;
        }

        private void buttonEmptyCustomerID_Click(object sender, EventArgs e)
        {
            // TLD 0
            textBoxTLD.Text = this.textBoxTLD.Text + "2001" + _us + "0000" + _us + _rs;
        }

        private void buttonPSPcommand_Click(object sender, EventArgs e)
        {
            // TLD 0
            textBoxTLD.Text = this.textBoxTLD.Text + "2002" + _us + "0003" + _us + "001" + _rs;
        }

        /// <summary>
        /// One click appends three records, each with 0003 for the three-character data 001.
        /// </summary>
        private void button_GetCustId_Click(object sender, EventArgs e)
        {
            // TLD 0
            textBoxTLD.Text = this.textBoxTLD.Text + "2000" + _us + "0003" + _us + "001" + _rs +
                                  "2002" + _us + "0003" + _us + "001" + _rs + "2001" + _us + "0003" + _us + "001" + _rs;
        }

        private void buttonSetLanguage_Click(object sender, EventArgs e)
        {
            // TLD 0
            textBoxTLD.Text = this.textBoxTLD.Text + "1014" + _us + "0000" + _us + _rs;
        }
    }
}
