/*
 * Keeps a per-context list of original parameter values, keyed by item id and member id, and
 * converts values between the forms the DD methods use. AppendToBackup stores a value only the
 * first time a pair is seen, and RemoveFromBackup drops a pair. ResetToBackup writes every stored
 * value back through the device interaction, so the first value recorded for a pair is the one
 * that gets restored. The __ddc__ helpers turn boxed values and zero-terminated byte or sbyte
 * buffers into strings, copy strings into such buffers through windows-1252, and widen ids to
 * UInt32.
 */
using DeviceDriver.AttributeComputation;
using DeviceDriver.Interaction;
using DeviceDriver.Types;
using Types;
using System;
using System.Text;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        private static void AppendToBackup(
            CDDMethodContext context, UInt32 itemId, UInt32 memberId, byte[] value
            )
        {
            // This is a linear scan over the untyped m_ParamBackup list. When a matching pair is
            // found, the earlier value wins, so a later call with a new value for the same pair
            // changes nothing.
            bool alreadyIn = false;
            for (int i = 0; i < context.m_ParamBackup.Count; i++)
            {
                CParamBackup jar = (CParamBackup)context.m_ParamBackup[i];
                if ((jar.itemId == itemId) && (jar.memberId == memberId))
                {
                    alreadyIn = true;
                    break;
                }
            }
            if (!alreadyIn)
            {
                CParamBackup item = new CParamBackup(itemId, memberId, value);
                context.m_ParamBackup.Add(item);
            }
        }

        private static void RemoveFromBackup(
            CDDMethodContext context, UInt32 itemId, UInt32 memberId
            )
        {
            // Only the first match is removed; AppendToBackup never adds a second entry for a
            // pair, so that match is the only one.
            for (int i = 0; i < context.m_ParamBackup.Count; i++)
            {
                CParamBackup jar = (CParamBackup)context.m_ParamBackup[i];
                if ((jar.itemId == itemId) && (jar.memberId == memberId))
                {
                    context.m_ParamBackup.RemoveAt(i);
                    break;
                }
            }
        }

        private static void ResetToBackup(
            CDDMethodContext context
            )
        {

            // Entries are written back in insertion order and the list is left unchanged, so a
            // second call writes the same values again.
            for (int i = 0; i < context.m_ParamBackup.Count; i++)
            {
                CParamBackup jar = (CParamBackup)context.m_ParamBackup[i];
                int memberNo = 0;
                // The item and member ids are mapped to the parameter index the device interaction
                // expects; the member number returned through memberNo is not used here.
                eParamIdx paramNo = mapItemXMember2Param(jar.itemId, jar.memberId, out memberNo);

                //--- Get the param handle
                IParamValue Param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramNo, context.m_OnOffl);
                int bitEnd = 0;

                // bitEnd starts at 0 and is passed by ref to SetValueBytes; its value after the
                // call is not read.
                Param.SetValueBytes(jar.value, ref bitEnd);
            }
        }

        private static string __ddc__ToString(object o, string Format)
        {
            string st;
            // Byte arrays are treated as zero-terminated text, so {0x41,0x42,0,0x43} yields "AB",
            // and an array with no zero is decoded in full.
            if (o is byte[])
            {
                byte[] ptr = (byte[])o;
                int i = 0;
                for (i = 0; i < ptr.Length; i++)
                    if (ptr[i] == 0)
                        break;
                st = System.Text.Encoding.GetEncoding("windows-1252").GetString(ptr, 0, i);
            }
            else if (o is sbyte[])
            {
                sbyte[] ptr = (sbyte[])o;
                // Each sbyte is cast to a byte bit for bit, so -23 becomes 233 before decoding;
                // only the first i bytes of b are decoded.
                byte[] b = new byte[ptr.Length];
                int i = 0;
                for (i = 0; i < ptr.Length; i++)
                {
                    if (ptr[i] == 0)
                        break;
                    b[i] = (byte)ptr[i];
                }
                st = System.Text.Encoding.GetEncoding("windows-1252").GetString(b, 0, i);
            }
            else if (o is short) st = ((short)o).ToString(Format);
            else if (o is UInt16) st = ((UInt16)o).ToString(Format);
            else if (o is Int32) st = ((Int32)o).ToString(Format);
            else if (o is UInt32) st = ((UInt32)o).ToString(Format);
            else if (o is Int64) st = ((Int64)o).ToString(Format);
            else if (o is UInt64) st = ((UInt64)o).ToString(Format);
            else if (o is Single)
            {
                st = ((Single)o).ToString(Format);
                // Infinities replace the formatted text with fixed strings, while NaN and finite
                // values keep the Format output.
                if (Single.IsNegativeInfinity((Single)o))
                    st = "IEEE: -INFINITE";
                if (Single.IsPositiveInfinity((Single)o))
                    st = "IEEE: +INFINITE";
            }
            else if (o is Double)
            {
                st = ((Double)o).ToString(Format);
                if (Double.IsNegativeInfinity((Double)o))
                    st = "IEEE: -INFINITE";
                if (Double.IsPositiveInfinity((Double)o))
                    st = "IEEE: +INFINITE";
            }
            else if (o is Boolean) st = ((Boolean)o).ToString();
            else if (o is string) st = (string)o;
            else st = o.ToString();

            // Booleans ignore Format, and any other type uses its own ToString. A null o matches
            // no branch and reaches o.ToString(), which throws NullReferenceException.
            return st;
        }

        private static bool __ddc__ToCharArray(string src, byte[] dst, int maxlen)
        {
            bool ok;
            // For example, a dst of length 10 and a maxlen of 5 give len 4. "abcdef" then copies
            // "abcd", sets dst[4] to 0 and returns false, while "ab" copies two bytes, sets dst[2]
            // to 0 and returns true.
            int len = Math.Min(dst.Length, maxlen) - 1;//dst[] = {...,0} always need a byte for zero at the end
            // windows-1252 writes one byte per character, so the terminator index, len or
            // src.Length, falls just after the copied bytes.
            Encoding.GetEncoding("windows-1252").GetBytes(src, 0, Math.Min(len, src.Length), dst, 0);
            if (len < src.Length)
            {
                dst[len] = 0;
                ok = false;
            }
            else
            {
                dst[src.Length] = 0;
                ok = true;
            }
            return ok;
        }

        private static bool __ddc__ToCharArray(string src, sbyte[] dst, int maxlen)
        {
            bool ok;
            int len = Math.Min(dst.Length, maxlen) - 1;//dst[] = {...,0} always need a byte for zero at the end
            // Each character is copied as the first byte of its encoding. With len 4, "ab" gives
            // {a,b,0} and returns true.
            if (len > src.Length)
            {
                for (int i = 0; i < src.Length; i++)
                {
                    // Each character is encoded through windows-1252, as in the byte[] overload.
                    byte b = Encoding.GetEncoding("windows-1252").GetBytes(src.Substring(i, 1))[0];
                    dst[i] = (sbyte)b;
                }
                dst[src.Length] = 0;
                ok = true;
            }
            else
            {
                // Otherwise only the first len characters are copied, the terminator goes at
                // dst[len], and the result is false.
                for (int i = 0; i < len; i++)
                {
                    byte b = Encoding.GetEncoding("windows-1252").GetBytes(src.Substring(i, 1))[0];
                    dst[i] = (sbyte)b;
                }
                dst[len] = 0;
                ok = false;
            }
            return ok;
        }

        private static string __ddc__ToString(object o)
        {
            // An empty format string gives each numeric type its default formatting.
            return __ddc__ToString(o, "");
        }

        private static uint __ddc__item_id(Int16 itemid)
        {
            // The signed id is widened so that both overloads return the UInt32 id taken by the
            // context calls.
            return (UInt32)itemid;
        }

        private static uint __ddc__item_id(UInt32 itemid)
        {
            return itemid;
        }

        private static uint __ddc__member_id(
            CDDMethod.eUsedMemberIds memberid)
        {
            // The enum member is passed on as its underlying numeric value.
            return (UInt32)memberid;
        }
    }
}
