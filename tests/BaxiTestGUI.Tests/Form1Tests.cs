/*
 * Drives the main window end to end: each test makes a new Ui, clicks named buttons or menu items,
 * then compares the text the window's output boxes show. Dialogs are answered by a callback passed
 * to Answer before the Click that shows them, and that callback sets controls and presses buttons
 * on the dialog. Most tests start from Opened, so they assume an open connection whose result box
 * reads "1". Every Ui is disposed by its using block.
 */
using System;
using System.IO;
using Xunit;

namespace BaxiTestGUI.Tests
{
	/// <summary>
	/// One short test a job of the main window, through Form1 and its dialogs as the program
	/// joins them.
	/// </summary>
	public class Form1Tests
	{
		/// <summary>
		/// Names of the output controls that tests read through ui.Text after each action.
		/// </summary>
		private const string LocalMode = "richTextBoxLocalModeResultData";
		private const string Display = "richTextBoxDisplayText";
		private const string Print = "richTextBoxPrintText";
		private const string Received = "richTextBoxReceivedSendData";
		private const string Result = "textBoxResult";

		/// <summary>
		/// Shared start for most tests: clicks buttonOpen and asserts "1" before returning, so a
		/// failure here means opening failed, not the test's own steps. The caller owns the
		/// returned Ui and disposes it with using.
		/// </summary>
		private static Ui Opened()
		{
			Ui ui = new Ui();
			ui.Click("buttonOpen");
			Assert.Equal("1", ui.Text(Result));
			return ui;
		}

		[Fact]
		public void OpenAndClose()
		{
			using (Ui ui = Opened())
			{
				// The first close is expected to succeed with "1"; the second, on a connection
				// already closed, shows "0" and puts an "Error : " line at the top of the local
				// mode box.
				ui.Click("buttonClose");
				Assert.Equal("1", ui.Text(Result));
				ui.Click("buttonClose");
				Assert.Equal("0", ui.Text(Result));
				Assert.StartsWith("Error : ", ui.Text(LocalMode));
			}
		}

		[Fact]
		public void DisplayTextUpdateAndClear()
		{
			using (Ui ui = Opened())
			{
				// A quick transfer first gives the display something to update; only the tail is
				// checked, so text before ")" may vary.
				ui.Click("buttonQuickTransferAmount");
				ui.Click("buttonUpdateDisplayText");
				Assert.EndsWith(") Purchase 1\nPurchase 1\n", ui.Text(Display));
				ui.Click("buttonClear");
				Assert.Equal("", ui.Text(Display));
				// AdmReady fills the local mode box so the clear after it has something to remove;
				// the NotEqual keeps the clear check from passing on a box that was empty anyway.
				ui.Click("button_AdmReady");
				Assert.NotEqual("", ui.Text(LocalMode));
				ui.Click("button_ClearLM");
				Assert.Equal("", ui.Text(LocalMode));
			}
		}

		[Fact]
		public void AdministrationThroughItsDialog()
		{
			using (Ui ui = Opened())
			{
				ui.Click("buttonQuickTransferAmount");
				// Each radio button leads to its own code in the display text, 3136 here and 313C
				// below. The second answer leaves textBoxOperID alone, yet operator 77 still
				// shows, so the operator is kept between dialog runs.
				ui.Answer("formAdmin", dialog =>
				{
					Ui.Set(dialog, "radioButtonXReport", null);
					Ui.Set(dialog, "textBoxOperID", "77");
					Ui.Press(dialog, "buttonOK");
				});
				ui.Click("buttonAdministration");
				Assert.Contains("Administration 3136 operator 77", ui.Text(Display));
				// The totals match the single amount-1 quick transfer made at the start of the
				// test.
				Assert.Contains("Approved: 1\nSum: 1", ui.Text(Print));

				ui.Answer("formAdmin", dialog =>
				{
					Ui.Set(dialog, "radioButtonTestComms", null);
					Ui.Press(dialog, "buttonOK");
				});
				ui.Click("buttonAdministration");
				Assert.Contains("Administration 313C operator 77", ui.Text(Display));
			}
		}

