/*
 * Runs an interactive two-point user trim of the sensor 1 input, using prompts, device reads,
 * local writes and sends that all share one method context. It first offers to take the block to
 * out of service mode (mode value 128) and polls until the device reports it. It then registers an
 * abort method, writes 104 to item 710, and collects a low and a high reference value, each
 * checked against the sensor range and a detected input signal, storing them in items 707 and 706.
 * Location, date and person go to items 711 to 713. A No answer or mode timeout before that point
 * sets a flag that leads to writing 103 to item 710, discarding changes and offering a return to
 * mode 8. Exceptions are logged, the context is always terminated, and an abort surfaces as a new
 * exception.
 */
using System;
using System.Threading;

using DigiLib;
using HARTSupport;
using SFCriticalSection;

using BuildinHandling;
using CommonServices;
using ApplicationFramework;
using Types;
using Endian;

using CAPI_Extensions;
using App;
using AttributeValueContainer;
using ComputingSpace;
using Debugger;
using DebugCommands;
using DebuggerLayer;
using LogMessages;
using MethodHandling;
using MethodSupport;
using MethodControl;
using StateMachines;

using FailureHandling;
using PlugIns;
using DeviceDriver.Types;
using DeviceDriver.BuildinContainer;

using DDMethodUtility;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeVariableContainer;

