/*
 * Runs an interactive wizard that works out the loop resistance of a two-wire sensor cable and can
 * write it to the device as a compensation value. A single method leads the user through a fixed
 * series of prompts. It first offers to switch the block mode (item 177) to 128 and polls until
 * the device confirms. It then asks for unit system, wire material, cable dimension, length and,
 * when needed, a material constant. Every choice and input lives in local variables, and the
 * shared aborted flag gates each later stage, so a cancel jumps to the closing block. The result
 * is doubled, capped at 30 for download to item 555, and followed by an offer to return the block
 * to mode 8 on both the normal and the aborted path.
 */
using System;
using System.Threading;

using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DDMethods;
using DTMDeviceAccess;
using DeviceDriverAccess;
using SDKFFPROTOCOLLib;
using MEBase;
using CIL;


namespace DeviceDriver.DDMethods
{
	// Method  Label: '', Type : 'CIL_standard' 
    public partial class CDDMethod
    {

        /// <summary>
        /// Runs the two-wire cable resistance wizard as a device-description method. Every failed
        /// builtin call goes to method_abort. Once the aborted flag is set, every later step is
        /// skipped until the closing block. Menu selections arrive
        /// 1-based, so a reply that matches no case leaves every flag as it was.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD9_method_calc_2wire_comp_cil_method_definition_attr(
            CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // create context with identifiable handle != 0
            CProducerConsumer objInt = (CProducerConsumer)(object)me;

