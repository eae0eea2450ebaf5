/*
 * Implements the built-in functions that device-description methods call to read, write, send and
 * re-read device parameters, and to show menus and messages. Most accessors turn an item id and
 * member id into a parameter index with mapItemXMember2Param, then fetch that parameter's value
 * object from the device-interaction layer for the context's online/offline mode. They check the
 * object's runtime type before reading or writing it, and return an eBIRC code cast to int.
 * Writers record the old bytes with AppendToBackup before changing the value object; send_value
 * later reads the parameter's value, passes it to SetValue and drops the backup entry. Shorthand
 * forms without ids use the context's current item and member, and read_value and send_value block
 * the calling thread while they wait for the device.
 */
using System;
using System.Text;
using log4net;

using Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Interfaces;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        #region support-methods

        /// <summary>
        /// Copies the raw bytes of a date, date-time, duration, time or time-value parameter into
        /// data. The caller's buffer must hold at least 8 elements even when the value is shorter:
        /// a 4-byte value read into a 6-element array still gives BLTIN_BUFFER_TOO_SMALL. Only
        /// bytes.Length elements are written, and any elements after them keep their old contents.
        /// </summary>
        private static int get_date_value(CDDMethodContext context, uint id, uint member_id, sbyte[] data, ref int size)
        {
            int eMemberId;
            eParamIdx eParamId = mapItemXMember2Param(id, member_id, out eMemberId);

            // The value comes from the online or offline data set, as chosen by context.m_OnOffl.
            IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(eParamId, context.m_OnOffl);

            // A null value fails every one of these type tests and falls through to
            // BLTIN_BAD_ITEM_TYPE.
            if (value is CParamValueDate|| value is CParamValueDateTime|| value is CParamValueDuration|| value is CParamValueTime || value is CParamValueTimeValue)
            {
                int ret = (int)eBIRC.BLTIN_SUCCESS;

                byte[] bytes = value.GetValueBytes();
                // Checks that the value fits in the 8-element minimum that is tested on the next
                // line.
                CDeviceDriver.Assert((bytes.Length <= 8), "Date-Type is too big", log);
                if (data.Length < 8)
                    ret = (int)eBIRC.BLTIN_BUFFER_TOO_SMALL;
                else
                {
                    // Each byte is reinterpreted as a signed byte, so 0xFF is stored as -1.
                    for (int i = 0; i < bytes.Length; ++i)
                        data[i] = (sbyte)bytes[i];
                }
                return ret;

            }
            return (int)eBIRC.BLTIN_BAD_ITEM_TYPE;
        }

        private static int get_dds_error(CDDMethodContext context, sbyte[] _string, int maxlen)
        {
            if (_string != null)
                _string[0] = 0;
            return 0;
        }

        /// <summary>
        /// Shorthand that reads the item and member the context marks as current.
        /// </summary>
        private static int get_double(CDDMethodContext context, ref double value) { return get_double_value(context, context.m_currItemId, context.m_currMemberId, ref value); }

        /// <summary>
        /// Accepts only a CAttrValueReal8 value object, and a CAttrValueReal4 value is not widened
        /// here. On any other type, value is set to 1 and BLTIN_BAD_ITEM_TYPE is returned, so
        /// callers must judge success by the return code and not by the value.
        /// </summary>
        private static int get_double_value(CDDMethodContext context, uint id, uint member_id, ref double value)
        {
            eBIRC ret = eBIRC.BLTIN_SUCCESS;

            int memberId = 0;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberId);

            IParamValue backupValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            if (backupValue is CAttrValueReal8)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                value = ((CAttrValueReal8)backupValue).GetValue();
            }
            else
            {
                ret = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = 1;
            }

            return (int)ret;
        }

        /// <summary>
        /// Shorthand that reads the item and member the context marks as current.
        /// </summary>
        private static int get_float(CDDMethodContext context, ref float value) { return get_float_value(context, context.m_currItemId, context.m_currMemberId, ref value); }

        /// <summary>
        /// Accepts only a CAttrValueReal4 value object. On any other type, value is set to 1 and
        /// BLTIN_BAD_ITEM_TYPE is returned.
        /// </summary>
        private static int get_float_value(CDDMethodContext context, uint id, uint member_id, ref float value)
        {
            eBIRC ret = eBIRC.BLTIN_SUCCESS;

            int memberId = 0;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id,out memberId);

            IParamValue backupValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            if (backupValue is CAttrValueReal4)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                value = ((CAttrValueReal4)backupValue).GetValue();
            }
            else
            {
                ret = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = 1;
            }

            return (int)ret;
        }

        /// <summary>
        /// Shorthand that reads the item and member the context marks as current.
        /// </summary>
        private static int get_unsigned(CDDMethodContext context, ref uint value) { return get_unsigned_value(context, context.m_currItemId, context.m_currMemberId, ref value); }

        /// <summary>
        /// Accepts any of the four unsigned integer value classes and widens the boxed value to
        /// uint. Signed and real classes are rejected with BLTIN_BAD_ITEM_TYPE, and value is then
        /// set to 1.
        /// </summary>
        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref uint value)
        {
            eBIRC ret = eBIRC.BLTIN_SUCCESS;

            int memberId = 0;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id,out memberId);

            IParamValue backupValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            if (backupValue is CAttrValueUnsignedInteger1 || backupValue is CAttrValueUnsignedInteger2 || backupValue is CAttrValueUnsignedInteger3 || backupValue is CAttrValueUnsignedInteger4)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                // GetValueAnyType returns the value boxed in its own width, and Convert.ToUInt32
                // widens whichever type that is.
                value = Convert.ToUInt32(((IAttrValueSingleValueBase)backupValue).GetValueAnyType());
            }
            else
            {
                ret = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = 1;
            }

            return (int)ret;
        }

        /// <summary>
        /// In the default unchecked context the uint bits are reinterpreted, so 0xFFFFFFFF becomes
        /// -1.
        /// </summary>
        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref int value)
        {
            uint v = 0;
            int ret = get_unsigned_value(context, id, member_id, ref v);
            value = (int)v;
            return ret;
        }

        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref sbyte value)
        {
            uint v = 0;
            int ret = get_unsigned_value(context, id, member_id, ref v);
            // Keeps only the low 8 bits. For example, 300 (0x12C) becomes 44 (0x2C), and 200
            // becomes -56 as a signed byte.
            value = (sbyte)(v&0xFF);
            return ret;
        }

        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref byte value)
        {
            uint v = 0;
            int ret = get_unsigned_value(context, id, member_id, ref v);
            // Keeps only the low 8 bits, so 300 (0x12C) becomes 44.
            value = (byte)(v & 0xFF);
            return ret;
        }

        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref ushort value)
        {
            uint v = 0;
            int ret = get_unsigned_value(context, id, member_id, ref v);
            // Keeps only the low 16 bits, so 70000 (0x11170) becomes 4464 (0x1170).
            value = (ushort)(v & 0xFFFF);
            return ret;
        }


        /// <summary>
        /// Returns the status held in context.m_lastResolveStatus without querying the device.
        /// </summary>
        private static uint get_resolve_status(CDDMethodContext context)
        {
            return context.m_lastResolveStatus;
        }

        /// <summary>
        /// Reports the response code for the item and member that read_value or send_value last
        /// stored in the context, and also returns those ids through err_id and err_member_id. The
        /// method always returns 0, even when no access has happened yet.
        /// </summary>
        private static int get_response_code(CDDMethodContext context, ref uint resp_code, ref uint err_id, ref uint err_member_id)
        {
            err_id = context.m_LastAccessedItemId;
            err_member_id = context.m_LastAccessedMemberId;
            int memberId = 0;
            eParamIdx id = mapItemXMember2Param(err_id, err_member_id, out memberId);

            // The response code comes from the device-interaction layer for the mapped parameter,
            // and memberId is not used.
            resp_code = context.m_AttributeComputation.DeviceInteraction.DevParameterGetResponsecode(id);

            return (int)0;
        }

        /// <summary>
        /// Looks up the text for code through the context and copies it into _string with a limit
        /// of maxlen. The id and member_id arguments do not affect the text, and the method always
        /// returns 0.
        /// </summary>
        private static int get_response_code_string(CDDMethodContext context, uint id, uint member_id, uint code, sbyte[] _string, int maxlen)
        {
            string txt = context.GetResponseCodeText(code);
            __ddc__ToCharArray(txt, _string, maxlen);

            return 0;
        }

        /// <summary>
        /// Shorthand that reads the item and member the context marks as current.
        /// </summary>
        private static int get_signed(CDDMethodContext context, ref int value) { return get_signed_value(context, context.m_currItemId, context.m_currMemberId, ref value); }

        /// <summary>
        /// Accepts any of the four signed integer value classes and widens the boxed value to int.
        /// Any other type gives BLTIN_BAD_ITEM_TYPE and sets value to 1.
        /// </summary>
        private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref int value)
        {
            eBIRC ret = eBIRC.BLTIN_SUCCESS;

            int memberId = 0;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberId);

            IParamValue backupValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            if (backupValue is CAttrValueSignedInteger1 || backupValue is CAttrValueSignedInteger2 || backupValue is CAttrValueSignedInteger3 || backupValue is CAttrValueSignedInteger4)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                value = Convert.ToInt32(((IAttrValueSingleValueBase)backupValue).GetValueAnyType());
            }
            else
            {
                ret = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = 1;
            }

            return (int)ret;
        }

        private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref uint value)
        {
            int v = 0;
            int ret = get_signed_value(context, id, member_id, ref v);
            // In the default unchecked context the bits are reinterpreted, so -1 becomes
            // 4294967295.
            value = (uint)v;
            return ret;
        }

        private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref short value)
        {
            int v = 0;
	        int ret = get_signed_value(context, id,member_id, ref v);
            // Keeps the low 16 bits as a short. For example, 40000 (0x9C40) becomes -25536, and -1
            // stays -1.
            value = (short)(v & 0xFFFF);
	        return ret;
        }

        /// <summary>
        /// Turns a numeric status into its label text. It finds the TLO_ID_EVENT_NOTIFY attribute
        /// of the parameter's TLO and makes sure that attribute has a value, then treats the value
        /// as an enum list. The status is matched to an item of that list, and the item's label
        /// attribute supplies the string. An unknown status gives an empty string and still returns
        /// success.
        /// </summary>
        private static int get_status_string(CDDMethodContext context, uint id, uint member_id, uint status, sbyte[] _string, int maxlen)
        {
            eBIRC ret = eBIRC.BLTIN_SUCCESS;

            int mem = 0;
            eParamIdx eParamId = mapItemXMember2Param(id, member_id,out mem);
            // The TLO id of the mapped parameter selects which attribute table entry is used on
            // the next line.
            short TLOId = context.m_AttributeComputation.DeviceInteraction.DevParameterGetTLOId(eParamId);
            eAttributeIdx AttributeId = CAttributeIdTable.GetTLOAttributeId(TLOId, (int)eTLOValues.TLO_ID_EVENT_NOTIFY);

            tAttributeFlags readFlags;
            tParamFlags parametr;
            // TriggerObserve returns read flags that tell whether an observer for this attribute
            // is already running.
            IAttributeValueBase attr = context.m_AttributeComputation.TriggerObserve(AttributeId,context.m_OnOffl, out readFlags, out parametr);

            // If an observer is already running, the attribute is read directly below without any
            // waiting.
            if ((readFlags & tAttributeFlags.ObserverIsRunning) == 0)
            {
                tObserverCallBack myCallBack = new tObserverCallBack(context.myCallBackMethod4GetStatusString);
                context.m_AttributeComputation.StartObserve(AttributeId, context.m_OnOffl, myCallBack);
                // Blocks until the callback signals. The start, wait and stop order keeps the
                // callback registered only for the length of this wait.
                context.Wait4GetStatusString();
                context.m_AttributeComputation.StopObserve(AttributeId, context.m_OnOffl, myCallBack);
            }
            IAttributeValueBase IStatusText = context.m_AttributeComputation.AttributeGetValue(AttributeId, context.m_OnOffl);
            
            if (IStatusText is CAttrValueEnumList)
            {
                CAttrValueEnumList enum_list = (CAttrValueEnumList)IStatusText;
                // GetItem_ItemNo returns -1 when no list item matches status, which leaves
                // strStatus empty.
                int itemNo = enum_list.GetItem_ItemNo(status);
                string strStatus = string.Empty;
                if (itemNo != -1)
                {
                    // The list item's label is itself an attribute index, and that attribute is
                    // read to get the text.
                    eAttributeIdx attribute_indx = (eAttributeIdx)enum_list.GetItem_Label((ushort)itemNo);
                    IAttributeValueBase labelId = context.m_AttributeComputation.AttributeGetValue(attribute_indx, context.m_OnOffl);
                    strStatus = (labelId as CAttrValueStringId).GetValue();
                }

                // Zeroes the whole buffer first, so the copied text always ends with at least one
                // zero when maxlen does not exceed the buffer length.
                for (int i = 0; i < _string.Length; ++i)
                    _string[i] = 0;

                // Copies at most maxlen - 1 characters, which leaves room for the terminating
                // zero. For example, a maxlen of 5 with the text "Failure" yields "Fail".
                for (int pos = 0; pos < strStatus.Length && pos < maxlen - 1; ++pos)
                {
                    char ch = strStatus[pos];
                    byte[] barray = new byte[5];
                    try
                    {
                        // Each character is encoded on its own with code page windows-1252, and
                        // only the first output byte is kept. If that call throws, UTF-7 is used
                        // instead, again keeping only the first byte.
                        Encoding.GetEncoding("windows-1252").GetBytes(strStatus, pos, 1, barray, 0);
                    }
                    catch
                    {
                        Encoding.UTF7.GetBytes(strStatus, pos, 1, barray, 0);
                    }
                    sbyte b = (sbyte)barray[0];
                    _string[pos] = b;
                }
            }
            else
            {
                // The attribute is not an enum list, so the result is an empty string with
                // BLTIN_BAD_ITEM_TYPE.
                ret = eBIRC.BLTIN_BAD_ITEM_TYPE;
                _string[0] = 0;
            }

            return (int)ret;
        }

	    private static int get_stddict_string(CDDMethodContext context, 
			                                    uint id,
			                                    sbyte [] _string, 
			                                    int maxlen) 
        {
            _string[0] = (sbyte)0;
            CDeviceDriver.Fail("get_stddict_string() not implemented", log);
            return (int)eBIRC.BLTIN_SERVICE_NOT_SUPPORTED;
        }

        /// <summary>
        /// Shorthand that reads the item and member the context marks as current.
        /// </summary>
        private static int get_string(CDDMethodContext context, sbyte[] _string, ref int len) { return get_string_value(context, context.m_currItemId, context.m_currMemberId, _string, ref len); }

        /// <summary>
        /// On entry, len is the number of elements the caller allows; on return, it is the number
        /// of bytes actually copied. No terminating zero is added. For example, a 10-byte string
        /// read with a len of 4 copies 4 bytes and leaves len at 4. A parameter that is not a
        /// string gives BLTIN_BAD_ITEM_TYPE, an empty string and a len of 0.
        /// </summary>
        private static int get_string_value(CDDMethodContext context, uint id, uint member_id,sbyte[] _string, ref int len)
        {
            eBIRC ret = eBIRC.BLTIN_SUCCESS;

            int memberId = 0;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id,out memberId);

            IParamValue backupValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            if (backupValue is CParamValueString)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                byte[] bytes = ((CParamValueString)backupValue).GetValueBytes();
                int i = 0;
                for (; i < bytes.Length && i < len; ++i)
                    _string[i] = (sbyte)bytes[i];
                len = i;
            }
            else
            {
                ret = eBIRC.BLTIN_BAD_ITEM_TYPE;
                _string[0] = 0;
                len = 0;
            }

            return (int)ret;
        }

        /// <summary>
        /// Returns 1 or 0 rather than a bool, which is the integer truth form used by the other
        /// built-ins.
        /// </summary>
        private int is_NaN(double dvalue)
        {

            int ret = Double.IsNaN(dvalue) ? 1 : 0;
            return ret;
        }

        private int is_NaN(float value)
        {

            int ret = float.IsNaN(value) ? 1 : 0;
            return ret;
        }

        /// <summary>
        /// Shows the prompt through the SDK module's error message and then ends the method by
        /// throwing an Exception whose message is "METHOD_ABORT". select_from_menu throws the same
        /// message when the user cancels.
        /// </summary>
        private static void method_abort(CDDMethodContext context, string prompt)
        {
            context.m_AttributeComputation.SDKModule.ErrorMessage(prompt);
            throw new Exception("METHOD_ABORT");
        }

        /// <summary>
        /// Shorthand that writes the item and member the context marks as current.
        /// </summary>
        private static int put_date(CDDMethodContext context, sbyte[] data, int size) { return put_date_value(context, context.m_currItemId, context.m_currMemberId, data, size); }

        /// <summary>
        /// Writes raw date or time bytes into the parameter's value object. The result is
        /// BLTIN_SUCCESS only when SetValueBytes consumes exactly size bytes; for example, if size
        /// is 8 but only 4 bytes are consumed, the result is BLTIN_BUFFER_TOO_SMALL. A value of
        /// another type gives BLTIN_WRONG_DATA_TYPE.
        /// </summary>
        private static int put_date_value(CDDMethodContext context, uint id, uint member_id, sbyte[] data, int size)
        {
            eBIRC ret = eBIRC.BLTIN_VALUE_NOT_SET;
            int memberId = 0;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id,out memberId);

            IParamValue backupValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            // The old bytes are recorded before the type check, so a wrong-type call still adds a
            // backup entry.
            AppendToBackup(context, id, member_id, backupValue.GetValueBytes());
            if (backupValue is CParamValueDate || backupValue is CParamValueDateTime || backupValue is CParamValueDuration || backupValue is CParamValueTime || backupValue is CParamValueTimeValue)
            {
                // Copies the first size elements of data into a new byte array, so data must have
                // at least size elements.
                byte[] bytes = new byte[size];
                int i;
                for (i = 0; i < size; ++i)
                    bytes[i] = (byte)data[i];

                int consumed = 0;
                backupValue.SetValueBytes(bytes, ref consumed);
                if (consumed == size)
                    ret = eBIRC.BLTIN_SUCCESS;
                else
                    ret = eBIRC.BLTIN_BUFFER_TOO_SMALL;
            }
            else
                ret = eBIRC.BLTIN_WRONG_DATA_TYPE;


            return (int)ret;
        }

        /// <summary>
        /// Shorthand that writes the item and member the context marks as current.
        /// </summary>
        private static int put_double(CDDMethodContext context, double value) { return put_double_value(context, context.m_currItemId, context.m_currMemberId, value); }

        /// <summary>
        /// Accepts either real class. For CParamValueReal4 the double is narrowed with
        /// Convert.ToSingle, so 0.1 is stored as the nearest float. Any other type keeps the
        /// initial result, BLTIN_VALUE_NOT_SET, and the value is left unchanged.
        /// </summary>
        private static int put_double_value(CDDMethodContext context, uint id, uint member_id, double value)
        {
            eBIRC ret = eBIRC.BLTIN_VALUE_NOT_SET;
            int memberId = 0;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id,out memberId);

            IParamValue backupValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            // The old bytes are recorded before any type check, even when the write is then
            // refused.
            AppendToBackup(context, id, member_id, backupValue.GetValueBytes());
            if (backupValue is CParamValueReal4)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                ((CParamValueReal4)backupValue).value = Convert.ToSingle(value);
            }
            else if (backupValue is CParamValueReal8)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                ((CParamValueReal8)backupValue).value = value;
            }

            return (int)ret;
        }

        /// <summary>
        /// Shorthand that writes the item and member the context marks as current. It takes a
        /// double, like put_double.
        /// </summary>
        private static int put_float(CDDMethodContext context, double value) { return put_float_value(context, context.m_currItemId, context.m_currMemberId, value); }

        /// <summary>
        /// Has the same body as put_double_value: it narrows to float for CParamValueReal4, stores
        /// the value as given for CParamValueReal8, and returns BLTIN_VALUE_NOT_SET for any other
        /// type.
        /// </summary>
        private static int put_float_value(CDDMethodContext context, uint id, uint member_id, double value)
        {
            eBIRC ret = eBIRC.BLTIN_VALUE_NOT_SET;
            int memberId = 0;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id,out memberId);

            IParamValue backupValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            AppendToBackup(context, id,member_id, backupValue.GetValueBytes());
            if (backupValue is CParamValueReal4)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                ((CParamValueReal4)backupValue).value = Convert.ToSingle(value);
            }
            else if (backupValue is CParamValueReal8)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                ((CParamValueReal8)backupValue).value = value;
            }

            return (int)ret;
        }

        /// <summary>
        /// Shorthand that writes the item and member the context marks as current.
        /// </summary>
        private static int put_signed(CDDMethodContext context, int value) { return put_signed_value(context, context.m_currItemId, context.m_currMemberId, value); }

        /// <summary>
        /// Stores value into whichever signed integer class the parameter uses, and any other type
        /// gives BLTIN_WRONG_DATA_TYPE. The Convert calls throw OverflowException when the value
        /// does not fit; for example, writing 200 to a CAttrValueSignedInteger1 throws instead of
        /// truncating.
        /// </summary>
        private static int put_signed_value(CDDMethodContext context, uint id, uint member_id, int value)
        {
            eBIRC ret = eBIRC.BLTIN_VALUE_NOT_SET;
            int memberId = 0;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberId);

            IParamValue backupValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            AppendToBackup(context, id, member_id, backupValue.GetValueBytes());
            if (backupValue is CAttrValueSignedInteger1)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                ((CAttrValueSignedInteger1)backupValue).value = Convert.ToSByte(value);
            }
            else if (backupValue is CAttrValueSignedInteger2)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                ((CAttrValueSignedInteger2)backupValue).value = Convert.ToInt16(value);
            }
            else if (backupValue is CAttrValueSignedInteger3)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                ((CAttrValueSignedInteger3)backupValue).value = Convert.ToInt32(value);
            }
            else if (backupValue is CAttrValueSignedInteger4)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                ((CAttrValueSignedInteger4)backupValue).value = Convert.ToInt32(value);
            }
            else
                ret = eBIRC.BLTIN_WRONG_DATA_TYPE;

            return (int)ret;
        }

        /// <summary>
        /// Shorthand that writes the item and member the context marks as current.
        /// </summary>
        private static int put_string(CDDMethodContext context, sbyte[] _string, int len) { return put_string_value(context, context.m_currItemId, context.m_currMemberId, _string, len); }

        /// <summary>
        /// Converts the signed-byte buffer to a string with __ddc__ToString, then calls the string
        /// overload.
        /// </summary>
        private static int put_string_value(CDDMethodContext context, uint id,uint member_id, sbyte[] _string, int len)
        {
            return put_string_value(context, id, member_id, __ddc__ToString(_string), len);
        }

        /// <summary>
        /// Replaces the whole string value with AssignString. A value that is not a string gives
        /// BLTIN_WRONG_DATA_TYPE, and the backup entry is still added.
        /// </summary>
        private static int put_string_value(CDDMethodContext context, uint id,uint member_id, string str, int len)
        {
            eBIRC ret = eBIRC.BLTIN_VALUE_NOT_SET;
            int memberId = 0;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberId);

            IParamValue backupValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            AppendToBackup(context, id, member_id, backupValue.GetValueBytes());
            if (backupValue is CParamValueString)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                ((CParamValueString)backupValue).AssignString(str);
            }
            else
                ret = eBIRC.BLTIN_WRONG_DATA_TYPE;

            return (int)ret;
        }

        /// <summary>
        /// Shorthand that writes the item and member the context marks as current.
        /// </summary>
        private static int put_string(CDDMethodContext context, string str, int len) { return put_string_value(context, context.m_currItemId, context.m_currMemberId, str, len); }

        /// <summary>
        /// Shorthand that writes the item and member the context marks as current.
        /// </summary>
        private static int put_unsigned(CDDMethodContext context, uint value) { return put_unsigned_value(context, context.m_currItemId, context.m_currMemberId, value); }

        /// <summary>
        /// Stores value into whichever unsigned integer class the parameter uses, and Convert
        /// throws OverflowException when it does not fit; for example, writing 300 to a
        /// CAttrValueUnsignedInteger1 throws. Any other type keeps the initial result,
        /// BLTIN_VALUE_NOT_SET.
        /// </summary>
        private static int put_unsigned_value(CDDMethodContext context, uint id, uint member_id, uint value)
        {
            eBIRC ret = eBIRC.BLTIN_VALUE_NOT_SET;
            int memberId = 0;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id,out memberId);

            IParamValue backupValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            AppendToBackup(context, id, member_id, backupValue.GetValueBytes());
            if (backupValue is CAttrValueUnsignedInteger1)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                ((CAttrValueUnsignedInteger1)backupValue).value = Convert.ToByte(value);
            }
            else if (backupValue is CAttrValueUnsignedInteger2)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                ((CAttrValueUnsignedInteger2)backupValue).value = Convert.ToUInt16(value);
            }
            else if (backupValue is CAttrValueUnsignedInteger3)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                ((CAttrValueUnsignedInteger3)backupValue).value = Convert.ToUInt32(value);
            }
            else if (backupValue is CAttrValueUnsignedInteger4)
            {
                ret = eBIRC.BLTIN_SUCCESS;
                ((CAttrValueUnsignedInteger4)backupValue).value = Convert.ToUInt32(value);
            }

            return (int)ret;
        }


        /// <summary>
        /// Re-reads one parameter from the device while online and reports how the read ended. It
        /// starts an observer on the parameter's value attribute, calls Destroy on the parameter
        /// and then waits for notifications. In offline mode nothing is accessed.
        /// </summary>
        private static int read_value(CDDMethodContext context, uint id, uint member_id)
        {
            
            eBIRC ret = eBIRC.BLTIN_SUCCESS;
            if (context.m_OnOffl == eOnOfflineIdx.Online)
            {
                int memberId;
                eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberId);
                // The observer is attached to the value attribute that belongs to the parameter,
                // not to the parameter index itself.
                eAttributeIdx attr = CAttributeIdx.ParamIdx2ValueAttrIdx(paramIdx);
                ObserverCallbackReceiver observer = new CDDMethod.ObserverCallbackReceiver();

                // These ids are stored before the read starts, so get_response_code refers to this
                // item even when the read fails or times out.
                context.m_LastAccessedItemId = id;
                context.m_LastAccessedMemberId = member_id;
                // The observer is registered before Destroy is called, so notifications caused by
                // that call reach it.
                context.m_AttributeComputation.StartObserve(attr, context.m_OnOffl, observer.ObserverCallback);
                context.m_AttributeComputation.DeviceInteraction.Destroy(paramIdx, context.m_OnOffl);
                bool responseArrived = false;
                bool responseSuccessfull = false;
                bool responseBad = false;
                int waitTimeSpan = 0;
                bool abort = false;
                bool timeOut = false;
                while (true)
                {
                    IAttributeValueBase attributeValue;
                    tAttributeFlags readFlags;
                    tParamFlags parametr;
                    int parameterIndex;
                    eOnOfflineIdx onOffline;
                    // Each wait lasts up to 1000 ms. Any notification resets the idle counter, so
                    // the 10000 ms limit counts only consecutive silent seconds: ten empty waits
                    // in a row end the loop, as does an offline abort.
                    if (observer.WaitGetReceivedData(1000, out attributeValue, out readFlags, out parametr, out parameterIndex,out onOffline))
                    {
                        waitTimeSpan = 0;
                        // A notification with responseCodeArrive only arms the exit. For example,
                        // a first notification with responseCodeArrive sets responseArrived and
                        // does not break, and a later one with only validData set breaks the loop
                        // with success.
                        bool responseCodeArrive = (parametr & tParamFlags.responseCodeArrive) != 0;
                        responseArrived |= responseCodeArrive;
                        responseBad = (parametr & tParamFlags.invalidData) != 0;
                        responseSuccessfull = !responseBad && ((parametr & tParamFlags.validData) != 0);
                        // The loop exits only after a response code has been seen on an earlier
                        // notification, on a notification without that flag that carries valid or
                        // invalid data.
                        if (((!responseCodeArrive && responseArrived != false)) && (responseBad || responseSuccessfull))
                        {
                            break;
                        }
                    }
                    else
                    {
                        waitTimeSpan += 1000;
                        timeOut = waitTimeSpan >= 10000;
                        abort = context.m_AttributeComputation.SDKModule.isOfflineAborted();
                        if (abort || timeOut)
                        {
                            break;
                        }
                    }
                }
                // The observer is always stopped, whichever condition ended the loop.
                context.m_AttributeComputation.StopObserve(attr, context.m_OnOffl, observer.ObserverCallback);
                // Checks run in priority order. Invalid data beats a timeout, and a timeout beats
                // valid data. Offline access skips the block entirely and always returns success.
                if (responseBad) 
                    ret = eBIRC.BLTIN_FAIL_COMM_ERROR;
                else if (timeOut || abort)
                    ret = eBIRC.BLTIN_CANNOT_READ_VARIABLE;
                else if (responseSuccessfull)
                    ret = eBIRC.BLTIN_SUCCESS;
            }

            return (int)ret;
        }

        /// <summary>
        /// Sends every parameter that has a backup entry and returns the first failure code, while
        /// still sending the rest. For example, the results SUCCESS, FAIL_COMM_ERROR, SUCCESS give
        /// FAIL_COMM_ERROR.
        /// </summary>
        private static int send_all_values(CDDMethodContext context)
        {
            eBIRC ret = eBIRC.BLTIN_SUCCESS;
            // The loop runs over a clone because send_value calls RemoveFromBackup, which changes
            // m_ParamBackup while the loop is running.
            System.Collections.ArrayList backup = context.m_ParamBackup.Clone() as System.Collections.ArrayList;
            for (int i = 0; i < backup.Count; ++i)
            {
                CParamBackup param = (CParamBackup)backup[i];
                eBIRC ret2 = (eBIRC)send_value(context, param.itemId, param.memberId);
                // Only the first non-success code is kept; later failures do not replace it.
                if (ret == eBIRC.BLTIN_SUCCESS && ret2 != eBIRC.BLTIN_SUCCESS)
                    ret = ret2;
            }
            // Clears all entries, including those whose send failed and those sent offline, which
            // send_value does not remove.
            context.m_ParamBackup.Clear();
            return (int)ret;
        }

        /// <summary>
        /// Only records the exit action in context.m_MethodExitActionKind. save_on_exit writes the
        /// same field, so whichever of the two is called last wins.
        /// </summary>
        private static void send_on_exit(CDDMethodContext context)
        {
            context.m_MethodExitActionKind = eMethodExitActionKind.SendOnExit;
        }

        /// <summary>
        /// Pushes the parameter's current local value to the device. While online it polls the
        /// parameter flags every 100 ms for up to 10 s: paramCommitted gives success, and
        /// invalidData or the timeout gives BLTIN_FAIL_COMM_ERROR. The ids are stored for
        /// get_response_code before SetValue is called.
        /// </summary>
        private static int send_value(CDDMethodContext context, uint id,uint member_id)
        {
            eBIRC ret = eBIRC.BLTIN_SUCCESS;
            int memberId;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id,out memberId);
            object value = null;
            // String parameters are read with GetValue. Any other type must support
            // IAttrValueSingleValueBase, otherwise the cast throws InvalidCastException.
            if(context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl) is IParamValueString)
                value = ((IParamValueString)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl)).GetValue();
            else
                value = ((IAttrValueSingleValueBase)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl)).GetValueAnyType();

            context.m_LastAccessedItemId = id;
            context.m_LastAccessedMemberId = member_id;
            context.m_AttributeComputation.DeviceInteraction.SetValue(paramIdx, context.m_OnOffl, value, null);

            // Only online access waits for the device. Offline, SetValue returns success at once
            // and the backup entry is kept.
            if (context.m_OnOffl == eOnOfflineIdx.Online)
            {
                int waitTimeSpan = 0;
                while (true)
                {
                    tParamFlags parametr = context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(paramIdx);

                    // paramCommitted is checked first, so a parameter that has both flags set
                    // counts as a success.
                    if (((parametr & tParamFlags.paramCommitted) != 0) == true)
                    {
                        ret = eBIRC.BLTIN_SUCCESS;
                        break;
                    }
                    if ((parametr & tParamFlags.invalidData) != 0)
                    {
                        ret = eBIRC.BLTIN_FAIL_COMM_ERROR;
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                    waitTimeSpan += 100;
                    // Timeout after 100 polls of 100 ms, about 10 s of sleeping in total.
                    if (waitTimeSpan >= 10000)
                    {
                        ret = eBIRC.BLTIN_FAIL_COMM_ERROR;
                        break;
                    }
                }
            
                // The backup entry is removed after every online outcome, including failure and
                // timeout.
                RemoveFromBackup(context, id, member_id);
            }

            return (int)ret;
        }


        /// <summary>
        /// Unregisters one abort method. An id that was not registered gives BLTIN_BAD_METHOD_ID
        /// and leaves the list unchanged.
        /// </summary>
        private static int remove_abort_method(CDDMethodContext context, uint method_id)
        {
            eBIRC ret = eBIRC.BLTIN_SUCCESS;
            if (context.m_AbortMethods.Contains(method_id))
                context.m_AbortMethods.Remove(method_id);
            else
                ret = eBIRC.BLTIN_BAD_METHOD_ID;

            return (int)ret;
        }

        private static void remove_all_abort_methods(CDDMethodContext context)
        {
            context.m_AbortMethods.Clear();
        }

        private static uint resolve_array_ref(CDDMethodContext context, uint id, uint member_id)
        {
            CDeviceDriver.Fail("resolve_array_ref() not implemented", log);
            int memberId;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id,out memberId);
            IParamValue paramValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            CAttrValueMembers memberValue = paramValue as CAttrValueMembers;
            eAttributeIdx itemId = (eAttributeIdx)memberValue.GetItem_Reference((ushort)memberId);

            return (uint)eBIRC.BLTIN_SERVICE_NOT_SUPPORTED;
        }

        private static void retry_on_all_comm_errors(CDDMethodContext context)
        {
        }

        /// <summary>
        /// Only records the exit action in context.m_MethodExitActionKind, the same field that
        /// send_on_exit writes; the last call wins.
        /// </summary>
        private static void save_on_exit(CDDMethodContext context)
        {
            context.m_MethodExitActionKind = eMethodExitActionKind.SaveOnExit;
        }

        /// <summary>
        /// Shows a choice dialog and stores the chosen index in selection. Each of the first
        /// id_count ids, paired with indices[i] or 0 when indices is null, is read as a display
        /// string and used as a format argument for prompt. A false result from the dialog button
        /// throws "METHOD_ABORT", and otherwise the method returns 0.
        /// </summary>
        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids,uint[] indices, int id_count, string options, ref int selection)
        {
            object[] paramList = new object[0];
            // An id_count of zero or less leaves the format argument array empty, and ids must
            // hold at least id_count entries.
            if (id_count > 0)
            {
                paramList = new object[id_count];

                for (int i = 0; i < id_count; ++i)
                {
                    int memberIndex2;
                    eParamIdx paramIdx2 = mapItemXMember2Param(ids[i], indices!=null?indices[i]:0, out memberIndex2);
                    IParamValue paramValue2 = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx2, context.m_OnOffl);
                    // The value is read as its display string, not as a raw number, and every
                    // parameter must support IAttrValueSingleValueBase for this cast.
                    paramList[i] = ((IAttrValueSingleValueBase)paramValue2).GetValueString();
                }
            }
            //Start with GUI code
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            // string.Format fills the placeholders with the values read above. For example, the
            // prompt "Value {0}" and one id whose value string is "12.5" gives "Value 12.5". A
            // placeholder number at or above id_count throws FormatException.
            context.m_GUI.Prompt(string.Format(prompt, paramList));
            context.m_GUI.PresentChoices(options);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Choices | CMethodGUIBase.eVisibleElems.Prompt
                                             | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);
            bool userAbort = true;
            // WaitDialogButton1 blocks until the dialog closes, and a false result is treated as a
            // user abort.
            userAbort = !context.m_GUI.WaitDialogButton1();
            if (userAbort) throw new Exception("METHOD_ABORT");

            selection = context.m_GUI.GetSelectedChoice();

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            //End GUI code
            return 0;

        }
        /// <summary>
        /// Narrows the index to a byte. An index outside 0..255, such as 300, leaves selection as
        /// the caller passed it, and the return code is still 0.
        /// </summary>
        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref byte selection)
        {
            int index = 0;
            int ret = select_from_menu(context, prompt, ids,indices, id_count, options, ref index);
            if (index >= 0 && index <= 255)
                selection = Convert.ToByte(index);
            return ret;
        }

        /// <summary>
        /// Forwards to the byte overload with id_count cast to int.
        /// </summary>
        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, uint id_count, string options, ref byte selection) { return select_from_menu(context, prompt, ids, indices, (int)id_count, options, ref selection); }

        /// <summary>
        /// Narrows the index to a ushort. An index outside 0..65535 leaves selection unchanged.
        /// </summary>
        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref ushort selection)
        {
            int index = 0;
            int ret = select_from_menu(context, prompt, ids,indices, id_count, options, ref index);
            if (index >= 0 && index <= 65535)
                selection = Convert.ToUInt16(index);
            return ret;
        }

        // helper methods
        private static uint __DDC__DD_MANUFAC_ID(CDDMethodContext context) { return 0x385884; }
        /// <summary>
        /// Like the manufacturer id above, this returns a fixed constant and does not read anything
        /// from the connected device.
        /// </summary>
        private static ushort __DDC__DD_DEV_TYPE(CDDMethodContext context) { return 0xC035; }
        private static byte __DDC__DD_DEV_REV(CDDMethodContext context) { return 2; }

        /// <summary>
        /// Reports the message through the SDK module's error message, as method_abort does, but
        /// the method keeps running.
        /// </summary>
        private static void __DDC__FDTErrorMessage(CDDMethodContext context, string message) {
            context.m_AttributeComputation.SDKModule.ErrorMessage(message);
        }
        /// <summary>
        /// Converts the signed-byte buffer with __ddc__ToString and forwards it to the string
        /// overload.
        /// </summary>
        private static void __DDC__FDTErrorMessage(CDDMethodContext context,sbyte[] message) { 
            __DDC__FDTErrorMessage(context, __ddc__ToString(message)); 
        }
        #endregion
    }
}