		[Fact]
		public void AdmReady()
		{
			using (Ui ui = Opened())
			{
				ui.Click("button_AdmReady");
				Assert.Contains("Administration 3131", ui.Text(Display));
				Assert.Contains("Result :3", ui.Text(LocalMode));
			}
		}

		[Fact]
		public void AdmAvbrytWithNothingPending()
		{
			using (Ui ui = Opened())
			{
				// With nothing pending the cancel fails: the result box reads "0", and
				// textBoxGetProperty must equal the nonzero LastError read straight from the
				// control.
				ui.Click("buttonAdmAvbryt");
				Assert.Equal("0", ui.Text(Result));
				int lastError = ui.Get<Interop.BaxiLib.BaxiCtrl>("Baxi").LastError;
				Assert.NotEqual(0, lastError);
				Assert.Equal(lastError.ToString(), ui.Text("textBoxGetProperty"));
			}
		}

		[Fact]
		public void CancelSpam()
		{
			using (Ui ui = Opened())
			{
				ui.Click("button_CancelSpam");
				// Splitting on "Error : " yields one more piece than there are matches, hence the
				// minus one; exactly five errors are expected.
				Assert.Equal(5, ui.Text(LocalMode).Split(new[] { "Error : " }, StringSplitOptions.None).Length - 1);
			}
		}

		[Fact]
		public void TransferAmountThroughItsDialog()
		{
			using (Ui ui = Opened())
			{
				// Cancelling the dialog leaves both boxes empty, so no transfer ran and the result
				// box was never written.
				ui.Answer("formTransferAmount", dialog => Ui.Press(dialog, "buttonCancel"));
				ui.Click("buttonTransferAmount");
				Assert.Equal("", ui.Text(Result));
				Assert.Equal("", ui.Text(LocalMode));

				ui.Answer("formTransferAmount", dialog =>
				{
					// Row 2 is left untouched and shows its defaults, Type2=30 and Amount2=0.
					// Total Amount :500 from amounts 500 and 100 shows that row 3's amount is not
					// added to the total.
					Ui.Set(dialog, "comboBoxType1", "31 Return");
					Ui.Set(dialog, "textBoxAmount1", "500");
					Ui.Set(dialog, "comboBoxType3", "32 VAT/Moms");
					Ui.Set(dialog, "textBoxAmount3", "100");
					Ui.Press(dialog, "buttonOK");
				});
				ui.Click("buttonTransferAmount");
				Assert.Equal("1", ui.Text(Result));
				Assert.Contains("Type1=31;Amount1=500;Type2=30;Amount2=0;Type3=32;Amount3=100", ui.Text(LocalMode));
				Assert.Contains("Total Amount :500", ui.Text(LocalMode));
			}
		}

		[Fact]
		public void QuickTransferAmountCountsUp()
		{
			using (Ui ui = Opened())
			{
				ui.Click("buttonQuickTransferAmount");
				// Each quick transfer raises the amount by one: 1 on the first click, 2 on the
				// second. The trailing \n stops "Total Amount :1" from also matching 10 or 12.
				Assert.Contains("Total Amount :1\n", ui.Text(LocalMode));
				ui.Click("buttonQuickTransferAmount");
				Assert.Contains("Total Amount :2\n", ui.Text(LocalMode));
				Assert.Contains("Result :1\n", ui.Text(LocalMode));
			}
		}

		[Fact]
		public void ZeroTotalIsRejectedWithSourceAndReasonOnTop()
		{
			using (Ui ui = Opened())
			{
				ui.Answer("formTransferAmount", dialog =>
				{
					Ui.Set(dialog, "textBoxAmount1", "0");
					Ui.Press(dialog, "buttonOK");
				});
				ui.Click("buttonTransferAmount");
				// StartsWith checks that source and reason are written before anything else in the
				// box.
				Assert.StartsWith("Rejection Source : Terminal\nRejection reason : Amount not positive: 0\n", ui.Text(LocalMode));
			}
		}

