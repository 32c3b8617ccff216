/*
 * Compares two byte arrays or two Int32 arrays element by element. SystemFailureLevel.CompareValue
 * uses the Int32 version for its per-channel arrays.
 */
using System;

namespace SmartKeyTool.ProtocolHandle
{
    public static class Functions
    {
        public static bool CompareValue(byte[] v1, byte[] v2)
        {
            // A length mismatch returns false at once, and two empty arrays compare equal. Both
            // arguments must be non-null, because reading Length on null throws.
            if (v1.Length != v2.Length)
            {
                return false;
            }

            int Length = v1.Length;

            for (int i = 0; i < Length; i++)
            {
                if (v1[i] != v2[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same rules as the byte overload. The loop stops at the first differing element.
        /// </summary>
        public static bool CompareValue(Int32[] v1, Int32[] v2)
        {
            if (v1.Length != v2.Length)
            {
                return false;
            }

            int Length = v1.Length;

            for (int i = 0; i < Length; i++)
            {
                if (v1[i] != v2[i])
                {
                    return false;
                }
            }

            return true;
        }
    }

}
