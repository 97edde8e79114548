/*
 * Treats enum values as int bit flags, testing, combining and clearing bits by unboxing both
 * operands to int. This works only when the enum's underlying type is int, or when T is int
 * itself. Otherwise the unboxing fails: the tests report false and the combining methods rethrow
 * the failure as ArgumentException.
 */
using System;

namespace FenmeLin
{
    public static class PokerServerEnumExtension
    {
        public static bool Has<T>(this Enum type, T value)
        {
            try
            {
                // Example: 0b0101 has 0b0100, because 0b0101 & 0b0100 equals 0b0100. A value of 0
                // always passes.
                return (((int)(object)type & (int)(object)value) == (int)(object)value);
            }
            catch
            {
                return false;
            }
        }


        public static bool Is<T>(this Enum type, T value)
        {
            try
            {
                return (int)(object)type == (int)(object)value;
            }
            catch
            {
                return false;
            }
        }


        public static T Add<T>(this Enum type, T value)
        {
            try
            {
                // The int result is unboxed back to T, so T must be the enum type or int.
                return (T)(object)(((int)(object)type | (int)(object)value));
            }
            catch (Exception ex)
            {
                throw new ArgumentException(
                    string.Format(
                        "Could not append value from enumerated type '{0}'.",
                        typeof(T).Name
                        ), ex);
            }
        }


        public static T Remove<T>(this Enum type, T value)
        {
            try
            {
                return (T)(object)(((int)(object)type & ~(int)(object)value));
            }
            catch (Exception ex)
            {
                throw new ArgumentException(
                    string.Format(
                        "Could not remove value from enumerated type '{0}'.",
                        typeof(T).Name
                        ), ex);
            }
        }
    }
}