		[Fact]
		public void ReturnOfGoods()
		{
			using (Ui ui = Opened())
			{
				ui.Click("buttonQuickTransferAmount");
				ui.Click("returnOfGoodsToolStripMenuItem");
				// The return carries Amount=1, the same as the quick transfer made before it.
				Assert.StartsWith("Local Mode!\nLocalModeResultData :Return;Result=1;Amount=1;OperID=0001", ui.Text(LocalMode));
			}
		}

		[Fact]
		public void TestAcsReversalBusySendsOneReversalOfThePurchase()
		{
			using (Ui ui = Opened())
			{
				ui.Click("button_TestAcsReversalBusy");
				string text = ui.Text(LocalMode);
				// One click writes the reversal on top and the purchase it reverses below it.
				Assert.StartsWith("Local Mode!\nLocalModeResultData :Reversal;Result=1;Amount=1;OperID=;", text);
				Assert.Contains("LocalModeResultData :Purchase;Result=1;Type=30;Total=1;", text);
				ui.Click("button_AdmReady");
				// Splitting on ":Reversal;" must give exactly two pieces after AdmReady, so there
				// is still only one reversal.
				Assert.Equal(2, ui.Text(LocalMode).Split(new[] { ":Reversal;" }, StringSplitOptions.None).Length);
			}
		}

		[Fact]
		public void TaCancelCollisionsEndThePurchaseCancelled()
		{
			using (Ui ui = Opened())
			{
				// Both collision buttons run in the same Ui. Each must end with result "1" and the
				// ECR-side rejection on top, so the second run also shows that the first left the
				// connection usable.
				foreach (string button in new[] { "button_TaCancelAppLayerCollision", "button_TaCancelLinkLayerCollision" })
				{
					ui.Click(button);
					Assert.Equal("1", ui.Text(Result));
					Assert.StartsWith("Rejection Source : ECR\nRejection reason : Cancelled by administration code 3132\n", ui.Text(LocalMode));
				}
			}
		}

		[Fact]
		public void SendDataThroughItsDialog()
		{
			using (Ui ui = Opened())
			{
				ui.Answer("formSendData", dialog =>
				{
					// The input "0:abc" is expected back as "00;abc" on one line of the received
					// box.
					Ui.Set(dialog, "textBoxData", "0:abc");
					Ui.Press(dialog, "buttonOK");
				});
				ui.Click("buttonSendData");
				Assert.Equal("1", ui.Text(Result));
				Assert.Equal("00;abc\n", ui.Text(Received));
			}
		}

		[Fact]
		public void GetEncryptedCardDataAlone()
		{
			using (Ui ui = Opened())
			{
				ui.Click("button_GetEncryptedCardData");
				// Used alone, the button fills only the received box and local mode stays empty,
				// unlike button_EncCardAndTA below.
				Assert.Equal("00920000000\n", ui.Text(Received));
				Assert.Equal("", ui.Text(LocalMode));
			}
		}

		[Fact]
		public void EncryptedCardAndTransferAmountStartsOneFollowUpPurchase()
		{
			using (Ui ui = Opened())
			{
				ui.Click("button_EncCardAndTA");
				Assert.Equal("00920000000\n", ui.Text(Received));
				Assert.Contains("LocalModeResultData :Purchase;Result=1;Type=30;Total=1;", ui.Text(LocalMode));
				ui.Click("button_GetEncryptedCardData");
				// The later button_GetEncryptedCardData must not start a second purchase: "Local
				// Mode!" still occurs once (pieces minus one).
				Assert.Equal(1, ui.Text(LocalMode).Split(new[] { "Local Mode!" }, StringSplitOptions.None).Length - 1);
			}
		}

