/*
 * Declares the MSHTML document events used here: the IDispatch event interface HTMLDocumentEvents2
 * with six mouse events, a delegate for each, and HTMLDocumentEvents2_Event, whose attribute names
 * HTMLDocumentEvents2_EventProvider to bridge them. IHTMLEventObj, IHTMLElement and
 * IHTMLElementCollection carry only their GUIDs and no members, so their objects can be passed on
 * but not called through these types.
 */
namespace CodeLib.Html
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("3050F613-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface HTMLDocumentEvents2
    {
        /// <summary>
        /// Click, double-click and context-menu return a VARIANT_BOOL to the document; -600 and
        /// -601 are the standard DispIds for click and double-click.
        /// </summary>
        [DispId(-600)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool onclick(IHTMLEventObj pEvtObj);
        [DispId(-601)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ondblclick(IHTMLEventObj pEvtObj);
        [DispId(1023)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool oncontextmenu(IHTMLEventObj pEvtObj);
        [DispId(-607)]
        void onmouseup(IHTMLEventObj pEvtObj);
        /// <summary>
        /// In hex these DispIds are 0x80010009 and 0x80010008; calls arrive by DispId, so they must
        /// match what the document sends.
        /// </summary>
        [DispId(-2147418103)]
        void onmouseout(IHTMLEventObj pEvtObj);
        [DispId(-2147418104)]
        void onmouseover(IHTMLEventObj pEvtObj);
    }

    /// <summary>
    /// With several handlers on one of these bool delegates, a multicast call returns only the last
    /// handler's result.
    /// </summary>
    public delegate bool HTMLDocumentEvents2_onclickEventHandler(IHTMLEventObj pEvtObj);
    public delegate bool HTMLDocumentEvents2_ondblclickEventHandler(IHTMLEventObj pEvtObj);
    public delegate bool HTMLDocumentEvents2_oncontextmenuEventHandler(IHTMLEventObj pEvtObj);
    public delegate void HTMLDocumentEvents2_onmouseupEventHandler(IHTMLEventObj pEvtObj);
    public delegate void HTMLDocumentEvents2_onmouseoutEventHandler(IHTMLEventObj pEvtObj);
    public delegate void HTMLDocumentEvents2_onmouseoverEventHandler(IHTMLEventObj pEvtObj);

    [ComEventInterface(typeof(HTMLDocumentEvents2), typeof(HTMLDocumentEvents2_EventProvider))]
    [ComVisible(false)]
    public interface HTMLDocumentEvents2_Event
    {
        event HTMLDocumentEvents2_onclickEventHandler onclick;
        event HTMLDocumentEvents2_ondblclickEventHandler ondblclick;
        event HTMLDocumentEvents2_oncontextmenuEventHandler oncontextmenu;
        event HTMLDocumentEvents2_onmouseupEventHandler onmouseup;
        event HTMLDocumentEvents2_onmouseoutEventHandler onmouseout;
        event HTMLDocumentEvents2_onmouseoverEventHandler onmouseover;
    }

    [ComImport, Guid("3050F32D-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IHTMLEventObj
    {
    }

    [ComImport, Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IHTMLElement
    {
    }

    [ComImport, Guid("3050F21F-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IHTMLElementCollection
    {
    }
}
