/*
 * Checks that the connected device matches the identity this DD expects and records the result as
 * a status code. It reads a mode value from item 1731, then reads items 444, 445 and 446 in turn.
 * Each is compared with __DDC__DD_MANUFAC_ID, __DDC__DD_DEV_TYPE and __DDC__DD_DEV_REV, and the
 * chain stops at the first communication error or mismatch. The status is written to item 1730,
 * and any status other than OK produces an error message built from that item's status string and
 * the string held in item 1732. Any exception marks the context as aborting, and once
 * TerminateMethod has run the method throws a generic exception.
 */
using Debug;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Debugger;
using DeviceDriver.ExceptionHandling;
using DeviceDriver.Gui;
using DeviceDriver.Interaction;
using DeviceDriver.Types;
using System;
namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        internal static void DDMethod_attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            //--- Context-Initialization:
            CProducerConsumer mep = (CProducerConsumer)me;
            // Every read and write below goes through this context, which carries the method name
            // and is ended in the finally block.
            CDDMethodContext __ddc_context__ = new CDDMethodContext(mep, attr, OnOffl, "__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK");

            try
            {
                //--- Variable declaration:
                byte I_DDC_STATUS_FAIL_not_in_ident_mode = 0;
                // The status codes get the values 1 to 6 below; no path leaves DDC_STATUS at 0.
                byte I_DDC_STATUS_OK = 0;
                byte I_DDC_STATUS_FAIL_manufacturer_id_is_different = 0;
                byte I_DDC_STATUS_FAIL_deviceType_is_different = 0;
                byte I_DDC_STATUS_FAIL_device_revision_is_different = 0;
                byte I_DDC_STATUS_comm_error = 0;
                byte DDC_STATUS = 0;
                int __ddc__ret_val__read_value = 0;
                byte eDD_S_mode = 0;
                const int DDC_STATUS_FAIL_STATUS_LEN = 255;
                int I_COMM_STATUS_COM_ERROR = 0;

                I_DDC_STATUS_OK = 1;
                I_DDC_STATUS_FAIL_manufacturer_id_is_different = 2;
                I_DDC_STATUS_FAIL_deviceType_is_different = 3;
                I_DDC_STATUS_FAIL_device_revision_is_different = 4;
                I_DDC_STATUS_comm_error = 5;
                I_DDC_STATUS_FAIL_not_in_ident_mode = 6;
                // read_value returning 1814 is treated as a communication failure; any other
                // result counts as a successful read.
                I_COMM_STATUS_COM_ERROR = 1814;

                //--- Prolog:
                save_on_exit(__ddc_context__);

                // This default is overwritten on every path below.
                DDC_STATUS = I_DDC_STATUS_comm_error;
                get_unsigned_value(__ddc_context__, CDDMethod.__ddc__item_id(1731), 0, ref eDD_S_mode);
                // A mode value of 6 short-circuits the check: no identity values are read, and the
                // status becomes that 6.
                if ((eDD_S_mode == I_DDC_STATUS_FAIL_not_in_ident_mode))
                {
                    DDC_STATUS = eDD_S_mode;
                }
                else
                {
                    uint HART_MANUFAC_ID = 0;

                    // Each identity value is first read with read_value and only then fetched with
                    // get_unsigned_value. A communication error therefore ends the chain before
                    // any comparison is made.
                    __ddc__ret_val__read_value = read_value(__ddc_context__, CDDMethod.__ddc__item_id(444), 0);
                    if ((__ddc__ret_val__read_value == I_COMM_STATUS_COM_ERROR))
                    {
                        DDC_STATUS = I_DDC_STATUS_comm_error;
                    }
                    else
                    {
                        get_unsigned_value(__ddc_context__, CDDMethod.__ddc__item_id(444), 0, ref HART_MANUFAC_ID);
                        // A device whose manufacturer id differs gets status 2, and neither the
                        // device type nor the revision is read.
                        if ((HART_MANUFAC_ID != __DDC__DD_MANUFAC_ID(__ddc_context__)))
                        {
                            DDC_STATUS = I_DDC_STATUS_FAIL_manufacturer_id_is_different;
                        }
                        else
                        {
                            uint HART_DEV_TYPE = 0;

                            __ddc__ret_val__read_value = read_value(__ddc_context__, CDDMethod.__ddc__item_id(445), 0);
                            if ((__ddc__ret_val__read_value == I_COMM_STATUS_COM_ERROR))
                            {
                                DDC_STATUS = I_DDC_STATUS_comm_error;
                            }
                            else
                            {
                                get_unsigned_value(__ddc_context__, CDDMethod.__ddc__item_id(445), 0, ref HART_DEV_TYPE);
                                if ((HART_DEV_TYPE != __DDC__DD_DEV_TYPE(__ddc_context__)))
                                {
                                    DDC_STATUS = I_DDC_STATUS_FAIL_deviceType_is_different;
                                }
                                else
                                {
                                    uint HART_DEV_REV = 0;

                                    __ddc__ret_val__read_value = read_value(__ddc_context__, CDDMethod.__ddc__item_id(446), 0);
                                    if ((__ddc__ret_val__read_value == I_COMM_STATUS_COM_ERROR))
                                    {
                                        DDC_STATUS = I_DDC_STATUS_comm_error;
                                    }
                                    else
                                    {
                                        get_unsigned_value(__ddc_context__, CDDMethod.__ddc__item_id(446), 0, ref HART_DEV_REV);
                                        if ((HART_DEV_REV != __DDC__DD_DEV_REV(__ddc_context__)))
                                        {
                                            DDC_STATUS = I_DDC_STATUS_FAIL_device_revision_is_different;
                                        }
                                        else
                                        {
                                            // All three identity values match, so the mode decides
                                            // the result: 1 gives OK, and any other value, such as
                                            // 0, gives 6.
                                            if ((eDD_S_mode != I_DDC_STATUS_OK))
                                            {
                                                DDC_STATUS = I_DDC_STATUS_FAIL_not_in_ident_mode;
                                            }
                                            else
                                            {
                                                DDC_STATUS = I_DDC_STATUS_OK;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The status is written on every path, failures included, so item 1730 always
                // holds the result of this run.
                put_unsigned_value(__ddc_context__, CDDMethod.__ddc__item_id(1730), 0, DDC_STATUS);
                if ((DDC_STATUS != I_DDC_STATUS_OK))
                {
                    // The status string buffer holds 255 entries. __ddc__len is set to the
                    // 10240-entry capacity of the assign buffer before it is passed by ref to
                    // get_string_value.
                    sbyte[] __ddc__status_string__ = new sbyte[DDC_STATUS_FAIL_STATUS_LEN];
                    sbyte[] __ddc__assign_string__ = new sbyte[10240];
                    int __ddc__len = 0;

                    get_status_string(__ddc_context__, CDDMethod.__ddc__item_id(1730), 0, DDC_STATUS, __ddc__status_string__, DDC_STATUS_FAIL_STATUS_LEN);
                    __ddc__len = 10240;
                    get_string_value(__ddc_context__, CDDMethod.__ddc__item_id(1732), 0, __ddc__assign_string__, ref __ddc__len);
                    __DDC__FDTErrorMessage2(__ddc_context__, __ddc__status_string__, __ddc__assign_string__);
                }
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // ResetAbort stops the runtime from rethrowing the ThreadAbortException at the end
                // of this catch block, so it is then handled like any other exception through the
                // abort flag.
                System.Threading.Thread.ResetAbort();
                __ddc_context__.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  " + e.Message);
            }
            catch (System.Exception e)
            {
                __ddc_context__.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  " + e.Message);
            }
            finally
            {
                // TerminateMethod runs whether or not the body threw.
                __ddc_context__.TerminateMethod();
            }
            // After cleanup, a caught exception reaches the caller only as this generic exception;
            // its original message goes out solely through EmitError.
            if (__ddc_context__.m_Aborting)
                throw new System.Exception("Method Aborted !!!");
        }
    }
}
