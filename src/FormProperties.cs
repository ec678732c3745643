/*
 * A modal dialog that lets the user pick one writable property with a radio button and type a new
 * value for it. The Set property button closes the dialog with OK, and its Click handler records
 * which property was picked together with the text box contents. Cancel closes with Ignore and
 * records nothing. The caller reads the outcome through getPropertySet and getPropertyNewValue
 * after the dialog returns, so those values only reflect the user's input once Set property has
 * been clicked.
 */
using System;
using System.Windows.Forms;

namespace BaxiTestGUI
{
    public partial class FormProperties : Form
    {
        /// <summary>
        /// Names the property chosen in the dialog; None means no radio button was checked when Set
        /// property was clicked, or the button was never clicked.
        /// </summary>
        public enum Properties
        {
            None,
            LogFilePrefix,
            LogFilePath,
            TraceLevel,
            BaudRate,
            ComPort,
            HostPort,
            HostIpAddress,
            msgRouterOn,
            msgRouterIpAddress,
            msgRouterPort,
            VendorInfo,
            VendorVersion,
            VendorInfoExtended,
            IndicateEotTransaction,
            CutterSupport,
            PrinterWidth,
            DisplayWidth,
            OperID,
            EventVersion,
            AutoGetCustomerInfo,
            TerminalReady,
            UseExtendedLocalMode
        };
        
        public FormProperties()
        {
            InitializeComponent();
            // Giving the buttons a DialogResult makes a click close a modally shown form and
            // return that result, so neither button needs code of its own to close the dialog.
            buttonSetProperty.DialogResult = DialogResult.OK;
            // Cancel has no Click handler, so the stored choice and value stay as they were: None
            // and null on a fresh form.
            buttonCancel.DialogResult = DialogResult.Ignore;
        }

        private Properties m_propertySet;

        private void buttonSetProperty_Click(object sender, EventArgs e)
        {
            // Reset first so that a click with no radio button checked reports None rather than an
            // earlier choice. All the radio buttons sit in groupBox1, so at most one is checked
            // and the order of the tests below does not change the result.
            m_propertySet = Properties.None;
            if (radioButtonLogFilePrefix.Checked)
            {
                m_propertySet = Properties.LogFilePrefix;
            }
            else if (radioButtonLogFilePath.Checked)
            {
                m_propertySet = Properties.LogFilePath;
            }
            else if (radioButtonTraceLevel.Checked)
            {
                m_propertySet = Properties.TraceLevel;
            }
            else if (radioButtonBaudRate.Checked)
            {
                m_propertySet = Properties.BaudRate;
            }
            else if (radioButtonCommPort.Checked)
            {
                m_propertySet = Properties.ComPort;
            }
            else if (radioButtonHostPort.Checked)
            {
                m_propertySet = Properties.HostPort;
            }
            else if (radioButtonHostIpAddress.Checked)
            {
                m_propertySet = Properties.HostIpAddress;
            }
            else if (radioButtonMsgRouterOn.Checked)
            {
                m_propertySet = Properties.msgRouterOn;
            }
            else if (radioButtonMsgRouterIpAddress.Checked)
            {
                m_propertySet = Properties.msgRouterIpAddress;
            }
            else if (radioButtonMsgRouterPort.Checked)
            {
                m_propertySet = Properties.msgRouterPort;
            }
            else if (radioButtonVendorInfo.Checked)
            {
                m_propertySet = Properties.VendorInfo;
            }
            else if (radioButtonVendorVersion.Checked)
            {
                m_propertySet = Properties.VendorVersion;
            }
            else if (radioButtonIndicateEotTransaction.Checked)
            {
                m_propertySet = Properties.IndicateEotTransaction;
            }
            else if (radioButtonCutterSupport.Checked)
            {
                m_propertySet = Properties.CutterSupport;
            }
            else if (radioButtonPrinterWidth.Checked)
            {
                m_propertySet = Properties.PrinterWidth;
            }
            else if (radioButtonDisplayWidth.Checked)
            {
                m_propertySet = Properties.DisplayWidth;
            }
            else if (radioButtonOperID.Checked)
            {
                m_propertySet = Properties.OperID;
            }
            else if (radioButtonEventVersion.Checked)
            {
                m_propertySet = Properties.EventVersion;
            }
            else if (radioButtonAutoGetCustomerInfo.Checked)
            {
                m_propertySet = Properties.AutoGetCustomerInfo;
            }
            else if (radioButtonTerminalReady.Checked)
            {
                m_propertySet = Properties.TerminalReady;
            }
            else if (radioButton_UseExtendedLocalMode.Checked)
            {
                m_propertySet = Properties.UseExtendedLocalMode;
            }
      
            // The text is stored whatever was chosen, even None, and is not checked here; an empty
            // box gives an empty string.
            m_PropertyNewValue = textBoxPropertyNewValue.Text;
        }
        public Properties getPropertySet()
        {
            return m_propertySet;
        }
        /// <summary>
        /// Stays null until Set property is clicked.
        /// </summary>
        private string m_PropertyNewValue;
        public string getPropertyNewValue()
        {
            return m_PropertyNewValue;
        }
    }
}
