#pragma warning disable 1591

namespace CodeLib.DTS
{
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only binding means calls go through IDispatch::Invoke, so member order here does
    /// not matter but each DispId must match the server's; the Guid identifies the interface to
    /// COM, and changing it breaks binding to existing objects.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("10020205-EB1C-11CF-AE6E-00AA004A34D5")]
    [DefaultMember("Steps")]
    [ComImport]
    public interface _Package
    {
        /// <summary>
        /// A failing HRESULT from the server comes back to the managed caller as a thrown exception
        /// raised by the interop layer, not as a return value.
        /// </summary>
        [DispId(100)]
        void Execute();

        /// <summary>
        /// The host storage argument is a VARIANT passed by reference, so a C# caller must supply
        /// an object variable with ref rather than a literal; bReusePasswords crosses as
        /// VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [DispId(101)]
        void SaveToStorageFile(
            [MarshalAs(UnmanagedType.BStr)] string UNCFile,
            [MarshalAs(UnmanagedType.BStr)] string OwnerPassword,
            [MarshalAs(UnmanagedType.BStr)] string OperatorPassword,
            [In] ref object pVarPersistStgOfHost,
            [MarshalAs(UnmanagedType.VariantBool)] bool bReusePasswords);

        /// <summary>
        /// The Flags enum is passed as its underlying integer value, so its members must keep the
        /// numeric values the server expects.
        /// </summary>
        [DispId(102)]
        void SaveToRepository(
            [MarshalAs(UnmanagedType.BStr)] string RepositoryServerName,
            [MarshalAs(UnmanagedType.BStr)] string RepositoryDatabaseName,
            [MarshalAs(UnmanagedType.BStr)] string RepositoryUserName,
            [MarshalAs(UnmanagedType.BStr)] string RepositoryUserPassword,
            DTSRepositoryStorageFlags Flags,
            [MarshalAs(UnmanagedType.BStr)] string CategoryID,
            [In] ref object pVarPersistStgOfHost);

        [DispId(103)]
        void RemoveFromRepository(
            [MarshalAs(UnmanagedType.BStr)] string RepositoryServerName,
            [MarshalAs(UnmanagedType.BStr)] string RepositoryDatabaseName,
            [MarshalAs(UnmanagedType.BStr)] string RepositoryUserName,
            [MarshalAs(UnmanagedType.BStr)] string RepositoryUserPassword,
            [MarshalAs(UnmanagedType.BStr)] string PackageID,
            [MarshalAs(UnmanagedType.BStr)] string VersionID,
            [MarshalAs(UnmanagedType.BStr)] string PackageName,
            DTSRepositoryStorageFlags Flags);

        /// <summary>
        /// Takes the same host storage VARIANT by reference as the save methods, and adds
        /// PackageID, VersionID and Name parameters next to the password.
        /// </summary>
        [DispId(104)]
        void LoadFromStorageFile(
            [MarshalAs(UnmanagedType.BStr)] string UNCFile,
            [MarshalAs(UnmanagedType.BStr)] string Password,
            [MarshalAs(UnmanagedType.BStr)] string PackageID,
            [MarshalAs(UnmanagedType.BStr)] string VersionID,
            [MarshalAs(UnmanagedType.BStr)] string Name,
            [In] ref object pVarPersistStgOfHost);

        [DispId(105)]
        void LoadFromRepository(
            [MarshalAs(UnmanagedType.BStr)] string RepositoryServerName,
            [MarshalAs(UnmanagedType.BStr)] string RepositoryDatabaseName,
            [MarshalAs(UnmanagedType.BStr)] string RepositoryUserName,
            [MarshalAs(UnmanagedType.BStr)] string RepositoryUserPassword,
            [MarshalAs(UnmanagedType.BStr)] string PackageID,
            [MarshalAs(UnmanagedType.BStr)] string VersionID,
            [MarshalAs(UnmanagedType.BStr)] string PackageName,
            DTSRepositoryStorageFlags Flags,
            [In] ref object pVarPersistStgOfHost);

        /// <summary>
        /// DispIds 107 through 110 are not declared on this interface; with dispatch binding the
        /// gap has no effect on the other members.
        /// </summary>
        [DispId(111)]
        void UnInitialize();

        [DispId(112)]
        void SaveToSQLServer(
            [MarshalAs(UnmanagedType.BStr)] string ServerName,
            [MarshalAs(UnmanagedType.BStr)] string ServerUserName,
            [MarshalAs(UnmanagedType.BStr)] string ServerPassword,
            DTSSQLServerStorageFlags Flags,
            [MarshalAs(UnmanagedType.BStr)] string PackageOwnerPassword,
            [MarshalAs(UnmanagedType.BStr)] string PackageOperatorPassword,
            [MarshalAs(UnmanagedType.BStr)] string PackageCategoryID,
            [In] ref object pVarPersistStgOfHost,
            [MarshalAs(UnmanagedType.VariantBool)] bool bReusePasswords);

