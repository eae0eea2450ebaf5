/*
 * Runs an interactive setup wizard that configures a transducer block for a polynomial nickel
 * resistance sensor through a series of prompts and device reads and writes. It first makes sure
 * the block reports mode 128, which the prompts call out of service, offering to set it and then
 * polling for the change. It then sets the sensor type, one unit code written to two items, the
 * R0, A, B and C coefficients and the measurement range. A byte flag, abort_routine, is tested
 * before each later stage, so any refusal or timeout skips to an abort path at the end. A second
 * flag records that the wizard took the mode step, so it can offer to write mode 8 back, and
 * built-in call statuses in k_stat go to method_abort when nonzero.
 */
using System;
using DeviceDriver;
using DeviceDriver.DebuggerLayer;
using DeviceDriver.Parser.ObjectDescription;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using DeviceDriver.ObjectDescription;

using Types;

using CWBaseDefinitions;
using SDKTYPELIBLib;

namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// Summary description for DD-methods.
    /// </summary>
    public partial class CDDMethod
    {

        /// <summary>
        /// Returns normally only when the body finishes without a caught exception. When an
        /// exception is caught, the error is reported, TerminateMethod still runs in the finally
        /// block, and the method then throws its own generic exception so the caller still sees
        /// that the method was aborted.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD8_method_polynom_nickel_cil_method_definition_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The cast sits outside both try blocks. If me is not a CProducerConsumer, the
            // InvalidCastException leaves the method before any context exists, so neither the
            // catch handlers nor TerminateMethod run for it.
            global::DeviceDriver.AttributeComputation.CProducerConsumer context = (global::DeviceDriver.AttributeComputation.CProducerConsumer)me;
            // Every built-in call below takes this context. It must be created before the outer
            // try, because the finally block ends it with TerminateMethod and the catch handlers
            // set its m_Aborting flag.
            global::DeviceDriver.DDMethods.CDDMethod.CDDMethodContext _ctx = new global::DeviceDriver.DDMethods.CDDMethod.CDDMethodContext(context, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL");
            try
            {
                try
                {
                    // act_mode is reused for two kinds of value: the mode byte read from the
                    // device, and the option number that select_from_menu returns (1 for the first
                    // option, 2 for the second, as the switches treat it). Each switch therefore
                    // reads whatever the most recent call left in it.
                    byte act_mode = 0;
                    int k_stat = 0;
                    // abort_routine is 0 while the wizard may continue. A refusal at a prompt or a
                    // mode wait that runs out sets it to 1, each later stage tests it, and a
                    // nonzero value at the end selects the abort block.
                    byte abort_routine = (byte)(0);
                    // Counts the polls in the mode wait loops. Each loop stops once the count
                    // reaches 15.
                    Int16 index_count = (Int16)(0);
                    // Set to 1 once the user answers Yes to the out of service prompt. The end of
                    // the method tests it to decide whether to offer writing mode 8 back.
                    byte x_dir_mode_tg_out = (byte)(0);
                    UInt32 v32_mode_val = (UInt32)(0);
                    // Single zero entries passed as prompt id and member arrays, always with a
                    // count of 0, to the message and menu calls.
                    UInt32[] promptIds = new UInt32[1];
                    UInt32[] promptMembers = new UInt32[1];
                    // One-element arrays that hold the item id and member id of the value being
                    // accessed. The same slots serve every item, so both are refilled before each
                    // access, and send_value relies on them still naming the value just put.
                    UInt32[] index = new UInt32[1];
                    UInt32[] elem_id = new UInt32[1];
                    UInt32 mode_auto = (UInt32)(0);
                    UInt32 mode_oos = (UInt32)(0);
                    UInt32[] menu_id = new UInt32[2];
                    UInt32[] value_id = new UInt32[2];
                    UInt32 v32_val = (UInt32)(0);
                    UInt32 v32_param_head = (UInt32)(0);
                    UInt32 v32_value = (UInt32)(0);
                    UInt16 v16_cfgsensorsynth = (UInt16)(0);
                    UInt16 v16_xc_var_units_index = (UInt16)(0);
                    // Coefficients and range limits that the user fills in through
                    // edit_local_value. They are written to the device only after the summary
                    // prompt is confirmed.
                    float R0 = (float)(0);
                    float A = (float)(0);
                    float B = (float)(0);
                    float C = (float)(0);
                    float pv_high = (float)(0);
                    float pv_low = (float)(0);
                    float sv_R0 = (float)(0);
                    float sv_A = (float)(0);
                    float sv_B = (float)(0);
                    promptIds[(int)(0)] = 0;
                    promptMembers[(int)(0)] = 0;
                    x_dir_mode_tg_out = (byte)(0);
                    abort_routine = (byte)(0);
                    B = 0;
                    R0 = 0;
                    // A nonzero status here, and at every similar check below, is passed to
                    // method_abort with the same built-in error text.
                    k_stat = (int)(get_acknowledgement(_ctx, (("Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Nickel\" sensor type.\r\n        ") + ""), promptIds, promptMembers, 0));
                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                    else { }
                    // Reads the ACTUAL member of item 190 into act_mode. Unlike the polling loops
                    // further down, this first read is not preceded by read_value.
                    index[(int)(0)] = __ddc__item_id((global::System.Int32)(190));
                    elem_id[(int)(0)] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    k_stat = (int)(get_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], ref act_mode));
                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                    else { }
                    // Masking with 255 keeps only the low byte. On a byte value it leaves the
                    // value unchanged.
                    act_mode = (byte)((act_mode) & (255));
                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                    else { }
                    // If ACTUAL already equals 128, the whole prompt is skipped and
                    // x_dir_mode_tg_out stays 0, so no offer to restore mode 8 is made at the end.
                    if ((((int)(act_mode)) != ((int)(128))))
                    {
                        // Yes returns 1 and No returns 2. Any other value matches no case and
                        // leaves both flags at 0, so the wizard continues without changing the
                        // mode.
                        k_stat = (int)(select_from_menu(_ctx, (((((((((("During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ") + "")) + "")) + "")) + ""))), promptIds, promptMembers, 0, (("Yes;No") + ""), ref act_mode));
                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                        else { }
                        switch ((int)(act_mode))
                        {
                            case (1):
                                k_stat = (int)(display_message(_ctx, (("\r\n        Reading actual mode....\r\n        ") + ""), promptIds, promptMembers, 0));
                                if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                else { }
                                // Reads the mode again just before writing. If it became 128 while
                                // the prompt was shown, the write is skipped and only an
                                // acknowledgement is shown.
                                index[(int)(0)] = __ddc__item_id((global::System.Int32)(190));
                                elem_id[(int)(0)] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                k_stat = (int)(get_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], ref act_mode));
                                if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                else { }
                                act_mode = (byte)((act_mode) & (255));
                                if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                else { }
                                if ((((int)(act_mode)) != ((int)(128))))
                                {
                                    index[(int)(0)] = __ddc__item_id((global::System.Int32)(190));
                                    elem_id[(int)(0)] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    // Puts 128 into the TARGET member of item 190, and then
                                    // send_value is called with the same index and elem_id. The
                                    // put must come first, and the ids must not change in between,
                                    // because send_value is addressed by those ids.
                                    k_stat = (int)(put_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], (UInt32)((int)(128))));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    k_stat = (int)(display_message(_ctx, (("Sending OOS mode to device...\r\n        ") + ""), promptIds, promptMembers, 0));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    k_stat = (int)(send_value(_ctx, index[(int)(0)], elem_id[(int)(0)]));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    // Each pass increments index_count, calls read_value and then
                                    // get_unsigned_value on ACTUAL, masks the result to its low
                                    // byte and waits through delayfor with 1. The loop ends when
                                    // the masked value is 128 or the count reaches 15. For
                                    // example, a raw value of 0x180 masks to 0x80, which is 128,
                                    // and ends the loop.
                                    index_count = (Int16)(0);
                                    do
                                    {
                                        index_count = (Int16)((index_count) + (1));
                                        index[(int)(0)] = __ddc__item_id((global::System.Int32)(190));
                                        elem_id[(int)(0)] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        k_stat = (int)(read_value(_ctx, index[(int)(0)], elem_id[(int)(0)]));
                                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                        else { }
                                        k_stat = (int)(get_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], ref v32_val));
                                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                        else { }
                                        v32_val = ((v32_val) & (255));
                                        k_stat = (int)(delayfor(_ctx, 1, (("Checking device...\r\n        ") + ""), promptIds, promptMembers, 0));
                                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                        else { }
                                    }
                                    while ((((((((((int)(v32_val)) != ((int)(128)))) ? (1) : (0))) == ((int)(1))) && (((((int)(index_count)) < ((int)(15)))) ? (1) : (0)) == ((int)(1)))));
                                    // The outcome is judged only by index_count. For example, if
                                    // ACTUAL reads 128 on the third poll, the loop exits with
                                    // index_count 3 and the success acknowledgement is shown.
                                    // Reaching 15 shows the error and sets abort_routine.
                                    if ((((int)(index_count)) == ((int)(15))))
                                    {
                                        k_stat = (int)(get_acknowledgement(_ctx, (("Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....") + ""), promptIds, promptMembers, 0));
                                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                        else { }
                                        abort_routine = (byte)(1);
                                    }
                                    else
                                    {
                                        k_stat = (int)(get_acknowledgement(_ctx, (("Completed:\r\n        Block is set to out of service mode.\r\n        ") + ""), promptIds, promptMembers, 0));
                                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                        else { }
                                    }
                                }
                                else
                                {
                                    k_stat = (int)(get_acknowledgement(_ctx, (("Completed:\r\n        Block was already in out of service mode.\r\n        ") + ""), promptIds, promptMembers, 0));
                                }
                                // Set after both branches of the Yes case, including a timeout.
                                // The abort block will therefore also offer to restore mode 8.
                                x_dir_mode_tg_out = (byte)(1);
                                break;
                            case (2):
                                // Choosing No aborts and leaves x_dir_mode_tg_out at 0, so no mode
                                // restore is offered.
                                abort_routine = (byte)(1);
                                break;
                        }
                    }
                    //-- end-if --
                    //set sensor type
                    if ((((int)(abort_routine)) == ((int)(0))))
                    {
                        // Reads offset 0 of item 604 into a 16-bit variable. The prompt that
                        // follows treats any value other than 65532 as a sensor type that is not
                        // RTD- Polynomial Nickel.
                        index[(int)(0)] = __ddc__item_id((global::System.Int32)(604));
                        elem_id[(int)(0)] = (uint)(0); //item-id: sensor_type & offset: 0
                        k_stat = (int)(get_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], ref v16_cfgsensorsynth));
                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                        else { }
                        if ((((int)(v16_cfgsensorsynth)) != ((int)(65532)))) {
						
                            // Yes writes 65532 to the same item and offset, and Abort wizard sets
                            // abort_routine. A send call follows only in the unit step's
                            // send_all_values, so an abort taken earlier leads to the
                            // discard_on_exit block without such a send.
                            k_stat = (int)(select_from_menu(_ctx, (((((("The selected sensor type is not \"RTD- Polynomial Nickel\". Do you want to set the sensor type to \"RTD- Polynomial Nickel\".\r\n        Otherwise the wizard will abort.\r\n        ") + "")) + ""))), promptIds, promptMembers, 0, (("Yes;Abort wizard\r\n        ") + ""), ref act_mode));
                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                            else { }
                            switch ((int)(act_mode))
                            {
                                case (1):
                                    v16_cfgsensorsynth = (UInt16)(65532);
                                    index[(int)(0)] = __ddc__item_id((global::System.Int32)(604));
                                    elem_id[(int)(0)] = (uint)(0); //item-id: sensor_type & offset: 0
                                    k_stat = (int)(put_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], v16_cfgsensorsynth));
                                    break;
                                case (2):
                                    abort_routine = (byte)(1);
                                    break;
                            }
                        }
                    }
                    //set unit
                    if ((((int)(abort_routine)) == ((int)(0))))
                    {
                        // The menu options map to codes in the switch below: Celsius gives 1001,
                        // Fahrenheit 1002, Rankine 1003 and Kelvin 1000. Option 5, Abort wizard,
                        // and any other value fall to the default and abort.
                        k_stat = (int)(select_from_menu(_ctx, (("Select unit: (primary value unit & sensor value unit) \r\n        ") + ""), index, elem_id, 0, (((((((("Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ") + "")) + "")) + "")) + ""), ref act_mode));
                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                        else { }
                        switch ((int)(act_mode))
                        {
                            case (1):
                                // For example, choosing Fahrenheit returns 2, which selects 1002.
                                v16_xc_var_units_index = (UInt16)(1001);
                                break;
                            case (2):
                                v16_xc_var_units_index = (UInt16)(1002);
                                break;
                            case (3):
                                v16_xc_var_units_index = (UInt16)(1003);
                                break;
                            case (4):
                                v16_xc_var_units_index = (UInt16)(1000);
                                break;
                            default:
                                abort_routine = (byte)(1);
                                break;
                        }
                        if ((((int)(abort_routine)) == ((int)(0))))
                        {
                        // Writes the same unit code to the UNITS_INDEX member of item 196 and to
                        // offset 0 of item 598, which the menu text names primary value unit and
                        // sensor value unit. The send_all_values that follows comes after these
                        // writes and after any sensor type write above.
                        index[(int)(0)] = __ddc__item_id((global::System.Int32)(196));
                        elem_id[(int)(0)] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                        k_stat = (int)(put_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], v16_xc_var_units_index));
                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                        else { }
                        index[(int)(0)] = __ddc__item_id((global::System.Int32)(598));
                        elem_id[(int)(0)] = (uint)(0);
                        k_stat = (int)(put_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], v16_xc_var_units_index));
                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                        else { }
                        k_stat = (int)(send_all_values(_ctx));
                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                        else { }
                        //edit local values
                        do
                        {
                            // Asks for R0 again until it lies within 40 to 1050 inclusive. For
                            // example, 30 shows the range error and prompts again, while 1050 is
                            // accepted because both bounds are inclusive.
                            k_stat = (int)(edit_local_value(_ctx, (((((((("\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ") + "")) + "")) + "")) + ""), promptIds, promptIds, 0, (("poly_nickel_R0") + ""), ref R0));
                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                            else { }
                            if ((R0 < 40.0) || (R0 > 1050.00))
                            {
                                k_stat = (int)(get_acknowledgement(_ctx, (((((("\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ") + "")) + "")) + ""), promptIds, promptMembers, 0));
                                if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                else { }
                            }
                        } while ((R0 < 40.0) || (R0 > 1050.00));
                        // A is taken once, with no range check, so any value the dialog accepts,
                        // including zero, is kept.
                        k_stat = (int)(edit_local_value(_ctx, (((((((("\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ") + "")) + "")) + "")) + ""), promptIds, promptIds, 0, (("poly_nickel_A") + ""), ref A));
                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                        else { }
                        do
                        {
                            // Asks for B again until it is not exactly zero. A value of -0.0 also
                            // compares equal to 0.0 and is rejected, while a tiny value such as
                            // 1E-30 is accepted.
                            k_stat = (int)(edit_local_value(_ctx, (((((("\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ") + "")) + "")) + ""), promptIds, promptIds, 0, (("poly_nickel_B") + ""), ref B));
                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                            else { }
                            if (B == 0.0)
                            {
                                k_stat = (int)(get_acknowledgement(_ctx, (((((("\r\n        Error:\r\n        Input invalid! Try again!\r\n        ") + "")) + "")) + ""), promptIds, promptMembers, 0));
                                if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                else { }
                            }
                        } while (B == 0.0);
                        // C is taken once, with no check.
                        k_stat = (int)(edit_local_value(_ctx, (((((("\r\n        Enter coefficient C:\r\n        ") + "")) + "")) + ""), promptIds, promptIds, 0, (("poly_nickel_C") + ""), ref C));
                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                        else { }
                        }
                        // This check sits outside the block above it, so it is reached even after
                        // Abort wizard is chosen in the unit menu. It is what skips the range
                        // prompts and the summary in that case.
                        if ((((int)(abort_routine)) == ((int)(0))))
                        {
                            // The minimum and maximum are taken with no check on their values or
                            // on their order relative to each other.
                            k_stat = (int)(edit_local_value(_ctx, (((((("\r\n        Enter measurement range minimum value:\r\n        ") + "")) + "")) + ""), promptIds, promptIds, 0, (("meas_range_minimum") + ""), ref pv_low));
                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                            else { }
                            k_stat = (int)(edit_local_value(_ctx, (((((("\r\n        Enter measurement range maximum value:\r\n        ") + "")) + "")) + ""), promptIds, promptIds, 0, (("meas_range_maximum") + ""), ref pv_high));
                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                            else { }
                            // The summary lists the maximum before the minimum. Yes returns 1 and
                            // writes the data, and No returns 2 and aborts. Any other value
                            // matches neither case and goes on to the mode restore offer and the
                            // success message without writing.
                            k_stat = (int)(select_from_menu(_ctx, (("\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     ")
                                + __ddc__ToString(R0, "")
                                + ("\r\n        Coefficient A:                     ")
                                + __ddc__ToString(A, "")
                                + ("\r\n        Coefficient B:                     ")
                                + __ddc__ToString(B, "")
                                + ("\r\n        Coefficient C:                     ")
                                + __ddc__ToString(C, "")
                                + ("\r\n        Measurement range maximum value:   ")
                                + __ddc__ToString(pv_high, "")
                                + ("\r\n        Measurement range minimum value:   ")
                                + __ddc__ToString(pv_low, "")
                                + ("\r\n        Do you want to write this data to the device?\r\n        ")), index, elem_id, 0, (("Yes;No") + ""), ref act_mode));
                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                            else { }
                            switch ((int)(act_mode))
                            {
                                case (1):
                                    // Each value is put to offset 0 of its own item: R0 to 633, A
                                    // to 630, B to 631, C to 632, the maximum to 634 and the
                                    // minimum to 635. A single send_all_values call follows all
                                    // six puts.
                                    index[(int)(0)] = __ddc__item_id((global::System.Int32)(633));
                                    elem_id[(int)(0)] = (uint)(0);
                                    k_stat = (int)(put_float_value(_ctx, index[(int)(0)], elem_id[(int)(0)], R0));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    index[(int)(0)] = __ddc__item_id((global::System.Int32)(630));
                                    elem_id[(int)(0)] = (uint)(0);
                                    k_stat = (int)(put_float_value(_ctx, index[(int)(0)], elem_id[(int)(0)], A));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    index[(int)(0)] = __ddc__item_id((global::System.Int32)(631));
                                    elem_id[(int)(0)] = (uint)(0);
                                    k_stat = (int)(put_float_value(_ctx, index[(int)(0)], elem_id[(int)(0)], B));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    index[(int)(0)] = __ddc__item_id((global::System.Int32)(632));
                                    elem_id[(int)(0)] = (uint)(0);
                                    k_stat = (int)(put_float_value(_ctx, index[(int)(0)], elem_id[(int)(0)], C));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    index[(int)(0)] = __ddc__item_id((global::System.Int32)(634));
                                    elem_id[(int)(0)] = (uint)(0);
                                    k_stat = (int)(put_float_value(_ctx, index[(int)(0)], elem_id[(int)(0)], pv_high));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    index[(int)(0)] = __ddc__item_id((global::System.Int32)(635));
                                    elem_id[(int)(0)] = (uint)(0);
                                    k_stat = (int)(put_float_value(_ctx, index[(int)(0)], elem_id[(int)(0)], pv_low));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    k_stat = (int)(send_all_values(_ctx));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    k_stat = (int)(display_message(_ctx, (((("All data has been sent to the device.") + "")) + ""), promptIds, promptMembers, 0));
                                    break;
                                case (2):
                                    abort_routine = (byte)(1);
                                    break;
                            }
                            // Reached after Yes, and also after any choice that matched neither
                            // case. Either way the success acknowledgement follows, and the mode
                            // restore offer comes before it only when x_dir_mode_tg_out is set.
                            if ((((int)(abort_routine)) == ((int)(0))))
                            {
                                // The restore offer appears only when the user accepted the out of
                                // service prompt at the start. It repeats the out of service
                                // sequence with 8 as the target.
                                if ((((int)(x_dir_mode_tg_out)) != ((int)(0))))
                                {
                                    k_stat = (int)(select_from_menu(_ctx, (((((("Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ") + "")) + "")) + ""), promptIds, promptMembers, 0, (("Yes;No") + ""), ref act_mode));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    switch ((int)(act_mode))
                                    {
                                        case (1):
                                            k_stat = (int)(display_message(_ctx, (("\r\n        Reading actual mode....\r\n        ") + ""), promptIds, promptMembers, 0));
                                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                            else { }
                                            index[(int)(0)] = __ddc__item_id((global::System.Int32)(190));
                                            elem_id[(int)(0)] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            k_stat = (int)(get_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], ref act_mode));
                                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                            else { }
                                            act_mode = (byte)((act_mode) & (255));
                                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                            else { }
                                            // Reads the mode again first. If it already equals 8,
                                            // only an acknowledgement is shown and nothing is
                                            // written.
                                            if ((((int)(act_mode)) != ((int)(8))))
                                            {
                                                index[(int)(0)] = __ddc__item_id((global::System.Int32)(190));
                                                elem_id[(int)(0)] = __ddc__member_id(eUsedMemberIds.TARGET);
                                                // Puts 8 into TARGET, then calls send_value with the
                                                // same ids, in the same order as the out of service
                                                // step.
                                                k_stat = (int)(put_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], (UInt32)((int)(8))));
                                                if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                                else { }
                                                k_stat = (int)(display_message(_ctx, (("\r\n        Sending auto mode to device...\r\n        ") + ""), promptIds, promptMembers, 0));
                                                if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                                else { }
                                                k_stat = (int)(send_value(_ctx, index[(int)(0)], elem_id[(int)(0)]));
                                                if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                                else { }
                                                // Polls ACTUAL up to 15 times with delayfor between
                                                // polls, stopping once the masked low byte equals 8.
                                                index_count = (Int16)(0);
                                                do
                                                {
                                                    index_count = (Int16)((index_count) + (1));
                                                    index[(int)(0)] = __ddc__item_id((global::System.Int32)(190));
                                                    elem_id[(int)(0)] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                                    k_stat = (int)(read_value(_ctx, index[(int)(0)], elem_id[(int)(0)]));
                                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                                    else { }
                                                    k_stat = (int)(get_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], ref v32_val));
                                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                                    else { }
                                                    v32_val = ((v32_val) & (255));
                                                    k_stat = (int)(delayfor(_ctx, 1, (("Checking device...\r\n        ") + ""), promptIds, promptMembers, 0));
                                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                                    else { }
                                                }
                                                while ((((((((((int)(v32_val)) != ((int)(8)))) ? (1) : (0))) == ((int)(1))) && (((((int)(index_count)) < ((int)(15)))) ? (1) : (0)) == ((int)(1)))));
                                                // Setting abort_routine here means the abort block
                                                // below also runs, after the coefficients were
                                                // already sent. That block then calls
                                                // discard_on_exit, shows the aborted message and
                                                // makes a second restore offer.
                                                if ((((int)(index_count)) == ((int)(15))))
                                                {
                                                    k_stat = (int)(get_acknowledgement(_ctx, (("Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....") + ""), promptIds, promptMembers, 0));
                                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                                    else { }
                                                    abort_routine = (byte)(1);
                                                }
                                                else
                                                {
                                                    k_stat = (int)(get_acknowledgement(_ctx, (("Completed:\r\n        Block is set to auto mode.\r\n        ") + ""), promptIds, promptMembers, 0));
                                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                                    else { }
                                                }
                                            }
                                            else
                                            {
                                                k_stat = (int)(get_acknowledgement(_ctx, (("Completed:\r\n        Block was already in auto mode.\r\n        ") + ""), promptIds, promptMembers, 0));
                                            }
                                            break;
                                        // No leaves the mode as it is, and the success
                                        // acknowledgement below still follows.
                                        case (2):
                                            break;
                                    }
                                }
                                //end of this if-conditon, if block was not in auto mode, do not ask for changing to auto mode
                                k_stat = (int)(get_acknowledgement(_ctx, (("------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ") + ""), promptIds, promptMembers, 0));
                                if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                else { }
                            }
                        }
                        //-- end-if --
                    }
                    //-- end-if --
                    if ((((int)(abort_routine)) != ((int)(0))))
                    {
                        // Reached when any stage set abort_routine. discard_on_exit is called
                        // before the aborted acknowledgement is shown.
                        discard_on_exit(_ctx);
                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                        else { }
                        k_stat = (int)(get_acknowledgement(_ctx, (("------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ") + ""), promptIds, promptMembers, 0));
                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                        else { }
                        //check if the block was in auto mode
                        if ((((int)(x_dir_mode_tg_out)) != ((int)(0))))
                        {
                            // This offer uses the same Yes and No handling as on the success path.
                            // It appears when the user accepted the out of service prompt but a
                            // later stage aborted, including a timeout while waiting for out of
                            // service.
                            k_stat = (int)(select_from_menu(_ctx, (((((("Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ") + "")) + "")) + ""), promptIds, promptMembers, 0, (("Yes;No") + ""), ref act_mode));
                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                            else { }
                            switch ((int)(act_mode))
                            {
                                case (1):
                                    k_stat = (int)(display_message(_ctx, (("\r\n        Reading actual mode....\r\n        ") + ""), promptIds, promptMembers, 0));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    index[(int)(0)] = __ddc__item_id((global::System.Int32)(190));
                                    elem_id[(int)(0)] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    k_stat = (int)(get_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], ref act_mode));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    act_mode = (byte)((act_mode) & (255));
                                    if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                    else { }
                                    // Skips the write when ACTUAL already equals 8.
                                    if ((((int)(act_mode)) != ((int)(8))))
                                    {
                                        index[(int)(0)] = __ddc__item_id((global::System.Int32)(190));
                                        elem_id[(int)(0)] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        // Puts 8 into TARGET and sends it through send_value, with
                                        // the ids unchanged between the two calls.
                                        k_stat = (int)(put_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], (UInt32)((int)(8))));
                                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                        else { }
                                        k_stat = (int)(display_message(_ctx, (("\r\n        Sending auto mode to device...\r\n        ") + ""), promptIds, promptMembers, 0));
                                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                        else { }
                                        k_stat = (int)(send_value(_ctx, index[(int)(0)], elem_id[(int)(0)]));
                                        if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                        else { }
                                        // Uses the same wait as the success path: up to 15 polls,
                                        // each with read_value, get_unsigned_value, a low-byte
                                        // mask and delayfor.
                                        index_count = (Int16)(0);
                                        do
                                        {
                                            index_count = (Int16)((index_count) + (1));
                                            index[(int)(0)] = __ddc__item_id((global::System.Int32)(190));
                                            elem_id[(int)(0)] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            k_stat = (int)(read_value(_ctx, index[(int)(0)], elem_id[(int)(0)]));
                                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                            else { }
                                            k_stat = (int)(get_unsigned_value(_ctx, index[(int)(0)], elem_id[(int)(0)], ref v32_val));
                                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                            else { }
                                            v32_val = ((v32_val) & (255));
                                            k_stat = (int)(delayfor(_ctx, 1, (("Checking device...\r\n        ") + ""), promptIds, promptMembers, 0));
                                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                            else { }
                                        }
                                        while ((((((((((int)(v32_val)) != ((int)(8)))) ? (1) : (0))) == ((int)(1))) && (((((int)(index_count)) < ((int)(15)))) ? (1) : (0)) == ((int)(1)))));
                                        // A count of 15 shows the error acknowledgement. Otherwise
                                        // the completed message is shown.
                                        if ((((int)(index_count)) == ((int)(15))))
                                        {
                                            k_stat = (int)(get_acknowledgement(_ctx, (("Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....") + ""), promptIds, promptMembers, 0));
                                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                            else { }
                                            abort_routine = (byte)(1);
                                        }
                                        else
                                        {
                                            k_stat = (int)(get_acknowledgement(_ctx, (("Completed:\r\n        Block is set to auto mode.\r\n        ") + ""), promptIds, promptMembers, 0));
                                            if ((k_stat != 0)) { method_abort(_ctx, (("\r\n        Buildin Error. Try to check write lock.\r\n        ") + "")); }
                                            else { }
                                        }
                                    }
                                    else
                                    {
                                        k_stat = (int)(get_acknowledgement(_ctx, (("Completed:\r\n        Block was already in auto mode.\r\n        ") + ""), promptIds, promptMembers, 0));
                                    }
                                    break;
                                case (2):
                                    // Choosing No here sets abort_routine again, and nothing after
                                    // this point reads it.
                                    abort_routine = (byte)(1);
                                    break;
                            }
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException ___e)
                {
                    // ResetAbort cancels the automatic rethrow of ThreadAbortException at the end
                    // of this handler. Control then passes to the finally block and to the
                    // explicit throw below instead.
                    global::System.Threading.Thread.ResetAbort();
                    _ctx.m_Aborting = true;
                    me.DeviceInteraction.EmitError((("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL:  ") + ((global::System.Exception)___e).Message));
                }
                catch (System.Exception ___e)
                {
                    // Any other exception is reported through EmitError with its message and marks
                    // the context as aborting, instead of leaving the method from this point.
                    _ctx.m_Aborting = true;
                    me.DeviceInteraction.EmitError((("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL:  ") + ___e.Message));
                }
            }
            finally
            {
                // Runs on every exit from the outer try, including after a handled exception, and
                // before m_Aborting is tested.
                _ctx.TerminateMethod();
            }
            // Turns any handled failure into a new generic exception for the caller. The original
            // exception's type and stack trace are not passed on; only its message went out
            // through EmitError.
            if (_ctx.m_Aborting)
                throw new System.Exception("Method Aborted !!!");
        }
    }
}
