/*
 * Typed reads from a Properties collection; each checks IsItem first and yields a default when the
 * name is absent.
 */
using braraVio.Interop.DbServer;
using System;

namespace braraVio.Interop.Extensions
{
    public static class PropertiesExtensions
    {
        public static bool ContainsProperty(this Properties properties, string name)
        {
            return properties.IsItem(name);
        }

        /// <summary>
        /// The cast is an unboxing cast, so a stored int read as long fails. That case, a missing
        /// name or any exception gives false and default.
        /// </summary>
        public static bool TryReadProperty<TValueType>(this Properties properties, string name, out TValueType value)
        {
            try
            {
                if (!properties.IsItem(name))
                {
                    value = default(TValueType);
                    return false;
                }
                value = (TValueType)(properties[name].Value);
                return true;
            }
            catch (Exception)
            {
                value = default(TValueType);
                return false;
            }
        }

        /// <summary>
        /// Uses an is-check, so a type mismatch gives default(T) rather than an exception.
        /// </summary>
        public static T GetValue<T>(this Properties properties, string name)
        {
            if (!properties.IsItem(name)) return default(T);
            var obj = properties[name].Value;
            T result = default(T);

            if (obj is T)
            {
                result = (T)obj;
            }
            else
                return default(T);

            return result;
        }

        /// <summary>
        /// A value of another type, or a null value, gives the supplied default instead of
        /// throwing.
        /// </summary>
        public static T GetValue<T>(this Properties properties, string name, T defaultValue)
        {
            if (properties.IsItem(name))
            {
                var value = properties[name].Value;

                if (value is T)
                {
                    return (T)value;
                }
            }

            return defaultValue;
        }
    }
}
