/*
 * Runs an interactive wizard that configures a transducer block for a polynomial-nickel RTD
 * measurement, using the device-description builtins on CDDMethod. First it checks the block's
 * actual mode and can drive it to out of service by writing the TARGET member and polling the
 * ACTUAL member. Then it makes sure the sensor-type item holds the polynomial-nickel code, writes
 * a chosen temperature unit, and collects R0, A, B, C and the measurement range into locals. Only
 * after a confirmation menu are those values put and sent, and the block can be returned to auto
 * mode. The byte flags bExitWizard and bSetBackToAuto carry the outcome from stage to stage and
 * select the completion or discard path at the end.
 */
using System;
using System.Threading;
using Softing.FFManagement;
using System.Xml.XPath;
using DeviceDriver.Types;
using DeviceDriver.Error;
using DeviceDriver.SoftingFF;
using HARTERROR = DeviceDriver.HART.CHARTError;
using CWDT = DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.FSManagement;
using DeviceDriver.XMLReader;
using DeviceDriver.Alert;
using DeviceDriver.HART;
using DeviceDriver.DDMethodIntf;
using DeviceDriver.SupportFuntions.AsyncEventHandling;
using DeviceDriver.SupportFuntions.AsyncEventHandling.SpecialEvents;
using Types.EDDI;
using Types.ATTRIBUTES;
using DeviceDriver.ObjectHeader;
using DeviceDriver.XMLReader.FFGDatabase;
using DeviceDriver.XMLReader.FFGDatabase.DataBase;
using DeviceDriver.Decoding;
using DeviceDriver.ValueConversion;
using DeviceDriver.AttributeComputation;