		[Fact]
		public void RawFramesAndTheTldDialogInBothModes()
		{
			using (Ui ui = Opened())
			{
				ui.Click("button_CheckHostConnection");
				// Each check uses StartsWith right after a new send, which holds only if the
				// latest frame is written at the top of the received box.
				Assert.StartsWith("01:200000001012\u001F0000\u001F\u001E\n", ui.Text(Received));
				ui.Click("buttonTldSetLang");
				Assert.StartsWith("01=200000001014\u001F0002\u001Fen\u001E\n", ui.Text(Received));
				ui.Click("buttonTld3999");
				Assert.StartsWith("01:200000003999\u001F0000\u001F\u001E\n", ui.Text(Received));

				ui.Answer("formTLD", dialog =>
				{
					Ui.Press(dialog, "buttonECRinfo");
					Ui.Press(dialog, "buttonOk");
				});
				ui.Click("buttonTLD");
				// In the first dialog run the frame follows "01" with ':'; after checkBoxCommand
				// is toggled in the second run it uses '=', which is the pair of modes the test
				// covers.
				Assert.StartsWith("01:20000000" + "2000\u001F0003\u001F001\u001E\n", ui.Text(Received));
				ui.Answer("formTLD", dialog =>
				{
					Ui.Set(dialog, "checkBoxCommand", null);
					Ui.Press(dialog, "buttonSetLanguageEn");
					Ui.Press(dialog, "buttonOk");
				});
				ui.Click("buttonTLD");
				Assert.StartsWith("01=20000000" + "1014\u001F0002\u001Fen\u001E\n", ui.Text(Received));
			}
		}

		[Fact]
		public void SendJsonWithItsDccButton()
		{
			using (Ui ui = Opened())
			{
				ui.Answer("formSendJson", dialog =>
				{
					Ui.Press(dialog, "buttonDCC");
					Ui.Press(dialog, "buttonOK");
				});
				ui.Click("buttonSendJson");
				Assert.Equal("1", ui.Text(Result));
				// Only the start of the echoed request is checked; the escaped quotes show the
				// request is carried as a JSON string inside the reply.
				Assert.Contains("Json: {\"status\":\"received\",\"request\":\"{\\\"da\\\":{\\\"ver\\\":\\\"1.0\\\",\\\"type\\\":3,", ui.Text(LocalMode));
			}
		}

		[Fact]
		public void TransferCardDataGoesWithTheNextPurchase()
		{
			using (Ui ui = Opened())
			{
				// Empty track text gives a warning as the first local mode line.
				ui.Get<System.Windows.Forms.TextBox>("textBoxTransferCardData").Text = "";
				ui.Click("button_SendTransferCardData");
				Assert.StartsWith("Warning code: 1, data: track 50, text: No track data given", ui.Text(LocalMode));

				ui.Get<System.Windows.Forms.TextBox>("textBoxTransferCardData").Text = "4711=2512";
				ui.Click("button_SendTransferCardData");
				// Card data set once goes only with the next purchase: the first quick transfer
				// shows 4711=2512, the second an empty CardData line.
				ui.Click("buttonQuickTransferAmount");
				Assert.Contains("CardData :4711=2512\n", ui.Text(LocalMode));
				ui.Click("buttonQuickTransferAmount");
				Assert.Contains("CardData :\n", ui.Text(LocalMode));
			}
		}

		[Fact]
		public void StartAndStopBibMode()
		{
			using (Ui ui = Opened())
			{
				ui.Click("button_StartBIBMode");
				Assert.Contains("StdRsp : 3133 done, operator 123456", ui.Text(LocalMode));
				ui.Click("button_StopBIBMode");
				Assert.Contains("StdRsp : 3134 done, operator 123456", ui.Text(LocalMode));
			}
		}

