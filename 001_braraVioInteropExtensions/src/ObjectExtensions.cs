/*
 * Elvis returns its fallback for a null first value or picks between two values by a flag.
 * GetPropertyValue reads a public property by reflection and gives default for a null object, a
 * missing property or a null value.
 */
namespace braraVio.Interop.Extensions
{
    public static class ObjectExtensions
    {
        public static T Elvis<T>(this T a, T b) where T : class
        {
            var result = a;
            if (a == null)
            {
                result = b;
            }
            return result;
        }

        public static T Elvis<T>(this bool a, T b, T c)
        {
            return a ? b : c;
        }

        public static T GetPropertyValue<T>(this object obj, string property)
        {
            return obj?.GetType()?.GetProperty(property)?.GetValue(obj, null) is object value ? (T)value : default(T);
        }
    }
}
