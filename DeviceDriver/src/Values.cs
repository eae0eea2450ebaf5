/*
 * Value classes for parameters and attributes, each converting one value between a .NET object,
 * text and its big-endian bytes on the wire. SetValueBytes reads from data at the consumed index
 * and advances it, so a caller can decode several values from one reply in turn. The numeric types
 * take a fixed size, while the string and octet types take every remaining byte and so must be
 * decoded last. The base helpers do the byte order for every numeric type. The handling, boolean,
 * text and list classes only hold values for the attribute interfaces.
 */
using System;
using System.Globalization;
using System.Text;
using Types;

namespace DeviceDriver.Types
{
    /// <summary>
    /// Base of the parameter value classes: one value, its bytes on the wire (big endian, as FF sends
    /// them) and its conversion from what the host or a DD method sets.
    /// </summary>
    public abstract class CAttrValueBase : IAttrValueSingleValueBase, IParamValue
    {
        public abstract object GetValueAnyType();
        public virtual string GetValueString()
        {
            // Uses the invariant culture, so 1.5 is written with a dot whatever the host's
            // regional settings are.
            return Convert.ToString(GetValueAnyType(), CultureInfo.InvariantCulture);
        }
        public abstract void SetValueAnyType(object value);
        public abstract byte[] GetValueBytes();
        public abstract void SetValueBytes(byte[] data, ref int consumed);

        /// <summary>
        /// Builds the value most significant byte first, advancing consumed for each byte. If the
        /// data ends early it returns what was read so far: size 4 with only 12 34 left yields
        /// 0x1234.
        /// </summary>
        protected static ulong ReadBigEndian(byte[] data, ref int consumed, int size)
        {
            ulong v = 0;
            for (int i = 0; i < size && consumed < data.Length; i++)
                v = (v << 8) | data[consumed++];
            return v;
        }
        /// <summary>
        /// Fills the array from its last byte and keeps only the low size bytes of v: 0x01020304
        /// with size 3 gives 02 03 04.
        /// </summary>
        protected static byte[] WriteBigEndian(ulong v, int size)
        {
            byte[] data = new byte[size];
            for (int i = size - 1; i >= 0; i--, v >>= 8)
                data[i] = (byte)v;
            return data;
        }
    }

    public class CAttrValueUnsignedInteger1 : CAttrValueBase, IAttrValueUnsignedInteger1
    {
        public byte value;
        public byte GetValue() { return value; }
        public override object GetValueAnyType() { return value; }
        public override void SetValueAnyType(object v) { value = Convert.ToByte(v, CultureInfo.InvariantCulture); }
        public override byte[] GetValueBytes() { return WriteBigEndian(value, 1); }
        public override void SetValueBytes(byte[] data, ref int consumed) { value = (byte)ReadBigEndian(data, ref consumed, 1); }
    }

    public class CAttrValueUnsignedInteger2 : CAttrValueBase, IAttrValueUnsignedInteger2
    {
        public ushort value;
        public ushort GetValue() { return value; }
        public override object GetValueAnyType() { return value; }
        public override void SetValueAnyType(object v) { value = Convert.ToUInt16(v, CultureInfo.InvariantCulture); }
        public override byte[] GetValueBytes() { return WriteBigEndian(value, 2); }
        public override void SetValueBytes(byte[] data, ref int consumed) { value = (ushort)ReadBigEndian(data, ref consumed, 2); }
    }

    public class CAttrValueUnsignedInteger4 : CAttrValueBase, IAttrValueUnsignedInteger4
    {
        public uint value;
        /// <summary>
        /// Wire size in bytes. The 3-byte subclass overrides it, so both classes share the same
        /// read and write code.
        /// </summary>
        protected virtual int Size { get { return 4; } }
        public uint GetValue() { return value; }
        public override object GetValueAnyType() { return value; }
        public override void SetValueAnyType(object v) { value = Convert.ToUInt32(v, CultureInfo.InvariantCulture); }
        public override byte[] GetValueBytes() { return WriteBigEndian(value, Size); }
        public override void SetValueBytes(byte[] data, ref int consumed) { value = (uint)ReadBigEndian(data, ref consumed, Size); }
    }

    public class CAttrValueUnsignedInteger3 : CAttrValueUnsignedInteger4, IAttrValueUnsignedInteger3
    {
        /// <summary>
        /// Values above 0xFFFFFF lose their top byte on the wire, because WriteBigEndian keeps only
        /// the low three bytes.
        /// </summary>
        protected override int Size { get { return 3; } }
    }

    public class CAttrValueEnum1 : CAttrValueUnsignedInteger1, IAttrValueEnum1 { }
    public class CAttrValueEnum2 : CAttrValueUnsignedInteger2, IAttrValueEnum2 { }
    public class CAttrValueBitEnum1 : CAttrValueUnsignedInteger1, IAttrValueBitEnum1 { }
    public class CAttrValueBitEnum2 : CAttrValueUnsignedInteger2, IAttrValueBitEnum2 { }

