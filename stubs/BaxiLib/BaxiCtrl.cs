// STAND-IN: this file is not the payment-terminal control. The real control is a COM control that
// drives a payment terminal over a serial line or the network; neither the control nor a terminal
// exists on the machines this project is built and tested on. This class plays both so that the
// test program can run: it opens no port or connection and writes no file (HostIpAddress,
// MsgRouterIpAddress, LogFilePath and the like are only kept), and it answers each request with
// events built from that request's arguments and its own state.
namespace Interop.BaxiLib
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Threading;

	/// <summary>
	/// Stand-in for the terminal control: implements IBaxiCtrl and raises the control's events.
	/// Accepted requests return 1; their answers are posted to the synchronization context the
	/// control was made on, so they arrive after the caller has returned. Refused requests set
	/// LastError, raise OnError and return 0.
	/// </summary>
	public class BaxiCtrl : IBaxiCtrl
	{
		public event _IBaxiCtrlEvents_OnDisplayTextEventHandler OnDisplayText;
		public event _IBaxiCtrlEvents_OnDisplayText_V2EventHandler OnDisplayText_V2;
		public event _IBaxiCtrlEvents_OnPrinterTextEventHandler OnPrinterText;
		public event _IBaxiCtrlEvents_OnPrinterText_V2EventHandler OnPrinterText_V2;
		public event _IBaxiCtrlEvents_OnLocalModeEventHandler OnLocalMode;
		public event _IBaxiCtrlEvents_OnErrorEventHandler OnError;
		public event _IBaxiCtrlEvents_OnWarningEventHandler OnWarning;
		public event _IBaxiCtrlEvents_OnResetTimerEventHandler OnResetTimer;
		public event _IBaxiCtrlEvents_OnStdRspEventHandler OnStdRsp;
		public event _IBaxiCtrlEvents_OnSendDataReceivedEventHandler OnSendDataReceived;
		public event _IBaxiCtrlEvents_OnSendDataReceived_V2EventHandler OnSendDataReceived_V2;
		public event _IBaxiCtrlEvents_OnJsonReceivedEventHandler OnJsonReceived;

		/// <summary>
		/// LastError values of the stand-in.
		/// </summary>
		private const int ErrorNotOpen = 1;
		private const int ErrorAlreadyOpen = 2;
		private const int ErrorPortInUse = 3;
		private const int ErrorBusy = 4;
		private const int ErrorNothingToCancel = 5;
		private const int ErrorBadRequest = 6;

		/// <summary>
		/// LocalModeResult values of the stand-in; 2 is the rejection Form1 looks for.
		/// </summary>
		private const int ResultApproved = 1;
		private const int ResultRejected = 2;
		private const int ResultAdministration = 3;

		/// <summary>
		/// DisplayTextID values: what kind of request a display text belongs to.
		/// DisplayTextSourceID is 1 for texts of the terminal.
		/// </summary>
		private const short TextTransaction = 1;
		private const short TextAdministration = 2;

		private const int WarningNoTrackData = 1;

		/// <summary>
		/// AVBRYT: the administration code that cancels the pending transaction.
		/// </summary>
		private const int AdmCancel = 0x3132;

		/// <summary>
		/// The report codes of FormAdmin: Reconciliation, Balance, X-, Z- and Turnover report.
		/// </summary>
		private static readonly int[] ReportCodes = { 0x3130, 0x3135, 0x3136, 0x3137, 0x3139 };

		/// <summary>
		/// Ports held by open controls of this process, so that two controls can't share one.
		/// </summary>
		private static readonly List<short> HeldPorts = new List<short>();

		private readonly SynchronizationContext context;
		private short openPort;
		private bool busy;
		private bool cancelled;
		private string trackData = "";
		private int approvedCount;
		private int approvedSum;
		private short printerWidth;
		private short ecrCutter;
		private short msgRouterOn;
		private string msgRouterIpAddress = "";
		private short msgRouterPort;

		public BaxiCtrl()
		{
			context = SynchronizationContext.Current ?? new SynchronizationContext();
		}

		// Read/write properties keep what is written.
		public short CommPort { get; set; }
		public string VendorInfo { get; set; } = "";
		public string TerminalID { get; set; } = "STAND-IN 0001";
		public string OperID { get; set; } = "";
		public string VendorVersion { get; set; } = "";
		public string LogFilePath { get; set; } = "";
		public string LogFilePrefix { get; set; } = "";
		public short TraceLevel { get; set; }
		public int BaudRate { get; set; }
		public int HostPort { get; set; }
		public string HostIpAddress { get; set; } = "";
		public short IndicateEotTransaction { get; set; }
		public short CutterSupport { get; set; }
		public short DisplayWidth { get; set; }
		public string VendorInfoExtended { get; set; } = "";
		public short PowerCycleCheck { get; set; }
		public short TidSupervision { get; set; }
		public short EventVersion { get; set; }
		public short AutoGetCustomerInfo { get; set; }
		public short TerminalReady { get; set; }
		public short UseExtendedLocalMode { get; set; }

		// Write-only properties are kept in fields.
		public short PrinterWidth { set { printerWidth = value; } }
		public short ECR_Cutter { set { ecrCutter = value; } }
		public short MsgRouterOn { set { msgRouterOn = value; } }
		public string MsgRouterIpAddress { set { msgRouterIpAddress = value; } }
		public short MsgRouterPort { set { msgRouterPort = value; } }

		// Read-only properties are set by the answers.
		public string DisplayText { get; private set; } = "";
		public string PrintText { get; private set; } = "";
		public string Timestamp { get; private set; } = "";
		public string CardData { get; private set; } = "";
		public int LastError { get; private set; }
		public int LocalMode { get; private set; }
		public int Active { get; private set; }
		public string Version { get { return "BaxiCtrl stand-in 1.0"; } }
		public int LocalModeResult { get; private set; }
		public int LocalModeIssuer { get; private set; }
		public int VerificationMethod { get; private set; }
		public string SessionNumber { get; private set; } = "";
		public int BackupSolution { get; private set; }
		public string Term_sw_version { get { return "stand-in terminal 1.0"; } }
		public string StanAuth { get; private set; } = "";
		public string ReceivedSendData { get; private set; } = "";
		public int TotalAmount { get; private set; }
		public short ResultAcc { get; private set; }
		public string LocalModeResultData { get; private set; }
		public string TerminalDeviceData { get { return "stand-in terminal, no device"; } }
		public string LocalModeRejectionSource { get; private set; } = "";
		public string LocalModeRejectionReason { get; private set; } = "";
		public short SequenceNumber { get; private set; }
		public int TipAmount { get; private set; }
		public int SurchargeAmount { get; private set; }
		public string CardIssuerName { get; private set; } = "";
		public string ResponseCode { get; private set; } = "";
		public string TCC { get; private set; } = "";
		public string AID { get; private set; } = "";
		public string TVR { get; private set; } = "";
		public string TSI { get; private set; } = "";
		public string ATC { get; private set; } = "";
		public string AED { get; private set; } = "";
		public string IAC { get; private set; } = "";
		public short DisplayTextID { get; private set; }
		public short DisplayTextSourceID { get; private set; }
		public string AcquirerMerchantID { get; private set; } = "";

		public int Open()
		{
			if (Active == 1)
				return Refuse(ErrorAlreadyOpen);
			if (HeldPorts.Contains(CommPort))
				return Refuse(ErrorPortInUse);
			openPort = CommPort;
			HeldPorts.Add(openPort);
			Active = 1;
			approvedCount = 0;
			approvedSum = 0;
			return 1;
		}

		public int Close()
		{
			if (Active == 0)
				return Refuse(ErrorNotOpen);
			HeldPorts.Remove(openPort);
			Active = 0;
			return 1;
		}

		public int TransferAmount(object type, object OperID, int TotalAmount, int totalPurchaseAmount, int topUpAmount, string topUpDetails, string data)
		{
			int code = Convert.ToInt32(type);
			return Transaction(TypeName(code), Operator(OperID), TotalAmount,
				"Type=" + code.ToString("X2") + ";Total=" + TotalAmount + ";Purchase=" + totalPurchaseAmount +
				";TopUp=" + topUpAmount + ";TopUpDetails=" + topUpDetails + ";Data=" + data, "");
		}

		public int TransferAmount_V4(string OperID, int type1, int amount1, int type2, int amount2, int type3, int amount3, string data, string articleDetails, string pcc, string authCode)
		{
			return Transaction(TypeName(type1), OperID, amount1,
				"Type1=" + type1.ToString("X2") + ";Amount1=" + amount1 + ";Type2=" + type2.ToString("X2") + ";Amount2=" + amount2 +
				";Type3=" + type3.ToString("X2") + ";Amount3=" + amount3 + ";Data=" + data + ";Article=" + articleDetails +
				";PCC=" + pcc + ";AuthCode=" + authCode, authCode);
		}

		public int Return(int Amount, object OperID)
		{
			return Transaction("Return", Operator(OperID), Amount, "Amount=" + Amount, "");
		}

		public int Reversal(int Amount, object OperID)
		{
			return Transaction("Reversal", Operator(OperID), Amount, "Amount=" + Amount, "");
		}

		public int Administration(int AdmCode, object OperID)
		{
			if (AdmCode != AdmCancel)
				return AdministrationRequest(AdmCode, Operator(OperID), false);
			if (Active == 0)
				return Refuse(ErrorNotOpen);
			if (!busy)
				return Refuse(ErrorNothingToCancel);
			cancelled = true;
			return 1;
		}

		public int BiBAdministration(short adminCode, string OperID)
		{
			return AdministrationRequest(adminCode, OperID, true);
		}

		public int DeviceAttribute(short OP2, object OperID)
		{
			string attributes = "VendorInfo=" + VendorInfo + ";VendorVersion=" + VendorVersion + ";ECR_Cutter=" + ecrCutter;
			return Request(delegate { OnStdRsp?.Invoke(attributes); });
		}

		/// <summary>
		/// The answer is one status character, then the request's two-character code (one
		/// character per nibble, '0' to '?') advanced by one, then the rest of the request.
		/// </summary>
		public int SendData(object buffer)
		{
			string request = Convert.ToString(buffer);
			if (request.Length < 2)
				return Refuse(ErrorBadRequest);
			int code = ((request[0] - '0') << 4) + (request[1] - '0') + 1;
			string answer = "0" + (char)('0' + ((code >> 4) & 0xF)) + (char)('0' + (code & 0xF)) + request.Substring(2);
			return Request(delegate
			{
				ReceivedSendData = answer;
				if (EventVersion == 0)
					OnSendDataReceived?.Invoke();
				else
					OnSendDataReceived_V2?.Invoke(answer);
			});
		}

		public int SendJson(object jsonData)
		{
			string reply = "{\"status\":\"received\",\"request\":\"" + JsonEscape(Convert.ToString(jsonData)) + "\"}";
			return Request(delegate { OnJsonReceived?.Invoke(reply); });
		}

		public int TransferCardData(object trackType, string trackData)
		{
			if (Active == 0)
				return Refuse(ErrorNotOpen);
			if (string.IsNullOrEmpty(trackData))
			{
				OnWarning?.Invoke(WarningNoTrackData, "track " + trackType, "No track data given");
				return 0;
			}
			this.trackData = trackData;
			return 1;
		}

		private int Transaction(string name, string operatorId, int amount, string details, string authCode)
		{
			string card = trackData;
			trackData = "";
			return Request(delegate
			{
				SequenceNumber++;
				Timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
				TotalAmount = amount;
				CardData = card;
				SessionNumber = SequenceNumber.ToString("D4");
				LocalModeRejectionSource = "";
				LocalModeRejectionReason = "";
				if (cancelled)
				{
					LocalModeRejectionSource = "ECR";
					LocalModeRejectionReason = "Cancelled by administration code " + AdmCancel.ToString("X4");
				}
				else if (amount <= 0)
				{
					LocalModeRejectionSource = "Terminal";
					LocalModeRejectionReason = "Amount not positive: " + amount;
				}
				LocalModeResult = LocalModeRejectionReason.Length == 0 ? ResultApproved : ResultRejected;
				StanAuth = SequenceNumber.ToString("D6") + (LocalModeResult == ResultApproved ? authCode : "");
				if (LocalModeResult == ResultApproved)
				{
					approvedCount++;
					approvedSum += amount;
				}
				LocalModeResultData = name + ";Result=" + LocalModeResult + ";" + details + ";OperID=" + operatorId +
					";Seq=" + SequenceNumber + ";Session=" + SessionNumber + ";StanAuth=" + StanAuth +
					";Time=" + Timestamp + ";Card=" + CardData + ";TerminalID=" + TerminalID;

				OnResetTimer?.Invoke(30);
				ShowText(TextTransaction, name + " " + amount);
				Print(name + "\nAmount: " + amount + "\n" + details.Replace(';', '\n') + "\nOperator: " + operatorId +
					"\nTerminal: " + TerminalID + "\nTime: " + Timestamp + "\nSeq. no: " + SequenceNumber +
					(LocalModeResult == ResultApproved ? "\nAPPROVED" : "\nREJECTED: " + LocalModeRejectionReason));
				OnLocalMode?.Invoke((short)LocalModeResult, (short)LocalModeIssuer);
			});
		}

		private int AdministrationRequest(int code, string operatorId, bool standardResponse)
		{
			string name = "Administration " + code.ToString("X4");
			return Request(delegate
			{
				ShowText(TextAdministration, name + " operator " + operatorId);
				if (Array.IndexOf(ReportCodes, code) >= 0)
					Print(name + "\nTerminal: " + TerminalID + "\nApproved: " + approvedCount + "\nSum: " + approvedSum);
				if (standardResponse)
					OnStdRsp?.Invoke(code.ToString("X4") + " done, operator " + operatorId);
				Timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
				LocalModeResult = ResultAdministration;
				LocalModeRejectionSource = "";
				LocalModeRejectionReason = "";
				LocalModeResultData = name + ";Result=" + LocalModeResult + ";OperID=" + operatorId + ";Time=" + Timestamp;
				OnLocalMode?.Invoke((short)LocalModeResult, 0);
			});
		}

		/// <summary>
		/// Starts a request that has an answer: refused when the control is closed or another
		/// answer is still due; the answer runs later, once the control is free again.
		/// </summary>
		private int Request(Action answer)
		{
			if (Active == 0)
				return Refuse(ErrorNotOpen);
			if (busy)
				return Refuse(ErrorBusy);
			busy = true;
			cancelled = false;
			context.Post(delegate
			{
				busy = false;
				answer();
			}, null);
			return 1;
		}

		private int Refuse(int error)
		{
			LastError = error;
			OnError?.Invoke();
			return 0;
		}

		private void ShowText(short kind, string text)
		{
			DisplayText = text;
			DisplayTextSourceID = 1;
			DisplayTextID = kind;
			if (EventVersion == 0)
				OnDisplayText?.Invoke();
			else
				OnDisplayText_V2?.Invoke(text);
		}

		private void Print(string text)
		{
			PrintText = text;
			if (EventVersion == 0)
				OnPrinterText?.Invoke();
			else
				OnPrinterText_V2?.Invoke(text);
		}

		/// <summary>
		/// An OperID left out (Missing) or null means the OperID property.
		/// </summary>
		private string Operator(object operatorId)
		{
			return operatorId == null || operatorId is System.Reflection.Missing ? OperID : operatorId.ToString();
		}

		private static string TypeName(int code)
		{
			switch (code)
			{
				case 0x30: return "Purchase";
				case 0x31: return "Return";
				case 0x32: return "Reversal";
				default: return "Transaction " + code.ToString("X2");
			}
		}

		private static string JsonEscape(string text)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in text)
			{
				if (c == '"' || c == '\\')
					sb.Append('\\').Append(c);
				else if (c < ' ')
					sb.Append("\\u").Append(((int)c).ToString("x4"));
				else
					sb.Append(c);
			}
			return sb.ToString();
		}
	}
}
