/*
 * Converts strings to other types using the TypeDescriptor converter registered for the target
 * type.
 */
using System;
using System.ComponentModel;

namespace ivf_tl_CustomControls
{
    public static class StringExtension
    {

        /// <summary>
        /// 泛型返回值
        /// </summary>
        public static T Value<T>(this string input)
        {
            try
            {
                return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(input);
            }
            catch
            {
                // Any failure returns default(T); for example, "abc".Value<int>() gives 0.
                return default(T);
            }
        }
        /// <summary>
        /// Object返回值
        /// </summary>
        public static object Value(this string input, Type type)
        {
            try
            {
                return TypeDescriptor.GetConverter(type).ConvertFromString(input);
            }
            catch
            {
                // Unlike the generic overload, a failure here returns null, even when the target
                // is a value type.
                return null;
            }
        }
    }

}
