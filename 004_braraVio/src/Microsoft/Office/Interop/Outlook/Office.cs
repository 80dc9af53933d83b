/*
 * Declares a small set of Outlook COM types that the program can compile against, so it can create
 * an Outlook item, add recipients by name and add attachments. It holds two enums and three
 * interfaces, each interface with a single member. The TypeIdentifier attributes mark these as
 * embedded, type-equivalent copies of the Outlook type library types. Calls on the interfaces go
 * through COM, using the given GUIDs and dispatch ids.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// The members take implicit values, so olFormatUnspecified is 0 and olFormatRichText is 3.
    /// </summary>
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlBodyFormat")]
    public enum OlBodyFormat
    {
        olFormatUnspecified, 
        olFormatPlain, 
        olFormatHTML, 
        olFormatRichText
    }

    [ComImport]
    [Guid("00063001-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface _Application
    {
        /// <summary>
        /// The method is bound by dispatch id 266. It returns the new item as a plain IDispatch
        /// object, which the caller must cast to the item interface it expects.
        /// </summary>
        [DispId(266)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateItem([In] OlItemType ItemType);
    }

    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlItemType")]
    public enum OlItemType
    {
        olMailItem, 
        olAppointmentItem, 
        olContactItem, 
        olTaskItem, 
        olJournalItem, 
        olNoteItem, 
        olPostItem, 
        olDistributionListItem, 
        /// <summary>
        /// The implicit numbering ends with olDistributionListItem at 7, so the values 8 to 10 have
        /// no member here.
        /// </summary>
        olMobileItemSMS = 11, 
        olMobileItemMMS = 12
    }

    [ComImport]
    [DefaultMember("Item")]
    [Guid("0006303B-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Recipients : IEnumerable
    {
        [DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recipient Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    [ComImport]
    [DefaultMember("Item")]
    [Guid("0006303C-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Attachments : IEnumerable
    {
        /// <summary>
        /// Each object parameter is marshaled as a VARIANT. The three optional ones can be left
        /// out, so only Source is required.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Attachment Add(
            [In, MarshalAs(UnmanagedType.Struct)] object Source, 
            [Optional, In, MarshalAs(UnmanagedType.Struct)] object Type, 
            [Optional, In, MarshalAs(UnmanagedType.Struct)] object Position, 
            [Optional, In, MarshalAs(UnmanagedType.Struct)] object DisplayName);
    }
}
