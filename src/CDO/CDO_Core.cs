/*
 * Declares the COM interfaces and enums for building, configuring, storing and sending MIME
 * messages through late-bound IDispatch calls. IMessage is the root: its BodyPart, TextBodyPart,
 * HTMLBodyPart and Attachments properties lead to IBodyPart and IBodyParts, which nest through
 * BodyParts, Parent and AddBodyPart. Configuration and DataSource lead to IConfiguration and
 * IDataSource. The enums type the arguments of IConfiguration.Load, IMessage.DSNOptions,
 * CreateMHTMLBody and AddRelatedBodyPart, and IMessages is an indexed, enumerable collection of
 * IMessage. Every call is routed by DispId, so those numbers, not declaration order, have to match
 * the component's.
 */
namespace CodeLib.CDO {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The LoadFrom argument of IConfiguration.Load; cdoDefaults is -1 rather than 0, so a zero
    /// value cast to this enum matches no named member, and TypeLibType 0 sets no type-library
    /// flags.
    /// </summary>
    [TypeLibType((short)0)]
    public enum CdoConfigSource {
        cdoDefaults = -1,
        cdoIIS = 1,
        cdoOutlookExpress = 2
    }

    /// <summary>
    /// Values for IMessage.DSNOptions; Failure 2, Success 4 and Delay 8 are separate bits that
    /// combine by OR, so cdoDSNSuccessFailOrDelay is 2|4|8 = 14, while Never 1 is not part of that
    /// sum and Default is 0.
    /// </summary>
    [TypeLibType((short)0)]
    public enum CdoDSNOptions {
        cdoDSNDefault = 0,
        cdoDSNNever = 1,
        cdoDSNFailure = 2,
        cdoDSNSuccess = 4,
        cdoDSNDelay = 8,
        cdoDSNSuccessFailOrDelay = 14
    }

    /// <summary>
    /// Flags for IMessage.CreateMHTMLBody; each suppression is its own bit, so cdoSuppressAll is
    /// 1|2|4|8|16 = 31, and cdoSuppressImages|cdoSuppressFrames gives 1|4 = 5.
    /// </summary>
    [TypeLibType((short)0)]
    public enum CdoMHTMLFlags {
        cdoSuppressNone = 0,
        cdoSuppressImages = 1,
        cdoSuppressBGSounds = 2,
        cdoSuppressFrames = 4,
        cdoSuppressObjects = 8,
        cdoSuppressStyleSheets = 16,
        cdoSuppressAll = 31
    }

    /// <summary>
    /// The ReferenceType argument of IMessage.AddRelatedBodyPart, choosing between cdoRefTypeId 0
    /// and cdoRefTypeLocation 1 for how Reference is taken.
    /// </summary>
    [TypeLibType((short)0)]
    public enum CdoReferenceType {
        cdoRefTypeId = 0,
        cdoRefTypeLocation = 1
    }

