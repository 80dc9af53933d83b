using System.Reflection;
using System.Runtime.InteropServices;

namespace ADODB
{
    [ComImport]
    [Guid("00000569-0000-0010-8000-00AA006D2EA4")]
    [System.Reflection.DefaultMember("Value")]
    [TypeIdentifier]
    public interface Field
    {
        /// <summary>
        /// A VARIANT, surfaced as dynamic so that a count can be cast to int whatever integer
        /// type the provider returns.
        /// </summary>
        [DispId(0)] dynamic Value { get; set; }
    }
}