        [DispId(113)]
        void LoadFromSQLServer(
            [MarshalAs(UnmanagedType.BStr)] string ServerName,
            [MarshalAs(UnmanagedType.BStr)] string ServerUserName,
            [MarshalAs(UnmanagedType.BStr)] string ServerPassword,
            DTSSQLServerStorageFlags Flags,
            [MarshalAs(UnmanagedType.BStr)] string PackagePassword,
            [MarshalAs(UnmanagedType.BStr)] string PackageGuid,
            [MarshalAs(UnmanagedType.BStr)] string PackageVersionGuid,
            [MarshalAs(UnmanagedType.BStr)] string PackageName,
            [In] ref object pVarPersistStgOfHost);

        /// <summary>
        /// Declared after LoadFromSQLServer but carries DispId 106, which sits between the
        /// storage-file and repository ids; under IDispatch only the number decides which server
        /// method runs.
        /// </summary>
        [DispId(106)]
        void RemoveFromSQLServer(
            [MarshalAs(UnmanagedType.BStr)] string ServerName,
            [MarshalAs(UnmanagedType.BStr)] string ServerUserName,
            [MarshalAs(UnmanagedType.BStr)] string ServerPassword,
            DTSSQLServerStorageFlags Flags,
            [MarshalAs(UnmanagedType.BStr)] string PackageGuid,
            [MarshalAs(UnmanagedType.BStr)] string PackageVersionGuid,
            [MarshalAs(UnmanagedType.BStr)] string PackageName);

        [DispId(114)]
        void SaveAs([MarshalAs(UnmanagedType.BStr)] string NewName);

        /// <summary>
        /// All four values are out parameters filled by the server; the comments string arrives as
        /// a BSTR and is converted to a managed string.
        /// </summary>
        [DispId(115)]
        void GetDTSVersionInfo(
            out int VersionMajor,
            out int VersionMinor,
            out int VersionBuild,
            [MarshalAs(UnmanagedType.BStr)] out string VersionComments);

        /// <summary>
        /// The MarshalAs on the return applies only to the string result; the integer form of the
        /// lineage value comes back through the out parameter.
        /// </summary>
        [DispId(116)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastExecutionLineage(out int LineageShort);

        [DispId(117)]
        void StartPreparationForStepsExecutingOnMainThread();

        [DispId(118)]
        void EndPreparationForStepsExecutingOnMainThread();

        bool AutoCommitTransaction
        {
            // Getter and setter share DispId 30; IDispatch tells a property get from a property
            // put by the invoke flags, not by separate ids, and every other read-write property
            // here follows the same pattern.
            [DispId(30)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [DispId(30)]
            set;
        }

        /// <summary>
        /// Read-only on this interface: only a getter is declared, so the collection object is
        /// replaced by the server, never assigned from managed code.
        /// </summary>
        Connections Connections
        {
            [DispId(11)]
            get;
        }

        /// <summary>
        /// The value crosses as an OLE Automation DATE and is converted to System.DateTime by the
        /// interop marshaler.
        /// </summary>
        System.DateTime CreationDate
        {
            [DispId(33)]
            get;
        }

        string CreatorComputerName
        {
            [DispId(32)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        string CreatorName
        {
            [DispId(31)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        string Description
        {
            [DispId(21)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(21)]
            set;
        }

        bool FailOnError
        {
            [DispId(25)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [DispId(25)]
            set;
        }

        DTSLineageOptions LineageOptions
        {
            [DispId(27)]
            get;
            [DispId(27)]
            set;
        }

        string LogFileName
        {
            [DispId(24)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(24)]
            set;
        }

        int MaxConcurrentSteps
        {
            [DispId(35)]
            get;
            [DispId(35)]
            set;
        }

        string Name
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            set;
        }

        /// <summary>
        /// PackageID, VersionID, CreationDate and the creator fields declare no setter here, so
        /// managed code can read them but not assign them.
        /// </summary>
        string PackageID
        {
            [DispId(20)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        DTSPackagePriorityClass PackagePriorityClass
        {
            [DispId(34)]
            get;
            [DispId(34)]
            set;
        }

        /// <summary>
        /// The parent comes back as the IDTSStdObject interface; code needing a more specific type
        /// must cast the returned COM object.
        /// </summary>
        IDTSStdObject Parent
        {
            [DispId(2)]
            get;
        }

        Properties Properties
        {
            [DispId(7)]
            get;
        }

        DTSRepositoryMetadataOptions RepositoryMetadataOptions
        {
            [DispId(36)]
            get;
            [DispId(36)]
            set;
        }

        /// <summary>
        /// DispId 0 is the dispatch default member, which is why the DefaultMember attribute on the
        /// interface names Steps.
        /// </summary>
        Steps Steps
        {
            [DispId(0)]
            get;
        }

        Tasks Tasks
        {
            [DispId(10)]
            get;
        }

        DTSIsolationLevel TransactionIsolationLevel
        {
            [DispId(29)]
            get;
            [DispId(29)]
            set;
        }

        bool UseOLEDBServiceComponents
        {
            [DispId(37)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [DispId(37)]
            set;
        }

        bool UseTransaction
        {
            [DispId(28)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [DispId(28)]
            set;
        }

        string VersionID
        {
            [DispId(26)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Another VARIANT_BOOL property; its getter return is marshaled explicitly, the same way
        /// as the other boolean getters on this interface.
        /// </summary>
        bool WriteCompletionStatusToNTEventLog
        {
            [DispId(23)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [DispId(23)]
            set;
        }
    }
}

#pragma warning restore 1591