		[Fact]
		public void DoubleTerminalTestRefusesThePortTheMainControlHolds()
		{
			// Starts from a new Ui rather than Opened because default properties are set before
			// opening.
			using (Ui ui = new Ui())
			{
				ui.Click("setDefaultPropertiesToolStripMenuItem");
				ui.Click("buttonOpen");
				TextWriter console = Console.Out;
				StringWriter output = new StringWriter();
				// button_DoubleTerm reports through the console, so its output is caught in a
				// StringWriter; the finally puts Console.Out back even if the click throws, so
				// later tests still write to the real console.
				Console.SetOut(output);
				try
				{
					ui.Click("button_DoubleTerm");
				}
				finally
				{
					Console.SetOut(console);
				}
				Assert.Contains("Result1 is 0", output.ToString());
				Assert.Contains("Result2 is 1", output.ToString());
			}
		}

		[Fact]
		public void SetManualCardData()
		{
			using (Ui ui = new Ui())
			{
				// shown proves the callback actually ran, so hasData being true cannot come from a
				// dialog never shown.
				bool shown = false;
				ui.Answer("formSetManualCardData", dialog =>
				{
					shown = true;
					Ui.Set(dialog, "textBoxCardData", "4711");
					Ui.Press(dialog, "buttonOK");
				});
				ui.Click("setManualCardDataToolStripMenuItem");
				Assert.True(shown);
				Assert.True(ui.Get<FormSetManualCardData>("formSetManualCardData").hasData());
			}
		}

		[Fact]
		public void DeviceAttributesReachTheControlOnlyWhenChanged()
		{
			using (Ui ui = Opened())
			{
				// Defaults are set first so the dialog loads "BBSDEF" into textBoxIdNo, which the
				// test records before overwriting it.
				ui.Click("setDefaultPropertiesToolStripMenuItem");
				string loaded = null;
				ui.Answer("formDeviceAttributes", dialog =>
				{
					loaded = Ui.Field<System.Windows.Forms.TextBox>(dialog, "textBoxIdNo").Text;
					Ui.Set(dialog, "textBoxIdNo", "ID42");
					Ui.Set(dialog, "checkBoxECRCutter", null);
					Ui.Press(dialog, "buttonOK");
				});
				ui.Click("deviceAttributesToolStripMenuItem");
				Assert.Equal("BBSDEF", loaded);
				ui.Click("sendDeviceAttributesToolStripMenuItem");
				Assert.Equal("1", ui.Text(Result));
				Assert.StartsWith("StdRsp : VendorInfo=ID42;VendorVersion=6.66 08.12.03;ECR_Cutter=1\n", ui.Text(LocalMode));

				// Pressing OK again with no edits must leave dataHasChanged false.
				ui.Answer("formDeviceAttributes", dialog => Ui.Press(dialog, "buttonOK"));
				ui.Click("deviceAttributesToolStripMenuItem");
				Assert.False(ui.Get<FormDeviceAttributes>("formDeviceAttributes").dataHasChanged());
			}
		}

		[Fact]
		public void SetMsgRouterParams()
		{
			using (Ui ui = new Ui())
			{
				ui.Answer("formSetMsgRouterParams", dialog =>
				{
					// Toggling checkBoxMsgRouterOn here is expected to give msgRouterOn 1 on the
					// control.
					Ui.Set(dialog, "checkBoxMsgRouterOn", null);
					Ui.Set(dialog, "textBoxIpAddress", "127.0.0.1");
					Ui.Set(dialog, "textBoxPort", "6003");
					Ui.Press(dialog, "buttonOK");
				});
				ui.Click("setMsgRouterParamsToolStripMenuItem");
				Interop.BaxiLib.BaxiCtrl baxi = ui.Get<Interop.BaxiLib.BaxiCtrl>("Baxi");
				Assert.Equal((short)1, Ui.Field<short>(baxi, "msgRouterOn"));
				Assert.Equal("127.0.0.1", Ui.Field<string>(baxi, "msgRouterIpAddress"));
				Assert.Equal((short)6003, Ui.Field<short>(baxi, "msgRouterPort"));

				ui.Answer("formSetMsgRouterParams", dialog =>
				{
					// A port that is not a number leaves msgRouterPort at 0 rather than keeping
					// 6003.
					Ui.Set(dialog, "textBoxPort", "port");
					Ui.Press(dialog, "buttonOK");
				});
				ui.Click("setMsgRouterParamsToolStripMenuItem");
				Assert.Equal((short)0, Ui.Field<short>(baxi, "msgRouterPort"));
			}
		}

