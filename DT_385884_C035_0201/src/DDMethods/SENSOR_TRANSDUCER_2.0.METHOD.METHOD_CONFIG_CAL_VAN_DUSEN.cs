/*
 * Runs an interactive wizard that configures a sensor transducer block for a Callendar-Van Dusen
 * measurement. Every device read, device write and prompt goes through the DD-method helpers, and
 * all of them share one CDDMethodContext. The flow is a fixed sequence of stages, each gated by
 * bAbort: put the block into out-of-service mode, make sure the sensor type is the Callendar-Van
 * Dusen one, pick a unit, gather the coefficients and a measurement range, confirm and write them,
 * then offer to return the block to auto mode. Once any stage sets bAbort, the later stages are
 * skipped and a closing block calls discard_on_exit, shows an abort message and still offers the
 * auto-mode restore. The finally clause terminates the context on every exit path, and only an
 * exception caught by the handlers makes the method throw to its caller.
 */
namespace DeviceDriver.DDMethods
{
  using System;
  using global::Types;

  using DeviceDriver.AttributeComputation;
  using DeviceDriver.Types;

  public partial class CDDMethod
  {
    /// <summary>
    /// Entry point for this method attribute. me is cast through object to CProducerConsumer to
    /// build the context, and that cast happens before the try. If me is not that type at run time,
    /// the cast exception escapes without the catch handlers and without TerminateMethod. A run
    /// that ends through bAbort returns normally unless one of the helpers raised an exception.
    /// </summary>
    internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD6_method_config_cal_van_dusen_cil_method_definition_attr(CAttributeComputation me
                                                            , eAttributeIdx attr
                                                            , eOnOfflineIdx OnOffl)
    {
      // One scratch byte holds every menu answer and every direct mode read, so each switch acts
      // on whatever the most recent select_from_menu or get_unsigned_value stored here. Any new
      // call that writes this variable between a menu and its switch would change the branch
      // taken.
      byte varC035_0201 = 0;
      // Holds the status of the latest helper call. A nonzero status leads to method_abort, so the
      // value matters only until the next call overwrites it.
      int ifunctionreturnC035_0201;
      // Gate for all later stages. 0 lets the next stage run. Any nonzero value skips the rest of
      // the main flow and sends control to the closing abort block.
      byte bAbort = 0;
      // Counts polls of the actual mode after a mode change has been sent. It is reset to 0 before
      // each of the three polling loops and capped at 15 by their conditions.
      short iCheckLoop = 0;
      // Set to 1 once the user has agreed to the out-of-service switch, whether or not the switch
      // then succeeded. The restore-to-auto prompts are offered only when it is 1. If the block
      // already reads 128 on the first read, the question is skipped and this stays 0.
      byte byOldModeIsAuto = 0;

      // The context carries the caller, the attribute, the online/offline index and the qualified
      // method name. Every helper below takes it, and finally ends it with TerminateMethod.
      CDDMethodContext contextC035_0201 = new CDDMethodContext((CProducerConsumer)(object)me
                            , attr
                            , OnOffl
                            , "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN");

      // Everything from here runs inside one try. An exception from any helper call lands in the
      // two catch handlers, which flag the context before finally terminates it.
      try
      {
        // One-element prompt arrays that stay zero for the whole run. Every prompt call in this
        // method passes a count of 0 alongside them.
        uint[] promptIds = new uint[1];
        uint[] promptMembers = new uint[1];
        // Scratch item and member ids, overwritten right before each read or write. send_value and
        // read_value are given the slot that was just set, so each id assignment must come before
        // its call.
        uint[] itemIds = new uint[1];
        uint[] memberIds = new uint[1];
        // Receives the polled actual mode inside the three wait loops. Only its low 8 bits are
        // kept before it is compared with 128 or 8.
        uint uActualMode = 0;
        // The four Callendar-Van Dusen coefficients that are shown in the summary and written to
        // the device. They start at 0, so if neither coefficient branch runs they are shown and
        // written as 0.
        float cal_van_dusen_R0 = 0 ;
        float cal_van_dusen_A = 0 ;
        float cal_van_dusen_B = 0 ;
        float cal_van_dusen_C = 0 ;
        // Alternative inputs entered in the second coefficient mode. They are converted into A, B
        // and C and are never written themselves.
        float flAlpha = 0 ;
        float flDelta = 0 ;
        float flBeta = 0 ;
        // Measurement range bounds typed by the user. The maximum is later written to item 718 and
        // the minimum to item 719.
        float fMeasRangeMin = 0 ;
        float fMeasRangeMax = 0 ;
        // Starts at 3, which matches neither coefficient branch. Only menu answers 1 and 2 lead to
        // coefficient entry.
        sbyte  byCoeffType = 3;
        // sensorType holds the value read from item 694. unscaledunit holds the unit code chosen
        // from the unit menu.
        ushort sensorType = 0;
        ushort unscaledunit = 0;
        // choice
        promptIds[0] = (uint)0;
        promptMembers[0] = 0;
        
        // Re-zeroes the flags and two of the coefficients with the same values their declarations
        // already gave them.
        byOldModeIsAuto = 0;
        bAbort = 0;
        cal_van_dusen_R0 = 0;
        cal_van_dusen_B = 0;
        // assignm.
        byCoeffType = 3;
        // invoke
        ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
          , "Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the Callendar Van Dusen sensor type.\r\n        "
          , promptIds
          , promptMembers
          , 0
          );
        
        // A nonzero status routes to method_abort with one fixed text. The same check follows
        // nearly every helper call below.
        if (ifunctionreturnC035_0201 != 0)
        method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // invoke
        //------------------READ ACTUAL MODE----------
        itemIds[0] = (uint)__ddc__item_id(199);
        // Reads the ACTUAL member of item 199. Unlike the polling loops, no read_value comes
        // before this get_unsigned_value.
        memberIds[0] = (uint)__ddc__member_id(eUsedMemberIds.ACTUAL);
        ifunctionreturnC035_0201 = get_unsigned_value(contextC035_0201, itemIds[0]
          , memberIds[0]
          , ref varC035_0201
          );
        
        if (ifunctionreturnC035_0201 != 0)
        method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // assignm.
        varC035_0201 = (byte)(varC035_0201 & 255);
        
        if (ifunctionreturnC035_0201 != 0)
        method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        
        // The messages treat 128 as out-of-service mode. Only a block already at 128 skips the
        // question, and in that case byOldModeIsAuto stays 0.
        if (varC035_0201 != 128)
        {
          // invoke
          ifunctionreturnC035_0201 = select_from_menu(contextC035_0201
            , "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        "
            , promptIds
            , promptMembers
            , 0
            , "Yes;No"
            , ref varC035_0201
            );
          
          if (ifunctionreturnC035_0201 != 0)
          method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Answer 1 (Yes) switches the block and 2 (No) sets bAbort. Any other answer leaves
          // bAbort at 0, and the wizard continues without a mode change and without
          // byOldModeIsAuto being set.
          switch(varC035_0201)
          {
            // Re-reads the actual mode before writing anything. A block that has reached 128 since
            // the first read is only acknowledged, not written.
            case 1:
              // invoke
              ifunctionreturnC035_0201 = display_message(contextC035_0201
                , "\r\n        Reading actual mode....\r\n        "
                , promptIds
                , promptMembers
                , 0
                );
              
              if (ifunctionreturnC035_0201 != 0)
              method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

              //------------------READ ACTUAL MODE----------
              itemIds[0] = (uint)__ddc__item_id(199);
              // This re-read also uses get_unsigned_value alone and repeats the 128 test before
              // any write.
              memberIds[0] = (uint)__ddc__member_id(eUsedMemberIds.ACTUAL);
              ifunctionreturnC035_0201 = get_unsigned_value(contextC035_0201, itemIds[0]
                , memberIds[0]
                , ref varC035_0201
                );
              
              if (ifunctionreturnC035_0201 != 0)
              method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              // assignm.
              varC035_0201 = (byte)(varC035_0201 & 255);
              
              if (ifunctionreturnC035_0201 != 0)
              method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              
              if (varC035_0201 != 128)
              {
                // invoke
                //------------------WRITE TARGET_MODE----------
                itemIds[0] = (uint)__ddc__item_id(199);
                // put_unsigned_value stores 128 for the TARGET member of item 199. The send_value
                // call below is given the same ids from itemIds[0] and memberIds[0], so these must
                // not change in between.
                memberIds[0] = (uint)__ddc__member_id(eUsedMemberIds.TARGET);
                ifunctionreturnC035_0201 = put_unsigned_value(contextC035_0201, itemIds[0]
                  , memberIds[0]
                  , 128
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // invoke
                ifunctionreturnC035_0201 = display_message(contextC035_0201
                  , "Sending OOS mode to device...\r\n        "
                  , promptIds
                  , promptMembers
                  , 0
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                //-----sending TARGET_MODE value to device----------
                ifunctionreturnC035_0201 = send_value(contextC035_0201
                  , itemIds[0]
                  , memberIds[0]
                  );
                
                // send_value pushes the item and member held in itemIds[0] and memberIds[0], which
                // at this point are still 199 and TARGET from the put above.
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // assignm.
                iCheckLoop = 0;
                // Polls until the actual mode reads 128 or 15 passes have run. Each pass
                // increments the counter, calls read_value, takes the value with
                // get_unsigned_value, masks it to 8 bits and waits with delayfor. For example, if
                // the block reports 128 on the third pass, the loop ends with iCheckLoop at 3.
                do
                {
                  // sequence
                  // assignm.
                  iCheckLoop += 1;
                  //-------------READ ACTUAL MODE----------
                  itemIds[0] = (uint)__ddc__item_id(199);
                  memberIds[0] = (uint)__ddc__member_id(eUsedMemberIds.ACTUAL);
                  // In each pass read_value comes before get_unsigned_value, unlike the single
                  // mode reads before the out-of-service question.
                  ifunctionreturnC035_0201 = read_value(contextC035_0201, itemIds[0]
                    , memberIds[0]
                    );
                  
                  if (ifunctionreturnC035_0201 != 0)
                  method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  ifunctionreturnC035_0201 = get_unsigned_value(contextC035_0201, itemIds[0]
                    , memberIds[0]
                    , ref uActualMode
                    );
                  
                  if (ifunctionreturnC035_0201 != 0)
                  method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  // assignm.
                  uActualMode = uActualMode & 255;
                  // invoke
                  ifunctionreturnC035_0201 = delayfor(contextC035_0201
                    , (int)((uint)1)
                    , "Checking device...\r\n        "
                    , promptIds
                    , promptMembers
                    , 0
                    );
                  
                  // Each pass ends with delayfor, given 1 and the text "Checking device...". A
                  // wait that runs out therefore goes through 15 such delays.
                  if (ifunctionreturnC035_0201 != 0)
                  method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                while (!(uActualMode == 128) && iCheckLoop < 15);
                
                // A loop that used all 15 passes is treated as the block not changing mode, and
                // bAbort is set. byOldModeIsAuto is still set to 1 after this if/else, so the
                // closing block offers the auto-mode restore even though the switch to 128 was not
                // confirmed.
                if (iCheckLoop == 15)
                {
                  //------ Block does not change to OOS mode -----------
                  // invoke
                  ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                    , "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort...."
                    , promptIds
                    , promptMembers
                    , 0
                    );
                  
                  if (ifunctionreturnC035_0201 != 0)
                  method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  // assignm.
                  bAbort = 1;
                }
                else
                {
                  //-----------Block is set to OOS mode------------------
                  // invoke
                  ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                    , "Completed:\r\n        Block is set to out of service mode.\r\n        "
                    , promptIds
                    , promptMembers
                    , 0
                    );
                  
                  if (ifunctionreturnC035_0201 != 0)
                  method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
              }
              else
              {
                //-----------Block is already is in OOS mode------------------
                // invoke
                ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                  , "Completed:\r\n        Block was already in out of service mode.\r\n        "
                  , promptIds
                  , promptMembers
                  , 0
                  );
              }
              // assignm.
              byOldModeIsAuto = 1;
              break;
            // "No" ends the main flow here. The closing block then runs, and because
            // byOldModeIsAuto is 0 it asks nothing about auto mode.
            case 2:
              // assignm.
              bAbort = 1;
              break;
          default:
           break;
          }
        }

        // choice
        if (bAbort == 0)
        {
          // invoke
          //Callendar Van Dusen Hart Device 
          //------------------READ SENSOR TYPE INDEX---------------
          itemIds[0] = (uint)__ddc__item_id(694);
          // Member 0 is used for the sensor type item. The same member 0 is used for item 688 and
          // for every float written at the end.
          memberIds[0] = (uint)0;
          // The value read here is next compared with 65531, the code this method writes when the
          // user agrees to switch to the Callendar-Van Dusen sensor type. Any other value brings
          // up the menu.
          ifunctionreturnC035_0201 = get_unsigned_value(contextC035_0201, itemIds[0]
            , memberIds[0]
            , ref sensorType);
          
          if (ifunctionreturnC035_0201 != 0)
          method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          // choice
          if (sensorType != 65531)
          {
            // invoke
            ifunctionreturnC035_0201 = select_from_menu(contextC035_0201
              , "The selected sensor type is not \"RTD- Callendar-Van Dusen\". Do you want to set the sensor type to \"RTD- Callendar-Van Dusen\".\r\n        Otherwise the wizard will abort.\r\n        "
              , promptIds
              , promptMembers
              , 0
              , "Yes;Abort wizard\r\n        "
              , ref varC035_0201
              );
            
            if (ifunctionreturnC035_0201 != 0)
            method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // Answer 1 stores 65531 in item 694 with put_unsigned_value. No send_value follows
            // this put, and the next send call in the flow is send_all_values in the unit stage.
            switch(varC035_0201)
            {
              case 1:
                // assignm.
                sensorType = 65531;
                
                //------------------WRITE _SENSOR_TYPE_INDEX---------------
                itemIds[0] = (uint)__ddc__item_id(694);
                // Written to member 0 of item 694, the same address the sensor type was read from.
                memberIds[0] = (uint)0;
                ifunctionreturnC035_0201 = put_unsigned_value(contextC035_0201, itemIds[0]
                  , memberIds[0]
                  , sensorType
                  );
                break;
              // Abort wizard option. Any other answer falls to default, and the wizard continues
              // with the sensor type unchanged.
              case 2:
                // assignm.
                bAbort = 1;
                break;
              default:
               break;
            }
          }
        }

        // choice
        if (bAbort == 0)
        {
          // invoke
          ifunctionreturnC035_0201 = select_from_menu(contextC035_0201
            , "Select unit: (primary value unit & sensor value unit) \r\n        "
            , itemIds
            , memberIds
            , 0
            , "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        "
            , ref varC035_0201
            );
          
          // The unit menu's answer replaces varC035_0201 before the switch, so the earlier
          // sensor-type answer is no longer available after this point.
          if (ifunctionreturnC035_0201 != 0)
          method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Maps menu positions 1 to 4 to the unit codes written below. Position 5, "Abort
          // wizard", and any other answer hit default and set bAbort, unlike the other menus,
          // whose default leaves bAbort untouched. For example, choosing Fahrenheit gives answer 2
          // and unscaledunit 1002.
          switch(varC035_0201)
          {
            case 1:
              // assignm.
              unscaledunit = 1001; //_DEGC
              
              break;
            case 2:
              // assignm.
              unscaledunit = 1002; //_DEGF
              
              break;
            case 3:
              // assignm.
              unscaledunit = 1003; //_DEGR
              
              break;
            case 4:
              // assignm.
              unscaledunit = 1000; //_K
              
              break;
            default:
              bAbort = 1;
            break;
          }

          // Only a valid unit choice reaches these writes. The chosen code goes to both the
          // UNITS_INDEX member of item 205 and member 0 of item 688, so the two always receive the
          // same value.
          if (bAbort == 0)
          {
            //-----------WRITE UNIT INDEX------------
            itemIds[0] = (uint)__ddc__item_id(205);
            memberIds[0] = (uint)__ddc__member_id(eUsedMemberIds.UNITS_INDEX);
            ifunctionreturnC035_0201 = put_unsigned_value(contextC035_0201, itemIds[0]
              , memberIds[0]
              , unscaledunit
              );
            
            if (ifunctionreturnC035_0201 != 0)
            method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            //------------WRITE UNIT INDEX--------------------
            itemIds[0] = (uint)__ddc__item_id(688);
            memberIds[0] = (uint)0;
            ifunctionreturnC035_0201 = put_unsigned_value(contextC035_0201, itemIds[0]
              , memberIds[0]
              , unscaledunit
              );
            
            if (ifunctionreturnC035_0201 != 0)
            method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // invoke
            ifunctionreturnC035_0201 = send_all_values(contextC035_0201);
            
            // send_all_values is called once, after both unit puts. A failure here aborts through
            // method_abort like any other call.
            if (ifunctionreturnC035_0201 != 0)
            method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
        }

        // choice
        if (bAbort == 0)
        {
          // invoke
          ifunctionreturnC035_0201 = select_from_menu(contextC035_0201
            , "Select coefficient type:\r\n        "
            , itemIds
            , memberIds
            , 0
            , "R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        "
            , ref varC035_0201
            );
          
          if (ifunctionreturnC035_0201 != 0)
          method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Sets byCoeffType from the answer: 1 for R0, A, B, C entry, 2 for R0, Alpha, Delta,
          // Beta, and 3 aborts. Any other answer leaves byCoeffType at 3 and bAbort at 0. In that
          // case no coefficients are asked, and the range entry follows with all four coefficients
          // still 0.
          switch(varC035_0201)
          {
            case 1:
              // assignm.
              byCoeffType = 1;
              
              break;
            case 2:
              // assignm.
              byCoeffType = 2;
              
              break;
            case 3:
              // assignm.
              bAbort = 1;
              break;
          default:
           break;
          }
          // choice
          if (((int)byCoeffType) == 1)
          {
            // Repeats the R0 prompt until the value lies between 40 and 1050 inclusive. For
            // example, 30 or 1100 show the range error and ask again, while exactly 40 or exactly
            // 1050 are accepted.
            do
            {
              // sequence
              // invoke
              ifunctionreturnC035_0201 = edit_local_value(contextC035_0201
                , "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        "
                , promptIds
                , promptIds
                , 0
                , "cal_van_dusen_R0"
                , ref cal_van_dusen_R0
                );
              
              if (ifunctionreturnC035_0201 != 0)
              method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              // choice
              if (cal_van_dusen_R0 < 40 || cal_van_dusen_R0 > 1050)
              {
                // invoke
                ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                  , "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        "
                  , promptIds
                  , promptMembers
                  , 0
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
            }
            while (cal_van_dusen_R0 < 40 || cal_van_dusen_R0 > 1050);
            // invoke
            ifunctionreturnC035_0201 = edit_local_value(contextC035_0201
              , "\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        "
              , promptIds
              , promptIds
              , 0
              , "cal_van_dusen_A"
              , ref cal_van_dusen_A
              );
            
            // A is accepted as entered. In this branch only R0 and B are re-prompted on bad input.
            if (ifunctionreturnC035_0201 != 0)
            method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // sequence
            do
            {
              // sequence
              // invoke
              ifunctionreturnC035_0201 = edit_local_value(contextC035_0201
                , "\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        "
                , promptIds
                , promptIds
                , 0
                , "cal_van_dusen_B"
                , ref cal_van_dusen_B
                );
              
              // The B prompt repeats while B equals exactly 0, so any nonzero value, however
              // small, ends the loop. Since this is a do-while, the user is always asked at least
              // once even though B was reset to 0 above.
              if (ifunctionreturnC035_0201 != 0)
              method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              // choice
              if (cal_van_dusen_B == 0)
              {
                // invoke
                ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                  , "\r\n        Error:\r\n        Input invalid! Try again!\r\n        "
                  , promptIds
                  , promptMembers
                  , 0
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
            }
            while (!(cal_van_dusen_B != 0));
            // invoke
            ifunctionreturnC035_0201 = edit_local_value(contextC035_0201
              , "\r\n        Enter Callendar Van Dusen coefficient C:\r\n        "
              , promptIds
              , promptIds
              , 0
              , "cal_van_dusen_C"
              , ref cal_van_dusen_C
              );
            
            // C is also accepted as entered. After it, this branch joins the range entry below.
            if (ifunctionreturnC035_0201 != 0)
            method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
          else
          if (((int)byCoeffType) == 2)
          {
            // Collects R0, Alpha, Delta and Beta, then converts them: A = Alpha + Alpha·Delta/100,
            // B = −Alpha·Delta/10^4 and C = −Alpha·Beta/10^8. With Alpha 3.85E-03, Delta 1.5 and
            // Beta 0.1 this gives A = 0.00390775, B = −5.775E-07 and C = −3.85E-12. The R0 loop
            // below uses the same 40 to 1050 limits as the first branch.
            do
            {
              // sequence
              // invoke
              ifunctionreturnC035_0201 = edit_local_value(contextC035_0201
              , "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        "
                , promptIds
                , promptIds
                , 0
                , "cal_van_dusen_R0"
                , ref cal_van_dusen_R0
                );
              
              if (ifunctionreturnC035_0201 != 0)
              method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              // choice
              if (cal_van_dusen_R0 < 40 || cal_van_dusen_R0 > 1050)
              {
                // invoke
                ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                  , "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        "
                  , promptIds
                  , promptMembers
                  , 0
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
            }
            while (cal_van_dusen_R0 < 40 || cal_van_dusen_R0 > 1050);
            // invoke
            ifunctionreturnC035_0201 = edit_local_value(contextC035_0201
              , "Enter coefficient Alpha:\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        "
              , promptIds
              , promptIds
              , 0
              , "flAlpha"
              , ref flAlpha
              );
            
            // Alpha and Delta are accepted as entered. Only Beta is re-prompted, and only while it
            // is exactly 0.
            if (ifunctionreturnC035_0201 != 0)
            method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // invoke
            ifunctionreturnC035_0201 = edit_local_value(contextC035_0201
              , "\r\n        Enter coefficient Delta:\r\n        "
              , promptIds
              , promptIds
              , 0
              , "flDelta"
              , ref flDelta
              );
            
            if (ifunctionreturnC035_0201 != 0)
            method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // sequence
            do
            {
              // sequence
              // invoke
              ifunctionreturnC035_0201 = edit_local_value(contextC035_0201
                , "\r\n        Enter coefficient Beta: (do not enter zero)\r\n        "
                , promptIds
                , promptIds
                , 0
                , "flBeta"
                , ref flBeta
                );
              
              // Beta is rejected only when it equals 0. The message states the reason and the
              // prompt repeats.
              if (ifunctionreturnC035_0201 != 0)
              method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              // choice
              if (flBeta == 0)
              {
                // invoke
                ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                  , "\r\n        You entered an invalid value (you entered zero)\r\n        "
                  , promptIds
                  , promptMembers
                  , 0
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
            }
            while (!(flBeta != 0));
            // calculatn.
            cal_van_dusen_A = flAlpha + flAlpha * flDelta / 100.0f;
            // calculatn.
            cal_van_dusen_B = -(flAlpha * flDelta) / 10000.0f;
            // calculatn.
            cal_van_dusen_C = -(flAlpha * flBeta) / 100000000.0f;
          }

          // choice
          if (bAbort == 0)
          {
            // invoke
            ifunctionreturnC035_0201 = edit_local_value(contextC035_0201
              , "\r\n        Enter measurement range minimum value:\r\n        "
              , promptIds
              , promptIds
              , 0
              , "meas_range_minimum"
              , ref fMeasRangeMin
              );
            
            // The range bounds are asked minimum first, then maximum. Both reach the summary and
            // the writes unchanged.
            if (ifunctionreturnC035_0201 != 0)
            method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // invoke
            ifunctionreturnC035_0201 = edit_local_value(contextC035_0201
              , "\r\n        Enter measurement range maximum value:\r\n        "
              , promptIds
              , promptIds
              , 0
              , "meas_range_maximum"
              , ref fMeasRangeMax
              );
            
            // The summary lists R0, A, B and C, then the maximum before the minimum, each
            // formatted by __ddc__ToString with an empty format. In the Alpha branch it shows the
            // converted A, B and C, not the entered Alpha, Delta and Beta.
            if (ifunctionreturnC035_0201 != 0)
            method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // invoke
            ifunctionreturnC035_0201 = select_from_menu(contextC035_0201
              , "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(cal_van_dusen_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(cal_van_dusen_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(cal_van_dusen_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(cal_van_dusen_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(fMeasRangeMax, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(fMeasRangeMin, "") + "\r\n        Do you want to write this data to the device?\r\n        "
              , itemIds
              , memberIds
              , 0
              , "Yes;No"
              , ref varC035_0201
              );
            
            if (ifunctionreturnC035_0201 != 0)
            method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // Yes writes the six values with put_float_value to member 0 of their items: R0 to
            // 717, A to 714, B to 715, C to 716, the maximum to 718 and the minimum to 719. One
            // send_all_values call follows. No sets bAbort, and any other answer writes nothing
            // and goes on to the restore step with bAbort still 0.
            switch(varC035_0201)
            {
              case 1:
                //----------WRITE COEFFICIENT R0 TO DEVICE-----
                itemIds[0] = (uint)__ddc__item_id(717);
                memberIds[0] = (uint)0;
                ifunctionreturnC035_0201 = put_float_value(contextC035_0201, itemIds[0]
                  , memberIds[0]
                  , cal_van_dusen_R0
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                //--------WRITE COEFFICIENT A TO DEVICE-----
                itemIds[0] = (uint)__ddc__item_id(714);
                memberIds[0] = (uint)0;
                ifunctionreturnC035_0201 = put_float_value(contextC035_0201, itemIds[0]
                  , memberIds[0]
                  , cal_van_dusen_A
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                //----------WRITE COEFFICIENT B TO DEVICE---
                itemIds[0] = (uint)__ddc__item_id(715);
                memberIds[0] = (uint)0;
                ifunctionreturnC035_0201 = put_float_value(contextC035_0201, itemIds[0]
                  , memberIds[0]
                  , cal_van_dusen_B
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                //-------WRITE COEFFICIENT C TO DEVICE----
                itemIds[0] = (uint)__ddc__item_id(716);
                memberIds[0] = (uint)0;
                ifunctionreturnC035_0201 = put_float_value(contextC035_0201, itemIds[0]
                  , memberIds[0]
                  , cal_van_dusen_C
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                //-------WRITE MEASURING RANGE MAX TO DEVICE---
                itemIds[0] = (uint)__ddc__item_id(718);
                memberIds[0] = (uint)0;
                ifunctionreturnC035_0201 = put_float_value(contextC035_0201, itemIds[0]
                  , memberIds[0]
                  , fMeasRangeMax
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // ------WRITE MEASURING RANGE MIN to DEVICE---
                itemIds[0] = (uint)__ddc__item_id(719);
                memberIds[0] = (uint)0;
                ifunctionreturnC035_0201 = put_float_value(contextC035_0201, itemIds[0]
                  , memberIds[0]
                  , fMeasRangeMin
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // invoke
                ifunctionreturnC035_0201 = send_all_values(contextC035_0201);
                
                // A failing put or a failing send_all_values aborts through method_abort before
                // the confirmation message.
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // invoke
                ifunctionreturnC035_0201 = display_message(contextC035_0201
                  , "All data has been sent to the device."
                  , promptIds
                  , promptMembers
                  , 0
                  );
                break;
              // Declining sets bAbort, so the closing block runs discard_on_exit and shows the
              // message that no data was modified.
              case 2:
                // assignm.
                bAbort = 1;
        
                break;
          default:
           break;
            }
            //--------Restore old mode --------------
            // choice
            if (bAbort == 0)
            {
              // choice
              if (byOldModeIsAuto == 1)
              {
                // invoke
                ifunctionreturnC035_0201 = select_from_menu(contextC035_0201
                  , "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        "
                  , promptIds
                  , promptMembers
                  , 0
                  , "Yes;No"
                  , ref varC035_0201
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Yes re-reads the actual mode. Unless it already equals 8, which the messages
                // treat as auto mode, it writes 8 to the TARGET member, sends it and polls as in
                // the out-of-service step. No sets bAbort to 0, which changes nothing, since this
                // block is only entered with bAbort at 0.
                switch(varC035_0201)
                {
                  case 1:
                    // invoke
                    ifunctionreturnC035_0201 = display_message(contextC035_0201
                      , "\r\n        Reading actual mode....\r\n        "
                      , promptIds
                      , promptMembers
                      , 0
                      );
                    
                    if (ifunctionreturnC035_0201 != 0)
                    method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    //-------------READ ACTUAL MODE----------
                    itemIds[0] = (uint)__ddc__item_id(199);
                    memberIds[0] = (uint)__ddc__member_id(eUsedMemberIds.ACTUAL);
                    ifunctionreturnC035_0201 = get_unsigned_value(contextC035_0201, itemIds[0]
                      , memberIds[0]
                      , ref varC035_0201
                      );
                    
                    if (ifunctionreturnC035_0201 != 0)
                    method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // assignm.
                    varC035_0201 = (byte)(varC035_0201 & 255);
                    
                    if (ifunctionreturnC035_0201 != 0)
                    method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // choice
                    if (varC035_0201 != 8)
                    {
                      // invoke
                      //--------------WRITE TARGET_MODE TO AUTO----
                      itemIds[0] = (uint)__ddc__item_id(199);
                      memberIds[0] = (uint)__ddc__member_id(eUsedMemberIds.TARGET);
                      // Writes 8 the same way 128 was written at the start. The ids set just above
                      // are what the following send_value pushes.
                      ifunctionreturnC035_0201 = put_unsigned_value(contextC035_0201, itemIds[0]
                        , memberIds[0]
                        , 8
                        );
                      
                      if (ifunctionreturnC035_0201 != 0)
                      method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      // invoke
                      ifunctionreturnC035_0201 = display_message(contextC035_0201
                        , "\r\n        Sending auto mode to device...\r\n        "
                        , promptIds
                        , promptMembers
                        , 0
                        );
                      
                      if (ifunctionreturnC035_0201 != 0)
                      method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      //----------SEND TARGET_MODE TO AUTO-----
                      ifunctionreturnC035_0201 = send_value(contextC035_0201
                        , itemIds[0]
                        , memberIds[0]
                        );
                      
                      if (ifunctionreturnC035_0201 != 0)
                      method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      // assignm.
                      iCheckLoop = 0;
                      // Same polling scheme as before, waiting for 8 instead of 128, for at most
                      // 15 passes.
                      do
                      {
                        // sequence
                        // assignm.
                        iCheckLoop += 1;
                        //-------------READ ACTUAL MODE----------
                        itemIds[0] = (uint)__ddc__item_id(199);
                        memberIds[0] = (uint)__ddc__member_id(eUsedMemberIds.ACTUAL);
                        ifunctionreturnC035_0201 = read_value(contextC035_0201, itemIds[0]
                          , memberIds[0]
                          );
                        
                        if (ifunctionreturnC035_0201 != 0)
                        method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        ifunctionreturnC035_0201 = get_unsigned_value(contextC035_0201, itemIds[0]
                          , memberIds[0]
                          , ref uActualMode
                          );
                        
                        if (ifunctionreturnC035_0201 != 0)
                        method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // assignm.
                        uActualMode = (uint)(uActualMode & 255);
                        // invoke
                        ifunctionreturnC035_0201 = delayfor(contextC035_0201
                          , (int)((uint)1)
                          , "Checking device...\r\n        "
                          , promptIds
                          , promptMembers
                          , 0
                          );
                        
                        if (ifunctionreturnC035_0201 != 0)
                        method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      }
                      while (!(uActualMode == 8) && iCheckLoop < 15);
                      
                      // A timeout here sets bAbort after the main flow has already been entered.
                      // The completion message below is still shown. Then the closing abort block
                      // also runs, calls discard_on_exit and offers the restore once more, because
                      // byOldModeIsAuto is still 1.
                      if (iCheckLoop == 15)
                      {
                        //------------Block does not change to auto mode -----------
                        // invoke
                        ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                          , "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort...."
                          , promptIds
                          , promptMembers
                          , 0
                          );
                        
                        if (ifunctionreturnC035_0201 != 0)
                        method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // assignm.
                        bAbort = 1;
                      }
                      else
                      {
                        //-----------Block is set to auto mode------------------
                        // invoke
                        ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                          , "Completed:\r\n        Block is set to auto mode.\r\n        "
                          , promptIds
                          , promptMembers
                          , 0
                          );
                        
                        if (ifunctionreturnC035_0201 != 0)
                        method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      }
                    }
                    else
                    {
                      //--------------Block was already is in auto mode------------------
                      // invoke
                      ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                        , "Completed:\r\n        Block was already in auto mode.\r\n        "
                        , promptIds
                        , promptMembers
                        , 0
                        );
                    }
                    break;
                  case 2:
                    // assignm.
                    bAbort = 0;
        
                    break;
          default:
           break;
                }
              }

              // invoke
              ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                , "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        "
                , promptIds
                , promptMembers
                , 0
                );
              
              // The completion message is shown whenever this block is entered, whatever the
              // answer to the restore question.
              if (ifunctionreturnC035_0201 != 0)
              method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
          }
        }

        // Reached with bAbort set by any cancel choice or timeout above, including the abort at
        // the coefficient type menu.
        if (bAbort != 0)
        {
          // invoke
          discard_on_exit(contextC035_0201);
          
          // discard_on_exit is called before the abort message on every route into this block,
          // including a restore timeout in the success path.
          if (ifunctionreturnC035_0201 != 0)
          method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          // invoke
          ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
            , "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        "
            , promptIds
            , promptMembers
            , 0
            );
          
          if (ifunctionreturnC035_0201 != 0)
          method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          //--------Restore old mode --------------
          // choice
          if (byOldModeIsAuto == 1)
          {
            // invoke
            ifunctionreturnC035_0201 = select_from_menu(contextC035_0201
              , "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        "
              , promptIds
              , promptMembers
              , 0
              , "Yes;No"
              , ref varC035_0201
              );
            
            if (ifunctionreturnC035_0201 != 0)
            method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // Repeats the restore dialog of the success path with the same reads, writes and
            // 15-pass poll. Here No sets bAbort to 1, which it already is.
            switch(varC035_0201)
            {
              case 1:
                // invoke
                ifunctionreturnC035_0201 = display_message(contextC035_0201
                  , "\r\n        Reading actual mode....\r\n        "
                  , promptIds
                  , promptMembers
                  , 0
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                //-------------READ ACTUAL MODE----------
                itemIds[0] = (uint)__ddc__item_id(199);
                memberIds[0] = (uint)__ddc__member_id(eUsedMemberIds.ACTUAL);
                ifunctionreturnC035_0201 = get_unsigned_value(contextC035_0201, itemIds[0]
                  , memberIds[0]
                  , ref varC035_0201
                  );
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // assignm.
                varC035_0201 = (byte)(varC035_0201 & 255);
                
                if (ifunctionreturnC035_0201 != 0)
                method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // choice
                if (varC035_0201 != 8)
                {
                  //--------------WRITE TARGET_MODE TO AUTO----
                  itemIds[0] = (uint)__ddc__item_id(199);
                  memberIds[0] = (uint)__ddc__member_id(eUsedMemberIds.TARGET);
                  ifunctionreturnC035_0201 = put_unsigned_value(contextC035_0201, itemIds[0]
                    , memberIds[0]
                    , 8
                    );
                  
                  if (ifunctionreturnC035_0201 != 0)
                  method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  // invoke
                  ifunctionreturnC035_0201 = display_message(contextC035_0201
                    , "\r\n        Sending auto mode to device...\r\n        "
                    , promptIds
                    , promptMembers
                    , 0
                    );
                  
                  if (ifunctionreturnC035_0201 != 0)
                  method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  //----------SEND TARGET_MODE TO AUTO-----
                  ifunctionreturnC035_0201 = send_value(contextC035_0201
                    , itemIds[0]
                    , memberIds[0]
                    );
                  
                  if (ifunctionreturnC035_0201 != 0)
                  method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  // assignm.
                  iCheckLoop = 0;
                  // Waits for the actual mode to read 8, for at most 15 passes, like the other two
                  // loops.
                  do
                  {
                    // sequence
                    // assignm.
                    iCheckLoop += 1;
                    //-------------READ ACTUAL MODE----------
                    itemIds[0] = (uint)__ddc__item_id(199);
                    memberIds[0] = (uint)__ddc__member_id(eUsedMemberIds.ACTUAL);
                    ifunctionreturnC035_0201 = read_value(contextC035_0201, itemIds[0]
                      , memberIds[0]
                      );
                    
                    if (ifunctionreturnC035_0201 != 0)
                    method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    ifunctionreturnC035_0201 = get_unsigned_value(contextC035_0201, itemIds[0]
                      , memberIds[0]
                      , ref uActualMode
                      );
                    
                    if (ifunctionreturnC035_0201 != 0)
                    method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // assignm.
                    uActualMode = uActualMode & 255;
                    // invoke
                    ifunctionreturnC035_0201 = delayfor(contextC035_0201
                      , (int)((uint)1)
                      , "Checking device...\r\n        "
                      , promptIds
                      , promptMembers
                      , 0
                      );
                    
                    if (ifunctionreturnC035_0201 != 0)
                    method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  while (!(uActualMode == 8) && iCheckLoop < 15);
                  
                  // Same cap test as the other loops. A timeout here only sets bAbort again, and
                  // nothing after this block reads bAbort.
                  if (iCheckLoop == 15)
                  {
                    //------------Block does not change to auto mode -----------
                    // invoke
                    ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                      , "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort...."
                      , promptIds
                      , promptMembers
                      , 0
                      );
                    
                    if (ifunctionreturnC035_0201 != 0)
                    method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // assignm.
                    bAbort = 1;
                  }
                  else
                  {
                    //-----------Block is set to auto mode------------------
                    // invoke
                    ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                      , "Completed:\r\n        Block is set to auto mode.\r\n        "
                      , promptIds
                      , promptMembers
                      , 0
                      );
                    
                    if (ifunctionreturnC035_0201 != 0)
                    method_abort(contextC035_0201, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                }
                else
                {
                  //-----------Block is already is in auto------------------
                  // invoke
                  ifunctionreturnC035_0201 = get_acknowledgement(contextC035_0201
                    , "Completed:\r\n        Block was already in auto mode.\r\n        "
                    , promptIds
                    , promptMembers
                    , 0
                    );
                }
                break;
              case 2:
                // assignm.
                bAbort = 1;
  
                break;
          default:
           break;
            }
          }
        }
  } catch ( System.Threading.ThreadAbortException ExC035_0201 ) 
  {
    // Thread.ResetAbort cancels the pending thread abort, so execution continues into finally and
    // the check after it instead of the abort propagating by itself.
    System.Threading.Thread.ResetAbort();
    // m_Aborting is set before finally runs TerminateMethod, and the check after finally reads it
    // to decide whether to throw.
    contextC035_0201.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method "+"SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN"+":  " + ExC035_0201.Message);
  } 
  catch(Exception ExC035_0201)
  {
    // Any other exception is reported the same way, with the qualified method name and the
    // exception message.
    contextC035_0201.m_Aborting = true;
    me.DeviceInteraction.EmitError("abort DD-Method "+"SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN"+":  " + ExC035_0201.Message);
    }
    finally
    {
      // TerminateMethod runs on every exit from the try, whether normal or through an exception.
      contextC035_0201.TerminateMethod();
    }
    // A caught exception becomes a new generic exception after cleanup, so callers see the abort
    // but not the original exception type or stack. A run that ended through bAbort does not set
    // m_Aborting in this method.
    if (contextC035_0201.m_Aborting) throw new Exception("Method Aborted !!!");
    }  //attrIdx_sensor_transducer_2_0_METHOD6_method_config_cal_van_dusen_cil_method_definition_attr (DDMethod)
}
}
