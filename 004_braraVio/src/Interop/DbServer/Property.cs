/*
 * A single property whose Value at DispId 0 is the default member. It is typed as object, while
 * Field's Value is dynamic.
 */
using System.Reflection;
using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [ComImport]
    [Guid("8625DEA7-F6EF-45BB-8AAC-29899E80BF39")]
    [System.Reflection.DefaultMember("Value")]
    [TypeIdentifier]
    public interface Property
    {
        [DispId(0)] object Value { get; set; }
    }
}
