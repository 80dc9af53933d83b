using System.Runtime.InteropServices;

namespace ADODB
{
    [ComImport]
    [Guid("00000564-0000-0010-8000-00AA006D2EA4")]
    [TypeIdentifier]
    public interface Fields
    {
        /// <summary>
        /// DispId 0 is the default member; the index is a column position or name.
        /// </summary>
        [DispId(0)]
        Field this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { get; }
    }
}
