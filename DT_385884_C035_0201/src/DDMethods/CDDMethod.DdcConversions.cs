/*
 * Converts between driver values and .NET strings, and between strings and zero-terminated byte
 * buffers, using the windows-1252 code page. __ddc__ToString decodes a byte or sbyte array up to
 * its first zero byte, formats numbers with a format string, and swaps float infinities for fixed
 * labels. __ddc__ToCharArray goes the other way: it copies as much of a string as fits, writes a
 * terminating zero and reports whether the whole string fitted. Small helpers widen item and
 * member ids to UInt32.
 */
using System;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        #region __ddc__ToString
        private static string __ddc__ToString(object o, string Format) 
        {
            string result;
            if (o is Byte[]) 
            {
                Byte[] a = (Byte[])o;
                int i = 0;
                // The loop stops at the first zero, so i becomes the text length; with no zero,
                // the whole array is decoded.
                for (i = 0; i < a.Length; i++) if (a[i] == 0) break;
                result = System.Text.Encoding.GetEncoding("windows-1252").GetString(a, 0, i);
            } else if (o is SByte[]) 
            {
                SByte[] a = (SByte[])o;
                Byte[] b = new Byte[a.Length];
                int i = 0;
                for (i = 0; i < a.Length; i++) {
                    if (a[i] == 0) break;
                    // The cast keeps the bit pattern, so in an unchecked context -23 becomes 233
                    // before decoding.
                    b[i] = (Byte)a[i];
                }
                result = System.Text.Encoding.GetEncoding("windows-1252").GetString(b, 0, i);
            } else if (o is Int16) result = ((Int16)o).ToString(Format);
            else if (o is UInt16) result = ((UInt16)o).ToString(Format);
            else if (o is Int32) result = ((Int32)o).ToString(Format);
            else if (o is UInt32) result = ((UInt32)o).ToString(Format);
            else if (o is Int64) result = ((Int64)o).ToString(Format);
            else if (o is UInt64) result = ((UInt64)o).ToString(Format);
            else if (o is Single) {
                result = ((Single)o).ToString(Format);
                // These checks run after formatting and overwrite its text; NaN keeps the
                // formatted result.
                if (Single.IsNegativeInfinity((Single)o)) result = "IEEE: -INFINITE";
                if (Single.IsPositiveInfinity((Single)o)) result = "IEEE: +INFINITE";
            } else if (o is Double) {
                result = ((Double)o).ToString(Format);
                if (Double.IsNegativeInfinity((Double)o)) result = "IEEE: -INFINITE";
                if (Double.IsPositiveInfinity((Double)o)) result = "IEEE: +INFINITE";
            } else if (o is Boolean) result = ((Boolean)o).ToString();
            else if (o is String) result = (String)o;
            else result = o.ToString();
            return result;
        }
        #endregion

        #region __ddc__ToCharArray
        private static bool __ddc__ToCharArray(string src, byte[] dst, int maxlen) 
        {
            bool result;
            // One byte is kept for the terminator, so a dst of 10 bytes with maxlen 8 holds 7
            // characters.
            int maxcharcount = System.Math.Min(dst.Length, maxlen) - 1;
            System.Text.Encoding.GetEncoding("windows-1252").GetBytes(src, 0, System.Math.Min(maxcharcount, src.Length), dst, 0);
            // False means the string was cut; a 7-character string with maxcharcount 7 takes the
            // else branch, gets its zero at dst[7] and returns true.
            if (maxcharcount < src.Length) {
                dst[maxcharcount] = 0;
                result = false;
            } else {
                dst[src.Length] = 0;
                result = true;
            }
            return result;
        }

        private static bool __ddc__ToCharArray(string src, sbyte[] dst, int maxlen) 
        {
            bool result;
            int maxcharcount = System.Math.Min(dst.Length, maxlen) - 1;
            // The test is strict, so a string exactly maxcharcount long takes the else branch,
            // which copies all of it and returns false.
            if (maxcharcount > src.Length) 
            {
                for (int i = 0; i < src.Length; i++) {
                    // Each character is encoded through windows-1252, as in the byte[] overload.
                    Byte b = System.Text.Encoding.GetEncoding("windows-1252").GetBytes(src.Substring(i, 1))[0];
                    dst[i] = (SByte)b;
                }
                dst[src.Length] = 0;
                result = true;
            } else {
                for (int i = 0; i < maxcharcount; i++) {
                    Byte b = System.Text.Encoding.GetEncoding("windows-1252").GetBytes(src.Substring(i, 1))[0];
                    dst[i] = (SByte)b;
                }
                dst[maxcharcount] = 0;
                result = false;
            }
            return result;
        }
        #endregion
        
        #region __ddc__ToString without parameter
        /// <summary>
        /// An empty format gives the default number formatting.
        /// </summary>
        private static string __ddc__ToString(object o) => __ddc__ToString(o, "");
        #endregion

        #region __ddc__item_id
        /// <summary>
        /// A negative id is sign-extended, so -1 becomes 4294967295 in an unchecked context.
        /// </summary>
        private static UInt32 __ddc__item_id(Int16 itemid) => (UInt32)itemid;
        private static UInt32 __ddc__item_id(UInt16 itemid) => itemid;
        #endregion

        #region __ddc__member_id
        private static UInt32 __ddc__member_id(eUsedMemberIds memberid) => (uint)memberid;
        #endregion
    }
}