    public class CAttrValueSignedInteger1 : CAttrValueBase, IAttrValueSignedInteger1
    {
        public sbyte value;
        public override object GetValueAnyType() { return value; }
        public override void SetValueAnyType(object v) { value = Convert.ToSByte(v, CultureInfo.InvariantCulture); }
        /// <summary>
        /// The cast to byte keeps the two's-complement pattern, so -1 goes out as FF and reads back
        /// through the sbyte cast as -1.
        /// </summary>
        public override byte[] GetValueBytes() { return WriteBigEndian((byte)value, 1); }
        public override void SetValueBytes(byte[] data, ref int consumed) { value = (sbyte)ReadBigEndian(data, ref consumed, 1); }
    }

    public class CAttrValueSignedInteger2 : CAttrValueBase, IAttrValueSignedInteger2
    {
        public short value;
        public override object GetValueAnyType() { return value; }
        public override void SetValueAnyType(object v) { value = Convert.ToInt16(v, CultureInfo.InvariantCulture); }
        /// <summary>
        /// Works as in the 1-byte case: -2 becomes FF FE.
        /// </summary>
        public override byte[] GetValueBytes() { return WriteBigEndian((ushort)value, 2); }
        public override void SetValueBytes(byte[] data, ref int consumed) { value = (short)ReadBigEndian(data, ref consumed, 2); }
    }

    public class CAttrValueSignedInteger4 : CAttrValueBase, IAttrValueSignedInteger4
    {
        public int value;
        protected virtual int Size { get { return 4; } }
        public override object GetValueAnyType() { return value; }
        public override void SetValueAnyType(object v) { value = Convert.ToInt32(v, CultureInfo.InvariantCulture); }
        /// <summary>
        /// The uint cast keeps the bit pattern, and for Size 3 the write drops the high byte, so -2
        /// becomes FF FF FE.
        /// </summary>
        public override byte[] GetValueBytes() { return WriteBigEndian((uint)value, Size); }
        public override void SetValueBytes(byte[] data, ref int consumed)
        {
            // Sign-extends a short value: the bytes read are shifted up to bit 31, then shifted
            // back arithmetically. FF FF FE gives 0xFFFFFE00 >> 8 = -2; for Size 4 the shift is 0.
            int shift = 32 - 8 * Size;
            value = ((int)ReadBigEndian(data, ref consumed, Size) << shift) >> shift;
        }
    }

    public class CAttrValueSignedInteger3 : CAttrValueSignedInteger4, IAttrValueSignedInteger3
    {
        protected override int Size { get { return 3; } }
    }

    public class CAttrValueReal4 : CAttrValueBase, IAttrValueReal4
    {
        protected float m_Value;
        public float GetValue() { return m_Value; }
        public override object GetValueAnyType() { return m_Value; }
        public override void SetValueAnyType(object v) { m_Value = Convert.ToSingle(v, CultureInfo.InvariantCulture); }
        /// <summary>
        /// Sends the IEEE 754 bit pattern of the float. GetBytes and ToInt32 use the same machine
        /// byte order, so the int holds the bits and WriteBigEndian orders them: 1.0f goes out as
        /// 3F 80 00 00.
        /// </summary>
        public override byte[] GetValueBytes() { return WriteBigEndian((uint)BitConverter.ToInt32(BitConverter.GetBytes(m_Value), 0), 4); }
        public override void SetValueBytes(byte[] data, ref int consumed)
        {
            // Reverses GetValueBytes: the four bytes become an int, and BitConverter turns those
            // bits back into a float.
            m_Value = BitConverter.ToSingle(BitConverter.GetBytes((int)ReadBigEndian(data, ref consumed, 4)), 0);
        }
    }

    /// <summary>
    /// A float parameter: the DD methods read it as CAttrValueReal4 and write it through value.
    /// </summary>
    public class CParamValueReal4 : CAttrValueReal4
    {
        /// <summary>
        /// Gives read and write access to the number that CAttrValueReal4 keeps in m_Value, so both
        /// views always see the same value.
        /// </summary>
        public float value { get { return m_Value; } set { m_Value = value; } }
    }

    public class CAttrValueReal8 : CAttrValueBase, IAttrValueReal8
    {
        protected double m_Value;
        public double GetValue() { return m_Value; }
        public override object GetValueAnyType() { return m_Value; }
        public override void SetValueAnyType(object v) { m_Value = Convert.ToDouble(v, CultureInfo.InvariantCulture); }
        /// <summary>
        /// DoubleToInt64Bits gives the bit pattern directly, so 1.0 goes out as 3F F0 00 00 00 00
        /// 00 00.
        /// </summary>
        public override byte[] GetValueBytes() { return WriteBigEndian((ulong)BitConverter.DoubleToInt64Bits(m_Value), 8); }
        public override void SetValueBytes(byte[] data, ref int consumed)
        {
            m_Value = BitConverter.Int64BitsToDouble((long)ReadBigEndian(data, ref consumed, 8));
        }
    }

    public class CParamValueReal8 : CAttrValueReal8
    {
        public double value { get { return m_Value; } set { m_Value = value; } }
    }