    /// <summary>
    /// Because InterfaceIsIDispatch routes every call through IDispatch::Invoke, the DispIds here
    /// (160 to 255) bind each member, not their position; GetFieldParameter, declared first, is
    /// invoked as 255.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("CD000021-8B95-11D1-82DB-00C04FB1625D")]
    public interface IBodyPart {
        [DispId(255)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldParameter([MarshalAs(UnmanagedType.BStr)] string FieldName, [MarshalAs(UnmanagedType.BStr)] string Parameter);

        /// <summary>
        /// Returns the new child as an IBodyPart, so a tree of parts can be built by calling
        /// AddBodyPart again on the result; Index is passed to the component unchanged.
        /// </summary>
        [DispId(250)]
        IBodyPart AddBodyPart(int Index);

        [DispId(251)]
        void SaveToFile([MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The three stream getters hand back ADODB._Stream interfaces, so part content is read or
        /// written through ADODB stream calls rather than as strings.
        /// </summary>
        [DispId(252)]
        ADODB._Stream GetEncodedContentStream();

        [DispId(253)]
        ADODB._Stream GetDecodedContentStream();

        [DispId(254)]
        ADODB._Stream GetStream();

        /// <summary>
        /// Returns another interface of the same object as a raw IDispatch pointer typed as object;
        /// casting it to one of these interfaces makes the runtime call QueryInterface.
        /// </summary>
        [DispId(160)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetInterface([MarshalAs(UnmanagedType.BStr)] string Interface);

        /// <summary>
        /// No setter: children change only through the returned collection's Add, Delete and
        /// DeleteAll, or through AddBodyPart above.
        /// </summary>
        IBodyParts BodyParts {
            [DispId(200)]
            get;
        }

        /// <summary>
        /// Getter and setter share DispId 204 and are told apart by the property-get or
        /// property-put flag; each read-write property below pairs its accessors the same way.
        /// </summary>
        string Charset {
            [DispId(204)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(204)]
            set;
        }

        string ContentClass {
            [DispId(208)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(208)]
            set;
        }

        string ContentClassName {
            [DispId(209)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(209)]
            set;
        }

        string ContentMediaType {
            [DispId(202)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(202)]
            set;
        }

        string ContentTransferEncoding {
            [DispId(201)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(201)]
            set;
        }

        IDataSource DataSource {
            [DispId(207)]
            get;
        }

        /// <summary>
        /// Header and content fields of this part as an ADODB.Fields collection.
        /// </summary>
        ADODB.Fields Fields {
            [DispId(203)]
            get;
        }

        string FileName {
            [DispId(205)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Walks upward from a nested part; together with BodyParts it gives navigation both ways
        /// through the tree.
        /// </summary>
        IBodyPart Parent {
            [DispId(210)]
            get;
        }

    }

    /// <summary>
    /// Implementing IEnumerable lets foreach run over the parts, because the runtime maps
    /// GetEnumerator to the enumerator at DispId -4 (DISPID_NEWENUM) exposed by _NewEnum; Item at
    /// DispId 0 (DISPID_VALUE) is the default member.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("CD000023-8B95-11D1-82DB-00C04FB1625D"), DefaultMember("Item")]
    public interface IBodyParts : IEnumerable {
        [DispId(0)]
        IBodyPart Item(int Index);

        /// <summary>
        /// Takes a VARIANT, so the component, not this declaration, decides which argument types
        /// identify the part to delete.
        /// </summary>
        [DispId(2)]
        void Delete(object varBP);

        [DispId(3)]
        void DeleteAll();

        /// <summary>
        /// Returns the created part so its fields can be set right away.
        /// </summary>
        [DispId(4)]
        IBodyPart Add(int Index);

        object _NewEnum {
            [DispId(-4)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }

        int Count {
            [DispId(1)]
            get;
        }

    }

    /// <summary>
    /// Settings live in an ADODB.Fields collection at DispId 0, which is also the default member;
    /// Load fills them from the source picked by a CdoConfigSource.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("CD000022-8B95-11D1-82DB-00C04FB1625D"), DefaultMember("Fields")]
    public interface IConfiguration {
        [DispId(50)]
        void Load(CdoConfigSource LoadFrom, [MarshalAs(UnmanagedType.BStr)] string URL);

        [DispId(160)]
	    [return:MarshalAs(UnmanagedType.IDispatch)]
	    object GetInterface([MarshalAs(UnmanagedType.BStr)] string Interface);

        ADODB.Fields Fields {
            [DispId(0)]
            get;
        }

    }

    /// <summary>
    /// Ties a message or part to outside storage or to another COM object. Open, SaveTo and
    /// SaveToContainer take the same seven arguments: a URL, an ActiveConnection marshaled as an
    /// IDispatch pointer, three ADODB enum options, then a user name and password as BSTRs.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("CD000029-8B95-11D1-82DB-00C04FB1625D")]
    public interface IDataSource {
        /// <summary>
        /// Source is marshaled as a bare IUnknown pointer and InterfaceName as a BSTR, naming which
        /// interface the component should use on Source.
        /// </summary>
        [DispId(251)]
        void SaveToObject([MarshalAs(UnmanagedType.IUnknown)] object Source, [MarshalAs(UnmanagedType.BStr)] string InterfaceName);

        [DispId(252)]
        void OpenObject([MarshalAs(UnmanagedType.IUnknown)] object Source, [MarshalAs(UnmanagedType.BStr)] string InterfaceName);

        [DispId(253)]
	    void SaveTo(
		    [MarshalAs(UnmanagedType.BStr)] string SourceURL,
		    [MarshalAs(UnmanagedType.IDispatch)] object ActiveConnection,
		    ADODB.ConnectModeEnum Mode,
		    ADODB.RecordCreateOptionsEnum CreateOptions,
		    ADODB.RecordOpenOptionsEnum Options,
		    [MarshalAs(UnmanagedType.BStr)] string UserName,
		    [MarshalAs(UnmanagedType.BStr)] string Password);

        [DispId(254)]
        void Open(
		    [MarshalAs(UnmanagedType.BStr)] string SourceURL,
		    [MarshalAs(UnmanagedType.IDispatch)] object ActiveConnection,
		    ADODB.ConnectModeEnum Mode,
		    ADODB.RecordCreateOptionsEnum CreateOptions,
		    ADODB.RecordOpenOptionsEnum Options,
		    [MarshalAs(UnmanagedType.BStr)] string UserName,
		    [MarshalAs(UnmanagedType.BStr)] string Password);

        [DispId(255)]
        void Save();

        [DispId(256)]
	    void SaveToContainer(
		    [MarshalAs(UnmanagedType.BStr)] string ContainerURL,
		    [MarshalAs(UnmanagedType.IDispatch)] object ActiveConnection,
		    ADODB.ConnectModeEnum Mode,
		    ADODB.RecordCreateOptionsEnum CreateOptions,
		    ADODB.RecordOpenOptionsEnum Options,
		    [MarshalAs(UnmanagedType.BStr)] string UserName,
		    [MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// VariantBool marshaling maps true to -1 and false to 0 on the COM side.
        /// </summary>
        bool IsDirty {
            [DispId(209)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
		    get;
            [DispId(209)]
	        set;
        }

        /// <summary>
        /// Read-only, returned as a raw IUnknown typed as object; cast it to a known interface to
        /// use it.
        /// </summary>
        object Source {
            [DispId(208)]
		    [return: MarshalAs(UnmanagedType.IUnknown)]
		    get;
        }

        string SourceClass {
            [DispId(207)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
        }

        string SourceURL {
            [DispId(210)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
        }

    }

    /// <summary>
    /// DispIds here run from 101 to 160 and do not follow declaration order, so Reply, declared
    /// after Send, is 156 and ReplyAll is 157; binding is by number only.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("CD000020-8B95-11D1-82DB-00C04FB1625D")]
    public interface IMessage {
        /// <summary>
        /// Returns the new related part so its fields can be set; ReferenceType (0 or 1) selects
        /// how Reference is taken, and the credentials pass through as BSTRs.
        /// </summary>
        [DispId(150)]
        IBodyPart AddRelatedBodyPart(
            [MarshalAs(UnmanagedType.BStr)] string URL,
            [MarshalAs(UnmanagedType.BStr)] string Reference,
            CdoReferenceType ReferenceType,
            [MarshalAs(UnmanagedType.BStr)] string UserName,
            [MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// Returns the attachment part, which also appears in the Attachments collection.
        /// </summary>
        [DispId(151)]
        IBodyPart AddAttachment(
            [MarshalAs(UnmanagedType.BStr)] string URL,
            [MarshalAs(UnmanagedType.BStr)] string UserName,
            [MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// Flags is a CdoMHTMLFlags bit mask, so for example 1|16 = 17 suppresses images and style
        /// sheets together.
        /// </summary>
        [DispId(152)]
        void CreateMHTMLBody(
            [MarshalAs(UnmanagedType.BStr)] string URL,
            CdoMHTMLFlags Flags,
            [MarshalAs(UnmanagedType.BStr)] string UserName,
            [MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// Forward, PostReply, ReplyAll and Reply each return a new IMessage to edit and send,
        /// while Send and Post return nothing.
        /// </summary>
        [DispId(153)]
        IMessage Forward();

        [DispId(154)]
        void Post();

        [DispId(155)]
        IMessage PostReply();

        [DispId(157)]
        IMessage ReplyAll();

        [DispId(158)]
        void Send();

        [DispId(156)]
        IMessage Reply();

        [DispId(160)]
	    [return:MarshalAs(UnmanagedType.IDispatch)]
	    object GetInterface([MarshalAs(UnmanagedType.BStr)] string Interface);

        [DispId(159)]
        ADODB._Stream GetStream();

        /// <summary>
        /// Read-only collection of the parts added through AddAttachment.
        /// </summary>
        IBodyParts Attachments {
		    [DispId(125)]
            get;
        }

        /// <summary>
        /// VariantBool marshaled, true as -1 and false as 0.
        /// </summary>
        bool AutoGenerateTextBody {
            [DispId(128)]
		    [return: MarshalAs(UnmanagedType.VariantBool)]
		    get;
            [DispId(128)]
            set;
        }

        /// <summary>
        /// Address and header properties such as BCC, CC, From and To cross as single BSTR strings;
        /// the .NET side does no parsing of them.
        /// </summary>
        string BCC {
            [DispId(101)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
		    [DispId(101)]
		    set;
        }

        /// <summary>
        /// Root part of the message tree, from which BodyParts and AddBodyPart reach the nested
        /// parts.
        /// </summary>
        IBodyPart BodyPart {
            [DispId(132)]
		    get;
        }

        string CC {
            [DispId(103)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
		    [DispId(103)]
		    set;
        }

        /// <summary>
        /// Settable, so a configured IConfiguration can be attached to the message before Send.
        /// </summary>
        IConfiguration Configuration {
            [DispId(127)]
            get;
		    [DispId(127)]
		    set;
        }

        IDataSource DataSource {
            [DispId(133)]
            get;
        }

        /// <summary>
        /// Bit mask from CdoDSNOptions, for example cdoDSNFailure|cdoDSNDelay = 2|8 = 10.
        /// </summary>
        CdoDSNOptions DSNOptions {
            [DispId(116)]
            get;
            [DispId(116)]
            set;
        }

        /// <summary>
        /// Kept apart from Fields, which is a second ADODB.Fields collection at DispId 134.
        /// </summary>
        ADODB.Fields EnvelopeFields {
            [DispId(129)]
            get;
        }

        ADODB.Fields Fields {
            [DispId(134)]
            get;
        }

        string FollowUpTo {
            [DispId(105)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
            [DispId(105)]
		    set;
        }

        string From {
            [DispId(106)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
            [DispId(106)]
            set;
        }

        string HTMLBody {
            [DispId(124)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
            [DispId(124)]
            set;
        }

        /// <summary>
        /// Like TextBodyPart, a read-only shortcut into the part tree.
        /// </summary>
        IBodyPart HTMLBodyPart {
            [DispId(131)]
            get;
        }

        string Keywords {
            [DispId(107)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
            [DispId(107)]
            set;
        }

        bool MDNRequested {
            [DispId(135)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
		    get;
            [DispId(135)]
            set;
        }

        bool MimeFormatted {
            [DispId(110)]
		    [return: MarshalAs(UnmanagedType.VariantBool)]
		    get;
            [DispId(110)]
            set;
        }

        string Newsgroups {
            [DispId(111)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
            [DispId(111)]
            set;
        }

        string Organization {
            [DispId(112)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
            [DispId(112)]
            set;
        }

        /// <summary>
        /// DateTime travels as an OLE Automation DATE; ReceivedTime and SentOn have getters only.
        /// </summary>
        DateTime ReceivedTime {
            [DispId(114)]
            get;
        }

        string ReplyTo {
            [DispId(115)]
            [return: MarshalAs(UnmanagedType.BStr)]
		    get;
            [DispId(115)]
            set;
        }

        string Sender {
            [DispId(126)]
            [return: MarshalAs(UnmanagedType.BStr)]
		    get;
            [DispId(126)]
            set;
        }

        DateTime SentOn {
            [DispId(119)]
            get;
        }

        string Subject {
            [DispId(120)]
            [return: MarshalAs(UnmanagedType.BStr)]
		    get;
            [DispId(120)]
            set;
        }

        string TextBody {
            [DispId(123)]
            [return: MarshalAs(UnmanagedType.BStr)]
		    get;
            [DispId(123)]
            set;
        }

        IBodyPart TextBodyPart {
            [DispId(130)]
            get;
        }

        string To {
            [DispId(121)]
            [return: MarshalAs(UnmanagedType.BStr)]
		    get;
            [DispId(121)]
            set;
        }

    }

    /// <summary>
    /// Enumerable through the DispId -4 _NewEnum like IBodyParts, with Item at DispId 0 as the
    /// default member; Delete takes an int index, unlike IBodyParts.Delete.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("CD000025-8B95-11D1-82DB-00C04FB1625D"),DefaultMember("Item")]
    public interface IMessages : IEnumerable {
        [DispId(0)]
        IMessage Item(int Index);

        [DispId(2)]
        void Delete(int Index);

        [DispId(3)]
        void DeleteAll();

        /// <summary>
        /// Takes a VARIANT, so the component decides which argument types it accepts, and returns
        /// the name as a BSTR.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileName(object var);

        object _NewEnum {
            [DispId(-4)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }

        int Count {
            [DispId(1)]
            get;
        }

    }

}
