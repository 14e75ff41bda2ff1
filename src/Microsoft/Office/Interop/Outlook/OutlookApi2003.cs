/*
 * Declares local copies of Outlook and Word automation types: delegates for item reply and forward
 * events, enums and COM interfaces. Each interface member forwards its call to the running Office
 * application, which picks the member by the number in DispId, so that number and not the C# name
 * decides what runs. TypeIdentifier lets the runtime treat each declaration as equivalent to the
 * type with the same identifier in other assemblies, so objects from Outlook or Word can be cast
 * to these types. Through these interfaces, only the members declared here can be reached.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Cancel is passed by reference in both directions, so a value the handler assigns goes back
    /// to Outlook, which raises the event; Forward arrives as a raw IDispatch object.
    /// </summary>
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.ItemEvents_10_ForwardEventHandler")]
    public delegate void ItemEvents_10_ForwardEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Forward, [In, Out] ref bool Cancel);

    /// <summary>
    /// Same shape as the forward handler: Response arrives as IDispatch and Cancel flows back to
    /// the event source.
    /// </summary>
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.ItemEvents_10_ReplyAllEventHandler")]
    public delegate void ItemEvents_10_ReplyAllEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Response, [In, Out] ref bool Cancel);

    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.ItemEvents_10_ReplyEventHandler")]
    public delegate void ItemEvents_10_ReplyEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Response, [In, Out] ref bool Cancel);

    /// <summary>
    /// Members take implicit values 0 to 3 in declaration order, so olFormatHTML is 2; the number,
    /// not the name, is what BodyFormat sends to Outlook, so reordering the members would change
    /// what is sent.
    /// </summary>
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlBodyFormat")]
    public enum OlBodyFormat
    {
        olFormatUnspecified,
        olFormatPlain,
        olFormatHTML,
        olFormatRichText,
    }

    [ComImport, Guid("00063087-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Selection : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this the default member; Index is marshalled as a VARIANT, so any boxed
        /// value can be passed and Outlook interprets it.
        /// </summary>
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }


    [ComImport, Guid("0006303B-0000-0000-C000-000000000046"), TypeIdentifier]
    [DefaultMember("Item")]
    public interface Recipients : System.Collections.IEnumerable
    {
        [DispId(80)]
        int Count { [DispId(80), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }


    [ComImport, Guid("00063034-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface _MailItem
    {
        [DispId(37120)]
        string Body { [DispId(37120), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(37120), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Despite its verb-like name, GetInspector is a read-only property, not a method; it
        /// returns an Inspector whose WordEditor can then be read.
        /// </summary>
        [DispId(61502)]
        Inspector GetInspector { [DispId(61502), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(55)]
        string Subject { [DispId(55), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(55), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(61512), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();

        [DispId(63508)]
        Recipients Recipients { [DispId(63508), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Travels as the enum's underlying integer, so assigning olFormatPlain sends 1.
        /// </summary>
        [DispId(64073)]
        OlBodyFormat BodyFormat { [DispId(64073), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(64073), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
    }

    [ComImport, Guid("00063005-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface _Inspector
    {
        /// <summary>
        /// Returned as a plain IDispatch object, so the caller must cast it or late-bind to it
        /// before use.
        /// </summary>
        [DispId(8463)]
        object WordEditor { [DispId(8463), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }


    /// <summary>
    /// Shares _Inspector's GUID and inherits WordEditor, so code typed against Inspector reaches
    /// the same dispatch member.
    /// </summary>
    [ComImport, Guid("00063005-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Inspector : _Inspector
    {
    }

    /// <summary>
    /// Declares no members, so it serves only as a typed handle returned by ActiveExplorer.
    /// </summary>
    [ComImport, Guid("00063003-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Explorer
    {
    }

    [ComImport, Guid("00063001-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface _Application
    {
        /// <summary>
        /// A method rather than a property, called through dispatch id 273; the Explorer it returns
        /// exposes nothing further.
        /// </summary>
        [DispId(273), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Explorer ActiveExplorer();

    }

    [ComImport, Guid("00063045-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Recipient
    {
        [DispId(12291)]
        string Address { [DispId(12291), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(100)]
        bool Resolved { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns a PropertyAccessor, which declares no members, so it can only be held or passed
        /// on.
        /// </summary>
        [DispId(64253)]
        PropertyAccessor PropertyAccessor { [DispId(64253), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

    }

    [ComImport, Guid("0006302D-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface PropertyAccessor
    {
    }
}

namespace Microsoft.Office.Interop.Word
{
    [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdCollapseDirection"), Guid("2DEF3465-D4C4-369B-B91E-68C9711F3A6C")]
    public enum WdCollapseDirection
    {
        /// <summary>
        /// Values are explicit and reversed from declaration order: wdCollapseStart is 1 and
        /// wdCollapseEnd is 0; these numbers are what Collapse sends to Word, so changing them
        /// would collapse the selection toward the other end.
        /// </summary>
        wdCollapseStart = 1,
        wdCollapseEnd = 0,
    }

    /// <summary>
    /// Implicit values from 0: wdNoSelection is 0, wdSelectionIP is 1 and wdSelectionNormal is 2,
    /// so Type compares as these numbers.
    /// </summary>
    [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdSelectionType"), Guid("475FDD97-B63F-3209-8EB6-7250FE13BCDF")]
    public enum WdSelectionType
    {
        wdNoSelection,
        wdSelectionIP,
        wdSelectionNormal,
        wdSelectionFrame,
        wdSelectionColumn,
        wdSelectionRow,
        wdSelectionBlock,
        wdSelectionInlineShape,
        wdSelectionShape,
    }

    [ComImport, Guid("0002095E-0000-0000-C000-000000000046"), TypeIdentifier]
    [DefaultMember("Text")]
    public interface Range
    {
        /// <summary>
        /// Dispatch id 0 is the default value member, which is why DefaultMember names Text;
        /// setting it replaces the text the range covers.
        /// </summary>
        [DispId(0)]
        string Text { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3)]
        int Start { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
    }

    [ComImport, Guid("00020975-0000-0000-C000-000000000046"), TypeIdentifier]
    [DefaultMember("Text")]
    public interface Selection
    {
        [DispId(0)]
        string Text { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(6)]
        WdSelectionType Type { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(400)]
        Range Range { [DispId(400), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Direction is an optional VARIANT passed by ref; passing a boxed WdCollapseDirection such
        /// as wdCollapseEnd sends 0.
        /// </summary>
        [DispId(101), MethodImpl(MethodImplOptions.InternalCall)]
        void Collapse([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Direction);

    }

    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), TypeIdentifier]
    [DefaultMember("Name")]
    public interface _Application
    {
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns the Word Selection declared in this namespace, not the Outlook type of the same
        /// name.
        /// </summary>
        [DispId(5)]
        Selection Selection { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(93)]
        Options Options { [DispId(93), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
     
    }

    [ComImport, Guid("000209B7-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Options
    {
        /// <summary>
        /// Overtype and ReplaceSelection are application-wide options, so a value set here changes
        /// Word's setting rather than only this object.
        /// </summary>
        [DispId(66)]
        bool Overtype { [DispId(66), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(66), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [DispId(67)]
        bool ReplaceSelection { [DispId(67), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(67), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
    }

    [ComImport, Guid("0002099C-0000-0000-C000-000000000046"), DefaultMember("Item"), TypeIdentifier]
    public interface Hyperlinks : System.Collections.IEnumerable
    {
        /// <summary>
        /// Anchor is required and is marshalled as IDispatch; the other five arguments are optional
        /// VARIANTs passed by ref, so callers may leave them out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(101)]
        Hyperlink Add([In, MarshalAs(UnmanagedType.IDispatch)] object Anchor, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object Address, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object SubAddress, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object ScreenTip, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object TextToDisplay, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object Target);

    }

    [ComImport, TypeIdentifier, Guid("0002099D-0000-0000-C000-000000000046")]
    public interface Hyperlink
    {
        [DispId(1012)]
        string TextToDisplay { [DispId(1012), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1012), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

}