    /// <summary>
    /// A visible-string parameter (tags, device id), ISO 8859-1 on the wire.
    /// </summary>
    public class CParamValueString : CAttrValueBase, IParamValueString
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");
        private string m_Value = string.Empty;
        public string GetValue() { return m_Value; }
        public override string GetValueString() { return m_Value; }
        public override object GetValueAnyType() { return m_Value; }
        /// <summary>
        /// A null becomes the empty string, so GetValue and GetValueBytes never see null.
        /// </summary>
        public void AssignString(string s) { m_Value = s ?? string.Empty; }
        public override void SetValueAnyType(object v) { AssignString(Convert.ToString(v, CultureInfo.InvariantCulture)); }
        public override byte[] GetValueBytes() { return Latin1.GetBytes(m_Value); }
        public override void SetValueBytes(byte[] data, ref int consumed)
        {
            // A string takes every remaining byte of data and moves consumed to the end, so it
            // must be the last value decoded from a buffer.
            m_Value = Latin1.GetString(data, consumed, data.Length - consumed);
            consumed = data.Length;
        }
    }

    /// <summary>
    /// Date and time parameters keep their octets as the device sends them; as text they are the
    /// octets in hex, separated by '-' (as an export writes them).
    /// </summary>
    public class CParamValueOctets : CAttrValueBase
    {
        private byte[] m_Value = new byte[0];
        public override object GetValueAnyType() { return m_Value; }
        /// <summary>
        /// BitConverter.ToString writes uppercase hex pairs such as "01-0A-FF", which
        /// SetValueAnyType can read back.
        /// </summary>
        public override string GetValueString() { return BitConverter.ToString(m_Value); }
        public override void SetValueAnyType(object v)
        {
            // Text is parsed as hex octets split on '-' with empty pieces dropped, so "01-0A-FF"
            // and "01--0A-FF" both give 01 0A FF. Any other value is cast to a byte array and
            // cloned, so later changes to the caller's array do not reach this value.
            string text = v as string;
            m_Value = text == null ? (byte[])((byte[])v).Clone()
                : Array.ConvertAll(text.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), octet => Convert.ToByte(octet, 16));
        }
        /// <summary>
        /// Returns a copy, so the caller cannot change the stored octets.
        /// </summary>
        public override byte[] GetValueBytes() { return (byte[])m_Value.Clone(); }
        public override void SetValueBytes(byte[] data, ref int consumed)
        {
            // Takes every byte from consumed to the end, as the string class does.
            m_Value = new byte[data.Length - consumed];
            Array.Copy(data, consumed, m_Value, 0, m_Value.Length);
            consumed = data.Length;
        }
    }

    public class CParamValueDate : CParamValueOctets, IParamValueDate { }
    public class CParamValueDateTime : CParamValueOctets, IParamValueDateTime { }
    public class CParamValueDuration : CParamValueOctets, IParamValueDuration { }
    public class CParamValueTime : CParamValueOctets, IParamValueTime { }
    public class CParamValueTimeValue : CParamValueOctets, IParamValueTimeValue { }

    /// <summary>
    /// The handling of a parameter, computed by its StartCompute_ rule.
    /// </summary>
    public class CAttrValueHandling : IAttrValueHandling
    {
        public eHandling value;
        public eHandling GetValue() { return value; }
        public string GetValueString() { return value.ToString(); }
        public object GetValueAnyType() { return value; }
    }

    /// <summary>
    /// A yes/no attribute (validity).
    /// </summary>
    public class CAttrValueBoolean : IAttrValueBoolean
    {
        private readonly bool m_Value;
        /// <summary>
        /// The value is fixed at construction; the class has no setter.
        /// </summary>
        public CAttrValueBoolean(bool value) { m_Value = value; }
        public bool GetValue() { return m_Value; }
        public string GetValueString() { return m_Value.ToString(); }
        public object GetValueAnyType() { return m_Value; }
    }

    /// <summary>
    /// A text attribute (label, help).
    /// </summary>
    public class CAttrValueStringId : IAttrValueStringId
    {
        private readonly string m_Text;
        public CAttrValueStringId(string text) { m_Text = text; }
        public string GetValue() { return m_Text; }
        public string GetValueString() { return m_Text; }
        public object GetValueAnyType() { return m_Text; }
    }

    /// <summary>
    /// Base of the list attributes (enumerators, members): one flag set per item.
    /// </summary>
    public class CAttrValueListValueBase : IAttrValueListValueBase
    {
        protected tListItemFlags[] myFlags = new tListItemFlags[0];

        public ushort GetItemCount() { return (ushort)myFlags.Length; }
        public tListItemFlags GetItem_Flags(ushort ItemNo, DeviceDriverAccess.IDeviceDriver deviceDriver, eOnOfflineIdx onOffline)
        {
            // ItemNo indexes the flags directly, so a number not below GetItemCount throws
            // IndexOutOfRangeException.
            return myFlags[ItemNo];
        }
        /// <summary>
        /// Gives a copy made by MemberwiseClone its own item flags.
        /// </summary>
        protected virtual void RefClone()
        {
            // MemberwiseClone copies only the array reference, so without this call the copy and
            // the original would share and change one flag array.
            myFlags = (tListItemFlags[])myFlags.Clone();
        }
    }
}
