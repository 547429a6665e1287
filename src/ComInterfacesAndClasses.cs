/*
 * Declares the managed side of a COM automation library for printers, print queues, print jobs,
 * ports and printer configuration, so .NET code can create the native objects and call them
 * directly. Each I* interface fixes the dual vtable layout and dispatch IDs of one native
 * interface. Each *Class is a runtime-callable wrapper whose extern members the runtime forwards
 * to the COM object. Each plainly named interface shares its I* interface's IID and points at its
 * class, so `new Printer()` compiles to `new PrinterClass()`. Collection objects are passed in as
 * arguments: EnumeratePrinters takes a Printers object and EnumerateJobs takes a PrintJobs object,
 * and both collections can then be walked with foreach.
 */
namespace DriverAutomationLibrary
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface: callers reach it through the vtable or through IDispatch using these
    /// DispIds. For a dual ComImport interface the vtable slots follow declaration order after the
    /// IDispatch methods. Reordering, inserting or removing members here shifts every later slot,
    /// and calls then land on the wrong native method.
    /// </summary>
    [ComImport, Guid("57B5B520-013E-46FE-9EF4-8B0AEDD7A47A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPrintJob
    {
        /// <summary>
        /// Takes the printer name as a BSTR and a numeric job ID; a null string crosses as a null
        /// BSTR. DispId 1 sets it apart from the action methods, which use 11 to 14.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Initialize([MarshalAs(UnmanagedType.BStr), In] string argPrinterName, [In] int argJobID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void Pause();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void Resume();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void Restart();
    }

    /// <summary>
    /// Holds PrintJob objects by interface pointer. Create returns one, Add and Remove take one,
    /// and Find looks one up by the same printer-name and job-ID pair that IPrintJob.Initialize
    /// takes.
    /// </summary>
    [ComImport, Guid("19DA4448-2C74-4F1F-A473-03EC1F35F474"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPrintJobs : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM slot, and FRestricted hides it from scripting
        /// browsers. The custom marshaler turns the native IEnumVARIANT into an IEnumerator so
        /// foreach works. `new` hides the member inherited from IEnumerable so this COM-aware
        /// version is the one bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PrintJob Create();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] PrintJob argJob);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] PrintJob argJob);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PrintJob Find([MarshalAs(UnmanagedType.BStr), In] string argPrinterName, [In] int argJobID);
    }

    [ComImport, Guid("D34FF3FC-2C6B-4095-AD10-35FB4CF450D3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPrintQueue
    {
        /// <summary>
        /// The caller supplies the PrintJobs collection as an in-parameter. The filter is a VARIANT
        /// marked Optional; if a C# caller omits it, Type.Missing is passed, which crosses as a
        /// missing-parameter VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void EnumerateJobs([MarshalAs(UnmanagedType.Interface), In] PrintJobs argJobsCollection, [MarshalAs(UnmanagedType.Struct), Optional, In] object argFilter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void Pause();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void Resume();
        /// <summary>
        /// Purge, like Pause and Resume, takes no arguments, so any target selection rests entirely
        /// with the native queue object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void Purge();
    }

    [ComImport, Guid("32E5BC53-E1B0-4616-A538-762316CE6DDE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPrintServer
    {
        /// <summary>
        /// Same calling pattern as EnumerateJobs: the caller supplies the Printers collection
        /// object, and the filter VARIANT may be left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void EnumeratePrinters([MarshalAs(UnmanagedType.Interface), In] Printers argPrinter, [MarshalAs(UnmanagedType.Struct), Optional, In] object argFilter);
    }

    [ComImport, Guid("82A3C122-FC3A-4091-8736-E324336E31A0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPrinter
    {
        /// <summary>
        /// The printer name crosses as a BSTR. This is the only member with DispId 1; the actions
        /// start at 11.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([MarshalAs(UnmanagedType.BStr), In] string argPrinterName);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void SendFile([MarshalAs(UnmanagedType.BStr), In] string argFileName, [MarshalAs(UnmanagedType.BStr), In] string argJobName);
        /// <summary>
        /// The command crosses as the int value of PrinterCommand, and ComAliasName records the
        /// enum name in the type library. The parameters are an optional VARIANT, and the managed
        /// code does not check their content against the command.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void Command([ComAliasName("DriverAutomationLibrary.PrinterCommand"), In] PrinterCommand argPrinterCommand, [MarshalAs(UnmanagedType.Struct), Optional, In] object argCommandParameters);
    }


    [ComImport, Guid("BB2B0BD0-882E-4F5C-A50C-0CBCF73823DB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPrinterConfiguration
    {
        /// <summary>
        /// Import and Export each take a file name as a BSTR plus an optional filter VARIANT;
        /// ResetToDefaults takes only the filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void Import([MarshalAs(UnmanagedType.BStr), In] string argFileName, [MarshalAs(UnmanagedType.Struct), Optional, In] object argFilter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void Export([MarshalAs(UnmanagedType.BStr), In] string argFileName, [MarshalAs(UnmanagedType.Struct), Optional, In] object argFilter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void ResetToDefaults([MarshalAs(UnmanagedType.Struct), Optional, In] object argFilter);
    }

    /// <summary>
    /// Uses DispIds 0xc9 through 0xcc rather than the 11-up numbering of the other interfaces.
    /// Late-bound callers look members up by these numbers, so they must match the native server
    /// exactly.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B3F98D94-76CC-4193-B810-A599D827D0A3")]
    public interface IPrinterPort
    {
        /// <summary>
        /// Returns an int, which is the type of the argQueryID parameter that WaitForQuery and
        /// GetQueryResponse take. The command, response and immediate-command objects cross only as
        /// interface pointers.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        int StartQuery([MarshalAs(UnmanagedType.Interface), In] QueryCommand argQueryCommand);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void WaitForQuery([In] int argQueryID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QueryResponse GetQueryResponse([In] int argQueryID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void SendImmediate([MarshalAs(UnmanagedType.Interface), In] ImmediateCommand argImmediateCommand);
    }

    /// <summary>
    /// Unlike IPrintJobs, Add and Remove here take a VARIANT (UnmanagedType.Struct on object)
    /// rather than a typed interface pointer. Any object compiles as an argument, and the compiler
    /// does no type check.
    /// </summary>
    [ComImport, Guid("C50FB9D8-4DA4-4BC0-B2B3-990193AC1647"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPrinters : IEnumerable
    {
        /// <summary>
        /// Same NEWENUM arrangement as IPrintJobs: DispId -4, restricted, and marshaled from
        /// IEnumVARIANT to IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Printer Create();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void Add([MarshalAs(UnmanagedType.Struct), In] object argPrinter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object argPrinter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void RemoveAll();
    }

    /// <summary>
    /// `new PrintJobClass()` creates the COM object registered under this CLSID, and each extern
    /// member is forwarded by the runtime rather than having a managed body. ComSourceInterfaces
    /// names the event source interface in its null-separated, double-null-terminated list format.
    /// </summary>
    [Guid("A836399F-3222-48B7-8860-5F3883D23457"), ComImport, ComSourceInterfaces("DriverAutomationLibrary._IPrintJobEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PrintJobClass : IPrintJob, PrintJob, _IPrintJobEvents_Event
    {
        /// <summary>
        /// Signatures, marshaling attributes and DispIds here must match IPrintJob exactly. The
        /// methods are virtual extern so the runtime can route each call to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.BStr), In] string argPrinterName, [In] int argJobID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void Cancel();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Pause();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void Resume();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Restart();
    }

    /// <summary>
    /// Lists IEnumerable again alongside IPrintJobs so the class itself can be used in foreach. Its
    /// GetEnumerator goes through the same NEWENUM marshaling as the interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("9F804CB7-A2BE-4E21-8D5A-EE91F360F9CF"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PrintJobsClass : IPrintJobs, PrintJobs, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PrintJob Create();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] PrintJob argJob);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface), In] PrintJob argJob);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Find takes the same printer-name BSTR and int job ID as PrintJob.Initialize, with the
        /// parameter attributes in a different order but the same meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PrintJob Find([In, MarshalAs(UnmanagedType.BStr)] string argPrinterName, [In] int argJobID);
    }

    /// <summary>
    /// Its type library flags carry no FCanCreate, unlike the job, jobs, server, printer and
    /// printers classes. It is still a ComImport class bound to this CLSID.
    /// </summary>
    [Guid("8295042E-FAD1-4909-B543-CB473D3B99D6"), ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DriverAutomationLibrary._IPrintQueueEvents\0\0")]
    public class PrintQueueClass : IPrintQueue, PrintQueue, _IPrintQueueEvents_Event
    {
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumerateJobs([MarshalAs(UnmanagedType.Interface), In] PrintJobs argJobsCollection, [MarshalAs(UnmanagedType.Struct), Optional, In] object argFilter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Pause();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void Resume();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Purge();
    }

    /// <summary>
    /// Exposes one method; the Printers collection to fill is created separately and passed in.
    /// </summary>
    [Guid("2F258A8B-5D84-4101-B15E-A52EC1AA84C3"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DriverAutomationLibrary._IPrintServerEvents\0\0")]
    public class PrintServerClass : IPrintServer, PrintServer, _IPrintServerEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void EnumeratePrinters([MarshalAs(UnmanagedType.Interface), In] Printers argPrinter, [MarshalAs(UnmanagedType.Struct), Optional, In] object argFilter);
    }

    /// <summary>
    /// Wrapper for the printer object, with an event source named in the same
    /// double-null-terminated format as the other classes.
    /// </summary>
    [Guid("9A95CD89-0B17-4598-BE2E-66F0DF4F307F"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("DriverAutomationLibrary._IPrinterEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class PrinterClass : IPrinter, Printer, _IPrinterEvents_Event
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.BStr), In] string argPrinterName);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendFile([MarshalAs(UnmanagedType.BStr), In] string argFileName, [MarshalAs(UnmanagedType.BStr), In] string argJobName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Command([ComAliasName("DriverAutomationLibrary.PrinterCommand"), In] PrinterCommand argPrinterCommand, [MarshalAs(UnmanagedType.Struct), Optional, In] object argCommandParameters);
    }

    /// <summary>
    /// Values cross to native code as plain integers through Printer.Command, so each number is
    /// part of the contract. Changing an assigned value changes which command the native side
    /// receives, while renaming a member does not.
    /// </summary>
    public enum PrinterCommand
    {
        PC_TestStandard = 1,
        PC_TestBlank = 2,
        PC_Cut = 3,
        PC_Feed = 4,
        PC_ManageCache = 5,
        PC_FlushCache = 6,
        PC_Reset = 7,
        PC_FactoryDefaults = 8,
        PC_Calibrate = 9,
        PC_PrintConfiguration = 10,
        PC_ConfigureMemory = 11,
        PC_FormatMemory = 12,
        PC_RFIDOptions = 13,
        PC_StatusMonitoring = 14,
        PC_ReadInformation = 15,
        PC_SendPrinterCommand = 16,
        PC_ConfigurePrinter = 17,
        PC_TestInternal = 18,
        PC_PrintFileList = 19,
        PC_PrintFontList = 20,
        PC_PrintFormatList = 21,
        PC_PrintGraphicsList = 22,
        PC_PrintSupportedFonts = 23,
        PC_PrintSupportedBarCodes = 24,
        PC_PrintSensorProfile = 25,
        PC_SetLabelLength = 26,
        PC_CancelAllJobs = 27,
        PC_CancelQueuedJobs = 28,
        PC_CleaningSettings = 29
    }

    /// <summary>
    /// Wraps IPrinterConfiguration and declares no event source interface. Every filter parameter
    /// is an optional VARIANT.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("002821B4-6D4E-49CC-BBF0-EDED50458D16")]
    public class PrinterConfigurationClass : IPrinterConfiguration, PrinterConfiguration
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void Import([MarshalAs(UnmanagedType.BStr), In] string argFileName, [Optional, MarshalAs(UnmanagedType.Struct), In] object argFilter);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Export([MarshalAs(UnmanagedType.BStr), In] string argFileName, [Optional, MarshalAs(UnmanagedType.Struct), In] object argFilter);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetToDefaults([MarshalAs(UnmanagedType.Struct), Optional, In] object argFilter);
    }

    /// <summary>
    /// Wraps IPrinterPort with the same 0xc9 to 0xcc DispIds, which must stay in step with the
    /// interface.
    /// </summary>
    [Guid("24289DC4-2D4C-4CC8-AC1A-E147495D6280"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class PrinterPortClass : IPrinterPort, PrinterPort
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int StartQuery([MarshalAs(UnmanagedType.Interface), In] QueryCommand argQueryCommand);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WaitForQuery([In] int argQueryID);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern QueryResponse GetQueryResponse([In] int argQueryID);
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendImmediate([MarshalAs(UnmanagedType.Interface), In] ImmediateCommand argImmediateCommand);
    }

    /// <summary>
    /// Lists IEnumerable besides IPrinters for the same reason as PrintJobsClass: it lets the class
    /// be enumerated directly.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None), Guid("2B65002B-B379-4DFB-B220-8C5808392084")]
    public class PrintersClass : IPrinters, Printers, IEnumerable
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Printer Create();
        /// <summary>
        /// Add and Remove take VARIANTs here, matching IPrinters rather than the typed PrintJob
        /// parameters of PrintJobsClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Struct), In] object argPrinter);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object argPrinter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void RemoveAll();
    }

    /// <summary>
    /// Coclass interfaces: each carries its I* interface's IID and names the class that
    /// implements it.
    /// </summary>
    [ComImport, Guid("57B5B520-013E-46FE-9EF4-8B0AEDD7A47A"), CoClass(typeof(PrintJobClass))]
    public interface PrintJob : IPrintJob
    {
    }

    [ComImport, Guid("19DA4448-2C74-4F1F-A473-03EC1F35F474"), CoClass(typeof(PrintJobsClass))]
    public interface PrintJobs : IPrintJobs
    {
    }

    [ComImport, Guid("D34FF3FC-2C6B-4095-AD10-35FB4CF450D3"), CoClass(typeof(PrintQueueClass))]
    public interface PrintQueue : IPrintQueue
    {
    }

    [ComImport, Guid("32E5BC53-E1B0-4616-A538-762316CE6DDE"), CoClass(typeof(PrintServerClass))]
    public interface PrintServer : IPrintServer
    {
    }

    [ComImport, Guid("82A3C122-FC3A-4091-8736-E324336E31A0"), CoClass(typeof(PrinterClass))]
    public interface Printer : IPrinter
    {
    }

    [ComImport, Guid("C50FB9D8-4DA4-4BC0-B2B3-990193AC1647"), CoClass(typeof(PrintersClass))]
    public interface Printers : IPrinters
    {
    }

    [ComImport, Guid("BB2B0BD0-882E-4F5C-A50C-0CBCF73823DB"), CoClass(typeof(PrinterConfigurationClass))]
    public interface PrinterConfiguration : IPrinterConfiguration
    {
    }

    [ComImport, Guid("B3F98D94-76CC-4193-B810-A599D827D0A3"), CoClass(typeof(PrinterPortClass))]
    public interface PrinterPort : IPrinterPort
    {
    }

    /// <summary>
    /// Declares no members, so managed code can receive and pass these objects by interface pointer
    /// but cannot call into them through this type.
    /// </summary>
    [ComImport, Guid("FCEEC831-5ACE-4D74-A529-4C49965897FC")]
    public interface QueryCommand
    {
    }

    /// <summary>
    /// Returned by GetQueryResponse as an interface pointer with this IID; no members are declared
    /// for managed callers.
    /// </summary>
    [ComImport, Guid("0D9B1457-7978-44AE-8697-737DB8E7DF2C")]
    public interface QueryResponse
    {
    }

    /// <summary>
    /// Passed to SendImmediate as an interface pointer; no members are declared for managed
    /// callers.
    /// </summary>
    [ComImport, Guid("A00A7ABA-701F-4B65-9AC6-E2E94C6E7A57")]
    public interface ImmediateCommand
    {
    }

    public enum PrinterStatus
    {
    }

    public enum PrintJobStatus
    {
    }

    public enum PrintJobSchedule
    {
    }

    /// <summary>
    /// InterfaceIsIDispatch makes calls go through IDispatch only, so no vtable layout beyond
    /// IDispatch is assumed.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    internal interface _IPrintServerEvents_Event
    {
    }

    /// <summary>
    /// Same pure-dispatch declaration as _IPrintServerEvents_Event, implemented by PrinterClass.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    internal interface _IPrinterEvents_Event
    {
    }
}
