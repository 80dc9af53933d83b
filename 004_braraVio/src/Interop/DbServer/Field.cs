using System.Reflection;
using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    /// <summary>
    /// DefaultMember makes the field usable as its own value in late-bound code.
    /// </summary>
    [ComImport]
    [Guid("0A1EFF58-9555-4836-B323-FD4DC4F7D57D")]
    [System.Reflection.DefaultMember("Value")]
    [TypeIdentifier]
    public interface Field
    {
        /// <summary>
        /// DispId 0 is the COM default property, read and written as a VARIANT; dynamic, as embedded
        /// interop types surface it, so a value can be used as the type it holds.
        /// </summary>
        [DispId(0)] dynamic Value { get; set; }
    }
}
