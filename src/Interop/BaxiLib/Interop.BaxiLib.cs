/*
 * Declares a managed view of a COM control, with an interface of dispatch-numbered methods and
 * properties plus the delegate types for its events. Nothing here has a body: callers get an
 * object from COM, cast it to IBaxiCtrl, and the runtime marshals each call and its arguments.
 * Strings cross as BSTR and object parameters as VARIANT. The TypeIdentifier attributes make these
 * local copies type-equivalent to any other definition with the same identity, so separately
 * compiled assemblies can pass the same control or handlers between them.
 */
namespace Interop.BaxiLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with no InterfaceType attribute makes this a dual interface, so early-bound calls
    /// use vtable slots in declaration order; reordering, inserting or removing members shifts the
    /// slots. The Guid is the interface identity, and the argument-less TypeIdentifier makes
    /// equivalence rest on that Guid.
    /// </summary>
    [ComImport]
    [Guid("B27DFD81-E8FD-4D87-B8C8-042FF7DB0435")]
    [TypeIdentifier]
    public interface IBaxiCtrl
    {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the control is thrown as a COMException, and
        /// the int is the method's retval, returned unchanged.
        /// </summary>
        [DispId(1)]
        int Open();
        /// <summary>
        /// A short is 16 bits signed, so values above 32767 cannot be set or read here.
        /// </summary>
        [DispId(2)]
        short CommPort { [DispId(2)] get; [DispId(2)] [param: In] set; }
        /// <summary>
        /// BStr marshalling turns the returned BSTR into a managed string and frees the native
        /// copy.
        /// </summary>
        [DispId(4)]
        string DisplayText { [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(5)]
        string PrintText { [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(6)]
        string Timestamp { [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(7)]
        string CardData { [DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(9)]
        string VendorInfo { [DispId(9)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(9)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }
        /// <summary>
        /// Read-only: no setter is declared, so assigning it does not compile.
        /// </summary>
        [DispId(10)]
        int LastError { [DispId(10)] get; }
        [DispId(11)]
        int LocalMode { [DispId(11)] get; }
        [DispId(12)]
        int Active { [DispId(12)] get; }
        [DispId(13)]
        string Version { [DispId(13)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(14)]
        int LocalModeResult { [DispId(14)] get; }
        [DispId(15)]
        int LocalModeIssuer { [DispId(15)] get; }
        /// <summary>
        /// DispIds mix hex and decimal; 0x10 is 16 and continues after 15, and 20 here equals 0x14.
        /// IDs are not contiguous (3 and 8 are skipped), so a new member's ID must come from the
        /// component, not from counting.
        /// </summary>
        [DispId(0x10)]
        int VerificationMethod { [DispId(0x10)] get; }
        [DispId(0x11)]
        string SessionNumber { [DispId(0x11)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12)]
        int BackupSolution { [DispId(0x12)] get; }
        [DispId(0x13)]
        string TerminalID { [DispId(0x13)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x13)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(20)]
        string Term_sw_version { [DispId(20)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Setter-only: the value can be pushed to the control but not read back through this
        /// interface. The same holds for ECR_Cutter and the three MsgRouter properties.
        /// </summary>
        [DispId(0x15)]
        short PrinterWidth { [DispId(0x15)] [param: In] set; }
        [DispId(0x17)]
        short ECR_Cutter { [DispId(0x17)] [param: In] set; }
        [DispId(0x19)]
        string StanAuth { [DispId(0x19)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(30)]
        string OperID { [DispId(30)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(30)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x20)]
        string ReceivedSendData { [DispId(0x20)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x2b)]
        int TotalAmount { [DispId(0x2b)] get; }
        [DispId(0x2c)]
        short ResultAcc { [DispId(0x2c)] get; }
        [DispId(0x2d)]
        string LocalModeResultData { [DispId(0x2d)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Like the other methods, its int result has whatever meaning the component gives it;
        /// nothing here checks it.
        /// </summary>
        [DispId(0x2e)]
        int Close();
        /// <summary>
        /// Optional lets C# callers omit OperID, in which case Type.Missing is passed. Struct
        /// marshals the object as a VARIANT, so a string or an integer can both be given.
        /// </summary>
        [DispId(0x30)]
        int Return([In] int Amount, [In, Optional, MarshalAs(UnmanagedType.Struct)] object OperID);
        [DispId(0x31)]
        int Reversal([In] int Amount, [In, Optional, MarshalAs(UnmanagedType.Struct)] object OperID);
        [DispId(0x34)]
        int Administration([In] int AdmCode, [In, Optional, MarshalAs(UnmanagedType.Struct)] object OperID);
        [DispId(0x35)]
        int DeviceAttribute([In] short OP2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object OperID);
        /// <summary>
        /// The buffer goes across as a VARIANT, so its native type depends on the managed object
        /// passed in.
        /// </summary>
        [DispId(0x3f)]
        int SendData([MarshalAs(UnmanagedType.Struct), In] object buffer);
        /// <summary>
        /// type and OperID are VARIANTs and, unlike Return and Reversal, are not Optional, so
        /// callers must pass both. The three int amounts and two BSTRs follow in fixed positional
        /// order.
        /// </summary>
        [DispId(0x40)]
        int TransferAmount([MarshalAs(UnmanagedType.Struct), In] object type, [In, MarshalAs(UnmanagedType.Struct)] object OperID, [In] int TotalAmount, [In] int totalPurchaseAmount, [In] int topUpAmount, [In, MarshalAs(UnmanagedType.BStr)] string topUpDetails, [MarshalAs(UnmanagedType.BStr), In] string data);
        [DispId(0x42)]
        short MsgRouterOn { [DispId(0x42)] [param: In] set; }
        [DispId(0x43)]
        string MsgRouterIpAddress { [DispId(0x43)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }
        [DispId(0x44)]
        short MsgRouterPort { [DispId(0x44)] [param: In] set; }
        [DispId(70)]
        string VendorVersion { [DispId(70)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(70)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x47)]
        int TransferCardData([MarshalAs(UnmanagedType.Struct), In] object trackType, [MarshalAs(UnmanagedType.BStr), In] string trackData);
        [DispId(0x48)]
        string LogFilePath { [DispId(0x48)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x48)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }
        [DispId(0x49)]
        string LogFilePrefix { [DispId(0x49)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x49)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x4a)]
        short TraceLevel { [DispId(0x4a)] get; [DispId(0x4a)] [param: In] set; }
        [DispId(0x4b)]
        int BaudRate { [DispId(0x4b)] get; [DispId(0x4b)] [param: In] set; }
        [DispId(0x4c)]
        int HostPort { [DispId(0x4c)] get; [DispId(0x4c)] [param: In] set; }
        [DispId(0x4d)]
        string HostIpAddress { [DispId(0x4d)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x4d)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x4e)]
        short IndicateEotTransaction { [DispId(0x4e)] get; [DispId(0x4e)] [param: In] set; }
        [DispId(0x4f)]
        short CutterSupport { [DispId(0x4f)] get; [DispId(0x4f)] [param: In] set; }
        [DispId(80)]
        short DisplayWidth { [DispId(80)] get; [DispId(80)] [param: In] set; }
        /// <summary>
        /// Here OperID is a required BSTR rather than an optional VARIANT, so a string must be
        /// given. A null string reaches the control as a null BSTR.
        /// </summary>
        [DispId(0x52)]
        int BiBAdministration([In] short adminCode, [In, MarshalAs(UnmanagedType.BStr)] string OperID);
        [DispId(0x53)]
        string TerminalDeviceData { [DispId(0x53)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x54)]
        string VendorInfoExtended { [DispId(0x54)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x54)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }
        [DispId(0x55)]
        short PowerCycleCheck { [DispId(0x55)] get; [DispId(0x55)] [param: In] set; }
        [DispId(0x56)]
        short TidSupervision { [DispId(0x56)] get; [DispId(0x56)] [param: In] set; }
        [DispId(0x57)]
        string LocalModeRejectionSource { [DispId(0x57)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x58)]
        string LocalModeRejectionReason { [DispId(0x58)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x59)]
        short EventVersion { [DispId(0x59)] get; [DispId(0x59)] [param: In] set; }
        [DispId(90)]
        short AutoGetCustomerInfo { [DispId(90)] get; [DispId(90)] [param: In] set; }
        [DispId(0x5b)]
        short TerminalReady { [DispId(0x5b)] get; [DispId(0x5b)] [param: In] set; }
        /// <summary>
        /// Eleven positional parameters: three type/amount int pairs, then four BSTRs. Swapping any
        /// two ints still compiles, so the argument order must be checked by hand.
        /// </summary>
        [DispId(0x5d)]
        int TransferAmount_V4([In, MarshalAs(UnmanagedType.BStr)] string OperID, [In] int type1, [In] int amount1, [In] int type2, [In] int amount2, [In] int type3, [In] int amount3, [In, MarshalAs(UnmanagedType.BStr)] string data, [In, MarshalAs(UnmanagedType.BStr)] string articleDetails, [In, MarshalAs(UnmanagedType.BStr)] string pcc, [MarshalAs(UnmanagedType.BStr), In] string authCode);
        [DispId(0x5e)]
        short SequenceNumber { [DispId(0x5e)] get; }
        [DispId(0x5f)]
        int TipAmount { [DispId(0x5f)] get; }
        [DispId(0x60)]
        int SurchargeAmount { [DispId(0x60)] get; }
        [DispId(0x61)]
        string CardIssuerName { [DispId(0x61)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x62)]
        string ResponseCode { [DispId(0x62)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x63)]
        string TCC { [DispId(0x63)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(100)]
        string AID { [DispId(100)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x65)]
        string TVR { [DispId(0x65)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x66)]
        string TSI { [DispId(0x66)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x67)]
        string ATC { [DispId(0x67)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68)]
        string AED { [DispId(0x68)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x69)]
        string IAC { [DispId(0x69)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x6a)]
        short DisplayTextID { [DispId(0x6a)] get; }
        [DispId(0x6b)]
        short DisplayTextSourceID { [DispId(0x6b)] get; }
        [DispId(0x6d)]
        string AcquirerMerchantID { [DispId(0x6d)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// A short flag, read and written like the other short switches such as TerminalReady and
        /// TidSupervision.
        /// </summary>
        [DispId(110)]
        short UseExtendedLocalMode { [DispId(110)] get; [DispId(110)] [param: In] set; }
        /// <summary>
        /// Takes its payload as a VARIANT object, so a string is marshalled as a BSTR inside the
        /// VARIANT.
        /// </summary>
        [DispId(0x6f)]
        int SendJson([MarshalAs(UnmanagedType.Struct), In] object jsonData);
    }

    /// <summary>
    /// TypeIdentifier with a scope and a name makes this delegate equivalent to another one
    /// declared with the same scope string and full name. Each handler below carries that same
    /// scope. This one takes no arguments, so the event itself carries no data.
    /// </summary>
    [TypeIdentifier("675fd4bc-a245-4921-8195-2d7401c2bb15", "Interop.BaxiLib._IBaxiCtrlEvents_OnDisplayTextEventHandler")]
    public delegate void _IBaxiCtrlEvents_OnDisplayTextEventHandler();

    /// <summary>
    /// The V2 form delivers the text as a BSTR argument, which the runtime converts to a managed
    /// string before the handler runs.
    /// </summary>
    [TypeIdentifier("675fd4bc-a245-4921-8195-2d7401c2bb15", "Interop.BaxiLib._IBaxiCtrlEvents_OnDisplayText_V2EventHandler")]
    public delegate void _IBaxiCtrlEvents_OnDisplayText_V2EventHandler([In, MarshalAs(UnmanagedType.BStr)] string text);

    /// <summary>
    /// Carries no arguments, so a handler learns nothing from the event itself.
    /// </summary>
    [TypeIdentifier("675fd4bc-a245-4921-8195-2d7401c2bb15", "Interop.BaxiLib._IBaxiCtrlEvents_OnErrorEventHandler")]
    public delegate void _IBaxiCtrlEvents_OnErrorEventHandler();

    [TypeIdentifier("675fd4bc-a245-4921-8195-2d7401c2bb15", "Interop.BaxiLib._IBaxiCtrlEvents_OnJsonReceivedEventHandler")]
    public delegate void _IBaxiCtrlEvents_OnJsonReceivedEventHandler([MarshalAs(UnmanagedType.BStr), In] string jsonData);

    /// <summary>
    /// Both values arrive as 16-bit signed shorts.
    /// </summary>
    [TypeIdentifier("675fd4bc-a245-4921-8195-2d7401c2bb15", "Interop.BaxiLib._IBaxiCtrlEvents_OnLocalModeEventHandler")]
    public delegate void _IBaxiCtrlEvents_OnLocalModeEventHandler([In] short Result, [In] short IssuerID);

    [TypeIdentifier("675fd4bc-a245-4921-8195-2d7401c2bb15", "Interop.BaxiLib._IBaxiCtrlEvents_OnPrinterTextEventHandler")]
    public delegate void _IBaxiCtrlEvents_OnPrinterTextEventHandler();

    [TypeIdentifier("675fd4bc-a245-4921-8195-2d7401c2bb15", "Interop.BaxiLib._IBaxiCtrlEvents_OnPrinterText_V2EventHandler")]
    public delegate void _IBaxiCtrlEvents_OnPrinterText_V2EventHandler([In, MarshalAs(UnmanagedType.BStr)] string text);

    /// <summary>
    /// timeVal is a 16-bit signed short.
    /// </summary>
    [TypeIdentifier("675fd4bc-a245-4921-8195-2d7401c2bb15", "Interop.BaxiLib._IBaxiCtrlEvents_OnResetTimerEventHandler")]
    public delegate void _IBaxiCtrlEvents_OnResetTimerEventHandler([In] short timeVal);

    [TypeIdentifier("675fd4bc-a245-4921-8195-2d7401c2bb15", "Interop.BaxiLib._IBaxiCtrlEvents_OnSendDataReceivedEventHandler")]
    public delegate void _IBaxiCtrlEvents_OnSendDataReceivedEventHandler();

    [TypeIdentifier("675fd4bc-a245-4921-8195-2d7401c2bb15", "Interop.BaxiLib._IBaxiCtrlEvents_OnSendDataReceived_V2EventHandler")]
    public delegate void _IBaxiCtrlEvents_OnSendDataReceived_V2EventHandler([In, MarshalAs(UnmanagedType.BStr)] string data);

    /// <summary>
    /// The parameter has no [In], but a by-value string is passed in only, so the marshalling
    /// matches the neighbouring handlers.
    /// </summary>
    [TypeIdentifier("675fd4bc-a245-4921-8195-2d7401c2bb15", "Interop.BaxiLib._IBaxiCtrlEvents_OnStdRspEventHandler")]
    public delegate void _IBaxiCtrlEvents_OnStdRspEventHandler([MarshalAs(UnmanagedType.BStr)] string resp);

    /// <summary>
    /// Three arguments in fixed order: an int code followed by two BSTR strings.
    /// </summary>
    [TypeIdentifier("675fd4bc-a245-4921-8195-2d7401c2bb15", "Interop.BaxiLib._IBaxiCtrlEvents_OnWarningEventHandler")]
    public delegate void _IBaxiCtrlEvents_OnWarningEventHandler([In] int warningCode, [In, MarshalAs(UnmanagedType.BStr)] string warningData, [In, MarshalAs(UnmanagedType.BStr)] string warnText);
}
