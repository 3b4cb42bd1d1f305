/*
 * Declares a late-bound COM view of a package object, with properties for naming, logging,
 * transactions, concurrency and the contained collections, plus methods that run the package and
 * save, load or remove it through storage files, a repository or a server. Each call crosses into
 * the COM object through IDispatch, so a member is found by its DispId and not by its position in
 * the interface. Strings travel as BSTR and booleans as VARIANT_BOOL. The save and load methods
 * share one pattern: connection credentials, storage flags and a host storage argument passed as a
 * variant.
 */
namespace CodeLib.DTS {

    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with the Guid means instances come from casting an existing COM object, and the
    /// runtime checks this interface ID on that cast. InterfaceIsIDispatch routes every call
    /// through IDispatch::Invoke, so each DispId below must match the one the object uses, while
    /// reordering members here does not change binding.
    /// </summary>
    [ComImport()]
    [Guid("10020207-EB1C-11CF-AE6E-00AA004A34D5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("Steps")]
    public interface _Package2
    {
        /// <summary>
        /// VariantBool maps true to -1 and false to 0; getter and setter share DispId 30, so both
        /// reach the same dispatch member with different invoke flags.
        /// </summary>
        [DispId(30)]
        bool AutoCommitTransaction { [DispId(30)][return : MarshalAs(UnmanagedType.VariantBool)]get;
            [DispId(30)]set; }
        /// <summary>
        /// Connections has no setter, so the collection reference cannot be replaced through this
        /// interface; Tasks and Steps follow the same rule.
        /// </summary>
        [DispId(11)]
        Connections Connections { [DispId(11)]get; }
        /// <summary>
        /// The COM date value arrives as System.DateTime; with no setter, the creation date and the
        /// creator name and computer name are read-only here.
        /// </summary>
        [DispId(33)]
        System.DateTime CreationDate { [DispId(33)]get; }
        [DispId(32)]
        string CreatorComputerName { [DispId(32)][return : MarshalAs(UnmanagedType.BStr)]get; }
        [DispId(31)]
        string CreatorName { [DispId(31)][return : MarshalAs(UnmanagedType.BStr)]get; }
        [DispId(21)]
        string Description { [DispId(21)][return : MarshalAs(UnmanagedType.BStr)]get;
            [DispId(21)]set; }
        [DispId(44)]
        bool ExplicitGlobalVariables { [DispId(44)][return : MarshalAs(UnmanagedType.VariantBool)]get;
            [DispId(44)]set; }
        [DispId(25)]
        bool FailOnError { [DispId(25)][return : MarshalAs(UnmanagedType.VariantBool)]get;
            [DispId(25)]set; }
        [DispId(43)]
        bool FailPackageOnLogFailure { [DispId(43)][return : MarshalAs(UnmanagedType.VariantBool)]get;
            [DispId(43)]set; }
        /// <summary>
        /// C# allows any underlying integer in an enum, so LineageOptions and the other enum
        /// properties are sent with whatever value is stored, named member or not.
        /// </summary>
        [DispId(27)]
        DTSLineageOptions LineageOptions { [DispId(27)]get;
            [DispId(27)]set; }
        [DispId(24)]
        string LogFileName { [DispId(24)][return : MarshalAs(UnmanagedType.BStr)]get;
            [DispId(24)]set; }
        [DispId(42)]
        DTSSQLServerStorageFlags LogServerFlags { [DispId(42)]get;
            [DispId(42)]set; }
        [DispId(39)]
        string LogServerName { [DispId(39)][return : MarshalAs(UnmanagedType.BStr)]get;
            [DispId(39)]set; }
        [DispId(41)]
        string LogServerPassword { [DispId(41)][return : MarshalAs(UnmanagedType.BStr)]get;
            [DispId(41)]set; }
        [DispId(40)]
        string LogServerUserName { [DispId(40)][return : MarshalAs(UnmanagedType.BStr)]get;
            [DispId(40)]set; }
        [DispId(38)]
        bool LogToSQLServer { [DispId(38)][return : MarshalAs(UnmanagedType.VariantBool)]get;
            [DispId(38)]set; }
        /// <summary>
        /// MaxConcurrentSteps is a plain 32-bit integer, and this declaration enforces no range on
        /// it.
        /// </summary>
        [DispId(35)]
        int MaxConcurrentSteps { [DispId(35)]get;
            [DispId(35)]set; }
        [DispId(9)]
        string Name { [DispId(9)][return : MarshalAs(UnmanagedType.BStr)]get;
            [DispId(9)]set; }
        /// <summary>
        /// NestedExecutionLevel, PackageID and VersionID have only getters, so they can be read but
        /// not assigned here.
        /// </summary>
        [DispId(46)]
        int NestedExecutionLevel { [DispId(46)]get; }
        [DispId(20)]
        string PackageID { [DispId(20)][return : MarshalAs(UnmanagedType.BStr)]get; }
        [DispId(34)]
        DTSPackagePriorityClass PackagePriorityClass { [DispId(34)]get;
            [DispId(34)]set; }
        [DispId(45)]
        DTSPackageType PackageType { [DispId(45)]get;
            [DispId(45)]set; }
        /// <summary>
        /// Parent is typed as IDTSStdObject rather than a concrete type, so reaching members beyond
        /// that interface needs a cast.
        /// </summary>
        [DispId(2)]
        IDTSStdObject Parent { [DispId(2)]get; }
        [DispId(7)]
        Properties Properties { [DispId(7)]get; }
        [DispId(36)]
        DTSRepositoryMetadataOptions RepositoryMetadataOptions { [DispId(36)]get;
            [DispId(36)]set; }
        /// <summary>
        /// DispId 0 is the standard dispatch value ID, which matches the DefaultMember attribute
        /// naming Steps on the interface.
        /// </summary>
        [DispId(0)]
        Steps Steps { [DispId(0)]get; }
        [DispId(10)]
        Tasks Tasks { [DispId(10)]get; }
        [DispId(29)]
        DTSIsolationLevel TransactionIsolationLevel { [DispId(29)]get;
            [DispId(29)]set; }
        [DispId(37)]
        bool UseOLEDBServiceComponents { [DispId(37)][return : MarshalAs(UnmanagedType.VariantBool)]get;
            [DispId(37)]set; }
        [DispId(28)]
        bool UseTransaction { [DispId(28)][return : MarshalAs(UnmanagedType.VariantBool)]get;
            [DispId(28)]set; }
        [DispId(26)]
        string VersionID { [DispId(26)][return : MarshalAs(UnmanagedType.BStr)]get; }
        [DispId(23)]
        bool WriteCompletionStatusToNTEventLog { [DispId(23)][return : MarshalAs(UnmanagedType.VariantBool)]get;
            [DispId(23)]set; }
        /// <summary>
        /// Execute takes no arguments and returns nothing; a failing HRESULT from the dispatch call
        /// is turned into a .NET exception.
        /// </summary>
        [DispId(100)]
        void Execute();
        /// <summary>
        /// pVarPersistStgOfHost is passed as a VARIANT by reference but marked In, so marshaling
        /// runs only toward the COM object and a value written back by the callee does not reach
        /// the caller's variable.
        /// </summary>
        [DispId(101)]
        void SaveToStorageFile([MarshalAs(UnmanagedType.BStr)] string UNCFile, [MarshalAs(UnmanagedType.BStr)] string OwnerPassword, [MarshalAs(UnmanagedType.BStr)] string OperatorPassword, [In()] ref object pVarPersistStgOfHost, [MarshalAs(UnmanagedType.VariantBool)] bool bReusePasswords);
        /// <summary>
        /// SaveToRepository puts Flags before CategoryID, while SaveToSQLServer puts Flags right
        /// after the server password; dispatch binds arguments by position, so each call must
        /// follow its own signature exactly.
        /// </summary>
        [DispId(102)]
        void SaveToRepository([MarshalAs(UnmanagedType.BStr)] string RepositoryServerName, [MarshalAs(UnmanagedType.BStr)] string RepositoryDatabaseName, [MarshalAs(UnmanagedType.BStr)] string RepositoryUserName, [MarshalAs(UnmanagedType.BStr)] string RepositoryUserPassword, DTSRepositoryStorageFlags Flags, [MarshalAs(UnmanagedType.BStr)] string CategoryID, [In()] ref object pVarPersistStgOfHost);
        [DispId(103)]
        void RemoveFromRepository([MarshalAs(UnmanagedType.BStr)] string RepositoryServerName, [MarshalAs(UnmanagedType.BStr)] string RepositoryDatabaseName, [MarshalAs(UnmanagedType.BStr)] string RepositoryUserName, [MarshalAs(UnmanagedType.BStr)] string RepositoryUserPassword, [MarshalAs(UnmanagedType.BStr)] string PackageID, [MarshalAs(UnmanagedType.BStr)] string VersionID, [MarshalAs(UnmanagedType.BStr)] string PackageName, DTSRepositoryStorageFlags Flags);
        /// <summary>
        /// The package is named by ID, version ID and name strings together; nothing in this
        /// declaration checks that they agree with one another.
        /// </summary>
        [DispId(104)]
        void LoadFromStorageFile([MarshalAs(UnmanagedType.BStr)] string UNCFile, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string PackageID, [MarshalAs(UnmanagedType.BStr)] string VersionID, [MarshalAs(UnmanagedType.BStr)] string Name, [In()] ref object pVarPersistStgOfHost);
        [DispId(105)]
        void LoadFromRepository([MarshalAs(UnmanagedType.BStr)] string RepositoryServerName, [MarshalAs(UnmanagedType.BStr)] string RepositoryDatabaseName, [MarshalAs(UnmanagedType.BStr)] string RepositoryUserName, [MarshalAs(UnmanagedType.BStr)] string RepositoryUserPassword, [MarshalAs(UnmanagedType.BStr)] string PackageID, [MarshalAs(UnmanagedType.BStr)] string VersionID, [MarshalAs(UnmanagedType.BStr)] string PackageName, DTSRepositoryStorageFlags Flags, [In()] ref object pVarPersistStgOfHost);
        /// <summary>
        /// UnInitialize takes no arguments and returns nothing; the interface itself does not block
        /// further calls made after it.
        /// </summary>
        [DispId(111)]
        void UnInitialize();
        [DispId(112)]
        void SaveToSQLServer([MarshalAs(UnmanagedType.BStr)] string ServerName, [MarshalAs(UnmanagedType.BStr)] string ServerUserName, [MarshalAs(UnmanagedType.BStr)] string ServerPassword, DTSSQLServerStorageFlags Flags, [MarshalAs(UnmanagedType.BStr)] string PackageOwnerPassword, [MarshalAs(UnmanagedType.BStr)] string PackageOperatorPassword, [MarshalAs(UnmanagedType.BStr)] string PackageCategoryID, [In()] ref object pVarPersistStgOfHost, [MarshalAs(UnmanagedType.VariantBool)] bool bReusePasswords);
        [DispId(113)]
        void LoadFromSQLServer([MarshalAs(UnmanagedType.BStr)] string ServerName, [MarshalAs(UnmanagedType.BStr)] string ServerUserName, [MarshalAs(UnmanagedType.BStr)] string ServerPassword, DTSSQLServerStorageFlags Flags, [MarshalAs(UnmanagedType.BStr)] string PackagePassword, [MarshalAs(UnmanagedType.BStr)] string PackageGuid, [MarshalAs(UnmanagedType.BStr)] string PackageVersionGuid, [MarshalAs(UnmanagedType.BStr)] string PackageName, [In()] ref object pVarPersistStgOfHost);
        [DispId(106)]
        void RemoveFromSQLServer([MarshalAs(UnmanagedType.BStr)] string ServerName, [MarshalAs(UnmanagedType.BStr)] string ServerUserName, [MarshalAs(UnmanagedType.BStr)] string ServerPassword, DTSSQLServerStorageFlags Flags, [MarshalAs(UnmanagedType.BStr)] string PackageGuid, [MarshalAs(UnmanagedType.BStr)] string PackageVersionGuid, [MarshalAs(UnmanagedType.BStr)] string PackageName);
        [DispId(114)]
        void SaveAs([MarshalAs(UnmanagedType.BStr)] string NewName);
        /// <summary>
        /// The three version numbers and the comment string all come back as out parameters from
        /// one call, so callers must supply a variable for each of the four.
        /// </summary>
        [DispId(115)]
        void GetDTSVersionInfo(out int VersionMajor, out int VersionMinor, out int VersionBuild, [MarshalAs(UnmanagedType.BStr)] out string VersionComments);
        /// <summary>
        /// One dispatch call fills both results: the lineage string comes back as a BSTR return
        /// value and a separate integer comes back through LineageShort.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(116)]
        string GetLastExecutionLineage(out int LineageShort);
        /// <summary>
        /// Start and End preparation take no arguments; this interface does not enforce that they
        /// are called as a pair or in that order.
        /// </summary>
        [DispId(117)]
        void StartPreparationForStepsExecutingOnMainThread();
        [DispId(118)]
        void EndPreparationForStepsExecutingOnMainThread();
        /// <summary>
        /// Each As variant puts NewName first and then takes the same parameters as its plain
        /// counterpart, here SaveToSQLServer, in the same order.
        /// </summary>
        [DispId(120)]
        void SaveToSQLServerAs([MarshalAs(UnmanagedType.BStr)] string NewName, [MarshalAs(UnmanagedType.BStr)] string ServerName, [MarshalAs(UnmanagedType.BStr)] string ServerUserName, [MarshalAs(UnmanagedType.BStr)] string ServerPassword, DTSSQLServerStorageFlags Flags, [MarshalAs(UnmanagedType.BStr)] string PackageOwnerPassword, [MarshalAs(UnmanagedType.BStr)] string PackageOperatorPassword, [MarshalAs(UnmanagedType.BStr)] string PackageCategoryID, [In()] ref object pVarPersistStgOfHost, [MarshalAs(UnmanagedType.VariantBool)] bool bReusePasswords);
        [DispId(121)]
        void SaveToStorageFileAs([MarshalAs(UnmanagedType.BStr)] string NewName, [MarshalAs(UnmanagedType.BStr)] string UNCFile, [MarshalAs(UnmanagedType.BStr)] string OwnerPassword, [MarshalAs(UnmanagedType.BStr)] string OperatorPassword, [In()] ref object pVarPersistStgOfHost, [MarshalAs(UnmanagedType.VariantBool)] bool bReusePasswords);
        /// <summary>
        /// Like SaveToRepository, this variant has no bReusePasswords flag, and its host storage
        /// argument comes last after CategoryID.
        /// </summary>
        [DispId(122)]
        void SaveToRepositoryAs([MarshalAs(UnmanagedType.BStr)] string NewName, [MarshalAs(UnmanagedType.BStr)] string RepositoryServerName, [MarshalAs(UnmanagedType.BStr)] string RepositoryDatabaseName, [MarshalAs(UnmanagedType.BStr)] string RepositoryUserName, [MarshalAs(UnmanagedType.BStr)] string RepositoryUserPassword, DTSRepositoryStorageFlags Flags, [MarshalAs(UnmanagedType.BStr)] string CategoryID, [In()] ref object pVarPersistStgOfHost);
    }
}
