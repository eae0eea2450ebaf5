/*
 * Runs an interactive setup wizard that configures a polynomial-copper RTD measurement on a device
 * block. It first makes sure the block is in Out Of Service mode, then forces the sensor type,
 * asks for the unit, the R0/A/B/C coefficients and the measurement range, and writes them after
 * the user confirms the summary. Every builtin call returns a status, and any nonzero status is
 * passed to method_abort with the same text. One abortWizard flag gates each later stage.
 * setBackMode records that the wizard handled the mode, so both the success path and the abort
 * path offer to return the block to Auto mode.
 */
using System;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Takes the attribute computation for the block, the attribute index and the
        /// online/offline index, and runs the whole dialog synchronously. Errors are reported
        /// through me.DeviceInteraction, and an abort reaches the caller as an exception thrown
        /// after cleanup.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD7_method_polynom_copper_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx OnOffl)
        {
        // Casting through object lets the compiler accept the conversion to CProducerConsumer; at
        // run time it still fails if me is not one.
        DeviceDriver.AttributeComputation.CProducerConsumer me2 = (DeviceDriver.AttributeComputation.CProducerConsumer)(object) me;
        // Every builtin below takes this context. It carries the interaction object, attr, OnOffl
        // and the method name used in error texts. The finally block always terminates it.
        CDDMethod.CDDMethodContext __ddc__ = new CDDMethod.CDDMethodContext(me2, attr , OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER");
        // The outer try exists only for the finally that terminates the context. The inner try
        // turns exceptions into the m_Aborting flag.
        try {
            try {
                // selection is reused: it holds menu answers (1-based) and, in between, the
                // block's current mode byte. Each reuse overwrites the previous meaning.
                byte selection = 0;
                int result = 0;
                byte abortWizard = 0;
                short retryCount = 0;
                byte setBackMode = 0;
                // The builtins take ids as arrays. promptIds and promptMembers stay zero
                // throughout, so no prompt embeds a device variable. ItemId and MemberId are a
                // scratch pair that is reset before every access.
                uint[] promptIds = new uint[1];
                uint[] promptMembers = new uint[1];
                uint[] ItemId = new uint[1];
                uint[] MemberId = new uint[1];
                uint modeStatus = 0u;
                ushort sensorType = 0;
                ushort PolyCopperUnitIndex = 0;
                float poly_copper_R0 = 0f;
                float poly_copper_A = 0f;
                float poly_copper_B = 0f;
                float poly_copper_C = 0f;
                float meas_range_maximum = 0f;
                float meas_range_minimum = 0f;
                promptIds[0] = 0u;
                promptMembers[0] = 0u;
                setBackMode = 0;
                abortWizard = 0;
                poly_copper_B = 0f;
                poly_copper_R0 = 0f;
                // Welcome screen; the user only acknowledges it, and any nonzero status aborts the
                // method.
                result = get_acknowledgement(__ddc__, "Welcome to the RTT30 Setup Wizard. This Wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Copper\" sensor type.\r\n        ", promptIds, promptMembers, 0);
                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // Item 186 is the mode record. Its ACTUAL member is read as the current mode, and
                // later its TARGET member is written to request a mode change.
                ItemId [0] = __ddc__item_id(186);
                MemberId [0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                // Reads the value the host already holds for the actual mode. The polling loops
                // further down call read_value first to refresh it from the device.
                result = get_unsigned_value(__ddc__, ItemId[0], MemberId[0], ref selection);
                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // On the byte selection this mask keeps every bit. The same mask on the uint
                // modeStatus in the loops keeps only the low byte.
                selection &= 255;
                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // 128 is the mode the messages call Out Of Service. If the block is already in it,
                // the OOS menu is skipped and setBackMode stays 0, so no Auto restore is offered
                // at the end.
                if (selection != 128) {
                    // Yes returns 1 and No returns 2 in selection, overwriting the mode byte that
                    // was read just before.
                    result = select_from_menu(__ddc__, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref selection);
                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Yes performs the mode change, No sets abortWizard, and any other value
                    // continues the wizard with abortWizard and setBackMode both left at 0.
                    switch (selection) {
                        case 1:
                            result = display_message(__ddc__, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                            if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            ItemId [0] = __ddc__item_id(186);
                            MemberId [0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                            // The mode is read again here because the user may have taken time at
                            // the menu.
                            result = get_unsigned_value(__ddc__, ItemId[0], MemberId[0], ref selection);
                            if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            selection &= 255;
                            if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            if (selection != 128) {
                                ItemId [0] = __ddc__item_id(186);
                                MemberId [0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                // put_unsigned_value only stages 128 in the TARGET member. The
                                // send_value call below transmits it, with ItemId and MemberId
                                // still pointing at TARGET.
                                result = put_unsigned_value(__ddc__, ItemId[0], MemberId[0], 128u);
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                result = display_message(__ddc__, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                result = send_value(__ddc__, ItemId[0], MemberId[0]);
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                retryCount = 0;
                                // Polls the actual mode up to 15 times. Each round calls
                                // read_value, masks the result to a byte and waits with
                                // delayfor(1). For example, if ACTUAL shows 128 on the third read,
                                // the loop exits with retryCount 3 and the success message
                                // follows.
                                do {
                                    retryCount++;
                                    ItemId [0] = __ddc__item_id(186);
                                    MemberId [0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                    result = read_value(__ddc__, ItemId[0], MemberId[0]);
                                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    result = get_unsigned_value(__ddc__, ItemId[0], MemberId[0], ref modeStatus);
                                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    modeStatus &= 255u;
                                    result = delayfor(__ddc__, 1 ,   "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                } while (modeStatus != 128u && retryCount < 15);
                                // Reaching 15 rounds is treated as a failed mode change.
                                // abortWizard is set, which skips every later stage and leads to
                                // the discard block at the end.
                                if (retryCount == 15) {
                                    result = get_acknowledgement(__ddc__, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    abortWizard = 1;
                                } else {
                                    result = get_acknowledgement(__ddc__, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            } else {
                                result = get_acknowledgement(__ddc__, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                            }
                            // Set after any Yes, including a timed-out change or a block that was
                            // already OOS. Both end paths then offer to restore Auto mode.
                            setBackMode = 1;
                            break;
                        case 2:
                            // Declining OOS abandons the wizard. setBackMode stays 0 because the
                            // mode was not touched.
                            abortWizard = 1;
                            break;
                        default:
                            break;
                    }
                }
                if (abortWizard == 0) {
                    ItemId [0] = __ddc__item_id(635);
                    MemberId [0] = 0u;
                    // Item 635, member 0, is read as the sensor type. 65533 is the value the
                    // prompt names "RTD- Polynomial Copper".
                    result = get_unsigned_value(__ddc__, ItemId[0], MemberId[0], ref sensorType);
                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    if (sensorType != 65533) {
                        // Shown only when the type differs. Yes returns 1 and "Abort wizard"
                        // returns 2; any other value continues with the type unchanged.
                        result = select_from_menu(__ddc__, "The selected sensor type is not \"RTD- Polynomial Copper\". Do you want to set the sensor type to \"RTD- Polynomial Copper\".\r\n        Otherwise the wizard will abort.\r\n        ", promptIds, promptMembers, 0, "Yes;Abort wizard\r\n        ", ref selection);
                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (selection) {
                            case 1:
                                sensorType = 65533;
                                ItemId [0] = __ddc__item_id(635);
                                MemberId [0] = 0u;
                                // The new sensor type is only staged here. It goes to the device
                                // together with the unit values in the send_all_values call that
                                // follows the unit writes.
                                result = put_unsigned_value(__ddc__, ItemId[0], MemberId[0], sensorType);
                                break;
                            case 2:
                                abortWizard = 1;
                                break;
                            default:
                                break;
                        }
                    }
                }
                if (abortWizard == 0) {
                    // This menu passes ItemId and MemberId in the id slots where the other
                    // prompts pass promptIds and promptMembers.
                    result = select_from_menu(__ddc__, "Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        ", ItemId, MemberId, 0, "Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Abort wizard\r\n        ", ref selection);
                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Maps the menu position to a unit code: 1 gives 1001 (Celsius), 2 gives 1002
                    // (Fahrenheit), 3 gives 1003 (Rankine) and 4 gives 1000 (Kelvin). Position 5,
                    // "Abort wizard", or any other value sets abortWizard.
                    switch (selection) {
                        case 1:
                            PolyCopperUnitIndex = 1001;
                            break;
                        case 2:
                            PolyCopperUnitIndex = 1002;
                            break;
                        case 3:
                            PolyCopperUnitIndex = 1003;
                            break;
                        case 4:
                            PolyCopperUnitIndex = 1000;
                            break;
                        default:
                            abortWizard = 1;
                            break;
                    }
                    // These writes and the coefficient prompts run only when a unit was chosen.
                    // After "Abort wizard", nothing is staged, sent or asked for here.
                    if (abortWizard == 0) {
                        // The same unit code is staged twice: into UNITS_INDEX of item 192 and
                        // into member 0 of item 629.
                        ItemId [0] = __ddc__item_id(192);
                        MemberId [0] = __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX);
                        result = put_unsigned_value(__ddc__, ItemId[0], MemberId[0], PolyCopperUnitIndex);
                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        ItemId [0] = __ddc__item_id(629);
                        MemberId [0] = 0u;
                        result = put_unsigned_value(__ddc__, ItemId[0], MemberId[0], PolyCopperUnitIndex);
                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Pushes all staged values at once, that is both unit writes and, if it
                        // was changed above, the sensor type. This happens before the coefficients
                        // are entered.
                        result = send_all_values(__ddc__);
                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Repeats until R0 lies within 40 to 1050 inclusive. For example, 39.9 shows
                    // the range error and asks again, while 40 and 1050 are accepted.
                    // edit_local_value edits the local variable named by the string, not a device
                    // item.
                    do
                    {
                        result = edit_local_value(__ddc__, "\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "poly_copper_R0", ref poly_copper_R0);
                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        if (poly_copper_R0 < 40f || poly_copper_R0 > 1050f)  {
                            result = get_acknowledgement(__ddc__, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds, promptMembers, 0);
                            if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    while(poly_copper_R0 < 40f || poly_copper_R0 > 1050f);
                    // Coefficient A is taken as entered, with no range check. The prompt tells the
                    // user that scientific notation is accepted.
                    result = edit_local_value(__ddc__, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "poly_copper_A", ref poly_copper_A);
                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Repeats until B is nonzero. A negative zero also compares equal to 0f and is
                    // rejected.
                    do
                    {
                        result = edit_local_value(__ddc__, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "poly_copper_B", ref poly_copper_B);
                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        if (poly_copper_B == 0f)  {
                            result = get_acknowledgement(__ddc__, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds, promptMembers, 0);
                            if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    while(poly_copper_B == 0f);
                    // Coefficient C, like A, is accepted without any check.
                    result = edit_local_value(__ddc__, "\r\n        Enter coefficient C:\r\n        ", promptIds, promptIds, 0, "poly_copper_C", ref poly_copper_C);
                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // After "Abort wizard" in the unit menu the range prompts and the final write
                    // are skipped as well.
                    if (abortWizard == 0) {
                        // The range minimum and maximum are taken as entered; nothing compares
                        // them with each other or with the coefficients.
                        result = edit_local_value(__ddc__, "\r\n        Enter measurement range minimum value:\r\n        ", promptIds, promptIds, 0, "meas_range_minimum", ref meas_range_minimum);
                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        result = edit_local_value(__ddc__, "\r\n        Enter measurement range maximum value:\r\n        ", promptIds, promptIds, 0, "meas_range_maximum", ref meas_range_maximum);
                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Builds the summary text from the six local values using __ddc__ToString
                        // with an empty format. Yes returns 1, which writes the data; No returns
                        // 2, which aborts; any other value writes nothing and still continues to
                        // the completion steps.
                        result = select_from_menu(__ddc__, "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString((object)poly_copper_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString((object)poly_copper_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString((object)poly_copper_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString((object)poly_copper_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString((object)meas_range_maximum, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString((object)meas_range_minimum, "") + "\r\n        Do you want to write this data to the device?\r\n        ", ItemId, MemberId, 0, "Yes;No", ref selection);
                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (selection) {
                            case 1:
                                // The six floats are staged one at a time to items 664 (R0), 661
                                // (A), 662 (B), 663 (C), 665 (range maximum) and 666 (range
                                // minimum). Any failed put aborts the method before anything is
                                // sent.
                                ItemId [0] = __ddc__item_id(664);
                                MemberId [0] = 0u;
                                result = put_float_value(__ddc__, ItemId[0], MemberId[0], poly_copper_R0);
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ItemId [0] = __ddc__item_id(661);
                                MemberId [0] = 0u;
                                result = put_float_value(__ddc__, ItemId[0], MemberId[0], poly_copper_A);
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ItemId [0] = __ddc__item_id(662);
                                MemberId [0] = 0u;
                                result = put_float_value(__ddc__, ItemId[0], MemberId[0], poly_copper_B);
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ItemId [0] = __ddc__item_id(663);
                                MemberId [0] = 0u;
                                result = put_float_value(__ddc__, ItemId[0], MemberId[0], poly_copper_C);
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ItemId [0] = __ddc__item_id(665);
                                MemberId [0] = 0u;
                                result = put_float_value(__ddc__, ItemId[0], MemberId[0], meas_range_maximum);
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ItemId [0] = __ddc__item_id(666);
                                MemberId [0] = 0u;
                                result = put_float_value(__ddc__, ItemId[0], MemberId[0], meas_range_minimum);
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // A single send_all_values transmits all six staged floats
                                // together.
                                result = send_all_values(__ddc__);
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                result = display_message(__ddc__, "All data has been sent to the device.", promptIds, promptMembers, 0);
                                break;
                            case 2:
                                // Rejecting the summary sets abortWizard, so the discard and abort
                                // block at the end runs instead of the completion message.
                                abortWizard = 1;
                                break;
                        }
                        if (abortWizard == 0) {
                            // setBackMode is set only when the user agreed to OOS earlier, so this
                            // restore offer appears only in that case.
                            if (setBackMode != 0) {
                                // Yes returns 1 and performs the restore; No returns 2 and leaves
                                // the block in its current mode.
                                result = select_from_menu(__ddc__, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref selection);
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                switch (selection) {
                                    case 1:
                                        result = display_message(__ddc__, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        ItemId [0] = __ddc__item_id(186);
                                        MemberId [0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                        result = get_unsigned_value(__ddc__, ItemId[0], MemberId[0], ref selection);
                                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        selection &= 255;
                                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // 8 is the mode the messages call Auto. The restore
                                        // sequence mirrors the OOS change: stage TARGET, send it,
                                        // then poll ACTUAL.
                                        if (selection != 8) {
                                            ItemId [0] = __ddc__item_id(186);
                                            MemberId [0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                            result = put_unsigned_value(__ddc__, ItemId[0], MemberId[0], 8u);
                                            if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            result = display_message(__ddc__, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                            if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            result = send_value(__ddc__, ItemId[0], MemberId[0]);
                                            if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            retryCount = 0;
                                            // Same polling as for OOS: up to 15 reads, one
                                            // delayfor(1) each, and the loop stops early once
                                            // ACTUAL equals 8.
                                            do {
                                                retryCount++;
                                                ItemId [0] = __ddc__item_id(186);
                                                MemberId [0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                                result = read_value(__ddc__, ItemId[0], MemberId[0]);
                                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                result = get_unsigned_value(__ddc__, ItemId[0], MemberId[0], ref modeStatus);
                                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                modeStatus &= 255u;
                                                result = delayfor(__ddc__, 1 ,   "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            } while (modeStatus != 8u && retryCount < 15);
                                            // A restore that times out sets abortWizard. Because
                                            // the abort block at the end tests that flag, it then
                                            // also runs after this path.
                                            if (retryCount == 15) {
                                                result = get_acknowledgement(__ddc__, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                abortWizard = 1;
                                            } else {
                                                result = get_acknowledgement(__ddc__, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        } else {
                                            result = get_acknowledgement(__ddc__, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                        }
                                        break;
                                    case 2:
                                        break;
                                }
                            }
                            // Shown whenever this branch is reached, whether the restore was
                            // accepted, declined or not offered.
                            result = get_acknowledgement(__ddc__, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                            if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    // When the unit menu chose to abort, abortWizard stays set, so the discard
                    // and abort block below runs on this path.
                }
                // The common exit for every abort: declining OOS, a mode timeout, declining the
                // sensor type, aborting at the unit menu or rejecting the summary.
                if (abortWizard != 0) {
                    // Asks the host to discard the changes the method made when it exits.
                    discard_on_exit(__ddc__);
                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // The abort notice is shown before the restore offer, so the user sees it even
                    // if they then decline to return to Auto mode.
                    result = get_acknowledgement(__ddc__, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Same restore dialog as on the success path, and again only when setBackMode
                    // is set.
                    if (setBackMode != 0) {
                        result = select_from_menu(__ddc__, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref selection);
                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (selection) {
                            case 1:
                                result = display_message(__ddc__, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ItemId [0] = __ddc__item_id(186);
                                MemberId [0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                result = get_unsigned_value(__ddc__, ItemId[0], MemberId[0], ref selection);
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                selection &= 255;
                                if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // If the block already reports 8, no write is sent and only the
                                // acknowledgement is shown.
                                if (selection != 8) {
                                    ItemId [0] = __ddc__item_id(186);
                                    MemberId [0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                    result = put_unsigned_value(__ddc__, ItemId[0], MemberId[0], 8u);
                                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    result = display_message(__ddc__, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    result = send_value(__ddc__, ItemId[0], MemberId[0]);
                                    if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    retryCount = 0;
                                    // Polls up to 15 times for ACTUAL to equal 8, with one
                                    // delayfor(1) per round.
                                    do {
                                        retryCount++;
                                        ItemId [0] = __ddc__item_id(186);
                                        MemberId [0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                        result = read_value(__ddc__, ItemId[0], MemberId[0]);
                                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        result = get_unsigned_value(__ddc__, ItemId[0], MemberId[0], ref modeStatus);
                                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        modeStatus &= 255u;
                                        result = delayfor(__ddc__, 1 ,   "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    } while (modeStatus != 8u && retryCount < 15);
                                    if (retryCount == 15) {
                                        result = get_acknowledgement(__ddc__, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // The flag is set here for consistency, but no further
                                        // step reads it before the method ends.
                                        abortWizard = 1;
                                    } else {
                                        result = get_acknowledgement(__ddc__, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                        if (result != 0) method_abort (__ddc__,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                } else {
                                    result = get_acknowledgement(__ddc__, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                }
                                break;
                            case 2:
                                break;
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException threadAbort) {
                // Without ResetAbort, the ThreadAbortException would be raised again at the end of
                // this catch. Clearing it lets control reach the finally and the m_Aborting check,
                // so an abort ends as an ordinary exception.
                System.Threading.Thread.ResetAbort();
                // The flag is set before the error is emitted. This makes sure the exception after
                // the finally is thrown even if reporting fails.
                __ddc__.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER:  " + threadAbort.Message);
            }
            catch (Exception ex) {
                // Any other failure is reported the same way: the flag is set and the message is
                // emitted through the interaction object.
                __ddc__.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER:  " + ex.Message);
            }
        }
        finally { __ddc__.TerminateMethod(); }
        // Checked only after TerminateMethod has run. The caller gets a generic exception, and the
        // specific cause has already been reported through EmitError.
        if (__ddc__.m_Aborting)
        {
            throw new Exception("Method Aborted !!!");
        }
        }
    }
}