            // create method context
            CDDMethod.CDDMethodContext context = new CDDMethod.CDDMethodContext(objInt, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP");
            // All wizard steps run inside this one try, so an exception from any builtin lands in
            // the catch blocks below, and TerminateMethod in the finally runs on every way out.
            try
            {

                // Holds the reply of every menu in turn, not only the mode: the OOS question,
                // material, dimension, AWG size, download and restore questions all write into it.
                // Read each switch against the menu called just before it.
                byte lActMode = 0;
                // Status of the most recent builtin; every checked call sends a non-zero value
                // straight to method_abort.
                Int32 lresult = 0;      // : Long; 
	            // Becomes 1 only when the user answers Yes to the OOS question. It is the sole
	            // trigger for the later offers to put the block back into mode 8, on both the
	            // success and the abort path.
	            byte lActModeOld = 0;
	            // Becomes non-zero when the user cancels, an input is rejected or a mode change
	            // times out. Every later stage tests it first, and the closing block uses it to
	            // choose between the result path and discard-and-report.
	            byte aborted = 0;
	            // Shared counter: it bounds the 15-pass mode polling loops and also drives the
	            // 21-step square-root loop in the US profile case. Each loop resets it before use.
	            Int16 icount = 0;
	            // Unit system taken from the first menu: 1 metric, 2 US/UK, and 0 when the reply
	            // matched no case, in which case neither calculation branch runs.
	            byte lunit = 0;
	            // Material choice 1 to 4 (copper, silver, own resistivity, own conductivity); 0
	            // means no resistance formula is applied.
	            byte lmaterial = 0;
                // Single-element buffers: luIndexes[0] and lsubindexes[0] carry the resolved item
                // and member ids into each get, put, read and send call, and are set again before
                // every access.
                uint[] luIndexes = { 0 };          // : Array Of Unsigned32; 
                uint[] lsubindexes = { 0 };        // : Array Of Unsigned32; 
            // Passed to every prompt builtin together with a count of 0; they hold only 0 in this
            // method.
            uint[] lItemIDs = { 0 };   // : Array Of Unsigned32; 
            uint[] lmembers = { 0 };   // : Array Of Unsigned32; 
            // Receives the freshly read mode during each polling loop; only its low byte is
            // compared with 128 or 8.
            uint luiresult = 0;         // : Unsigned32; 
            // Reply to the unit-system menu; copied into lunit only for options 1 and 2.
            byte unitSel = 0;           // : Unsigned8; 
	
            // Resistance of one conductor in ohms until the result step doubles it into the loop
            // value; stays 0 if no material formula ran.
            float fRcableLoop = 0;      // : Float; 
            float resistivity = 0;      // : Float; 
            // Used as a divisor, so it is rejected when it is exactly 0.
            float conductivity = 0;     // : Float; 
            // Length in metres for the US branch only, converted from feet; the metric branch uses
            // local_length directly.
            float len_inp = 0;          // : Float; 
            // Cross-section in mm^2 that every resistance formula divides by. The US branch
            // converts into it, and the AWG tables fill it directly in both branches.
            float cable_area_metrisch = 0;    // : Float; 
            float cable_area_nautisch = 0;  // : Float; 
            float cable_diameter_metrisch = 0;    // : Float; 
            float cable_diameter_nautisch = 0;      // : Float; 
            // US-branch scratch values: local_radius first holds area/pi in in^2 (the square-root
            // operand) and later the radius in mm, local_nom_radius is the running Newton
            // estimate, and local_sqrt ends as the radius in inches.
            float local_radius = 0;     //	 : Float;
            float local_nom_radius = 0; //	 : Float;
            float local_sqrt = 0;       //	 : Float; 
            // One-way cable length as typed, in m or in ft depending on lunit.
            float local_length = 0;     //  : Float;
            // Dimension input mode kept as a float selector: 1 AWG table, 2 cross-section, 3
            // diameter, 0 when the reply matched no case.
            float imp_size = 0;         //     : Float;


            // Sets the state flags and counters to 0 before the first prompt; the later stages
            // test these values and rely on them starting at 0.
            lActModeOld = 0;
            lunit = 0; 
            lmaterial = 0;
            icount = 0;
            lItemIDs[0] = 0;
            lmembers[0] = 0;
            aborted = 0;

            // Info message 
            lresult = get_acknowledgement(context,
                "Welcome to the RTT30 wire resistance calculation wizard. This wizard helps you to rate the resistance of sensor wiring if you are using a two wire connection.\r\n        ",
		        lItemIDs, lmembers,
		        0);
            // Like every checked builtin below, a non-zero status goes to method_abort with the
            // same message.
            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // check actual mode 
            lActMode = 0;
            // Resolves item 177 and its ACTUAL member to runtime ids. Unlike the polling loops,
            // this read is not preceded by read_value.
            luIndexes[0] = __ddc__item_id(177);
            lsubindexes[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            lresult = get_unsigned_value(context, luIndexes[0], lsubindexes[0], ref lActMode);
            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            lActMode &= 255;

            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // The mode question is asked only when the current value is not 128. If it already is,
            // lActModeOld stays 0 and no restore question appears at the end.
            if (lActMode != 128)  // 128 = Out Of Service 
            {
                // check Out Of Service Mode from User. Default = 'NO' 
                lresult = select_from_menu(context,
			        "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ",
			        lItemIDs, lmembers,
			        0,
			        "Yes;No",
			        ref lActMode);
                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Reply 1 goes on to switch the block and reply 2 cancels the wizard. Any other
                // reply leaves aborted at 0, so the wizard continues without changing the mode and
                // without a later restore offer.
                switch (lActMode)
                {

                    case 1:        //Yes 
				        // read device mode 
				        lresult = display_message(context, "\r\n        Reading actual mode....\r\n        ", lItemIDs, lmembers, 0);
                        // Shows a status line before the mode is read again; its result is checked
                        // like the other builtins.
                        if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        luIndexes[0] = __ddc__item_id(177);
                        lsubindexes[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        // Reads the mode again after the user has confirmed, so the write below is
                        // skipped if the block is already at 128.
                        lresult = get_unsigned_value(context, luIndexes[0], lsubindexes[0], ref lActMode);
                        if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        lActMode &= 255;

                        if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        if (lActMode != 128) // 128 = Out Of Service 
                        {
                            // set device mode to Out Of Service 
                            luIndexes[0] = __ddc__item_id(177);
                            // The new mode is written to the TARGET member, while confirmation is
                            // later polled from ACTUAL.
                            lsubindexes[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                            // Stores 128 in the method's value for TARGET; it reaches the device
                            // only through the send_value call that follows.
                            lresult = put_unsigned_value(context, luIndexes[0], lsubindexes[0], 128);
                            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // send value direct to device, no other values get changed 
                            lresult = display_message(context, "Sending OOS Mode to device...\r\n        ", lItemIDs, lmembers, 0);
                            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // send_value transfers only this one item and member to the device,
                            // not every pending edit.
                            lresult = send_value(context, luIndexes[0], lsubindexes[0]);
                            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            icount = 0;
                            // Polls up to 15 times. Each pass fetches ACTUAL from the device,
                            // copies it out, keeps the low byte and waits through delayfor(1). The
                            // loop stops once the value is 128 or the counter reaches 15.
                            do
                            {
                                icount = Convert.ToInt16(icount + 1);

                                // check device mode 
                                luIndexes[0] = __ddc__item_id(177);
                                lsubindexes[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                // read_value fetches the current value from the device, so each
                                // pass compares a fresh mode rather than the one read earlier.
                                lresult = read_value(context, luIndexes[0], lsubindexes[0]);
                                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                lresult = get_unsigned_value(context, luIndexes[0], lsubindexes[0], ref luiresult);
                                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // Keeps only the low byte; for example, 384 & 255 gives 128 and
                                // counts as the target mode.
                                luiresult = luiresult & 255;

                                // The delay spaces the reads and shows a progress prompt; a failed
                                // delay also routes to method_abort.
                                lresult = delayfor(context, 1, "Checking device...\r\n        ", lItemIDs, lmembers, 0);
                                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            } while (!((luiresult == 128) || (Convert.ToUInt32(icount) >= 15)));

                            // A counter value of 15 counts as a timeout: the user is told and
                            // aborted is set. lActModeOld still becomes 1 below, so the abort path
                            // later offers to restore mode 8.
                            if (Convert.ToUInt32(icount) == 15)
                            {
                                lresult = get_acknowledgement(context,
								    "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....",
								    lItemIDs, lmembers,
								    0);
                                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                aborted = 1;
                            }
                            else // device is Out Of Service 
                            {
                                // Confirms the change; the wizard carries on to the unit menu.
                                lresult = get_acknowledgement(context,
								    "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ",
								    lItemIDs, lmembers,
								    0);
                                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        else // already Out Of Service 
                        {
                            lresult = get_acknowledgement(context,
							    "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ",
							    lItemIDs, lmembers,
							    0);
                        }
                        // Set both after a fresh switch and when the block was already at 128, so
                        // either case leads to the restore question later.
                        lActModeOld = 1;
                        break;
                    case 2:        //No / OK / ABORT Method
                        // Choosing No cancels: aborted skips every calculation stage, and the
                        // closing block reports that nothing in the device was modified.
                        aborted = 1;
                        break;
                    default:
                        // cancel by pressing 'ESC' 
                        break;
                }
            }
            // check and set measurement unit 
            if (aborted == 0)
            {
                // Options 1 and 2 pick one of the two calculation branches below. The unit only
                // changes how size and length are typed, because both branches end with an area in
                // mm^2 and a length in m.
                lresult = select_from_menu(context,
			        "\r\n        Select the unit system you want to use:\r\n        ",
			        lItemIDs, lmembers,
			        0,
			        "European (mm^2 , m);US and UK (in^2 , ft);Abort wizard\r\n        ",
			        ref unitSel);
                // Even after a cancel at the mode question this stage is skipped, because aborted
                // is tested first.
                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                switch (unitSel)
                {
                    case (1):   // unit = metrisch 
                        lunit = 1;
                        break;
                    case (2):   // unit = nautisch 
                        lunit = 2;
                        break;
                    case (3):   // unit = Cancel/Abort method 
                        aborted = 1;
                        break;
                    default:
                        // cancel by pressing 'ESC' 
                        break;
                }
            }

            // set wire material 
            if (aborted == 0)
            {
                // Options 1 and 2 use fixed resistivities of 0.01786 and 0.016 ohm*mm^2/m. Options
                // 3 and 4 ask for a constant later, after geometry and length are known.
                lresult = select_from_menu(context,
			        "Select wire material or kind of material constant:\r\n        ",
			        lItemIDs, lmembers,
			        0,
			        "Copper @ 20°C (68°F);Silver @ 20°C (68°F);Material resistivity value;Material conductivity value;Abort wizard\r\n        ",
			        ref lActMode);
                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // The material reply reuses lActMode; only the mapped value in lmaterial matters
                // afterwards.
                switch (lActMode)
                {
                    case (1):   //Copper 
                        lmaterial = 1;
                        break;
                    case (2):   //Silver 
                        lmaterial = 2;
                        break;
                    case (3):   //METERIAL_CONSTANT 
                        lmaterial = 3;
                        break;
                    case (4):   //METERIAL_CONSTANT_KARTESISCH 
                        lmaterial = 4;
                        break;
                    case (5):   //Cancel/Abort method 
                        aborted = 1;
                        break;
                    default:
                        // cancel by pressing 'ESC' 
                        break;
                }
            }

            // Metric branch: collects an area in mm^2 and a length in m, then applies R = length *
            // resistivity / area, or length / (conductivity * area), for one conductor.
            if ((lunit == 1) && (aborted == 0))
            {   // European units 
                lresult = select_from_menu(context,
                    "How do you want to input your cable dimension?\r\n        ",
                    lItemIDs,
                    lmembers,
                    0,
                    "by AWG;by profile;by diameter;Abort wizard\r\n        ",
                    ref lActMode);
                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Reply 4 cancels; any other unmatched reply leaves imp_size at 0, which skips all
                // three size input blocks.
                switch (lActMode)
                {
                    case 1:
                        {    // awt 
                            imp_size = 1;
                            break;
                        }
                    case 2:
                        {    // profile 
                            imp_size = 2;
                            break;
                        }
                    case 3:
                        {    // diameter 
                            imp_size = 3;
                            break;
                        }
                    case 4:   //Cancel/Abort method 
                        aborted = 1;
                        break;
                    default:
                        // cancel by pressing 'ESC' 
                        break;
                }

                // Cross-section typed directly in mm^2; zero or negative ends the wizard through
                // aborted, because the value becomes a divisor.
                if ((imp_size == 2) && (aborted == 0))
                {   // profile 
                    lresult = edit_local_value(context,
                        "\r\n        Enter the profile of the wires in [mm^2]:\r\n        ",
                        lItemIDs,
                        lItemIDs,
                        0,
                        "cable_area_metric",
                        ref cable_area_metrisch);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    if (cable_area_metrisch <= 0)
                    {
                        lresult = get_acknowledgement(context,
                            "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ",
                            lItemIDs,
                            lmembers,
                            0);
                        if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        aborted = 1;
                    }
                }
                else if ((imp_size == 1) && (aborted == 0))
                {   // awt 
                    // Offers a fixed AWG table. The chosen row maps to an area by its position in
                    // the option list, so the list and the case numbers must stay aligned.
                    lresult = select_from_menu(context,
                        "\r\n        Select your cabel size from the AWT Table:\r\n        ",
                        lItemIDs,
                        lmembers,
                        0,
                        "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)",
                        ref lActMode);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // These areas match the values printed in the menu text. Any other reply
                    // aborts the wizard.
                    switch (lActMode)
                    {
                        default:   // cancel by pressing 'ESC' 
                            aborted = 1;
                            break;
                        case 1:    // AWG 20 
                            cable_area_metrisch = 0.523f;
                            break;
                        case 2:    // AWG 22 
                            cable_area_metrisch = 0.382f;
                            break;
                        case 3:    // AWG 24 
                            cable_area_metrisch = 0.201f;
                            break;
                        case 4:    // AWG 26 
                            cable_area_metrisch = 0.155f;
                            break;
                        case 5:    // AWG 28 
                            cable_area_metrisch = 0.087f;
                            break;
                        case 6:    // AWG 30 
                            cable_area_metrisch = 0.057f;
                            break;
                    }
                }
                else if ((imp_size == 3) && (aborted == 0))
                {   // diameter 
                    // Diameter typed in mm; it is checked and then turned into an area below.
                    lresult = edit_local_value(context,
			            "\r\n        Enter the diameter of the wires in [mm]:\r\n        ",
			            lItemIDs, lItemIDs,
			            0,
			            "cable_diameter_metric",
			            ref cable_diameter_metrisch);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    if (cable_diameter_metrisch <= 0)
                    {
                        lresult = get_acknowledgement(context,
				            "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ",
				            lItemIDs, lmembers,
				            0);
                        if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        aborted = 1;
                    }
                    else
                    {
                        // Halves the diameter to a radius and applies pi as 3.1415: d = 0.8 mm
                        // gives r = 0.4 mm and 0.16 * 3.1415 = 0.50264 mm^2.
                        cable_diameter_metrisch = cable_diameter_metrisch / 2;
                        cable_area_metrisch = cable_diameter_metrisch * cable_diameter_metrisch * 3.1415f;
                    }
                }

                if (aborted == 0)
                {
                    // Asked only when no earlier step has cancelled; the length is used as typed,
                    // in metres, by the formulas below.
                    lresult = edit_local_value(context,
                        "\r\n        Enter the cable length in [m] (one way):\r\n        ",
                        lItemIDs, lItemIDs,
                        0,
                        "cable_length_metric",
                        ref local_length);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }

                // Copper at 0.01786 ohm*mm^2/m: 100 m of 0.5 mm^2 gives 100 * 0.01786 / 0.5 =
                // 3.572 ohm for one conductor; the doubling happens later.
                if ((lmaterial == 1) && (aborted == 0)) 
                    fRcableLoop = local_length * 0.01786f / cable_area_metrisch;           // Copper 
                else if ((lmaterial == 2) && (aborted == 0)) 
                    fRcableLoop = local_length * 0.016f / cable_area_metrisch;             // Silver
                else if ((lmaterial == 3) && (aborted == 0))
                {   // own resistivity 
                    // The user's resistivity is asked only now and multiplied in the same way as
                    // the fixed copper and silver constants.
                    lresult = edit_local_value(context,
                        "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ",
                        lItemIDs, lItemIDs,
                        0,
                        "resistivity",
                        ref resistivity);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    fRcableLoop = local_length * resistivity / cable_area_metrisch;
                }
                else if ((lmaterial == 4) && (aborted == 0))
                {   // own conductivity
                    lresult = edit_local_value(context,
                        "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ",
                        lItemIDs, lItemIDs,
                        0,
                        "conductivity",
                        ref conductivity);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Zero is rejected because it would be a divisor. Otherwise R = length /
                    // (conductivity * area), for example 100 / (56 * 0.5) = 3.571 ohm.
                    if (conductivity == 0)
                    {
                        lresult = get_acknowledgement(context,
                            "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ",
                            lItemIDs,
                            lmembers,
                            0);
                        if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        aborted = 1;
                    }

                    // Tested again because the zero check above only sets aborted and does not
                    // leave this block.
                    if (aborted == 0) fRcableLoop = local_length / (conductivity * cable_area_metrisch);
                }
            }
            else if ((lunit == 2) && (aborted == 0))
            {   // US units
                // US/UK branch: same menu layout as the metric one, but cross-section and diameter
                // are typed in inches and converted to a metric radius before the area is formed.
                lresult = select_from_menu(context,
                    "How do you want to input your cable dimension?\r\n        ",
                    lItemIDs,
                    lmembers,
                    0,
                    "by AWG;by profile;by diameter;Abort wizard\r\n        ",
                    ref lActMode);
                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Same mapping as the metric dimension menu: 4 cancels, and unmatched replies
                // leave imp_size at 0.
                switch (lActMode)
                {
                    case 1:
                        {    // awt 
                            imp_size = 1;
                            break;
                        }
                    case 2:
                        {    // profile 
                            imp_size = 2;
                            break;
                        }
                    case 3:
                        {    // diameter 
                            imp_size = 3;
                            break;
                        }
                    case 4:   //Cancel/Abort method 
                        aborted = 1;
                        break;
                    default:
                        // cancel by pressing 'ESC' 
                        break;
                }

                if ((imp_size == 2) && (aborted == 0))
                {   // profile 
                    // Cross-section in in^2; the positive check guards the square-root step that
                    // follows.
                    lresult = edit_local_value(context,
                        "\r\n        Enter the profile of the wires in [in^2]:\r\n        ",
                        lItemIDs,
                        lItemIDs,
                        0,
                        "cable_area_nautic",
                        ref cable_area_nautisch);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    if (cable_area_nautisch <= 0)
                    {
                        lresult = get_acknowledgement(context,
                            "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ",
                            lItemIDs,
                            lmembers,
                            0);
                        if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        aborted = 1;
                    }
                    else
                    {
                        // calculate squareroot
                        local_radius = cable_area_nautisch / 3.1415f;
                        // Newton iteration for sqrt(area / pi), started at 2.0 and run 21 times
                        // (icount 0 to 20), giving the radius in inches. For example, 0.001 in^2 /
                        // 3.1415 = 0.00031832, whose root is about 0.017842 in.
                        local_nom_radius = 2.0f;
                        // Each step averages the estimate with radicand / estimate. From 2.0 the
                        // value roughly halves per step until it nears the root, then converges
                        // quickly, so the fixed count covers small cross-sections too.
                        for (icount = 0; icount <= 20; icount++)
                            local_nom_radius = 0.5f * (local_radius / local_nom_radius + local_nom_radius);
                        // The converged estimate becomes the inch radius used by the conversion
                        // after the input blocks.
                        local_sqrt = local_nom_radius;
                    }
                }
                else if ((imp_size == 1) && (aborted == 0))
                {   // awt 
                    lresult = select_from_menu(context,
                        "\r\n        Select your cabel size from the AWT Table:\r\n        ",
                        lItemIDs,
                        lmembers,
                        0,
                        "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)",
                        ref lActMode);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // The AWG table is in mm^2 for both unit systems, so this case writes
                    // cable_area_metrisch directly and is excluded from the inch-to-mm conversion
                    // further down.
                    switch (lActMode)
                    {
                        default:   // cancel by pressing 'ESC' 
                            aborted = 1;
                            break;
                        case 1:    // AWG 20 
                            cable_area_metrisch = 0.523f;
                            break;
                        case 2:    // AWG 22 
                            cable_area_metrisch = 0.382f;
                            break;
                        case 3:    // AWG 24 
                            cable_area_metrisch = 0.201f;
                            break;
                        case 4:    // AWG 26 
                            cable_area_metrisch = 0.155f;
                            break;
                        case 5:    // AWG 28 
                            cable_area_metrisch = 0.087f;
                            break;
                        case 6:    // AWG 30 
                            cable_area_metrisch = 0.057f;
                            break;
                    }
                }
                else if ((imp_size == 3) && (aborted == 0))
                {   // diameter 
                    // Diameter in inches; half of it is stored as the inch radius for the shared
                    // conversion below.
                    lresult = edit_local_value(context,
                        "\r\n        Enter the diameter of the wires in [in]:\r\n        ",
                        lItemIDs, lItemIDs,
                        0,
                        "cable_diameter_nautic",
                        ref cable_diameter_nautisch);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    if (cable_diameter_nautisch <= 0)
                    {
                        lresult = get_acknowledgement(context,
                            "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ",
                            lItemIDs, lmembers,
                            0);
                        if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        aborted = 1;
                    }

                    local_sqrt = cable_diameter_nautisch / 2;
                }

                // Every non-AWG case converts the inch radius to mm and recomputes the area:
                // 0.017842 in * 25.4 = 0.45318 mm, and 0.45318^2 * 3.1415 is about 0.6452 mm^2,
                // matching 0.001 in^2 * 645.16.
                if (imp_size != 1)
                {
                    // radius in [mm]
                    local_radius = local_sqrt * 25.4f;
                    cable_area_metrisch = local_radius * local_radius * 3.1415f;
                }

                if (aborted == 0)
                {
                    // Feet become metres before the formulas, for example 328 ft * 0.3048 = 99.97
                    // m.
                    lresult = edit_local_value(context,
                        "\r\n        Enter the cable length in [ft] (one way):\r\n        ",
                        lItemIDs, lItemIDs,
                        0,
                        "cable_length_nautic",
                        ref local_length);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // length_nautic [ft] -> len_inp [m]
                    len_inp = local_length * 0.3048f;
                }

                // Same formulas as the metric branch but fed with len_inp, so the constants stay
                // in ohm*mm^2/m.
                if ((lmaterial == 1) && (aborted == 0))
                    fRcableLoop = len_inp * 0.01786f / cable_area_metrisch;          // Copper 
                else if ((lmaterial == 2) && (aborted == 0))
                    fRcableLoop = len_inp * 0.016f / cable_area_metrisch;            // Silver 
                else if ((lmaterial == 3) && (aborted == 0))
                {
                    // own resistivity 
                    lresult = edit_local_value(context,
                        "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ",
                        lItemIDs, lItemIDs,
                        0,
                        "resistivity",
                        ref resistivity);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    fRcableLoop = len_inp * resistivity / cable_area_metrisch;
                }
                else if ((lmaterial == 4) && (aborted == 0))
                {
                    // own conductivity
                    lresult = edit_local_value(context,
                        "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ",
                        lItemIDs, lItemIDs,
                        0,
                        "conductivity",
                        ref conductivity);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    if (conductivity == 0)
                    {
                        lresult = get_acknowledgement(context,
                            "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ",
                            lItemIDs,
                            lmembers,
                            0);
                        if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        aborted = 1;
                    }

                    if (aborted == 0) fRcableLoop = len_inp / (conductivity * cable_area_metrisch);
                }
            }

            // Runs only when no stage has cancelled; from here on, aborted can only be set again
            // by a timeout while returning to mode 8.
            if (aborted == 0)
            {
                fRcableLoop = fRcableLoop * 2; // because of negative and positive wire
	            // Adds 0.0005 ohm to the doubled value, and this sum is both shown and written.
	            // With the copper example, 3.572 * 2 + 0.0005 = 7.1445 ohm.
	            fRcableLoop = fRcableLoop + 0.0005f;

                // Shows the loop value, formatted through __ddc__ToString with an empty format
                // string.
                lresult = get_acknowledgement(context,
                    "\r\n        The wire resistance is " +
                    __ddc__ToString(fRcableLoop, "")
                    + " Ohm (for the loop).\r\n        ",
                    lItemIDs, lmembers,
                    0);

                // 30 ohm is the threshold: values up to and including 30 are offered as computed,
                // and larger ones are replaced by 30 before the offer.
                if (fRcableLoop <= 30) // maximal compensation value 
                {	
                    lresult = select_from_menu(context,
			            "\r\n        Do you like to send this value to the device as Two Wire Compensation Value?\r\n        ",
			            lItemIDs, lmembers,
			            0,
			            "Yes;No\r\n        ",
			            ref lActMode);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Only reply 1 writes; any other reply, including ESC, leaves the device
                    // untouched.
                    switch (lActMode)
                    {
                        case 1:        // Yes 
                            // Stores the loop value in item 555, subindex 0, in the method's copy;
                            // send_all_values then transfers every pending value to the device.
                            luIndexes[0] = __ddc__item_id(555);   // TWO_WIRE_COMP 
                            lsubindexes[0] = 0;
                            lresult = put_float_value(context, luIndexes[0], lsubindexes[0], fRcableLoop);
                            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            lresult = send_all_values(context);
                            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            break;
                        case 2:        // No / OK / ABORT Method 
                            break;
                    }
                }
                else // fRcableLoop > 30 Ohm ; wire resistance is more 30 Ohm 
                {
                    lresult = select_from_menu(context,
			            "\r\n        The calculated wire resistance is more than 30 Ohm. We recomment to use a 4-wire connection. Do you like to download the maximum compensation value (30 Ohm) to the device?.",
			            lItemIDs, lmembers,
			            0,
			            "Yes;No\r\n        ",
			            ref lActMode);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Clamped before the switch, so Yes downloads exactly 30 whatever the computed
                    // resistance was.
                    fRcableLoop = 30;
                    switch (lActMode)
                    {
                        case 1:        // Yes 
                            luIndexes[0] = __ddc__item_id(555);   // TWO_WIRE_COMP 
                            lsubindexes[0] = 0;
                            lresult = put_float_value(context, luIndexes[0], lsubindexes[0], fRcableLoop);
                            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            lresult = send_all_values(context);
                            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            break;
                        case 2:        // No / OK / ABORT Method 
                            break;
                    }
                }

                // Offered only when the OOS question was answered Yes. It repeats the OOS sequence
                // in reverse, now targeting mode 8.
                if ((lActModeOld == 1) && (aborted == 0)) // refresh device mode at the end of the wizard, if mod was changed
                {
                    lresult = select_from_menu(context,
			                "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",
			                lItemIDs, lmembers,
			                0,
			                "Yes;No",
			                ref lActMode);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    switch (lActMode)
                    {
                        case 1:        //Yes 
                            // read device mode 
				            lresult = display_message(context, "\r\n        Reading actual mode....\r\n        ", lItemIDs, lmembers, 0);
                            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            luIndexes[0] = __ddc__item_id(177);
                            lsubindexes[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            // Reads the current mode again so the write is skipped when the block
                            // already reports 8.
                            lresult = get_unsigned_value(context, luIndexes[0], lsubindexes[0], ref lActMode);
                            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            lActMode &= 255;

                            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            if (lActMode != 8)  // 8 = Auto Mode 
                            {
                                luIndexes[0] = __ddc__item_id(177);
                                lsubindexes[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                // Writes 8 to TARGET; as before, send_value then transfers only
                                // this member.
                                lresult = put_unsigned_value(context, luIndexes[0], lsubindexes[0], 8);
                                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                lresult = display_message(context, "\r\n        Sending Auto Mode to device...\r\n        ", lItemIDs, lmembers, 0);
                                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                lresult = send_value(context, luIndexes[0], lsubindexes[0]);
                                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                                // Same 15-pass polling as for OOS, this time waiting for 8 in the
                                // low byte of ACTUAL.
                                icount = 0;
                                do
                                {
                                    icount = Convert.ToInt16(icount + 1);

                                    // check device mode if it got automatic again
                                    luIndexes[0] = __ddc__item_id(177);
                                    lsubindexes[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    lresult = read_value(context, luIndexes[0], lsubindexes[0]);
                                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    lresult = get_unsigned_value(context, luIndexes[0], lsubindexes[0], ref luiresult);
                                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    luiresult = luiresult & 255;

                                    lresult = delayfor(context, 1, "Checking device...\r\n        ", lItemIDs, lmembers, 0);
                                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                } while (!((luiresult == 8) || (Convert.ToUInt32(icount) >= 15)));

                                // A timeout here is the only way aborted becomes 1 inside the
                                // result block, and it selects the "completed with errors" message
                                // below.
                                if (Convert.ToUInt32(icount) == 15)
                                {
                                    lresult = get_acknowledgement(context,
							            "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",
							            lItemIDs, lmembers,
							            0);
                                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    aborted = 1;
                                }
                                else  // device is in automatic 
                                {
                                    // Confirms the return to mode 8 and falls through to the
                                    // success message.
                                    lresult = get_acknowledgement(context,
							            "Completed:\r\n        Block is set to Auto Mode.\r\n        ",
							            lItemIDs, lmembers,
							            0);
                                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else
                            {
                                lresult = get_acknowledgement(context,
							        "Completed:\r\n        Block was already in Auto Mode.\r\n        ",
							        lItemIDs, lmembers,
							        0);
                            }
                            break;
                        case 2:        // No / OK / ABORT Method 
                            break;
                    }
                }

                // final message
                if (aborted == 0)
                {	// method was successfull completed 
                    // Success banner, shown only when the optional mode restore did not time out.
                    lresult = get_acknowledgement(context,
			            "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",
			            lItemIDs, lmembers,
			            0);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                else    // device did not return to Auto Mode 
                {
                    // Cleared before the message so the abort block that follows is skipped; that
                    // block is meant only for cancels from the earlier stages.
                    aborted = 0;
                    lresult = get_acknowledgement(context,
			            "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ",
			            lItemIDs, lmembers,
			            0);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
            }

            // Reached with aborted set only by cancels and rejected inputs before the result
            // stage, because the result block clears its own timeout flag.
            if (aborted != 0)
            {    // method aborted and device mode not changed 
                // discard_on_exit marks the method's pending edits to be dropped when it ends,
                // which is why the report below states that nothing in the device was modified.
                discard_on_exit(context);
                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // The abort report is shown before any restore, so the user sees it even if the
                // restore question follows.
                lresult = get_acknowledgement(context,
			        "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",
			        lItemIDs, lmembers,
			        0);
                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // refresh device mode, if mod was changed
                if (lActModeOld == 1)
                {
                    // Reached only when the user answered Yes to the OOS question, so the block
                    // may still be at 128. The same read, write, send and poll sequence as the
                    // success path follows.
                    lresult = select_from_menu(context,
			            "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",
			            lItemIDs, lmembers,
			            0,
			            "Yes;No",
			            ref lActMode);
                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    switch (lActMode)
                    {

                        case 1:        //Yes 
				            // read device mode 
				            lresult = display_message(context, "\r\n        Reading actual mode....\r\n        ", lItemIDs, lmembers, 0);
                            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            luIndexes[0] = __ddc__item_id(177);
                            lsubindexes[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            // Reads the mode again first, so nothing is sent when ACTUAL already
                            // reports 8.
                            lresult = get_unsigned_value(context, luIndexes[0], lsubindexes[0], ref lActMode);
                            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            lActMode &= 255;

                            if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            if (lActMode != 8) // 8 = Auto Mode 
                            {
                                luIndexes[0] = __ddc__item_id(177);
                                lsubindexes[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                lresult = put_unsigned_value(context, luIndexes[0], lsubindexes[0], 8);
                                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                lresult = display_message(context, "\r\n        Sending Auto Mode to device...\r\n        ", lItemIDs, lmembers, 0);
                                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // Sends only the TARGET member, leaving other pending values as
                                // they are.
                                lresult = send_value(context, luIndexes[0], lsubindexes[0]);
                                if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                                // Polls up to 15 times for 8 in ACTUAL, with one delayfor(1) per
                                // pass, exactly as in the success path.
                                icount = 0;
                                do
                                {
                                    icount = Convert.ToInt16(icount + 1);

                                    // check device mode 
                                    luIndexes[0] = __ddc__item_id(177);
                                    lsubindexes[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    lresult = read_value(context, luIndexes[0], lsubindexes[0]);
                                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    lresult = get_unsigned_value(context, luIndexes[0], lsubindexes[0], ref luiresult);
                                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    luiresult = luiresult & 255;

                                    lresult = delayfor(context, 1, "Checking device...\r\n        ", lItemIDs, lmembers, 0);
                                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                } while (!((luiresult == 8) || (Convert.ToUInt32(icount) >= 15)));

                                // A counter of 15 is again treated as a timeout and reported to
                                // the user.
                                if (Convert.ToUInt32(icount) == 15)
                                {
                                    lresult = get_acknowledgement(context,
								        "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",
								        lItemIDs, lmembers,
								        0);
                                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    aborted = 1;
                                }
                                else  // device is in automatic 
                                {
                                    // Confirms that the block is back at 8 before the method ends.
                                    lresult = get_acknowledgement(context,
								        "Completed:\r\n        Block is set to Auto Mode.\r\n        ",
								        lItemIDs, lmembers,
								        0);
                                    if (lresult != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else
                            {
                                lresult = get_acknowledgement(context,
								    "Completed:\r\n        Block was already in Auto Mode.\r\n        ",
								    lItemIDs, lmembers,
								    0);
                            }
                            break;
                        case 2:        //No / OK / ABORT Method 
                            break;
                    }
                }
            }
            }
            catch (System.Threading.ThreadAbortException thr)
            {
                // Without ResetAbort the runtime would rethrow the ThreadAbortException at the end
                // of this catch; resetting it lets control reach finally and the explicit
                // exception after it. m_Aborting records the failure.
                System.Threading.Thread.ResetAbort();
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + thr.Message);
            }
            catch (System.Exception exc)
            {
                // Any other exception is reported through EmitError with the method path and
                // message, and flagged so the caller still gets an exception after cleanup.
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + exc.Message);
            }
            finally
            {
                // TerminateMethod runs on every way out, normal or failed, before the abort check
                // below.
                context.TerminateMethod();
            }
            // When m_Aborting is set, as both catch blocks do, the caller gets a generic
            // exception, raised only after TerminateMethod has run.
            if (context.m_Aborting) throw (new System.Exception("Method Aborted !!!"));
        }
    }
}