#pragma warning disable 219, 168

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {//METHOD
        /// <summary>
        /// Called with the attribute computation object, attribute index and online/offline index,
        /// which go straight into the method context; it returns nothing and reports an abort only
        /// through the exception thrown at the end.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD4_method_user_sensor_trim_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // Every builtin call below takes this context as its first argument, so it carries the
            // method's state from the welcome prompt to TerminateMethod in the finally block.
            CDDMethodContext _MethodContext = new CDDMethodContext( (CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM");
            try
            {
                // bmode_actual holds both the block's mode byte and each Yes;No answer, which
                // select_from_menu writes into it; the switches treat 1 as Yes and 2 as No, so
                // each switch reads the latest answer, not the mode.
                Byte bmode_actual = 0;
                int result = 0;
                // Set to 1 only after the user agreed to the out of service switch; both the
                // success path and the cleanup branch read it to decide whether to offer a return
                // to mode 8.
                Byte backtoauto = 0;
                Int16 imodecount = 0;
                // Single abort flag: once set, every later block guarded by baborted == 0 is
                // skipped, and a nonzero value at the end selects the cleanup branch.
                Byte baborted = 0;
                // The single-element prompt arrays are passed with a count of 0, so the prompts
                // carry no variable references; item_id and member_id are reused to address every
                // variable below.
                UInt32[] promptIds = new UInt32[1];
                UInt32[] promptMembers = new UInt32[1];
                UInt32[] iUninteruptable = new UInt32[1];
                UInt32[] iAbortable = new UInt32[1];
                UInt32 iMethodItemID = 0; 
                UInt32 iMethodItemMemberID = 0;
                UInt32[] item_id = new UInt32[1];
                UInt32[] member_id = new UInt32[1];
                UInt32 umode_actual = 0;
                UInt32 unit_index = 0;
                UInt32 string_item_id = 0;
                UInt32 string_member_id = 0;
                float fEU_0 = 0;
                float fEU_100 = 0;
                // Receives the unit text for the current units index; its length of 256 matches
                // the size passed to get_status_string, and it is joined into every range prompt.
                sbyte[] string_value = new sbyte[256];
                float cal_value_low = 0;
                float cal_value_high = 0;
                float fmin_span = 0;
                Byte retrim = 0;
                Byte signal_detect = 0;

                promptIds[0] = 0;
                promptMembers[0] = 0;
                backtoauto = 0;
                baborted = 0;
                unit_index = 0;
                // Each builtin returns 0 on success; after nearly every call, a nonzero result is
                // handed to method_abort with the same message.
                result = get_acknowledgement(_MethodContext, "Welcome to the user trim wizard.  This wizard will guide you through the trim process of the sensor 1 measurement.\r\n        ", promptIds, promptMembers, 0);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

    item_id[0] = __ddc__item_id(199);
    member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
    // Reads the ACTUAL member of item 199 into bmode_actual; unlike the polling loop below, no
    // read_value precedes this read.
    result = get_unsigned_value(_MethodContext, item_id[0], member_id[0], ref bmode_actual);
    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
    bmode_actual &= 255;
    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
    // If the block already reports 128, the whole switch step is skipped, backtoauto stays 0, and
    // no return to auto is offered later.
    if(bmode_actual != 128)
    {
        // The answer overwrites bmode_actual; a value other than 1 or 2 matches no case, so both
        // flags stay 0 and the wizard continues without a mode change.
        result = select_from_menu(_MethodContext, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref bmode_actual );
        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        switch(bmode_actual)
        {
        case 1 :     
            result = display_message(_MethodContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // The mode is read again because bmode_actual now holds the menu answer rather than
            // the mode.
            item_id[0] = __ddc__item_id(199);
            member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
            result = get_unsigned_value(_MethodContext, item_id[0], member_id[0], ref bmode_actual);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            bmode_actual &= 255;
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            if(bmode_actual != 128)
            {
                // 128 is written to the TARGET member and then transmitted by send_value, using
                // the same item_id and member_id, which the message in between leaves unchanged.
                item_id[0] = __ddc__item_id(199);
                member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                result = put_unsigned_value(_MethodContext, item_id[0], member_id[0], 128);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                result = display_message(_MethodContext, "Sending OOS mode to device...\r\n        ", promptIds, promptMembers, 0);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                result = send_value(_MethodContext, item_id[0], member_id[0]);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Polls at most 15 times. Each pass reads ACTUAL from the device, keeps its low
                // byte in umode_actual and waits with delayfor(1). The loop ends when the value is
                // 128 or the count reaches 15; for example, a raw 384 masks to 128 and ends the
                // loop.
                imodecount = 0;

                do
                {
                    imodecount++;

                    item_id[0] = __ddc__item_id(199);
                    member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                    result = read_value(_MethodContext, item_id[0], member_id[0]);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    result = get_unsigned_value(_MethodContext, item_id[0], member_id[0], ref umode_actual);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    umode_actual &= 255;
                    result = delayfor(_MethodContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                while((umode_actual != 128)&&(imodecount < 15) );

                // A count of 15 is treated as a timeout; baborted then skips the trim and leads to
                // the cleanup, while backtoauto is still set after this block.
                if(imodecount == 15) 
                {
                    result = get_acknowledgement(_MethodContext, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    baborted = 1;
                }
                else
                {
                    result = get_acknowledgement(_MethodContext, "Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }     
            }
            else 
            {
                result = get_acknowledgement(_MethodContext, "Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0);
            }
            // Set for every Yes answer, whether the block switched, was already out of service, or
            // timed out.
            backtoauto = 1;
            break;
        // No cancels the wizard: baborted skips all trim steps and the cleanup branch runs.
        case 2 :  
            baborted = 1;
            break;

        } ; //case
    }; // if


    

    if(baborted == 0)
    {
        // Registered only after the mode step passed, so the item 143 abort method is in place
        // before item 710 or any trim value is written.
        add_abort_method(_MethodContext, __ddc__item_id(143)); // enter new abort method
        // Second confirmation; No here also leads to the cleanup, which now runs with the abort
        // method registered.
        result = select_from_menu(_MethodContext, "User sensor trim routine will be started. Are you sure?", promptIds, promptMembers, 0, "Yes;No", ref bmode_actual);
        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        switch(bmode_actual)
        {
        case 1 :       break;
        case 2 :    baborted = 1;     break;

        } ; //case
    }; // if

    if (baborted == 0)
    {
    // Writes 104 to item 710 and sends all pending values before any trim reading; the cleanup
    // branch writes 103 to the same item if the wizard stops.
    item_id[0] = __ddc__item_id(710);
    member_id[0] = (UInt32)0;
    result = put_unsigned_value(_MethodContext, item_id[0], member_id[0], 104);
    if (result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

    result = send_all_values(_MethodContext);
    if (result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
    }
    if(baborted == 0)
    {
    // Reads everything the prompts and checks need: the unit text, the range limits EU_0 and
    // EU_100 of item 205, and the minimum span. All are read once and used unchanged in both trim
    // loops.
    item_id[0] = __ddc__item_id(205);  // units idx
    member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX);

    result = get_unsigned_value(_MethodContext, item_id[0], member_id[0], ref unit_index);
    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

    string_item_id = __ddc__item_id(205);  // units idx
    string_member_id = __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX);
    // Turns the numeric units index into its text, using the same item and member as the lookup
    // key, and writes the result into string_value.
    result = get_status_string(_MethodContext, string_item_id, string_member_id, unit_index, string_value, 256);
    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

    item_id[0] = __ddc__item_id(205);
    member_id[0] =  __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0);
    result = get_float_value(_MethodContext, item_id[0], member_id[0], ref fEU_0);
    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

    item_id[0] = __ddc__item_id(205);
    member_id[0] =  __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100);
    result = get_float_value(_MethodContext, item_id[0], member_id[0], ref fEU_100);
    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

    // fmin_span comes from item 708 and is the least difference allowed between the high and low
    // trim values.
    item_id[0] = __ddc__item_id(708);
    member_id[0] =  0;

    result = get_float_value(_MethodContext, item_id[0], member_id[0], ref fmin_span);
    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
    // This starting value is replaced by the read from item 707 at the top of each pass.
    cal_value_low = -10000;

    // retrim keeps the loop running while the user answers Yes to a retry; each branch sets it
    // explicitly, so one pass does not carry over the previous answer.
    retrim = 0; signal_detect = 0;

    do
    {
        // Each pass prompts for the connection, preloads and edits the low value, checks it
        // against fEU_0, tests for a signal, and on success writes and sends it. A No at either
        // retry menu sets baborted and leaves the loop with retrim at 0.
        result = get_acknowledgement(_MethodContext, "\r\n        Connect the low trim reference input signal in the range " + __ddc__ToString(fEU_0, "") + " to " + __ddc__ToString(fEU_100, "") + " " + __ddc__ToString(string_value, "") + ":\r\n        Press NEXT when connected...\r\n        ", promptIds, promptMembers, 0);
        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // Reading minimum stored calibration point
        item_id[0] = __ddc__item_id(707);
        member_id[0] =  0;
        // The stored value from item 707 preloads the edit field, and the entry is written back to
        // 707 at 288.
        result = get_float_value(_MethodContext, item_id[0], member_id[0], ref cal_value_low);

        // The user edits only the local copy; the prompt shows both range limits and the unit, but
        // only the lower limit is checked below.
        result = edit_local_value(_MethodContext, "\r\n        Enter low trim reference input value in the range\r\n         " + __ddc__ToString(fEU_0, "") + " to " + __ddc__ToString(fEU_100, "") + " " + __ddc__ToString(string_value, "") + ":\r\n        ", promptIds, promptIds, 0, "cal_value_low", ref cal_value_low);
        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // Example: with fEU_0 = 4 and fEU_100 = 20, an entry of 3.5 takes this branch, while 25
        // passes this check and goes on to signal detection.
        if(cal_value_low < fEU_0) //Sensorrange check
        {
            result = select_from_menu(_MethodContext, "\r\n        Value is below the lower sensor range limit. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref bmode_actual);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        
            switch(bmode_actual)
            {
            case 1 : retrim = 1; break;
            case 2 : retrim = 0; baborted = 1; break;

            } ; //case
        }
        else //Sensorrange check
        { 
            retrim = 0;
            result = display_message(_MethodContext, "\r\n        Detecting input signal on sensor 1 terminals...\r\n        ", promptIds, promptMembers, 0);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // A delay of 10 comes before the device read of STATUS on item 204, and a delay of 1
            // follows it before the value is fetched into signal_detect.
            result = delayfor(_MethodContext, 10, "System is working, please wait...\r\n        \r\n        ", promptIds, promptMembers, 0);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            item_id[0] = __ddc__item_id(204);
            member_id[0] =  __ddc__member_id(CDDMethod.eUsedMemberIds.STATUS);
            result = read_value(_MethodContext, item_id[0], member_id[0]);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            result = delayfor(_MethodContext, 1, " ", promptIds, promptMembers, 0);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        
            item_id[0] = __ddc__item_id(204);
            member_id[0] =  __ddc__member_id(CDDMethod.eUsedMemberIds.STATUS);
            result = get_unsigned_value(_MethodContext, item_id[0], member_id[0], ref signal_detect);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // Only the top bit counts: a status byte of 128 or more, such as 0x80 or 0xC4, means a
            // signal was found, while 0x7F gives 0.
            if (signal_detect >= 128) signal_detect = 1; else signal_detect = 0;

            if(signal_detect == 0)
            {
                // Yes repeats the whole pass, including the connect prompt and the value entry.
                result = select_from_menu(_MethodContext, "\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref bmode_actual);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            
                switch(bmode_actual)
                {
                case 1 : retrim = 1; break;
                case 2 : retrim = 0; baborted = 1; break;

                } ; //case
            } 
            else
            {
                // Only an entry that passed the range check and signal detection is written to
                // item 707; after a delay of 5, send_all_values transmits it.
                item_id[0] = __ddc__item_id(707);
                member_id[0] =  0;
                result = put_float_value(_MethodContext, item_id[0], member_id[0], cal_value_low);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                result = delayfor(_MethodContext, 5, " ", promptIds, promptMembers, 0);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                result = send_all_values(_MethodContext);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                result = get_acknowledgement(_MethodContext, "Low trim point completed...\r\n        ", promptIds, promptMembers, 0);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                retrim = 0;
            };
        }; // if

        // result holds the return of whichever call ran last in the pass.
        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
    }

    while( retrim == 1);

    // The high point is taken only if the low point was stored; cal_value_low still holds the
    // accepted low entry for the span test.
    if(baborted == 0)
    {
        cal_value_high = 10000;

        retrim = 0;
        signal_detect = 0;

        do
        {
            result = get_acknowledgement(_MethodContext, "\r\n        Connect the high trim reference input signal in the range " + __ddc__ToString(fEU_0, "") + " to " + __ddc__ToString(fEU_100, "") + " " + __ddc__ToString(string_value, "") + ":\r\n        Press NEXT when connected...\r\n        ", promptIds, promptMembers, 0);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // Like the low loop, each pass reloads item 706, so a retry starts from the stored
            // value rather than the rejected entry.
            item_id[0] = __ddc__item_id(706);
            member_id[0] =  0;
            // cal_value_high is preloaded from item 706 and written back there at 394.
            result = get_float_value(_MethodContext, item_id[0], member_id[0], ref cal_value_high);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            result = edit_local_value(_MethodContext, "\r\n        Enter high trim reference input value in the range\r\n         " + __ddc__ToString(fEU_0, "") + " to " + __ddc__ToString(fEU_100, "") + " " + __ddc__ToString(string_value, "") + ":\r\n        ", promptIds, promptIds, 0, "cal_value_high", ref cal_value_high);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // The span test comes first and uses the accepted low value: with cal_value_low = 4
            // and fmin_span = 2, a high entry of 5 gives 1 and fails, while 10 gives 6 and passes.
            // As a negated >=, it also fails when the difference is NaN.
            if(!((cal_value_high - cal_value_low) >= fmin_span)) 
            {
                result = select_from_menu(_MethodContext, "\r\n        The span between the calibration poins is too low. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref bmode_actual);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                switch(bmode_actual)
                {
                case 1 : retrim = 1; break;
                case 2 : retrim = 0; baborted = 1; break;

                } ; //case
            }
            else if(cal_value_high > fEU_100)
            {
                result = select_from_menu(_MethodContext, "\r\n        Value is above the higher sensor range limit. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref bmode_actual);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                switch(bmode_actual)
                {
                case 1 : retrim = 1; break;
                case 2 : retrim = 0; baborted = 1; break;

                } ; //case
            }
            else
            {
                retrim = 0;

                // Same signal detection as for the low point: delays of 10 and 1 around the STATUS
                // read of item 204, then the top-bit test.
                result = display_message(_MethodContext, "\r\n        Detecting input signal on sensor 1 terminals...\r\n        ", promptIds, promptMembers, 0);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                result = delayfor(_MethodContext, 10, "System is working, please wait...\r\n        \r\n        ", promptIds, promptMembers, 0);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                item_id[0] = __ddc__item_id(204);
                member_id[0] =  __ddc__member_id(CDDMethod.eUsedMemberIds.STATUS);
                result = read_value(_MethodContext, item_id[0], member_id[0]);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                result = delayfor(_MethodContext, 1, " ", promptIds, promptMembers, 0);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                item_id[0] = __ddc__item_id(204);
                member_id[0] =  __ddc__member_id(CDDMethod.eUsedMemberIds.STATUS);
                result = get_unsigned_value(_MethodContext, item_id[0], member_id[0], ref signal_detect);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                if (signal_detect >= 128) signal_detect = 1; else signal_detect = 0;

                if(signal_detect == 0)
                {
                    result = select_from_menu(_MethodContext, "\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref bmode_actual);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            
                    switch(bmode_actual)
                    {
                    case 1 : retrim = 1; break;
                    case 2 : retrim = 0; baborted = 1; break;

                    } ; //case
                } 
                else
                {
                    // As with the low point, only an accepted and detected entry is written to
                    // item 706 and sent after a delay of 5.
                    item_id[0] = __ddc__item_id(706);
                    member_id[0] =  (UInt32)0;
                    result = put_float_value(_MethodContext, item_id[0], member_id[0], cal_value_high);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    result = delayfor(_MethodContext, 5, " ", promptIds, promptMembers, 0);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    result = send_all_values(_MethodContext);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    result = get_acknowledgement(_MethodContext, "High trim point completed...\r\n        ", promptIds, promptMembers, 0);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    retrim = 0;
                };
            }; // if

            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        }

        while( retrim == 1);

        if(baborted == 0)
        {
            // After both points are stored, three entries are edited directly as device values of
            // items 711, 712 and 713, each passing its id arrays with a count of 1;
            // send_all_values then sends them together.
            item_id[0] = __ddc__item_id(711);  
            member_id[0] =  (UInt32)0;
            result = edit_device_value(_MethodContext, "Enter calibration Location:\r\n        ", item_id, member_id, 1, item_id[0], member_id[0]);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            item_id[0] = __ddc__item_id(712);  
            member_id[0] =  (UInt32)0;
            result = edit_device_value(_MethodContext, "Enter calibration date:\r\n        ", item_id, member_id, 1, item_id[0], member_id[0]);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            item_id[0] = __ddc__item_id(713);  
            member_id[0] =  (UInt32)0;
            result = edit_device_value(_MethodContext, "Enter person in charge:\r\n        ", item_id, member_id, 1, item_id[0], member_id[0]);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            result = send_all_values(_MethodContext);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            result = get_acknowledgement(_MethodContext, "\r\n        The sensor trim is completed.\r\n        Please disconnect your reference signal.\r\n        ", promptIds, promptMembers, 0);
    
            // Offered only when backtoauto was set at the start; 8 is the mode value the messages
            // treat as auto mode.
            if(backtoauto != 0)    
            {
                result = select_from_menu(_MethodContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref bmode_actual);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                switch(bmode_actual)
                {
                case 1 :     
                    result = display_message(_MethodContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Mirrors the out of service sequence with 8 in place of 128: read the mode,
                    // write TARGET, send it, then poll ACTUAL up to 15 times.
                    item_id[0] = __ddc__item_id(199);
                    member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                    result = get_unsigned_value(_MethodContext, item_id[0], member_id[0], ref bmode_actual);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    bmode_actual &= 255;
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    if(bmode_actual != 8)
                    {
                        item_id[0] = __ddc__item_id(199);
                        member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        result = put_unsigned_value(_MethodContext, item_id[0], member_id[0], 8);
                        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        result = display_message(_MethodContext, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
                        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        result = send_value(_MethodContext, item_id[0], member_id[0]);
                        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        imodecount = 0;

                        do
                        {
                            imodecount++;

                            item_id[0] = __ddc__item_id(199);
                            member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                            result = read_value(_MethodContext, item_id[0], member_id[0]);
                            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            result = get_unsigned_value(_MethodContext, item_id[0], member_id[0], ref umode_actual);
                            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            umode_actual &= 255;
                            result = delayfor(_MethodContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        while((umode_actual != 8 )&&(imodecount < 15) );

                        // A timeout here sets baborted, which at this point only selects the error
                        // summary below, because the flag is reset before the cleanup test.
                        if(imodecount == 15) 
                        {
                            result = get_acknowledgement(_MethodContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            baborted = 1;
                        }
                        else
                        {
                            result = get_acknowledgement(_MethodContext, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
                            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }     
                    }
                    else 
                    {
                        result = get_acknowledgement(_MethodContext, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
                    }
                    break;
                // Answering No also sets baborted, so it too yields the completed-with-errors
                // summary instead of the success message.
                case 2 :  
                    baborted = 1;
                    break;

                } ; //case
            }; // if   

            if(baborted == 0)
            {
                result = get_acknowledgement(_MethodContext, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            else
            {
                // Resetting the flag keeps the cleanup branch below from running after both trim
                // points were stored and sent; only the summary reports the problem.
                baborted = 0;
                result = get_acknowledgement(_MethodContext, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            };                                 
        }; // if
    }; // if
    }; // if
    
    //In this Step we abort all actions and 
    //we restore the original data 
    if(baborted != 0)
    {
        // Reached after a No answer or a mode timeout before the calibration records: 103 goes to
        // item 710 and only that value is sent, before discard_on_exit and the abort notice.
        item_id[0] = __ddc__item_id(710);
        member_id[0] = (UInt32)0;
        result = put_unsigned_value(_MethodContext, item_id[0], member_id[0], 103);
        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        result = send_value(_MethodContext, item_id[0], member_id[0]);
        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // discard_on_exit is called only after send_value, so the 103 in item 710 has already been
        // transmitted by then.
        discard_on_exit(_MethodContext);
        // This tests the result left by the send above, because discard_on_exit returns no value
        // here.
        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        result = get_acknowledgement(_MethodContext, "------------------------------------------------------------\r\n         Method aborted! The Data has been reset to factory trim.\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // Same return-to-auto offer as on the success path, shown after the abort notice and still
        // only when backtoauto was set at the start.
        if(backtoauto != 0)    
        {
            result = select_from_menu(_MethodContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref bmode_actual);
            if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            switch(bmode_actual)
            {
            case 1 :     
                result = display_message(_MethodContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                item_id[0] = __ddc__item_id(199);
                member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                result = get_unsigned_value(_MethodContext, item_id[0], member_id[0], ref bmode_actual);
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                bmode_actual &= 255;
                if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                if(bmode_actual != 8)
                {
                    item_id[0] = __ddc__item_id(199);
                    member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                    result = put_unsigned_value(_MethodContext, item_id[0], member_id[0], 8);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    result = display_message(_MethodContext, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    result = send_value(_MethodContext, item_id[0], member_id[0]);
                    if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    imodecount = 0;

                    do
                    {
                        imodecount++;

                        item_id[0] = __ddc__item_id(199);
                        member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        result = read_value(_MethodContext, item_id[0], member_id[0]);
                        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        result = get_unsigned_value(_MethodContext, item_id[0], member_id[0], ref umode_actual);
                        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        umode_actual &= 255;
                        result = delayfor(_MethodContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    while((umode_actual != 8 )&&(imodecount < 15) );

                    if(imodecount == 15) 
                    {
                        result = get_acknowledgement(_MethodContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        baborted = 1;
                    }
                    else
                    {
                        result = get_acknowledgement(_MethodContext, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
                        if(result != 0) method_abort(_MethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }     
                }
                else 
                {
                    result = get_acknowledgement(_MethodContext, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
                }
                break;
            case 2 :  
                baborted = 1;
                break;

            } ; //case
        }; // if

        
    }; // if
                //--------------------------------------------- 
            }
            catch( ThreadAbortException ex )
            {
                // Thread.ResetAbort cancels the pending thread abort; the abort is instead
                // recorded in m_Aborting and reported through EmitError with the exception
                // message.
                Thread.ResetAbort();
                _MethodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + ex.Message);
            }
            catch(Exception ex )
            {
                // Any other exception is recorded and reported the same way, without touching a
                // thread abort.
                _MethodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + ex.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit, including after a caught exception, before
                // an abort is raised again below.
                _MethodContext.TerminateMethod();
            }
            // An abort recorded in either catch block leaves as a plain Exception after the
            // context has been terminated, so the caller sees the failure.
            if (_MethodContext.m_Aborting)
                throw new Exception("Method Aborted !!!");
        }   // DDMethod_attrIdx_sensor_transducer_2_0_METHOD4_method_user_sensor_trim_cil_method_definition_attr
    } // eo class
} // eo namespace
