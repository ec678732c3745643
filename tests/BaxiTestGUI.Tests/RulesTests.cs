/*
 * Checks the dialogs' input rules by setting and clicking their controls through Ui, which finds
 * those controls as private fields by name. Renaming a control therefore breaks these tests. Tests
 * run one at a time because the Ui file turns off test parallelization.
 */
using System.Windows.Forms;
using Xunit;

namespace BaxiTestGUI.Tests
{
	/// <summary>
	/// The rules of the dialogs that the jobs rest on.
	/// </summary>
	public class RulesTests
	{
		[Fact]
		public void AdminCodeIsReadAsHex()
		{
			using (FormAdmin admin = new FormAdmin())
			{
				Ui.Set(admin, "radioButtonPrintEOT", null);
				// With the PrintEOT radio button checked, the dialog gives code 0x313A.
				Assert.Equal(0x313A, admin.GetAdmCode());
				Ui.Set(admin, "textBoxAdmCode", "0x3130");
				// Once "0x3130" is typed into the code box, GetAdmCode returns 0.
				Assert.Equal(0, admin.GetAdmCode());
			}
		}

		[Fact]
		public void TransferAmountDialogAmountsTypesAndTopUpCode()
		{
			using (FormTransferAmount transfer = new FormTransferAmount())
			{
				// The form is shown because Button.PerformClick does nothing unless the button can
				// be selected, which needs it visible.
				transfer.Show();
				Ui.Set(transfer, "textBoxAmount1", "12x");
				Assert.Equal(0, transfer.GetAmount1());
				Ui.Field<ComboBox>(transfer, "comboBoxType1").SelectedItem = "3B Topup";
				Assert.Equal(0x3B, transfer.GetType1Code());
				Ui.Field<ComboBox>(transfer, "comboBox_TopupCodes").SelectedItem = "Chess 100   _07070090351002";
				Ui.Press(transfer, "button_AddTopupCode");
				Assert.Equal("07070090351002\u001E", transfer.GetArticleDetails());
			}
		}

		[Fact]
		public void PropertiesDialogReportsNoneWhenNothingIsChecked()
		{
			using (FormProperties properties = new FormProperties())
			{
				properties.Show();
				Ui.Set(properties, "radioButtonOperID", null);
				Ui.Press(properties, "buttonSetProperty");
				Assert.Equal(FormProperties.Properties.OperID, properties.getPropertySet());
				Ui.Field<RadioButton>(properties, "radioButtonOperID").Checked = false;
				Ui.Press(properties, "buttonSetProperty");
				// Pressing Set with no radio button checked reports None instead of the last
				// property set.
				Assert.Equal(FormProperties.Properties.None, properties.getPropertySet());
			}
		}
	}
}
