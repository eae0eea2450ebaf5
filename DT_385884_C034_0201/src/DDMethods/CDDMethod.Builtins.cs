/*
 * Implements the builtin functions that device description methods call to read and write device
 * parameters, wait for device traffic, show a menu and choose what happens on exit. Each value
 * accessor maps an item id and member id to a parameter index with mapItemXMember2Param, fetches
 * the parameter value object through the context's device interaction for the context's online or
 * offline side, checks its runtime type and returns an eBIRC code cast to int. The put_ functions
 * record the parameter's current bytes with AppendToBackup before changing the local value object.
 * send_value then pushes a value to the device and, online, drops its backup entry, while
 * send_all_values replays every backed-up entry. read_value and send_value record the last
 * accessed item and member on the context, which get_response_code reads back later.
 */
namespace DeviceDriver.DDMethods
{
    #region Using Directives

    using System;
    using System.Collections;

    using DeviceDriver.AttributeComputation;
    using DeviceDriver.AttributeIdTable;
    using DeviceDriver.Interfaces;
    using DeviceDriver.Types;

    using global::Types;

    #endregion // Using Directives

    public partial class CDDMethod
    {
        #region generated methods


        /// <summary>
        /// Copies the raw bytes of a date, date-time, duration, time or time-value parameter into
        /// data, one sbyte per byte. Any other value type gives BLTIN_BAD_ITEM_TYPE and leaves data
        /// unchanged. A data buffer shorter than 8 entries gives BLTIN_BUFFER_TOO_SMALL and nothing
        /// is copied.
        /// </summary>
        private static int get_date_value(CDDMethodContext context, uint id, uint member_id, sbyte[] data, ref int size)
        {
            eBIRC l_retVal;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);
            if (value is CParamValueDate ||
                value is CParamValueDateTime ||
                value is CParamValueDuration ||
                value is CParamValueTime ||
                value is CParamValueTimeValue)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                byte[] parameterBytes = value.GetValueBytes();
                // When this assertion holds, the value has at most 8 bytes, which is the minimum
                // buffer length checked next, so the copy loop stays inside data.
                CDeviceDriver.Assert(parameterBytes.Length <= 8, "Date-Type is too big", log);
                if (data.Length < 8) l_retVal = eBIRC.BLTIN_BUFFER_TOO_SMALL;
                else for (int i = 0; i < parameterBytes.Length; i++) data[i] = (sbyte)parameterBytes[i];
            }
            else
            {
                l_retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
            }
            return (int)l_retVal;
        }

        /// <summary>
        /// Yields an empty string: a zero in the first slot when a buffer is given, and a return
        /// value of 0.
        /// </summary>
        private static int get_dds_error(CDDMethodContext context, sbyte[] _string, int maxlen)
        {
            if (_string != null) _string[0] = 0;
            return 0;
        }

        /// <summary>
        /// Get the current value of a double
        /// </summary>
        private static int get_double(CDDMethodContext context, ref double value)
        {
            // Reads the item and member that the context currently marks as current.
            return get_double_value(context, context.m_currItemId, context.m_currMemberId, ref value);
        }

        /// <summary>
        /// Accepts only a CAttrValueReal8. Any other value class, a four-byte real included, yields
        /// BLTIN_BAD_ITEM_TYPE.
        /// </summary>
        private static int get_double_value(CDDMethodContext context, uint id, uint member_id, ref double value)
        {
            eBIRC l_retVal = eBIRC.BLTIN_SUCCESS;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            IParamValue value1 = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);

            if (value1 is CAttrValueReal8)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                value = (value1 as CAttrValueReal8).GetValue();
            }
            else
            {
                l_retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
                // On a type mismatch the output is set to 1 rather than left as passed in, so a
                // caller must test the return code before trusting value.
                value = 1;
            }
            return (int)l_retVal;
        }

        private static int get_float(CDDMethodContext context, ref float value)
        {
            // Same pattern as get_double: forwards the context's current item and member ids.
            return get_float_value(context, context.m_currItemId, context.m_currMemberId, ref value);
        }

        /// <summary>
        /// Accepts only a CAttrValueReal4. On any other class the output becomes 1 and
        /// BLTIN_BAD_ITEM_TYPE is returned.
        /// </summary>
        private static int get_float_value(CDDMethodContext context, uint id, uint member_id, ref float value)
        {
            eBIRC l_retVal = eBIRC.BLTIN_SUCCESS;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            IParamValue value1 = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);

            if (value1 is CAttrValueReal4)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                value = (value1 as CAttrValueReal4).GetValue();
            }
            else
            {
                l_retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = 1;
            }

            return (int)l_retVal;
        }

        private static int get_unsigned(CDDMethodContext context, ref uint value)
        {
            // Forwards the current item and member ids to the uint overload of get_unsigned_value.
            return get_unsigned_value(context, context.m_currItemId, context.m_currMemberId, ref value);
        }

        /// <summary>
        /// Base overload that the narrower get_unsigned_value forms call. It accepts the four
        /// unsigned integer value classes and converts the boxed result of GetValueAnyType with
        /// Convert.ToUInt32.
        /// </summary>
        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref uint value)
        {
            eBIRC l_retVal = eBIRC.BLTIN_SUCCESS;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            IParamValue value1 = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);

            if (value1 is CAttrValueUnsignedInteger1 ||
                value1 is CAttrValueUnsignedInteger2 ||
                value1 is CAttrValueUnsignedInteger3 ||
                value1 is CAttrValueUnsignedInteger4)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                value = Convert.ToUInt32((value1 as IAttrValueSingleValueBase).GetValueAnyType());
            }
            else
            {
                l_retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
                // A mismatch sets the output to 1, the same marker used by the other getters.
                value = 1;
            }

            return (int)l_retVal;
        }

        /// <summary>
        /// Reinterprets the uint bits as int without a range check, so 4294967295 comes back as -1.
        /// The status code of the base overload is passed through unchanged.
        /// </summary>
        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref int value)
        {
            uint value1 = 0;
            int l_retVal = get_unsigned_value(context, id, member_id, ref value1);
            value = (int)value1;
            return l_retVal;
        }

        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref sbyte value)
        {
            uint value1 = 0;
            int l_retVal = get_unsigned_value(context, id, member_id, ref value1);
            // Keeps only the low 8 bits. For example, 300 (0x12C) becomes 0x2C, which is 44, and
            // 200 becomes -56 as an sbyte.
            value = (sbyte)(value1 & 0xFF);
            return l_retVal;
        }

        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref byte value)
        {
            uint value1 = 0;
            int l_retVal = get_unsigned_value(context, id, member_id, ref value1);
            // Keeps only the low 8 bits, so 300 becomes 44 and 255 stays 255.
            value = (byte)(value1 & 0xFF);
            return l_retVal;
        }

        private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref ushort value)
        {
            uint value1 = 0;
            int l_retVal = get_unsigned_value(context, id, member_id, ref value1);
            // Keeps only the low 16 bits, so 70000 becomes 70000 - 65536 = 4464.
            value = (ushort)(value1 & 0xFFFF);
            return l_retVal;
        }

        static uint get_resolve_status(CDDMethodContext context)
        {
            // Returns the status stored on the context. Nothing is computed here.
            return context.m_lastResolveStatus;
        }

        /// <summary>
        /// Reports the device response code for the item and member stored by the last read_value
        /// or send_value call, and hands back those ids through err_id and err_member_id.
        /// read_value stores them only when online. The return value is always 0.
        /// </summary>
        static int get_response_code(CDDMethodContext context, ref uint resp_code, ref uint err_id, ref uint err_member_id)
        {
            err_id = context.m_LastAccessedItemId;
            err_member_id = context.m_LastAccessedMemberId;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(err_id, err_member_id, out l_member);
            resp_code = context.m_AttributeComputation.DeviceInteraction.DevParameterGetResponsecode(ParamId);
            return 0;
        }

        private static int get_response_code_string(CDDMethodContext context, uint id, uint member_id, uint code, sbyte[] _string, int maxlen)
        {
            // The text comes from the context for the given code alone. __ddc__ToCharArray copies
            // it into _string, limited by maxlen.
            string l_respText = context.GetResponseCodeText(code);
            __ddc__ToCharArray(l_respText, _string, maxlen);
            return 0;
        }

        /// <summary>
        /// Get the value of a signed integer variable
        /// </summary>
        private static int get_signed(CDDMethodContext context, ref int value)
        {
            // Forwards the current item and member ids to the int overload of get_signed_value.
            return get_signed_value(context, context.m_currItemId, context.m_currMemberId, ref value);
        }

        /// <summary>
        /// Base overload for the signed forms. It accepts the four signed integer value classes and
        /// converts the boxed value with Convert.ToInt32. Any other class yields
        /// BLTIN_BAD_ITEM_TYPE and an output of 1.
        /// </summary>
        private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref int value)
        {
            eBIRC l_retVal = eBIRC.BLTIN_SUCCESS;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            IParamValue value1 = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);

            if (value1 is CAttrValueSignedInteger1 ||
                value1 is CAttrValueSignedInteger2 ||
                value1 is CAttrValueSignedInteger3 ||
                value1 is CAttrValueSignedInteger4)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                value = Convert.ToInt32((value1 as IAttrValueSingleValueBase).GetValueAnyType());
            }
            else
            {
                l_retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = 1;
            }

            return (int)l_retVal;
        }

        /// <summary>
        /// Reinterprets the signed result as uint, so -1 becomes 4294967295.
        /// </summary>
        private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref uint value)
        {
            int value1 = 0;
            int l_retVal = get_signed_value(context, id, member_id, ref value1);
            value = (uint)value1;
            return l_retVal;
        }

        private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref short value)
        {
            int value1 = 0;
            int l_retVal = get_signed_value(context, id, member_id, ref value1);
            // Keeps the low 16 bits and reinterprets them, so 40000 becomes 40000 - 65536 =
            // -25536, while -1 stays -1.
            value = (short)(value1 & 0xFFFF);
            return l_retVal;
        }

        /// <summary>
        /// Finds the Status attribute of the parameter's top-level object and makes sure that
        /// attribute holds a valid value. It then looks up the enumeration entry whose number
        /// equals status and writes that entry's label text into _string as single-byte characters.
        /// </summary>
        private static int get_status_string(CDDMethodContext context, uint id, uint member_id, uint status, sbyte[] _string, int maxlen)
        {
            eBIRC l_retVal = eBIRC.BLTIN_SUCCESS;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            short TLO_Id = context.m_AttributeComputation.DeviceInteraction.DevParameterGetTLOId(ParamId);
            // GetTLOAttributeId resolves the Status attribute of the object that owns the
            // parameter, so a parameter's status labels come from its owning object and not from
            // the parameter itself.
            eAttributeIdx DeviceStatusAttrId = CAttributeIdTable.GetTLOAttributeId(TLO_Id, (sbyte)eType.Status);     // Status Attribute

            tAttributeFlags AttrFlags;
            tParamFlags ParamFlags;

            // TriggerObserve supplies the current flags. Only these flags decide whether the code
            // must wait for the value before reading it.
            IAttributeValueBase StatusOldVal = context.m_AttributeComputation.TriggerObserve(DeviceStatusAttrId,
                                                                           context.m_OnOffl,
                                                                           out AttrFlags,
                                                                           out ParamFlags);

            // The delegate is kept in a variable so that StopObserve receives the same instance
            // that StartObserve registered.
            tObserverCallBack callback = null;
            if ((AttrFlags & tAttributeFlags.ATTR_FLAG_VALID) == 0)
            {
                callback = new tObserverCallBack(context.myCallBackMethod4GetStatusString);
                ((CProducerConsumer)context.m_AttributeComputation).StartObserve(DeviceStatusAttrId,
                                                                context.m_OnOffl,
                                                                callback);
                // Blocks inside the context while the observer is registered. The observer is
                // removed only after this call returns, so the enumeration below is read after the
                // wait.
                context.Wait4GetStatusString();
                ((CProducerConsumer)context.m_AttributeComputation).StopObserve(DeviceStatusAttrId,
                                                               context.m_OnOffl,
                                                               callback);
            }

            IAttributeValueBase StatusValue = context.m_AttributeComputation.AttributeGetValue(DeviceStatusAttrId, context.m_OnOffl);
            if (StatusValue is CAttrValueEnumList)
            {
                CAttrValueEnumList labelList = (CAttrValueEnumList)StatusValue;
                // GetItem_ItemNo yields -1 when no entry carries this status number. The label is
                // then empty and the function still reports success.
                int itemNo = labelList.GetItem_ItemNo(status);
                String statusString = String.Empty;
                if (itemNo != -1)
                {
                    // The enumeration entry stores an attribute id, not text. A second
                    // AttributeGetValue call turns it into the label string.
                    eAttributeIdx label = (eAttributeIdx)labelList.GetItem_Label((ushort)itemNo);
                    IAttributeValueBase AVvalue = context.m_AttributeComputation.AttributeGetValue(label, context.m_OnOffl);
                    statusString = (AVvalue as CAttrValueStringId).GetValue();
                }
                // The whole buffer is zeroed first. Because at most maxlen - 1 characters are
                // written below, the text stays zero-terminated when maxlen fits the buffer. For
                // example, with maxlen 10 a 15-character label keeps 9 characters.
                for (int i = 0; i < _string.Length; i++) _string[i] = 0;
                for (int i = 0; i < statusString.Length && i < maxlen - 1; i++)
                {
                    char zeichen = statusString[i];
                    byte[] bArr = new byte[5];
                    try
                    {
                        // Each character is encoded on its own as windows-1252 and only the first
                        // byte is kept. If this call throws, the UTF-7 encoder fills bArr instead,
                        // and its first byte is used the same way.
                        System.Text.Encoding.GetEncoding("windows-1252").GetBytes(statusString, i, 1, bArr, 0);
                    }
                    catch
                    {
                        System.Text.Encoding.UTF7.GetBytes(statusString, i, 1, bArr, 0);
                    }
                    sbyte sByte = (sbyte)bArr[0];
                    _string[i] = sByte;
                }
            }
            else
            {
                l_retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
                // A Status attribute that is not an enumeration list gives BLTIN_BAD_ITEM_TYPE and
                // an empty string.
                _string[0] = 0;
            }
            return (int)l_retVal;
        }

        static int get_stddict_string(CDDMethodContext context, uint id, sbyte[] _string, int maxlen)
        {
            // The output is emptied before the failure report.
            _string[0] = 0;
            CDeviceDriver.Fail("get_stddict_string() not implemented", log);
            return 1815;
        }

        /// <summary>
        /// Get the value of a string variable as 8-Bit chars
        /// </summary>
        private static int get_string(CDDMethodContext context, sbyte[] _string, ref int len)
        {
            // Forwards the current item and member ids to get_string_value.
            return get_string_value(context, context.m_currItemId, context.m_currMemberId, _string, ref len);
        }

        /// <summary>
        /// len is in and out. On entry it is the most bytes to copy; on return it is the number
        /// copied. For example, a 12-byte value with len 8 copies 8 bytes and leaves len at 8. No
        /// terminator is appended.
        /// </summary>
        private static int get_string_value(CDDMethodContext context, uint id, uint member_id, sbyte[] _string, ref int len)
        {
            eBIRC l_retVal = eBIRC.BLTIN_SUCCESS;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);
            if (value is CParamValueString)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                byte[] part = (value as CParamValueString).GetValueBytes();
                int count = 0;
                for (; count < part.Length && count < len; count++) _string[count] = (sbyte)part[count];
                len = count;
            }
            else
            {
                // A non-string parameter leaves an empty result: a zero first byte and len 0.
                l_retVal = eBIRC.BLTIN_BAD_ITEM_TYPE;
                _string[0] = 0;
                len = 0;
            }
            return (int)l_retVal;
        }

        /// <summary>
        /// Returns 1 for NaN and 0 for every other value, including the infinities, so method code
        /// gets an integer flag.
        /// </summary>
        int is_NaN(double dvalue)
        {
            int returnVal = (double.IsNaN(dvalue)) ? 1 : 0;
            return returnVal;
        }

        /// <summary>
        /// Float overload with the same 1 or 0 result.
        /// </summary>
        int is_NaN(float value)
        {
            int returnVal = (float.IsNaN(value)) ? 1 : 0;
            return returnVal;
        }


        /// <summary>
        /// Shows prompt as an error and then throws an exception with the message METHOD_ABORT, the
        /// same message select_from_menu throws when its dialog is dismissed. The call never
        /// returns to its caller.
        /// </summary>
        private static void method_abort(CDDMethodContext context, string prompt)
        {
            context.m_AttributeComputation.SDKModule.ErrorMessage(prompt);
            throw new Exception("METHOD_ABORT");
        }

        private static int put_date(CDDMethodContext context, sbyte[] data, int size)
        {
            // Forwards the current item and member ids to put_date_value.
            return put_date_value(context, context.m_currItemId, context.m_currMemberId, data, size);
        }

        /// <summary>
        /// The old bytes go to the backup before the type check, so even a parameter rejected with
        /// BLTIN_WRONG_DATA_TYPE gets an entry.
        /// </summary>
        private static int put_date_value(CDDMethodContext context, uint id, uint member_id, sbyte[] data, int size)
        {
            eBIRC l_retVal = eBIRC.BLTIN_VALUE_NOT_SET;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);
            AppendToBackup(context, id, member_id, value.GetValueBytes());

            if (value is CParamValueDate ||
                value is CParamValueDateTime ||
                value is CParamValueDuration ||
                value is CParamValueTime ||
                value is CParamValueTimeValue)
            {
                byte[] parameterBytes = new byte[size];
                int i = 0;
                // Reads exactly size entries from data, so data must hold at least size entries.
                for (i = 0; i < size; i++) parameterBytes[i] = (byte)data[i];
                int len = 0;
                value.SetValueBytes(parameterBytes, ref len);
                // Success requires SetValueBytes to report exactly size bytes through len. Any
                // other count gives BLTIN_BUFFER_TOO_SMALL, although the value object may already
                // have been written.
                if (len == size) l_retVal = eBIRC.BLTIN_SUCCESS;
                else l_retVal = eBIRC.BLTIN_BUFFER_TOO_SMALL;
            }
            else
            {
                l_retVal = eBIRC.BLTIN_WRONG_DATA_TYPE;
            }
            return (int)l_retVal;
        }

        private static int put_double(CDDMethodContext context, double value)
        {
            // Forwards the current item and member ids to put_double_value.
            return put_double_value(context, context.m_currItemId, context.m_currMemberId, value);
        }

        /// <summary>
        /// The storage width follows the parameter's class. For a four-byte real, Convert.ToSingle
        /// rounds, so 0.1 is stored as the nearest float. Any other class leaves the result at
        /// BLTIN_VALUE_NOT_SET.
        /// </summary>
        private static int put_double_value(CDDMethodContext context, uint id, uint member_id, double value)
        {
            eBIRC l_retVal = eBIRC.BLTIN_VALUE_NOT_SET;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            IParamValue value1 = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);
            AppendToBackup(context, id, member_id, value1.GetValueBytes());
            if (value1 is CParamValueReal4)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                (value1 as CParamValueReal4).value = Convert.ToSingle(value);
            }
            else if (value1 is CParamValueReal8)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                (value1 as CParamValueReal8).value = value;
            }
            return (int)l_retVal;
        }

        private static int put_float(CDDMethodContext context, double value)
        {
            return put_float_value(context, context.m_currItemId, context.m_currMemberId, value);
        }

        /// <summary>
        /// Takes a double despite its name and uses the same class test as put_double_value, so an
        /// eight-byte real parameter keeps full double precision.
        /// </summary>
        private static int put_float_value(CDDMethodContext context, uint id, uint member_id, double value)
        {
            eBIRC l_retVal = eBIRC.BLTIN_VALUE_NOT_SET;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            IParamValue value1 = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);
            AppendToBackup(context, id, member_id, value1.GetValueBytes());
            if (value1 is CParamValueReal4)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                (value1 as CParamValueReal4).value = Convert.ToSingle(value);
            }
            else if (value1 is CParamValueReal8)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                (value1 as CParamValueReal8).value = value;
            }
            return (int)l_retVal;
        }

        private static int put_signed(CDDMethodContext context, int value)
        {
            // Forwards the current item and member ids to put_signed_value.
            return put_signed_value(context, context.m_currItemId, context.m_currMemberId, value);
        }

        /// <summary>
        /// Convert.ToSByte and Convert.ToInt16 check the range and throw OverflowException instead
        /// of wrapping. For example, writing 200 into a one-byte parameter throws, and that
        /// exception leaves this function.
        /// </summary>
        private static int put_signed_value(CDDMethodContext context, uint id, uint member_id, int value)
        {
            eBIRC l_retVal = eBIRC.BLTIN_VALUE_NOT_SET;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            IParamValue value1 = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);
            AppendToBackup(context, id, member_id, value1.GetValueBytes());
            if (value1 is CAttrValueSignedInteger1)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                (value1 as CAttrValueSignedInteger1).value = Convert.ToSByte(value);
            }
            else if (value1 is CAttrValueSignedInteger2)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                (value1 as CAttrValueSignedInteger2).value = Convert.ToInt16(value);
            }
            else if (value1 is CAttrValueSignedInteger3)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                (value1 as CAttrValueSignedInteger3).value = Convert.ToInt32(value);
            }
            else if (value1 is CAttrValueSignedInteger4)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                (value1 as CAttrValueSignedInteger4).value = Convert.ToInt32(value);
            }
            else
            {
                // Any class other than the four signed integer classes gives
                // BLTIN_WRONG_DATA_TYPE, after the backup entry has already been made.
                l_retVal = eBIRC.BLTIN_WRONG_DATA_TYPE;
            }
            return (int)l_retVal;
        }

        private static int put_string(CDDMethodContext context, sbyte[] _string, int len)
        {
            // Forwards the current item and member ids to the sbyte-buffer overload of
            // put_string_value.
            return put_string_value(context, context.m_currItemId, context.m_currMemberId, _string, len);
        }

        private static int put_string_value(CDDMethodContext context, uint id, uint member_id, sbyte[] _string, int len)
        {
            // Converts the sbyte buffer with __ddc__ToString, then uses the string overload.
            return put_string_value(context, id, member_id, __ddc__ToString(_string), len);
        }

        /// <summary>
        /// The whole converted string goes to AssignString, which is the only step that changes the
        /// value object.
        /// </summary>
        private static int put_string_value(CDDMethodContext context, uint id, uint member_id, string str, int len)
        {
            eBIRC l_retVal = eBIRC.BLTIN_VALUE_NOT_SET;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);
            AppendToBackup(context, id, member_id, value.GetValueBytes());
            if (value is CParamValueString)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                (value as CParamValueString).AssignString(str);
            }
            else
            {
                l_retVal = eBIRC.BLTIN_WRONG_DATA_TYPE;
            }
            return (int)l_retVal;
        }

        private static int put_string(CDDMethodContext context, string str, int len)
        {
            // Overload for a managed string, again with the current item and member ids.
            return put_string_value(context, context.m_currItemId, context.m_currMemberId, str, len);
        }

        private static int put_unsigned(CDDMethodContext context, uint value)
        {
            // Forwards the current item and member ids to put_unsigned_value.
            return put_unsigned_value(context, context.m_currItemId, context.m_currMemberId, value);
        }

        /// <summary>
        /// Convert.ToByte and Convert.ToUInt16 throw OverflowException for values above 255 and
        /// 65535. A parameter of any other class stays unchanged and the result stays
        /// BLTIN_VALUE_NOT_SET.
        /// </summary>
        private static int put_unsigned_value(CDDMethodContext context, uint id, uint member_id, uint value)
        {
            eBIRC l_retVal = eBIRC.BLTIN_VALUE_NOT_SET;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            IParamValue value1 = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);
            AppendToBackup(context, id, member_id, value1.GetValueBytes());
            if (value1 is CAttrValueUnsignedInteger1)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                (value1 as CAttrValueUnsignedInteger1).value = Convert.ToByte(value);
            }
            else if (value1 is CAttrValueUnsignedInteger2)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                (value1 as CAttrValueUnsignedInteger2).value = Convert.ToUInt16(value);
            }
            else if (value1 is CAttrValueUnsignedInteger3)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                (value1 as CAttrValueUnsignedInteger3).value = Convert.ToUInt32(value);
            }
            else if (value1 is CAttrValueUnsignedInteger4)
            {
                l_retVal = eBIRC.BLTIN_SUCCESS;
                (value1 as CAttrValueUnsignedInteger4).value = Convert.ToUInt32(value);
            }
            return (int)l_retVal;
        }

        /// <summary>
        /// Offline this does nothing and returns BLTIN_SUCCESS. Online it records the item as last
        /// accessed, watches the parameter's value attribute and calls Destroy on the parameter. It
        /// then waits for notifications and maps how the wait ended to a return code.
        /// </summary>
        private static int read_value(CDDMethodContext context, uint id, uint member_id)
        {
            eBIRC l_retVal = eBIRC.BLTIN_SUCCESS;
            if (context.m_OnOffl == eOnOfflineIdx.ON_LINE)
            {
                int l_member;
                eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
                eAttributeIdx Attr = CAttributeIdx.ParamIdx2ValueAttrIdx(ParamId);
                ObserverCallbackReceiver ocr = new ObserverCallbackReceiver();
                context.m_LastAccessedItemId = id;
                context.m_LastAccessedMemberId = member_id;
                ((CProducerConsumer)context.m_AttributeComputation).StartObserve(Attr, context.m_OnOffl, ocr.ObserverCallback);
                context.m_AttributeComputation.DeviceInteraction.Destroy(ParamId, context.m_OnOffl);

                bool RecevivedData = false;
                bool WaitThread_CommOK = false;
                bool WaitThread_CommError = false;
                bool WaitThread_Abort = false;
                bool WaitThread_Timeout = false;

                IAttributeValueBase value;
                tAttributeFlags AttrFlags;
                tParamFlags ParamFlags;
                int eventId;
                eOnOfflineIdx onl;
                int Adder = 0;
                // Each wait lasts up to 1000 ms, and any notification resets the counter. The loop
                // ends on a notification without the valid flag that comes after at least one
                // valid notification and carries comm OK or comm error. It also ends after ten
                // empty waits in a row (10000 ms), or when the SDK module reports an offline
                // abort.
                while (true)
                {
                    if (ocr.WaitGetReceivedData(1000, out value, out AttrFlags, out ParamFlags, out eventId, out onl))
                    {
                        Adder = 0;
                        bool valid = ((ParamFlags & tParamFlags.PARAM_FLAG_VALID) != 0);
                        RecevivedData |= valid;
                        WaitThread_CommError = ((ParamFlags & tParamFlags.PARAM_FLAG_COMM_ERROR) != 0);
                        // Comm error takes precedence: when both flags are set, comm OK is treated
                        // as false.
                        WaitThread_CommOK = !WaitThread_CommError && ((ParamFlags & tParamFlags.PARAM_FLAG_COMM_OK) != 0);
                        if (!valid)
                        {
                            if (RecevivedData == true && (WaitThread_CommError || WaitThread_CommOK))
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        Adder += 1000;
                        WaitThread_Timeout = Adder >= 10000;
                        WaitThread_Abort = context.m_AttributeComputation.SDKModule.isOfflineAborted();
                        if (WaitThread_Abort || WaitThread_Timeout)
                        {
                            break;
                        }
                    }
                }

                ((CProducerConsumer)context.m_AttributeComputation).StopObserve(Attr, context.m_OnOffl, ocr.ObserverCallback);

                // Comm error is checked first, so an error flag left from an earlier notification
                // wins over a later timeout or abort.
                if (WaitThread_CommError)
                    l_retVal = eBIRC.BLTIN_FAIL_COMM_ERROR;
                else if (WaitThread_Timeout || WaitThread_Abort)
                    l_retVal = eBIRC.BLTIN_CANNOT_READ_VARIABLE;
                else if (WaitThread_CommOK)
                    l_retVal = eBIRC.BLTIN_SUCCESS;
            }
            return (int)l_retVal;
        }

        /// <summary>
        /// Iterates over a clone of the backup list because send_value removes entries from
        /// m_ParamBackup while online. The first non-success code is kept and later codes do not
        /// replace it. Afterwards the backup is cleared in every case, offline too.
        /// </summary>
        private static int send_all_values(CDDMethodContext context)
        {
            eBIRC l_retVal = eBIRC.BLTIN_SUCCESS;
            ArrayList backup = (context.m_ParamBackup.Clone() as ArrayList);
            for (int i = 0; i < backup.Count; i++)
            {
                CParamBackup backupStruct = (CParamBackup)backup[i];
                eBIRC l_interimRetVal = (eBIRC)send_value(context, backupStruct.itemId, backupStruct.memberId);
                if ((l_retVal == eBIRC.BLTIN_SUCCESS) && (l_interimRetVal != eBIRC.BLTIN_SUCCESS)) l_retVal = l_interimRetVal;
            }
            context.m_ParamBackup.Clear();
            return (int)l_retVal;
        }

        private static void send_on_exit(CDDMethodContext context)
        {
            // Only records the choice on the context. save_on_exit writes the same field, so
            // whichever of the two is called last decides.
            context.m_MethodExitActionKind = eMethodExitActionKind.SendOnExit;
        }

        /// <summary>
        /// Reads the current value as a string when the parameter implements IParamValueString, and
        /// as a boxed single value otherwise. It then hands that value to SetValue.
        /// </summary>
        private static int send_value(CDDMethodContext context, uint id, uint member_id)
        {
            eBIRC l_retVal = eBIRC.BLTIN_SUCCESS;
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            object value = null;
            if (context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl) is IParamValueString)
                value = (context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl) as IParamValueString).GetValue();
            else
                value = (context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl) as IAttrValueSingleValueBase).GetValueAnyType();
            // Stored so that a later get_response_code reports on this item.
            context.m_LastAccessedItemId = id;
            context.m_LastAccessedMemberId = member_id;
            context.m_AttributeComputation.DeviceInteraction.SetValue(ParamId, context.m_OnOffl, value, null);
            // Online, the flags are polled every 100 ms until bit 0x40000 or the comm-error flag
            // is set, or for at most 10 s. The entry leaves the backup only on this path, so an
            // offline send stays restorable.
            if (context.m_OnOffl == eOnOfflineIdx.ON_LINE)
            {
                int WaitThread_Adder = 0;
                while (true)
                {
                    tParamFlags flags = context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(ParamId);
                    if (((int)flags & 0x40000) != 0)
                    {
                        l_retVal = eBIRC.BLTIN_SUCCESS;
                        break;
                    }
                    if ((flags & tParamFlags.PARAM_FLAG_COMM_ERROR) != 0)
                    {
                        l_retVal = eBIRC.BLTIN_FAIL_COMM_ERROR;
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                    WaitThread_Adder += 100;
                    if (WaitThread_Adder >= 10000)
                    {
                        // A timeout returns the same BLTIN_FAIL_COMM_ERROR as a comm-error flag,
                        // so the two cannot be told apart from the return code.
                        l_retVal = eBIRC.BLTIN_FAIL_COMM_ERROR;
                        break;
                    }
                }
                // Removal happens whatever the loop's outcome, so a failed or timed-out send also
                // loses its backup entry.
                RemoveFromBackup(context, id, member_id);
            }
            return (int)l_retVal;
        }

        private static int remove_abort_method(CDDMethodContext context, uint method_id)
        {
            eBIRC l_retVal = eBIRC.BLTIN_SUCCESS;
            // An id that is not registered gives BLTIN_BAD_METHOD_ID and leaves the list
            // unchanged.
            if (context.m_AbortMethods.Contains(method_id))
                context.m_AbortMethods.Remove(method_id);
            else
                l_retVal = eBIRC.BLTIN_BAD_METHOD_ID;
            return (int)l_retVal;
        }

        private static void remove_all_abort_methods(CDDMethodContext context)
        {
            // Empties the list without reporting how many entries it held.
            context.m_AbortMethods.Clear();
        }

        static uint resolve_array_ref(CDDMethodContext context, uint id, uint member_id)
        {
            CDeviceDriver.Fail("resolve_array_ref() not implemented", log);
            int l_member;
            eParamIdx ParamId = mapItemXMember2Param(id, member_id, out l_member);
            IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);
            CAttrValueMembers item = (value as CAttrValueMembers);
            eAttributeIdx attrId = (eAttributeIdx)item.GetItem_Reference((ushort)l_member);
            return 1815;
        }

        private static void retry_on_all_comm_errors(CDDMethodContext context)
        {
        }

        private static void save_on_exit(CDDMethodContext context)
        {
            // Counterpart of send_on_exit, writing the same field on the context.
            context.m_MethodExitActionKind = eMethodExitActionKind.SaveOnExit;
        }

        /// <summary>
        /// Each id and index pair becomes its displayed value string. These strings fill the {0},
        /// {1} and later placeholders of prompt through String.Format. When indices is null, member
        /// 0 is used for every id, and ids must hold at least id_count entries. The call then
        /// blocks on the dialog's first button.
        /// </summary>
        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref int selection)
        {
            object[] alList = new object[0];
            if (id_count > 0)
            {
                alList = new object[id_count];
                int l_member;
                for (int i = 0; i < id_count; i++)
                {
                    eParamIdx ParamId = mapItemXMember2Param(ids[i], (uint)((indices != null) ? indices[i] : 0), out l_member);
                    IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(ParamId, context.m_OnOffl);
                    alList[i] = (value as global::Types.IAttrValueSingleValueBase).GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            // A placeholder numbered id_count or higher makes String.Format throw FormatException.
            // With id_count 0, prompt must contain no placeholders.
            context.m_GUI.Prompt(String.Format(prompt, alList));
            context.m_GUI.PresentChoices(options);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Choices | CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);

            bool WaitDialogNextThread_Abort = true;
            // A false result from the button wait means the dialog was abandoned. The method then
            // throws METHOD_ABORT and never assigns selection.
            WaitDialogNextThread_Abort = !context.m_GUI.WaitDialogButton1();
            if (WaitDialogNextThread_Abort) throw new Exception("METHOD_ABORT");

            selection = context.m_GUI.GetSelectedChoice();
            // Hides every dialog element again once the choice has been read.
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return 0;
        }

        /// <summary>
        /// Narrowing wrapper: selection is assigned only when the chosen index fits in a byte. For
        /// example, 7 is stored while 300 leaves selection unchanged, and the return value is the
        /// same either way.
        /// </summary>
        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref byte selection)
        {
            int sel = 0;
            int retVal = select_from_menu(context, prompt, ids, indices, id_count, options, ref sel);
            if (sel >= byte.MinValue && sel <= byte.MaxValue) selection = Convert.ToByte(sel);
            return retVal;
        }

        /// <summary>
        /// Same as the byte form, with the range 0 to 65535, so 70000 leaves selection unchanged.
        /// </summary>
        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref ushort selection)
        {
            int sel = 0;
            int retVal = select_from_menu(context, prompt, ids, indices, id_count, options, ref sel);
            if (sel >= UInt16.MinValue && sel <= UInt16.MaxValue) selection = Convert.ToUInt16(sel);
            return retVal;
        }

        /// <summary>
        /// Manufacturer Id
        /// </summary>
        static uint __DDC__DD_MANUFAC_ID(CDDMethodContext context)
        {
            return 0x385884;
        }


        /// <summary>
        /// type Device type
        /// </summary>
        static ushort __DDC__DD_DEV_TYPE(CDDMethodContext context)
        {
            return 0xC034;
        }


        /// <summary>
        /// Device revision number
        /// </summary>
        static byte __DDC__DD_DEV_REV(CDDMethodContext context)
        {
            return 0x02;
        }

        /// <summary>
        /// gives an error message
        /// </summary>
        /// <param name="message"> <code>message</code> is display to the user as an error.</param>
        static void __DDC__FDTErrorMessage(CDDMethodContext context, string message)
        {
            // Shows the message without stopping the method, unlike method_abort, which throws
            // afterwards.
            context.m_AttributeComputation.SDKModule.ErrorMessage(message);
        }

        static void __DDC__FDTErrorMessage(CDDMethodContext context, sbyte[] message)
        {
            // Converts the sbyte buffer with __ddc__ToString and then uses the string overload.
            __DDC__FDTErrorMessage(context, __ddc__ToString(message));
        }

        #endregion
    }

}