		[Fact]
		public void SetPropertyStringNumberAndEventVersion()
		{
			using (Ui ui = Opened())
			{
				// Each pair is a radio button and the value to set, and the dialog is answered
				// once per click. EventVersion is checked later through the print, display and
				// local mode text of a purchase.
				foreach (string[] property in new[] { new[] { "radioButtonOperID", "1234" }, new[] { "radioButtonHostPort", "9999" }, new[] { "radioButtonEventVersion", "1" } })
				{
					ui.Answer("formProperties", dialog =>
					{
						Ui.Set(dialog, property[0], null);
						Ui.Set(dialog, "textBoxPropertyNewValue", property[1]);
						Ui.Press(dialog, "buttonSetProperty");
					});
					ui.Click("setPropertyToolStripMenuItem");
				}
				ui.Click("readPropertiesToolStripMenuItem");
				// The fixed padding in the expected lines must match the property listing's layout
				// exactly.
				Assert.Contains("OperID           =1234\n", ui.Text(Print));
				Assert.Contains("HostPort         =9999\n", ui.Text(Print));

				ui.Click("buttonQuickTransferAmount");
				Assert.Contains("Purchase\nAmount: 1\n", ui.Text(Print));
				Assert.Contains("(1,1) Purchase 1\n", ui.Text(Display));
				ui.Click("button_GetEncryptedCardData");
				// After these settings the received data also shows in local mode, ending with the
				// same 00920000000 that the received box gets in other tests.
				Assert.EndsWith("\nSend Data received : 00920000000", ui.Text(LocalMode));
			}
		}

		[Fact]
		public void SetDefaultPropertiesThenReadThem()
		{
			using (Ui ui = new Ui())
			{
				ui.Click("setDefaultPropertiesToolStripMenuItem");
				ui.Click("readPropertiesToolStripMenuItem");
				// Defaults alone, without opening, give ComPort 1 and OperID 0000.
				Assert.Contains("ComPort          =1\n", ui.Text(Print));
				Assert.Contains("HostIpAddress    =203.0.113.10\n", ui.Text(Print));
				Assert.Contains("OperID           =0000\n", ui.Text(Print));
			}
		}

		[Fact]
		public void ReadRProperties()
		{
			using (Ui ui = Opened())
			{
				ui.Click("readRPropertiesToolStripMenuItem");
				Assert.Contains("Active              =1\n", ui.Text(Print));
				// Before any purchase the listing has no LocalModeResultData line; after one quick
				// transfer it has one beginning Purchase;Result=1;.
				Assert.DoesNotContain("LocalModeResultData", ui.Text(Print));
				ui.Click("buttonQuickTransferAmount");
				ui.Click("readRPropertiesToolStripMenuItem");
				Assert.Contains("LocalModeResultData =Purchase;Result=1;", ui.Text(Print));
			}
		}

		[Fact]
		public void GetProperty()
		{
			using (Ui ui = Opened())
			{
				System.Windows.Forms.ComboBox properties = ui.Get<System.Windows.Forms.ComboBox>("comboBox1");
				ui.Click("buttonGetProperty");
				// With nothing chosen in comboBox1 the get button writes "textBox1". After
				// defaults, OperID reads "0000", and after one quick transfer TotalAmount reads
				// "1".
				Assert.Equal("textBox1", ui.Text("textBoxGetProperty"));

				ui.Click("setDefaultPropertiesToolStripMenuItem");
				properties.SelectedItem = "OperID";
				ui.Click("buttonGetProperty");
				Assert.Equal("0000", ui.Text("textBoxGetProperty"));

				ui.Click("buttonQuickTransferAmount");
				properties.SelectedItem = "TotalAmount";
				ui.Click("buttonGetProperty");
				Assert.Equal("1", ui.Text("textBoxGetProperty"));
			}
		}
	}
}