// **********************************************************
//
// Methods DDMethod
//
// **********************************************************
namespace DeviceDriver
{
    namespace DDMethods
    {
        public partial class CDDMethod
        {
            /// <summary>
            /// Builds a method context from the calling attribute computation, the attribute index
            /// and the online/offline index. It runs the wizard inside try/catch, always terminates
            /// the context in finally, and afterwards throws a generic exception when the run was
            /// marked as aborting. It returns nothing, so its whole effect is the device traffic
            /// and the dialogs it drives.
            /// </summary>
            internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD8_method_polynom_nickel_cil_method_definition_attr(  CAttributeComputation me,
            CWDT.eAttributeIdx attr,
            global::Types.eOnOfflineIdx OnOffl
            )
            {
                // The attribute computation object is the producer/consumer the context works
                // through; the catch blocks also use the same object's DeviceInteraction to report
                // errors.
                CProducerConsumer apCaller = me;
                // The method name passed here is the same text used in the error messages emitted
                // by both catch blocks. Every builtin call below receives this context as its
                // first argument.
                CDDMethodContext ctxt = new CDDMethodContext(apCaller, attr, OnOffl,"SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL");
                try
                {
                    // actual is reused: it holds the masked actual-mode byte after each mode read,
                    // and it also holds the 1-based index returned by every select_from_menu call,
                    // so each switch reads whatever the latest menu stored.
                    byte actual = 0;
                    // zret keeps the status of the most recent builtin; after almost every call a
                    // nonzero value leads to method_abort with the same "Buildin Error" text.
                    int zret = 0;
                    // Set to 1 when the user declines a step, picks an abort option, or a mode
                    // change times out. Later stages test it before running, and the block at the
                    // end uses it to choose the discard path.
                    byte bExitWizard = 0;
                    // Counts polling rounds in the mode-change loops; each loop stops after 15
                    // rounds.
                    short nWaitLoop = 0;
                    // Becomes 1 only inside the "Yes" branch of the out-of-service question, and
                    // later enables the offer to return the block to auto mode on both the success
                    // and the abort path.
                    byte bSetBackToAuto = 0;
                    UInt32 bin = 0;
                    // Single-element prompt id and member arrays, both zero, passed to the
                    // builtins wherever they take prompt item and member arrays.
                    UInt32[] promptIds = new UInt32[1] {0};
                    UInt32[] promptMembers = new UInt32[1] {0};
                    // Scratch arrays: before each device access the item id and member id of the
                    // target go into element 0, which is then passed to the builtin.
                    UInt32[] itemIds = new UInt32[1];
                    UInt32[] memberIds = new UInt32[1];
                    // Receives the ACTUAL member during the polling loops; it is kept apart from
                    // actual, which the menus overwrite.
                    UInt32 actual_mode_used_member_flags_value = 0;
                    UInt32 target_mode_used_member_flags_value = 0;
                    UInt32[] choice_actual_value = new UInt32[2] {0, 0};
                    UInt32[] choice_target_value = new UInt32[2] {0, 0};
                    UInt32 choiceVal = 0;
                    UInt32 ActualMode = 0;
                    UInt32 TargetMode = 0;
                    // Holds the value read from item 694; it is compared with 65532, the code
                    // written when the user agrees to switch to the polynomial-nickel sensor type.
                    UInt16 index_primary_value_unit_code = 0;
                    // Unit code chosen in the unit menu; it is written to two items so both get
                    // the same unit.
                    UInt16 index_unit_value = 0;
                    // The coefficients and range values stay local until the user confirms;
                    // nothing is put to the device while they are being entered.
                    float poly_nickel_R0 = 0;
                    float poly_nickel_A = 0;
                    float poly_nickel_B = 0;
                    float poly_nickel_C = 0;
                    float meas_range_maximum = 0;
                    float meas_range_minimum = 0;

                    // Restates the starting values so the first prompt and the flag tests begin
                    // from zero.
                    promptIds[0] =0;
                    promptMembers[0] =0;
                    bSetBackToAuto = 0;
                    bExitWizard = 0;
                    poly_nickel_B = 0;
                    poly_nickel_R0 = 0;
                    // Welcome screen; the user must acknowledge before any device value is read.
                    zret = get_acknowledgement(ctxt,"Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Nickel\" sensor type.\r\n        ", promptIds, promptMembers, 0);
                    if (zret != 0)
                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Reads the ACTUAL member of item 199. The prompts treat 128 as out-of-service
                    // mode, so this value decides whether the mode question is shown.
                    itemIds[0] = __ddc__item_id((UInt16)199 );
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL );
                    zret = get_unsigned_value(ctxt,itemIds[0],memberIds[0], ref actual);
                    if (zret != 0)
                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Keeps only the low 8 bits of the mode value read into actual.
                    actual = (byte)(actual & 0xff);
                    if(zret != 0)
                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // With the block already at 128, the whole mode dialog is skipped and
                    // bSetBackToAuto stays 0, so no return-to-auto offer is made later.
                    if(actual != 128)
                    {
                        // The menu returns 1 for "Yes" and 2 for "No" in actual, overwriting the
                        // mode value read above.
                        zret = select_from_menu(ctxt,"During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
                        if (zret != 0)
                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // There is no default case: any other returned index leaves both flags at
                        // 0 and the wizard goes on without changing the mode.
                        switch(actual)
                        {
                            case 1:
                                // Tells the user the mode is being read again before anything is
                                // written.
                                zret = display_message(ctxt,"\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                if (zret != 0)
                                    method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // Re-reads ACTUAL before writing, so a block that reached out of
                                // service while the menu was open is not commanded again.
                                itemIds[0] = __ddc__item_id((UInt16)199 );
                                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL );
                                zret = get_unsigned_value(ctxt,itemIds[0],memberIds[0], ref actual);
                                if (zret != 0)
                                    method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                actual = (byte)(actual & 0xff);
                                if(zret != 0)
                                    method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                if(actual != 128)
                                {
                                    // Puts 128 into the TARGET member first; send_value on the
                                    // next step then transfers that member, so the put must come
                                    // before the send.
                                    itemIds[0] = __ddc__item_id((UInt16)199 );
                                    memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET );
                                    zret = put_unsigned_value(ctxt,itemIds[0],memberIds[0], (UInt32)128);
                                    if (zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // Status message shown before the target mode is transmitted.
                                    zret = display_message(ctxt,"Sending OOS mode to device...\r\n        ", promptIds, promptMembers, 0);
                                    if (zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // itemIds and memberIds still point at TARGET of item 199
                                    // here, so only that member is sent.
                                    zret = send_value(ctxt,itemIds[0],memberIds[0]);
                                    if (zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // Polls the device: each round reads ACTUAL with read_value,
                                    // fetches it with get_unsigned_value, masks it to 8 bits and
                                    // calls delayfor with 1. If the device reports 128 in round 3,
                                    // the loop ends with nWaitLoop at 3 and the success message
                                    // follows.
                                    nWaitLoop = 0;
                                    do
                                    {
                                        nWaitLoop++;
                                        itemIds[0] = __ddc__item_id((UInt16)199 );
                                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL );
                                        zret = read_value(ctxt,itemIds[0],memberIds[0]);
                                        if (zret != 0)
                                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        zret = get_unsigned_value(ctxt,itemIds[0],memberIds[0], ref actual_mode_used_member_flags_value);
                                        if (zret != 0)
                                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        actual_mode_used_member_flags_value = (UInt32)(actual_mode_used_member_flags_value & 0xff);
                                        // Shows "Checking device..." while it waits between polls,
                                        // so the block has time to change mode before the next
                                        // read.
                                        zret = delayfor(ctxt,1,"Checking device...\r\n        ", promptIds, promptMembers, 0);
                                        if (zret != 0)
                                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    while ((actual_mode_used_member_flags_value != 128) && (nWaitLoop < 15));
                                    // A counter of 15 counts as a timeout: the user sees an error
                                    // and bExitWizard is set, so every later stage is skipped and
                                    // the discard path at the end runs.
                                    if(nWaitLoop == 15)
                                    {
                                        // The user must acknowledge the timeout before the wizard
                                        // moves on to the discard path.
                                        zret = get_acknowledgement(ctxt,"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                        if (zret != 0)
                                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // Setting the flag here sends control past every later
                                        // stage to the discard path at the end.
                                        bExitWizard = (byte)(1);
                                    }
                                    else
                                    {
                                        // Success branch: the block reached mode 128 within the
                                        // polling limit.
                                        zret = get_acknowledgement(ctxt,"Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0);
                                        if (zret != 0)
                                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                                else
                                    zret = get_acknowledgement(ctxt,"Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0);
                                // Sits after the inner if/else, so it is set whether the block
                                // reached out of service, was already there, or timed out; the
                                // abort path can then still offer auto mode.
                                bSetBackToAuto = (byte)(1);
                                break;
                            // "No" ends the wizard without any mode change; bSetBackToAuto stays
                            // 0.
                            case 2:
                                bExitWizard = (byte)(1);
                                break;
                        }
                    }
                    if(bExitWizard == 0)
                    {
                        // Reads item 694 with member 0 into a UInt16; any value other than 65532
                        // leads to the sensor-type question.
                        itemIds[0] = __ddc__item_id((UInt16)694 );
                        memberIds[0] = 0;
                        zret = get_unsigned_value(ctxt,itemIds[0],memberIds[0], ref  index_primary_value_unit_code);
                        if (zret != 0)
                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        if(index_primary_value_unit_code != 65532)
                        {
                            // Choice 1 ("Yes") sets the sensor type; choice 2 ("Abort wizard")
                            // sets the exit flag. Any other index changes nothing.
                            zret = select_from_menu(ctxt,"The selected sensor type is not \"RTD- Polynomial Nickel\". Do you want to set the sensor type to \"RTD- Polynomial Nickel\".\r\n        Otherwise the wizard will abort.\r\n        ", promptIds, promptMembers, 0, "Yes;Abort wizard\r\n        ", ref actual);
                            if (zret != 0)
                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            switch(actual)
                            {
                                case 1:
                                    // Stores 65532 locally in item 694. It is not sent here; the
                                    // send_all_values after the unit selection transmits it
                                    // together with the unit values.
                                    index_primary_value_unit_code = (UInt16)65532;
                                    itemIds[0] = __ddc__item_id((UInt16)694 );
                                    memberIds[0] = 0;
                                    zret = put_unsigned_value(ctxt,itemIds[0],memberIds[0], (UInt16)(index_primary_value_unit_code));
                                    break;
                                case 2:
                                    // Choosing "Abort wizard" here ends the wizard before the unit
                                    // menu is shown.
                                    bExitWizard = (byte)(1);
                                    break;
                            }
                        }
                    }
                    if(bExitWizard == 0)
                    {
                        // Choices 1 to 4 map to codes 1001, 1002, 1003 and 1000, for Celsius,
                        // Fahrenheit, Rankine and Kelvin as listed in the menu text. For example,
                        // choice 4 (Kelvin) stores 1000. Choice 5 ("Abort wizard"), or any other
                        // index, falls to default and sets bExitWizard.
                        zret = select_from_menu(ctxt,"Select unit: (primary value unit & sensor value unit) \r\n        ", itemIds, memberIds, 0, "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ", ref actual);
                        if (zret != 0)
                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch(actual)
                        {
                            case 1:
                                index_unit_value = (UInt16)1001;
                                break;
                            case 2:
                                index_unit_value = (UInt16)1002;
                                break;
                            case 3:
                                index_unit_value = (UInt16)1003;
                                break;
                            case 4:
                                index_unit_value = (UInt16)1000;
                                break;
                            // Any index outside 1 to 4 ends the wizard.
                            default:
                                bExitWizard = (byte)(1);
                                break;
                        }
                        if(bExitWizard == 0)
                        {
                            // The same unit code goes to the UNITS_INDEX member of item 205 and to
                            // item 688 with member 0.
                            itemIds[0] = __ddc__item_id((UInt16)205 );
                            memberIds[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX );
                            zret = put_unsigned_value(ctxt,itemIds[0],memberIds[0], (UInt16)(index_unit_value));
                            if (zret != 0)
                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            itemIds[0] = __ddc__item_id((UInt16)688 );
                            memberIds[0] = 0;
                            zret = put_unsigned_value(ctxt,itemIds[0],memberIds[0], (UInt16)(index_unit_value));
                            if (zret != 0)
                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Transmits every value put so far, including a sensor type stored
                            // above, before any coefficient is asked for.
                            zret = send_all_values(ctxt);
                            if (zret != 0)
                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Repeats until R0 lies between 40 and 1050 inclusive. For example, 30
                        // shows the range error and asks again, and 100 is accepted and ends the
                        // loop.
                        do
                        {
                            // edit_local_value edits the local float named "poly_nickel_R0" and
                            // writes the result back through the ref argument; promptIds is passed
                            // for both prompt arrays.
                            zret = edit_local_value(ctxt,"\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "poly_nickel_R0", ref poly_nickel_R0);
                            if (zret != 0)
                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Same test as the loop condition, used to show the error before the
                            // next attempt.
                            if((poly_nickel_R0 < 40) || (poly_nickel_R0 > 1050))
                            {
                                zret = get_acknowledgement(ctxt,"\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds, promptMembers, 0);
                                if (zret != 0)
                                    method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        while((poly_nickel_R0 < 40) || (poly_nickel_R0 > 1050));
                        // A is taken as entered, with no range check; the prompt lets the user
                        // type scientific notation.
                        zret = edit_local_value(ctxt,"\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "poly_nickel_A", ref poly_nickel_A);
                        if (zret != 0)
                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // B is asked for again as long as it equals exactly zero; any nonzero
                        // value, however small, is accepted.
                        do
                        {
                            zret = edit_local_value(ctxt,"\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "poly_nickel_B", ref poly_nickel_B);
                            if (zret != 0)
                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Exact float comparison, so only a value that equals zero shows the
                            // error.
                            if(poly_nickel_B == 0)
                            {
                                zret = get_acknowledgement(ctxt,"\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds, promptMembers, 0);
                                if (zret != 0)
                                    method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        while(poly_nickel_B == 0);
                        // C is taken as entered, with no check.
                        zret = edit_local_value(ctxt,"\r\n        Enter coefficient C:\r\n        ", promptIds, promptIds, 0, "poly_nickel_C", ref poly_nickel_C);
                        if (zret != 0)
                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // The range limits are accepted as typed; nothing here compares the
                        // minimum with the maximum.
                        if(bExitWizard == 0)
                        {
                            // The minimum is asked for first, though the confirmation screen lists
                            // the maximum first.
                            zret = edit_local_value(ctxt,"\r\n        Enter measurement range minimum value:\r\n        ", promptIds, promptIds, 0, "meas_range_minimum", ref meas_range_minimum);
                            if (zret != 0)
                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            zret = edit_local_value(ctxt,"\r\n        Enter measurement range maximum value:\r\n        ", promptIds, promptIds, 0, "meas_range_maximum", ref meas_range_maximum);
                            if (zret != 0)
                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Builds the summary from all six locals, each formatted with
                            // __ddc__ToString and an empty format string. Choice 1 writes the data
                            // and choice 2 sets bExitWizard.
                            zret = select_from_menu(ctxt,"\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(poly_nickel_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(poly_nickel_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(poly_nickel_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(poly_nickel_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(meas_range_maximum, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(meas_range_minimum, "") + "\r\n        Do you want to write this data to the device?\r\n        ", itemIds, memberIds, 0, "Yes;No", ref actual);
                            if (zret != 0)
                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            switch(actual)
                            {
                                case 1:
                                    // Puts the six values into items 723, 720, 721, 722, 724 and
                                    // 725 (R0, A, B, C, maximum, minimum). All of them are held
                                    // locally until the single send_all_values below.
                                    itemIds[0] = __ddc__item_id((UInt16)723 );
                                    memberIds[0] = 0;
                                    zret = put_float_value(ctxt,itemIds[0],memberIds[0], poly_nickel_R0);
                                    if (zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    itemIds[0] = __ddc__item_id((UInt16)720 );
                                    memberIds[0] = 0;
                                    zret = put_float_value(ctxt,itemIds[0],memberIds[0], poly_nickel_A);
                                    if (zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    itemIds[0] = __ddc__item_id((UInt16)721 );
                                    memberIds[0] = 0;
                                    zret = put_float_value(ctxt,itemIds[0],memberIds[0], poly_nickel_B);
                                    if (zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    itemIds[0] = __ddc__item_id((UInt16)722 );
                                    memberIds[0] = 0;
                                    zret = put_float_value(ctxt,itemIds[0],memberIds[0], poly_nickel_C);
                                    if (zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    itemIds[0] = __ddc__item_id((UInt16)724 );
                                    memberIds[0] = 0;
                                    zret = put_float_value(ctxt,itemIds[0],memberIds[0], meas_range_maximum);
                                    if (zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    itemIds[0] = __ddc__item_id((UInt16)725 );
                                    memberIds[0] = 0;
                                    zret = put_float_value(ctxt,itemIds[0],memberIds[0], meas_range_minimum);
                                    if (zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // One transfer sends every value put above; if it returns
                                    // nonzero, method_abort is called.
                                    zret = send_all_values(ctxt);
                                    if (zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // Confirms the transfer to the user before the optional return
                                    // to auto mode.
                                    zret = display_message(ctxt,"All data has been sent to the device.", promptIds, promptMembers, 0);
                                    break;
                                case 2:
                                    // Choosing "No" at the summary sends control to the discard
                                    // path at the end.
                                    bExitWizard = (byte)(1);
                                    break;
                            }
                            // Runs only when the user chose "Yes" at the summary, because "No" has
                            // just set the flag.
                            if(bExitWizard == 0)
                            {
                                // The return-to-auto offer appears only when the user agreed to
                                // out of service at the start.
                                if(bSetBackToAuto != 0)
                                {
                                    // Choice 1 starts the mode change; choice 2 leaves the block
                                    // as it is.
                                    zret = select_from_menu(ctxt,"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
                                    if (zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    switch(actual)
                                    {
                                        case 1:
                                            // Tells the user the actual mode is being read before
                                            // auto mode is requested.
                                            zret = display_message(ctxt,"\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                            if (zret != 0)
                                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            // The prompts treat mode 8 as auto; the block is
                                            // commanded only when the current actual value
                                            // differs.
                                            itemIds[0] = __ddc__item_id((UInt16)199 );
                                            memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL );
                                            zret = get_unsigned_value(ctxt,itemIds[0],memberIds[0], ref actual);
                                            if (zret != 0)
                                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            actual = (byte)(actual & 0xff);
                                            if(zret != 0)
                                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            if(actual != 8)
                                            {
                                                // Same put-then-send pattern as the out-of-service
                                                // step, with 8 written to TARGET.
                                                itemIds[0] = __ddc__item_id((UInt16)199 );
                                                memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET );
                                                zret = put_unsigned_value(ctxt,itemIds[0],memberIds[0], (UInt32)8);
                                                if (zret != 0)
                                                    method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                // Status message shown before the auto-mode target
                                                // is sent.
                                                zret = display_message(ctxt,"\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
                                                if (zret != 0)
                                                    method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                // Sends only the TARGET member of item 199 that was
                                                // just put.
                                                zret = send_value(ctxt,itemIds[0],memberIds[0]);
                                                if (zret != 0)
                                                    method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                // Same polling as before, now waiting for 8: up to
                                                // 15 rounds of read_value, get_unsigned_value,
                                                // masking and delayfor.
                                                nWaitLoop = 0;
                                                do
                                                {
                                                    nWaitLoop++;
                                                    itemIds[0] = __ddc__item_id((UInt16)199 );
                                                    memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL );
                                                    zret = read_value(ctxt,itemIds[0],memberIds[0]);
                                                    if (zret != 0)
                                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    zret = get_unsigned_value(ctxt,itemIds[0],memberIds[0], ref actual_mode_used_member_flags_value);
                                                    if (zret != 0)
                                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    actual_mode_used_member_flags_value = (UInt32)(actual_mode_used_member_flags_value & 0xff);
                                                    // Shows "Checking device..." between reads so the
                                                    // block has time to reach auto mode.
                                                    zret = delayfor(ctxt,1,"Checking device...\r\n        ", promptIds, promptMembers, 0);
                                                    if (zret != 0)
                                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                while ((actual_mode_used_member_flags_value != 8) && (nWaitLoop < 15));
                                                // A counter of 15 is again treated as a timeout.
                                                if(nWaitLoop == 15)
                                                {
                                                    // The user must acknowledge the failed change to
                                                    // auto mode.
                                                    zret = get_acknowledgement(ctxt,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                                    if (zret != 0)
                                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    // The enclosing test has already passed at this
                                                    // point, so the completion message below is still
                                                    // shown, and the flag then also makes the block at
                                                    // the end run.
                                                    bExitWizard = (byte)(1);
                                                }
                                                else
                                                {
                                                    // Success branch: the block reached mode 8 within
                                                    // the polling limit.
                                                    zret = get_acknowledgement(ctxt,"Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
                                                    if (zret != 0)
                                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                            else
                                                zret = get_acknowledgement(ctxt,"Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
                                            break;
                                        // "No" leaves the block in out of service and goes
                                        // straight to the completion message.
                                        case 2:
                                            break;
                                    }
                                }
                                // Final confirmation; it is shown after the data transfer whatever
                                // the auto-mode answer was.
                                zret = get_acknowledgement(ctxt,"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                                if (zret != 0)
                                    method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                    }
                    // Any exit set above ends up here: pending local changes are dropped, the user
                    // is told, and auto mode can still be offered.
                    if (bExitWizard != 0)
                    {
                        // Asks the method environment to discard the locally held values when the
                        // method ends, instead of keeping them.
                        discard_on_exit(ctxt);
                        if (zret != 0)
                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // The user must acknowledge the abort message before any return to auto
                        // mode is offered.
                        zret = get_acknowledgement(ctxt,"------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                        if (zret != 0)
                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // This repeats the auto-mode offer because the first one lies inside the
                        // success path. bSetBackToAuto can be 1 here after an out-of-service
                        // timeout, an abort in the sensor-type or unit menu, or "No" at the
                        // summary.
                        if(bSetBackToAuto != 0)
                        {
                            // Same Yes/No menu as on the success path; its index goes into actual.
                            zret = select_from_menu(ctxt,"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
                            if (zret != 0)
                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            switch(actual)
                            {
                                case 1:
                                    // Tells the user the actual mode is being read again before
                                    // auto mode is requested.
                                    zret = display_message(ctxt,"\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                    if (zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // Re-reads ACTUAL and commands auto mode (8) only when the
                                    // block is not already there.
                                    itemIds[0] = __ddc__item_id((UInt16)199 );
                                    memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL );
                                    zret = get_unsigned_value(ctxt,itemIds[0],memberIds[0], ref actual);
                                    if (zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    actual = (byte)(actual & 0xff);
                                    if(zret != 0)
                                        method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    if(actual != 8)
                                    {
                                        // Puts 8 into TARGET before the send below, which
                                        // transmits that member alone.
                                        itemIds[0] = __ddc__item_id((UInt16)199 );
                                        memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET );
                                        zret = put_unsigned_value(ctxt,itemIds[0],memberIds[0], (UInt32)8);
                                        if (zret != 0)
                                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // Status message shown before the auto-mode target is
                                        // sent.
                                        zret = display_message(ctxt,"\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
                                        if (zret != 0)
                                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // Sends only the TARGET member of item 199 that was just
                                        // put.
                                        zret = send_value(ctxt,itemIds[0],memberIds[0]);
                                        if (zret != 0)
                                            method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // Same polling loop with a limit of 15 rounds, waiting for
                                        // the actual mode to read 8.
                                        nWaitLoop = 0;
                                        do
                                        {
                                            nWaitLoop++;
                                            itemIds[0] = __ddc__item_id((UInt16)199 );
                                            memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL );
                                            zret = read_value(ctxt,itemIds[0],memberIds[0]);
                                            if (zret != 0)
                                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            zret = get_unsigned_value(ctxt,itemIds[0],memberIds[0], ref actual_mode_used_member_flags_value);
                                            if (zret != 0)
                                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            actual_mode_used_member_flags_value = (UInt32)(actual_mode_used_member_flags_value & 0xff);
                                            // The delay between reads gives the block time to
                                            // reach auto mode.
                                            zret = delayfor(ctxt,1,"Checking device...\r\n        ", promptIds, promptMembers, 0);
                                            if (zret != 0)
                                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        while ((actual_mode_used_member_flags_value != 8) && (nWaitLoop < 15));
                                        // Reaching 15 rounds reports the failure; the flag is
                                        // already set on this path, so setting it again changes
                                        // nothing that follows.
                                        if(nWaitLoop == 15)
                                        {
                                            // The user must acknowledge the failed change to auto
                                            // mode.
                                            zret = get_acknowledgement(ctxt,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                            if (zret != 0)
                                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            bExitWizard = (byte)(1);
                                        }
                                        else
                                        {
                                            // Success branch: the block reached mode 8 within the
                                            // polling limit.
                                            zret = get_acknowledgement(ctxt,"Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
                                            if (zret != 0)
                                                method_abort(ctxt,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    else
                                        zret = get_acknowledgement(ctxt,"Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
                                    // Leaves the switch once the auto-mode attempt has finished,
                                    // successfully or not.
                                    break;
                                // "No" keeps the block in its current mode; nothing later in the
                                // method reads the flag set here.
                                case 2:
                                    bExitWizard = (byte)(1);
                                    break;
                            }
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException e)
                {
                    // Cancels the pending thread abort so the thread goes on into finally and the
                    // check below, and marks the context as aborting.
                    System.Threading.Thread.ResetAbort();
                    ctxt.m_Aborting = true;
                    // Reports the abort through the caller's DeviceInteraction with the method
                    // name and exception message.
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL:  " + e.Message);
                }
                catch (System.Exception ex)
                {
                    // Any other exception is treated the same way: the run is marked as aborting
                    // and the message is emitted.
                    ctxt.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL:  " + ex.Message);
                }
                finally
                {
                    // Runs on normal completion and after either exception, so the context is
                    // always terminated.
                    ctxt.TerminateMethod();
                }
                // An aborted run reaches the caller as a generic exception only after
                // TerminateMethod has run; a normal run returns without throwing.
                if (ctxt.m_Aborting)
                    throw new Exception("Method Aborted !!!");
            }
        }
    }
}
