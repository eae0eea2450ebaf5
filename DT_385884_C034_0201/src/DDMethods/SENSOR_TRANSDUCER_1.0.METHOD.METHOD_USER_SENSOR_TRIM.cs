/*
 * Runs an interactive two-point user trim of the sensor 1 measurement as one static DD method on
 * the partial CDDMethod class. Every dialog and device step is a built-in call sharing one
 * CDDMethodContext, and each call's integer status is tested right after it, with any nonzero
 * status handed to method_abort together with a fixed message. Control passes through fixed
 * phases: get the block Out Of Service, confirm, set the calibration mode, read the scale and
 * minimum span, collect and validate the low point and then the high point, record location, date
 * and person, and offer a return to Auto. Two byte flags carry state across phases: oosflg, once
 * nonzero, skips every later phase and routes control to a fallback that writes the factory-trim
 * mode, and ALMode records that the user agreed to the Out Of Service step. Exceptions are
 * reported through the device interaction, the context is always terminated, and an abort then
 * surfaces as a generic exception.
 */
using System;
using System.Runtime.InteropServices;
using Types;
using System.Threading;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.CommFramework;
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;

          


namespace DeviceDriver.DDMethods 
{
        public partial class CDDMethod
        {
           /// <summary>
           /// Entry point for the trim method. me is cast through object to CProducerConsumer only
           /// to build the context, while its DeviceInteraction is used for error reporting; attr
           /// and OnOffl are passed straight to the context and not used otherwise. The method
           /// returns normally both after a completed trim and after the factory-trim fallback; it
           /// throws only when an exception was caught and m_Aborting was set.
           /// </summary>
           internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD4_method_user_sensor_trim_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
           {
              // The context is created before the try block so the catch blocks and the finally
              // block can reach it. If this constructor throws, neither the error emission nor
              // TerminateMethod runs. The method name passed here matches the name used in both
              // error messages below.
              CDDMethodContext   dd_methodContext = new CDDMethodContext(((DeviceDriver.AttributeComputation.CProducerConsumer)(object) me), attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM");

             // Everything from the welcome prompt to the fallback sits in this try block, so an
             // exception from any built-in or from method_abort lands in one of the two catch
             // blocks, and the finally block terminates the context on every exit path.
             try
             {
                // One shared message for every failed built-in; no step passes its own text to
                // method_abort, so the message does not say which call failed.
                const string           sBuiltinError = "\r\n        Buildin Error. Try to check write lock.\r\n        ";

                /*var()'s              */
                byte                   actual = 0;          /*unsigned var*/ 
                // Holds only the status of the most recent built-in and is overwritten by each
                // call. A check therefore tests the call just before it; a check placed after a
                // further call tests that later call instead.
                int                    iLocalReturnValue  = 0;   
                // Abort flag: 0 means keep going. It becomes 1 when the user answers No to the Out
                // Of Service question or the confirmation, declines a retry after a rejected value
                // or missing signal, or when a mode change does not complete in 15 polls. Each
                // phase after the Out Of Service check runs only while it is 0, and the fallback
                // at the end runs only when it is not.
                byte                   oosflg = 0;         /*abort flag*/ 
                // Poll counter for the mode-change loops. It is reset to 0 before each loop,
                // incremented at the start of every pass, and compared against 15 both in the loop
                // condition and in the failure test after the loop.
                System.Int16           iTrys = 0;          /* count var*/ 
                // Set to 1 only inside the Yes branch of the first Out Of Service question,
                // whichever outcome that branch reaches, including when the block turns out to be
                // Out Of Service already or fails to change. If the block was Out Of Service when
                // the method started, the question is never asked and this stays 0, so no return
                // to Auto is offered at the end.
                byte                   ALMode = 0;         /*block was set to OOS by this method*/ 
                // Single zeroed element passed, with a trailing 0, to every prompt call in this
                // method.
                uint[]                 promptIds = new uint[1];   
                // Companion to promptIds with the same single zero element. The two
                // edit_local_value calls pass promptIds in both array positions instead of this
                // array.
                uint[]                 promptMembers = new uint[1];   
                /*Variables for built-ins*/ 
                uint[]                 LfmItems = new uint[1];  
                // LfmItems and LfmMembers are one-element scratch arrays reused for every item and
                // member pair. Each step reloads both slots before its call, because the previous
                // step leaves its own ids there; the edit_device_value calls also pass them as the
                // item list with count 1.
                uint[]                 LfmMembers = new uint[1];  
                // LfmIdent and LfmMember are scalar copies of the XD_SCALE_1 units item and
                // member, used only for the get_status_string call.
                uint                   LfmIdent = 0;  
                uint                   LfmMember = 0;  
                // Receives the polled actual mode in the Out Of Service and Auto loops. Masking
                // with 0xff keeps the low 8 bits before the compare, so a raw value of 0x0180
                // becomes 0x80, which is 128 and ends the Out Of Service loop.
                uint                   attrmode = 0;   
                // Units index read from XD_SCALE_1; it is only used to look up the unit text in
                // EUName.
                uint                   unitscode = 0;   
                /*Variables for method*/ 
                float                  EULow = 0;     /* EU at 0%*/ 
                // EULow and EUMax come from the EU_0 and EU_100 members of XD_SCALE_1. EULow is
                // the lower bound for the low point, EUMax is the upper bound for the high point,
                // and both appear in every point prompt.
                float                  EUMax = 0;   /* EU at 100%*/ 
                // Text buffer for the unit name, filled by get_status_string with the same length
                // of 256 and turned into a string by __ddc__ToString for the prompts.
                sbyte[]                EUName = new sbyte[256];    
                // Low trim point entered by the user. It is written to item 0x000231 only after it
                // passes the EULow check and the measurement status check.
                float                  CalVal1 = 0;       
                // High trim point entered by the user. It is written to item 0x000230 only after
                // it passes the span check, the EUMax check and the measurement status check.
                float                  CalVal2 = 0;       
                // Minimum span read from item 0x000232; the high point must be at least this far
                // above the low point.
                float                  CalMinSpan = 0;       
                // Loop control for both point loops: 1 repeats the whole prompt cycle for that
                // point, and 0 leaves the loop, both after the point was sent and after a declined
                // retry, in which case oosflg has been set to 1.
                System.Byte              CalValcheck = 0;      /*unsigned var*/ 
                // Receives the raw status byte of MEASUREMENT_1 and is then reduced to 1 (signal
                // present) or 0 (no valid signal).
                System.Byte              CalInputcheck = 0;      /*unsigned var*/ 
                
                /*
                -------------------------------------------------------------------- 
                 Initialization 
                --------------------------------------------------------------------
                
                */ 
                       promptIds[0] = 0; 
                       promptMembers[0] = 0;
                       
                       // Both flags start cleared: nothing has been aborted yet and the user has
                       // not yet agreed to the Out Of Service step.
                       ALMode = 0;
                       oosflg = 0;
                       unitscode = 0;
                
                /*
                ---------------------------------------------------------
                 Check the mode of the device 
                ---------------------------------------------------------
                */ 
                       // Display method start message 
                       iLocalReturnValue = get_acknowledgement(dd_methodContext, "Welcome to the RTT30 User Trim Wizard.  This Wizard will guide you through the trim process of the Sensor 1 Measurement.\r\n        ", promptIds, promptMembers, 0);
                       // The welcome text is shown first; the device mode is not read until the
                       // user acknowledges it.
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       
                       // Read the actual device mode 
                       LfmItems[0] = __ddc__item_id(0x0000B1); // MODE_BLOCK
                       // The first mode check reads the local value of MODE_BLOCK ACTUAL with
                       // get_unsigned_value alone, whereas the polling loops below call read_value
                       // before each get to fetch the value from the device.
                       LfmMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
                       iLocalReturnValue = get_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref actual);
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       actual &= 0xff;
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       // If the device is not in Out Of Service Mode, user is advised to put device in OOS mode 
                       if ( actual != 128 )
                       {
                                   // Ask user 
                                   iLocalReturnValue = select_from_menu(dd_methodContext, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
                                   // actual is reused as the menu result: select_from_menu writes
                                   // the chosen option's position, 1 for Yes and 2 for No, which
                                   // the switch below matches. The mode value read above is lost
                                   // at this point. Any other result matches neither case and
                                   // leaves oosflg and ALMode untouched.
                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                   
                                        // Example: the block is in Auto (8), so this menu appears.
                                        // Yes leads to the Out Of Service attempt below; No sets
                                        // oosflg to 1, which skips the confirmation, the trim and
                                        // the extra values and sends control straight to the
                                        // factory-trim fallback, with ALMode still 0.
                                        switch ( actual )
                                        {
                                        // User selected Yes 
                                        case 1: {
                                              // After the user's answer the mode is read a second
                                              // time. If it now shows 128, no write is made and
                                              // the user is only told the block is already Out Of
                                              // Service.
                                              iLocalReturnValue = display_message(dd_methodContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                              if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                              
                                              // Read the actual device mode 
                                              LfmItems[0] = __ddc__item_id(0x0000B1); // MODE_BLOCK
                                              LfmMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
                                              iLocalReturnValue = get_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref actual);
                                              if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                              actual &= 0xff;
                                              if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                              // Check if device is in Out Of Service Mode 
                                              // If Not try to set the device in Out Of Service, if success then set Out Of Service; else abort 
                                              
                                              if ( actual != 128 )
                                              {
                                                          // Put TARGET to device variable 
                                                          LfmItems[0] = __ddc__item_id(0x0000B1); 
                                                          LfmMembers[0] = __ddc__member_id(eUsedMemberIds.TARGET); 
                                                          // TARGET is set locally to 128, then send_value
                                                          // transmits just this item and member. The
                                                          // display_message call in between does not touch
                                                          // LfmItems or LfmMembers, so they still point at
                                                          // MODE_BLOCK TARGET when send_value reads them.
                                                          iLocalReturnValue = put_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], 128U); 
                                                          if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                          
                                                          iLocalReturnValue = display_message(dd_methodContext, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                                          if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                          
                                                 // Send to device 
                                                          iLocalReturnValue = send_value(dd_methodContext, LfmItems[0], LfmMembers[0]); 
                                                          if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                 
                                                 // The counter must start at 0 here so that the loop
                                                 // allows at most 15 polls and the failure test after
                                                 // the loop sees 15 only when the loop ran out.
                                                 iTrys = 0 ; 
                                                 do 
                                                 {
                                                 // Each pass fetches ACTUAL from the device, copies
                                                 // it into attrmode, masks it and waits one delay
                                                 // unit. The loop ends as soon as attrmode is 128 or
                                                 // after the fifteenth pass. Example: the block
                                                 // reaches Out Of Service on the third poll, so iTrys
                                                 // is 3 at exit and the success message follows.
                                                 iTrys+=1; 
                                                 // Read the actual device mode 
                                                           LfmItems[0] = __ddc__item_id(0x0000B1); // MODE_BLOCK
                                                           LfmMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
                                                           iLocalReturnValue = read_value(dd_methodContext, LfmItems[0], LfmMembers[0]);
                                                           if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                           iLocalReturnValue = get_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref attrmode);
                                                           if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                           attrmode &= 0xff;
                                                 // Wait 
                                                           iLocalReturnValue = delayfor(dd_methodContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                                           if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                 // Actual device value != Out Of Service (128) and try < 15 (1sec * 15 = 15 sec) 
                                                 }while ( ( attrmode != 128) && ( iTrys < 15 )  );
                                                 
                                                 // If Mode could not get changed to OOS, abort method 
                                                 if ( iTrys == 15 )
                                                  {
                                                          // Reached when iTrys is 15 after the loop. The user
                                                          // acknowledges the error and oosflg becomes 1, so
                                                          // every later phase is skipped and the fallback
                                                          // writes the factory-trim mode; because ALMode is
                                                          // still set to 1 below, the fallback also offers the
                                                          // return to Auto.
                                                          iLocalReturnValue = get_acknowledgement(dd_methodContext, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0); 
                                                          if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                          oosflg = 1 ; 
                                                  }
                                                 else  // Mode has changed to OOS, notify the user 
                                                  {
                                                          // Reached when the loop left before the fifteenth
                                                          // pass because the actual mode was 128.
                                                          iLocalReturnValue = get_acknowledgement(dd_methodContext, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0); 
                                                          if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                  }
                                              } // Device is not in OOS
                                              else     // Device was already in OOS 
                                              {
                                                       iLocalReturnValue = get_acknowledgement(dd_methodContext, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0); 
                                              }
                                              
                                              // Set on every path through the Yes branch,
                                              // including the already-Out-Of-Service and
                                              // failed-change outcomes, so both the success path
                                              // and the fallback will offer the return to Auto.
                                              ALMode = 1; 
                                              break;
                                             }  // User selected Yes 
                                        
                                        // User selected No, abort the method 
                                        case 2: {
                                              // The user refused Out Of Service; only oosflg
                                              // changes here, and no device value has been
                                              // written.
                                              oosflg = 1; 
                                              break;
                                             }  // User selected No 
                                        }; 
                      }  // Device is not in Out Of Service 
                
                /*
                ---------------------------------------------------------
                 Confirm the Sensor Trim 
                ---------------------------------------------------------
                */ 
                       if ( oosflg == 0 ) 
                       {
                                         // Prepare the Method abort state 
                                         add_abort_method(dd_methodContext, __ddc__item_id(0x000074)); 
                                         
                                                  // Ask user 
                                                  iLocalReturnValue = select_from_menu(dd_methodContext, "User sensor trim routine will be started. Are you sure?", promptIds, promptMembers, 0, "Yes;No", ref actual);
                                                  if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                  
                                                       // The abort method item 0x000074 is registered with
                                                       // add_abort_method before this confirmation, and
                                                       // only when oosflg is still 0, so a No to the Out Of
                                                       // Service question never registers it. Here Yes just
                                                       // leaves the switch, and No sets oosflg to 1, which
                                                       // skips the trim and runs the fallback.
                                                       switch ( actual )
                                                       {
                                                       // User selected Yes 
                                                       case 1: {
                                                             break;
                                                            }  // User selected Yes 
                                                       
                                                       // User selected No, abort the method 
                                                       case 2: {
                                                             oosflg = 1; 
                                                             break;
                                                            }  // User selected No 
                                                       }; 
                                  
                       }
                      
                /*---------------------------------------------------------
                 Set the sensor trim  mode  to indicate a trim.
                ---------------------------------------------------------*/ 
                       if ( oosflg == 0 ) 
                       {
                                 // SENSOR1_CALIBRATION_MODE is a plain variable, so its member id
                                 // is 0. The value 104 is set locally and then transmitted by
                                 // send_all_values, which sends every pending local value rather
                                 // than only this one. The fallback at the end writes 103 to this
                                 // same item.
                                 LfmItems[0] = __ddc__item_id(0x000234); // SENSOR1_CALIBRATION_MODE
                                 LfmMembers[0] = 0; 
                                iLocalReturnValue = put_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], 104U); 
                                if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                
                                // Send all local values to device variables 
                                iLocalReturnValue = send_all_values(dd_methodContext); 
                                if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                
                /*---------------------------------------------------------
                 Get units and range of the input reference.
                ---------------------------------------------------------*/ 
                       LfmItems[0] = __ddc__item_id(0x0000B7); // XD_SCALE_1
                       // The units index is read from the local value of XD_SCALE_1 without a
                       // read_value first, as are EU_0, EU_100 and the minimum span below.
                       LfmMembers[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX); 
                       iLocalReturnValue = get_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref unitscode);
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       
                       // Convert Unit Code Number to Unit Code String 
                       LfmIdent = __ddc__item_id(0x0000B7); // XD_SCALE_1
                       // The scalar id and member are handed to get_status_string, which turns
                       // unitscode into its text for this item and member and writes it into
                       // EUName, at most 256 elements.
                       LfmMember = __ddc__member_id(eUsedMemberIds.UNITS_INDEX); 
                       iLocalReturnValue = get_status_string(dd_methodContext, LfmIdent, LfmMember, unitscode, EUName, 256);
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       
                       // Read the full range of the Input Reference 
                       LfmItems[0] = __ddc__item_id(0x0000B7); // XD_SCALE_1
                       // Example: with EU_0 of 0 and EU_100 of 100, every point prompt below reads
                       // "in the range 0 to 100" followed by the unit text, and those two numbers
                       // are the limits the checks apply.
                       LfmMembers[0] = __ddc__member_id(eUsedMemberIds.EU_0);
                       iLocalReturnValue = get_float_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref EULow);
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       LfmItems[0] = __ddc__item_id(0x0000B7); // XD_SCALE_1
                       LfmMembers[0] = __ddc__member_id(eUsedMemberIds.EU_100);
                       iLocalReturnValue = get_float_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref EUMax);
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       
                       // Minimum span between the calibration points
                       LfmItems[0] = __ddc__item_id(0x000232); 
                       // The minimum span item is a plain variable with member id 0; its value
                       // feeds only the span check in the high-point loop.
                       LfmMembers[0] = 0;  
                       iLocalReturnValue = get_float_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref CalMinSpan);
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                
                /*---------------------------------------------------------
                 Apply the low trim.
                ---------------------------------------------------------*/ 
                       CalVal1 = -10000;
                       
                       // Both checks are cleared before the low-point loop so a previous value
                       // cannot cause an extra pass.
                       CalValcheck = 0 ;
                       CalInputcheck = 0 ; 
                       do 
                       {
                       // Display a message prompting the user to apply the low trim and wait for user confirmation. 
                       iLocalReturnValue = get_acknowledgement(dd_methodContext, "\r\n        Connect the low trim reference input signal in the range " + __ddc__ToString(EULow, "") + " to " + __ddc__ToString(EUMax, "") + " " + __ddc__ToString(EUName, "") + ":\r\n        Press NEXT when connected...\r\n        ", promptIds, promptMembers, 0); 
                       // Each pass, including every retry, starts again with this connect prompt,
                       // so the user reconnects the reference signal before entering a new value.
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       // Calibration low value 
                       LfmItems[0] = __ddc__item_id(0x000231);
                       // The device's current local low calibration value is read into CalVal1,
                       // replacing the -10000 start value, and CalVal1 is then passed by reference
                       // to edit_local_value under the name cal_value_low.
                       LfmMembers[0] = 0;
                       iLocalReturnValue = get_float_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref CalVal1);
                       
                       // Let the user enter the low trim value 
                       iLocalReturnValue = edit_local_value(dd_methodContext, "\r\n        Enter low trim reference input value in the range\r\n         " + __ddc__ToString(EULow, "") + " to " + __ddc__ToString(EUMax, "") + " " + __ddc__ToString(EUName, "") + ":\r\n        ", promptIds, promptIds, 0, "cal_value_low", ref CalVal1);
                       // After the edit, CalVal1 holds the user's entry; it is not yet written to
                       // the device variable, which happens only after both checks below pass.
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       
                       // Local check if value is within allowed range 
                       if ( CalVal1 < EULow )
                       {
                                // value is out of range. ask the user if he wants to restart  the trim procedure or understands that the sensor will
                                // not be trimmed anymore.
                                iLocalReturnValue = select_from_menu(dd_methodContext, "\r\n        Value is below the lower sensor range limit. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
                                if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                
                                // Reached when CalVal1 is below EULow; a value equal to EULow
                                // passes, and the low point is not tested against EUMax here.
                                // Example: EULow is 0 and the user enters -5, so this menu
                                // appears. Yes sets CalValcheck to 1 and the loop repeats from the
                                // connect prompt; No clears it and sets oosflg, so the loop ends
                                // and the fallback runs.
                                switch ( actual )
                                {
                                case 1: {
                                      // retry sensor trim .
                                      CalValcheck = 1 ; 
                                      break;
                                     } 
                                case 2: {
                                      // abort sensor trim
                                      CalValcheck = 0; 
                                      oosflg = 1; 
                                      break;
                                     }
                                }// case
                       } // if 
                       else 
                       {
                       // The value is within range, so CalValcheck is cleared; it becomes 1 again
                       // below only if the user chooses to retry after a missing signal.
                       CalValcheck = 0 ; 
                       iLocalReturnValue = display_message(dd_methodContext, "\r\n        Detecting input signal on Sensor 1 Terminals...\r\n        ", promptIds, promptMembers, 0); 
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       
                       // A wait of 10 delay units follows the signal-detection message before the
                       // measurement status is read; the polling loops count one unit as one
                       // second.
                       iLocalReturnValue = delayfor(dd_methodContext, 10, "System is working, please wait...\r\n        \r\n        ", promptIds, promptMembers, 0);
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       
                       // read the status of the measurement
                       LfmItems[0] = __ddc__item_id(0x0000B6); // MEASUREMENT_1  
                       LfmMembers[0] = __ddc__member_id(eUsedMemberIds.STATUS); 
                       // read_value fetches MEASUREMENT_1 STATUS from the device, a pause of one
                       // delay unit follows, and get_unsigned_value then copies the value into
                       // CalInputcheck.
                       iLocalReturnValue = read_value(dd_methodContext, LfmItems[0], LfmMembers[0]);
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       iLocalReturnValue = delayfor(dd_methodContext, 1, " ", promptIds, promptMembers, 0);
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       
                       // Check if proper Sensor input signal 
                       LfmItems[0] = __ddc__item_id(0x0000B6); // MEASUREMENT_1    
                       LfmMembers[0] = __ddc__member_id(eUsedMemberIds.STATUS); 
                       iLocalReturnValue = get_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref CalInputcheck);
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       // Status Good = Bit Mask 0x80
                       if ( CalInputcheck >= 128 )
                       {
                                   // For a byte, a value of 128 or more means bit 0x80 is set,
                                   // which the comment above names Good. Example: a status of 0x80
                                   // or 0xC0 gives 1, while 0x40 gives 0 and leads to the retry
                                   // menu.
                                   CalInputcheck = 1;
                       } // bit
                       else 
                       {
                                   CalInputcheck = 0 ; 
                       } // bitelse
                       
                       // Without a Good status the entered value is dropped; Yes repeats the whole
                       // low-point cycle, including reconnecting and re-entering the value, and No
                       // ends the loop with oosflg set.
                       if ( CalInputcheck == 0 )
                       {
                                   // ask the user if he wants to restart  the trim procedure or understands that the sensor will
                                   // not be trimmed anymore.
                                   iLocalReturnValue = select_from_menu(dd_methodContext, "\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                   
                                   switch ( actual )
                                   {
                                   case 1: {
                                         // retry sensor trim 
                                         CalValcheck = 1 ; 
                                         break;
                                        } 
                                   case 2: {
                                         // abort sensor trim 
                                         CalValcheck = 0 ; 
                                         oosflg = 1 ; 
                                         break;
                                        }
                                   }// case
                       }
                       else 
                       {
                       // Write the low trim value to the device variable 
                       LfmItems[0] = __ddc__item_id(0x000231);
                       LfmMembers[0] = 0;
                       // Only now, with the range and the signal both confirmed, is the low point
                       // set on local item 0x000231; a pause of five delay units follows, and
                       // send_all_values then transmits it.
                       iLocalReturnValue = put_float_value(dd_methodContext, LfmItems[0], LfmMembers[0], CalVal1);
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       
                       iLocalReturnValue = delayfor(dd_methodContext, 5, " ", promptIds, promptMembers, 0);
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       
                       // Send all local values to device variables 
                       iLocalReturnValue = send_all_values(dd_methodContext); 
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       
                       // Update the screen. 
                       iLocalReturnValue = get_acknowledgement(dd_methodContext, "Low trim point completed...\r\n        ", promptIds, promptMembers, 0); 
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       
                       // Everything went right, trim point was set 
                       CalValcheck = 0 ; 
                       } /*finish input signal check*/
                       } /*finish value within allowed range*/
                       // Tests the status of whichever built-in ran last in this pass. The loop
                       // repeats only while CalValcheck is 1, that is, after the user chose to
                       // retry.
                       if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                       }
                       while ( CalValcheck == 1 ) ;
                       
                       // The high point is collected only when the low point was sent; a declined
                       // low-point retry skips this whole block and leads to the fallback.
                       if ( oosflg == 0 ) 
                       {
                                         
                                         /*---------------------------------------------------------
                                         Apply the high trim.
                                         ---------------------------------------------------------*/ 
                                         CalVal2 = 10000;
                                         
                                         // CalVal2 starts at 10000 and the checks are cleared; the
                                         // start value is replaced by the current local high
                                         // calibration value read below.
                                         CalValcheck = 0 ;
                                         CalInputcheck = 0 ; 
                                         do 
                                         {
                                              // Display a message prompting the user to apply the high trim and wait for user confirmation. 
                                              iLocalReturnValue = get_acknowledgement(dd_methodContext, "\r\n        Connect the high trim reference input signal in the range " + __ddc__ToString(EULow, "") + " to " + __ddc__ToString(EUMax, "") + " " + __ddc__ToString(EUName, "") + ":\r\n        Press NEXT when connected...\r\n        ", promptIds, promptMembers, 0);
                                              if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                              // Calibration high value 
                                              LfmItems[0] = __ddc__item_id(0x000230);
                                              LfmMembers[0] = 0;
                                              // The current local value of item 0x000230 is read
                                              // into CalVal2 and then passed by reference to
                                              // edit_local_value under the name cal_value_high.
                                              iLocalReturnValue = get_float_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref CalVal2);
                                              if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                              
                                              // Let the user enter the high trim value 
                                              iLocalReturnValue = edit_local_value(dd_methodContext, "\r\n        Enter high trim reference input value in the range\r\n         " + __ddc__ToString(EULow, "") + " to " + __ddc__ToString(EUMax, "") + " " + __ddc__ToString(EUName, "") + ":\r\n        ", promptIds, promptIds, 0, "cal_value_high", ref CalVal2);
                                              if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                              
                                              // avoid a span between the calibration points smaller than the minimum span 
                                              if ( !(CalVal2 - CalVal1 >= CalMinSpan) )
                                              {
                                                   // value is out of range. ask the user if he wants to restart  the trim procedure or understands that the sensor will
                                                   // not be trimmed anymore.
                                                   iLocalReturnValue = select_from_menu(dd_methodContext, "\r\n        The span between the calibration poins is too low. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                   
                                                   // The span test is written negated, so a difference
                                                   // that compares false against CalMinSpan, including
                                                   // NaN, also lands here. Example: CalVal1 is 20,
                                                   // CalMinSpan is 5 and the user enters 22; 22 - 20 =
                                                   // 2 is below 5, so this menu appears. A high point
                                                   // below the low point gives a negative difference
                                                   // and also fails here. A retry repeats only the
                                                   // high-point cycle; CalVal1 stays as already sent.
                                                   switch ( actual )
                                                   {
                                                   case 1: {
                                                         // retry sensor trim 
                                                         CalValcheck = 1 ; 
                                                         break;
                                                        } 
                                                   case 2: {
                                                         // abort sensor trim 
                                                         CalValcheck = 0 ; 
                                                         oosflg = 1;
                                                         break;
                                                        }
                                                   }// case
                                              } // if
                                              
                                              else if( ( CalVal2 > EUMax  )  )    /*avoid setting CalVal2 higher than EUMax*/  
                                              {
                                                   // value is out of range. ask the user if he wants to restart  the trim procedure or understands that the sensor will
                                                   // not be trimmed anymore.
                                                   iLocalReturnValue = select_from_menu(dd_methodContext, "\r\n        Value is above the higher sensor range limit. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                   
                                                   // Reached only when the span passed and CalVal2 is
                                                   // above EUMax; a value equal to EUMax passes.
                                                   // Example: EUMax is 100 and the user enters 120.
                                                   // When CalMinSpan is not negative, the span test
                                                   // together with CalVal1 not below EULow already
                                                   // keeps CalVal2 at or above EULow.
                                                   switch ( actual )
                                                   {
                                                   case 1: {
                                                         // retry sensor trim 
                                                         CalValcheck = 1 ; 
                                                         break;
                                                        } 
                                                   case 2: {
                                                         // abort sensor trim 
                                                         CalValcheck = 0 ; 
                                                         oosflg = 1;
                                                         break;
                                                        }
                                                   }// case
                                              } // ELSE IF
                                              else 
                                              {
                                                   // Both limits passed, so CalValcheck is cleared; the
                                                   // signal check below works exactly as in the
                                                   // low-point loop.
                                                   CalValcheck = 0 ;
                                                   iLocalReturnValue = display_message(dd_methodContext, "\r\n        Detecting input signal on Sensor 1 Terminals...\r\n        ", promptIds, promptMembers, 0);
                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                   
                                                   iLocalReturnValue = delayfor(dd_methodContext, 10, "System is working, please wait...\r\n        \r\n        ", promptIds, promptMembers, 0);
                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                   
                                                   // Read the state variable from the device
                                                   // Status Good = Bit Mask 0x80
                                                   LfmItems[0] = __ddc__item_id(0x0000B6); // MEASUREMENT_1  
                                                   LfmMembers[0] = __ddc__member_id(eUsedMemberIds.STATUS); 
                                                   // As for the low point, the status is fetched from
                                                   // the device, one delay unit passes, and the local
                                                   // copy is then read into CalInputcheck.
                                                   iLocalReturnValue = read_value(dd_methodContext, LfmItems[0], LfmMembers[0]);
                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                   iLocalReturnValue = delayfor(dd_methodContext, 1, " ", promptIds, promptMembers, 0);
                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                   
                                                   // Check if proper Sensor input signal 
                                                   LfmItems[0] = __ddc__item_id(0x0000B6); // MEASUREMENT_1    
                                                   LfmMembers[0] = __ddc__member_id(eUsedMemberIds.STATUS); 
                                                   iLocalReturnValue = get_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref CalInputcheck);
                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                   if ( CalInputcheck >= 128 )
                                                   {
                                                               // Same reduction as for the low point: a status byte
                                                               // of 128 or more, such as 0x80, gives 1.
                                                               CalInputcheck = 1;
                                                   } // bit
                                                   else 
                                                   {
                                                               CalInputcheck = 0 ; 
                                                   } // bitelse
                                                   if ( CalInputcheck == 0 )
                                                   {
                                                               // ask the user if he wants to restart  the trim procedure or understands that the sensor will
                                                               // not be trimmed anymore.
                                                               iLocalReturnValue = select_from_menu(dd_methodContext, "\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
                                                               if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                               
                                                               // No valid signal on the high point: Yes repeats the
                                                               // high-point cycle from the connect prompt, No ends
                                                               // the loop with oosflg set, and the fallback then
                                                               // writes the factory-trim mode even though the low
                                                               // point was already sent.
                                                               switch ( actual )
                                                               {
                                                               case 1: {
                                                                     // retry sensor trim 
                                                                     CalValcheck = 1 ; 
                                                                     break;
                                                                    } 
                                                               case 2: {
                                                                     // abort sensor trim 
                                                                     CalValcheck = 0 ; 
                                                                     oosflg = 1;
                                                                     break;
                                                                    }
                                                               }
                                                   
                                                   }
                                                   else 
                                                   {
                                                   // Write the high trim value to the device variable 
                                                   LfmItems[0] = __ddc__item_id(0x000230);
                                                   LfmMembers[0] = 0;
                                                   // The validated high point is set on local item
                                                   // 0x000230, followed by a pause of five delay units,
                                                   // send_all_values and the completion
                                                   // acknowledgement.
                                                   iLocalReturnValue = put_float_value(dd_methodContext, LfmItems[0], LfmMembers[0], CalVal2);
                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                   
                                                   iLocalReturnValue = delayfor(dd_methodContext, 5, " ", promptIds, promptMembers, 0);
                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                   
                                                   // Send all local values to device variables 
                                                   iLocalReturnValue = send_all_values(dd_methodContext); 
                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                   
                                                   // Update the screen. 
                                                   iLocalReturnValue = get_acknowledgement(dd_methodContext, "High trim point completed...\r\n        ", promptIds, promptMembers, 0); 
                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                   
                                                   // Everything went right, trim point was set 
                                                   CalValcheck = 0 ; 
                                                   }/*finish check if input signal is OK*/
                                                   
                                              }/*finish value within allowed range*/
                                              // Same check of the last call's status as in the
                                              // low-point loop; the loop repeats only while
                                              // CalValcheck is 1.
                                              if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                              
                                         }
                                         while ( CalValcheck == 1 ) ;
                                         
                                         /*---------------------------------------------------------------------------
                                         * Set additional values 
                                         *--------------------------------------------------------------------------- */ 
                                         if ( oosflg == 0 ) 
                                         {
                                               // The calibration record entries are taken only
                                               // after both points were sent. Each
                                               // edit_device_value call gets the one-element
                                               // LfmItems and LfmMembers arrays with count 1 plus
                                               // the same item and member as the value to edit.
                                               LfmItems[0] = __ddc__item_id(0x000235); // SENSOR1_CALIBRATION_LOCATION
                                               LfmMembers[0] = 0;
                                               iLocalReturnValue = edit_device_value(dd_methodContext, "Enter calibration Location:\r\n        ", LfmItems, LfmMembers, 1, LfmItems[0], LfmMembers[0]); 
                                               if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                               
                                               // Date entry for SENSOR1_CALIBRATION_DATE, edited
                                               // the same way as the location.
                                               LfmItems[0] = __ddc__item_id(0x000236); // SENSOR1_CALIBRATION_DATE
                                               LfmMembers[0] = 0;
                                               iLocalReturnValue = edit_device_value(dd_methodContext, "Enter calibration date:\r\n        ", LfmItems, LfmMembers, 1, LfmItems[0], LfmMembers[0]); 
                                               if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                               
                                               // Person entry for SENSOR1_CALIBRATION_WHO, edited
                                               // the same way; all three entries go to the device
                                               // together in the send below.
                                               LfmItems[0] = __ddc__item_id(0x000237); // SENSOR1_CALIBRATION_WHO
                                               LfmMembers[0] = 0;
                                               iLocalReturnValue = edit_device_value(dd_methodContext, "Enter person in charge:\r\n        ", LfmItems, LfmMembers, 1, LfmItems[0], LfmMembers[0]); 
                                               if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                               
                                               // Transmits the location, date and person entered
                                               // above in one send.
                                               iLocalReturnValue = send_all_values(dd_methodContext); 
                                               if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                               
                                               // Display trim complete message 
                                               iLocalReturnValue = get_acknowledgement(dd_methodContext, "\r\n        The sensor trim is completed.\r\n        Please disconnect your reference signal.\r\n        ", promptIds, promptMembers, 0); 
                                         
                                                   // Check if ALMode was set to 1 --> Set back to auto 
                                                   if ( ALMode != 0 )
                                                   { 
                                                   // Offered only when ALMode is 1, that is, when the
                                                   // user agreed to the Out Of Service step at the
                                                   // start. The result lands in actual, which is then
                                                   // overwritten by the mode read in the Yes branch.
                                                   iLocalReturnValue = select_from_menu(dd_methodContext, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                   
                                                        switch ( actual )
                                                        {
                                                        // User selected Yes 
                                                        case 1: {
                                                                        iLocalReturnValue = display_message(dd_methodContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0); 
                                                                        if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                        
                                                              // Read the actual device mode 
                                                              LfmItems[0] = __ddc__item_id(0x0000B1); // MODE_BLOCK
                                                              LfmMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
                                                              // The local value of MODE_BLOCK ACTUAL is read
                                                              // without a read_value first; 8 is treated as Auto,
                                                              // and the write below is skipped when the block
                                                              // already shows 8.
                                                              iLocalReturnValue = get_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref actual);
                                                              if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                              actual &= 0xff;
                                                              if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                              // If the device is not in Auto Mode, put device in Auto mode 
                                                              if ( actual != 8 )
                                                              {
                                                                         // TARGET to variable to auto
                                                                                   LfmItems[0] = __ddc__item_id(0x0000B1); // MODE_BLOCK
                                                                                   LfmMembers[0] = __ddc__member_id(eUsedMemberIds.TARGET); 
                                                                                   // TARGET is set locally to 8 and, after the message,
                                                                                   // sent on its own with send_value; LfmItems and
                                                                                   // LfmMembers still point at MODE_BLOCK TARGET when
                                                                                   // it runs.
                                                                                   iLocalReturnValue = put_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], 8U); 
                                                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                        
                                                                        iLocalReturnValue = display_message(dd_methodContext, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0); 
                                                                        if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                        
                                                                        // Send auto mode 
                                                                                   iLocalReturnValue = send_value(dd_methodContext, LfmItems[0], LfmMembers[0]); 
                                                                                   if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                        
                                                                        iTrys = 0 ; 
                                                                        do 
                                                                        {
                                                                        // Same polling as for Out Of Service, now waiting
                                                                        // for 8: at most 15 passes of fetch, copy, mask and
                                                                        // one-unit wait.
                                                                        iTrys+=1; 
                                                                        // Read the actual device mode 
                                                                                  LfmItems[0] = __ddc__item_id(0x0000B1); // MODE_BLOCK
                                                                                  LfmMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
                                                                                  iLocalReturnValue = read_value(dd_methodContext, LfmItems[0], LfmMembers[0]);
                                                                                  if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                                  iLocalReturnValue = get_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref attrmode);
                                                                                  if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                                  attrmode &= 0xff;
                                                                        // Wait 
                                                                                  iLocalReturnValue = delayfor(dd_methodContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                                                                  if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                        // Actual = Auto (8) or try < 15 (1sec * 15 = 15 sec) 
                                                                        }while ( ( attrmode != 8) && ( iTrys < 15 )   )  ;
                                                                        
                                                                        // If Mode could not get changed to Auto, terminate 
                                                                        if ( iTrys == 15 )
                                                                         {
                                                                                 // The Auto change did not complete in 15 polls.
                                                                                 // oosflg becomes 1 here, after both points and the
                                                                                 // calibration record were already sent.
                                                                                 iLocalReturnValue = get_acknowledgement(dd_methodContext, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0); 
                                                                                 if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                                 oosflg = 1 ; 
                                                                         }
                                                                        else 
                                                                         {
                                                                                 iLocalReturnValue = get_acknowledgement(dd_methodContext, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0); 
                                                                                 if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                         }
                                                                        
                                                              }
                                                              else 
                                                              {
                                                                        iLocalReturnValue = get_acknowledgement(dd_methodContext, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0); 
                                                              }break;
                                                             }  // User selected Yes 
                                                        
                                                        // User selected No 
                                                        case 2: {
                                                              break;
                                                             }  // User selected No 
                                                        }; 
                                                   }                 
                                               // At this point oosflg can only be nonzero from the
                                               // Auto-mode failure, since the trim phases ran only
                                               // while it was 0. When Auto was declined, was
                                               // already set or succeeded, the success message
                                               // follows.
                                               if ( oosflg == 0 ) 
                                               {
                                               iLocalReturnValue = get_acknowledgement(dd_methodContext, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0); 
                                               if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                               
                                               }else 
                                               {
                                               oosflg = 0 ; /*avoid resetting the trim, the trim itself was ok*/ 
                                               // Notify user method errors 
                                               iLocalReturnValue = get_acknowledgement(dd_methodContext, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0); 
                                               // After oosflg is cleared and this message is
                                               // acknowledged, the fallback below is skipped, so
                                               // the sent trim stays in the device.
                                               if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                               }
                                         } // set values 
                       } // high trim
                       }  // trim mode set
                      
                      
                      /*
                      ---------------------------------------------------------
                       Abort End Fallback 
                      ---------------------------------------------------------
                      */ 
                      // Check if error or abort during procedure, if yes reset to factory trim 
                      if ( oosflg != 0 ) 
                      {
                                         
                                         // Discard the calibrated variables in the device so that the factory settings are retained. 
                                         LfmItems[0] = __ddc__item_id(0x000234); // SENSOR1_CALIBRATION_MODE
                                         // Fallback: 103 is written to the calibration mode and
                                         // sent, and local changes are discarded, so the device
                                         // returns to its factory trim. This runs for any user
                                         // "No", a rejected value that was not retried, or a
                                         // failed change to Out Of Service.
                                         LfmMembers[0] = 0; 
                                         iLocalReturnValue = put_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], 103U); 
                                         if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                         // Only SENSOR1_CALIBRATION_MODE is transmitted, with
                                         // send_value; the other local values are left to
                                         // discard_on_exit, called next.
                                         iLocalReturnValue = send_value(dd_methodContext, LfmItems[0], LfmMembers[0]);
                                         if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                         discard_on_exit(dd_methodContext);
                                         if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                         
                                         // The factory-trim notice comes after the mode was sent,
                                         // so it appears for every abort route that reached the
                                         // fallback.
                                         iLocalReturnValue = get_acknowledgement(dd_methodContext, "------------------------------------------------------------\r\n         Method aborted! The Data has been reset to factory trim.\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0); 
                                         if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                         
                                         // Check if ALMode was set to 1 --> Set back to auto 
                                               if ( ALMode != 0 )
                                               { 
                                               // Same Auto restore as on the success path, offered
                                               // whenever ALMode is 1, even when the fallback was
                                               // reached because the Out Of Service change itself
                                               // failed.
                                               iLocalReturnValue = select_from_menu(dd_methodContext, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
                                               if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                               
                                                    switch ( actual )
                                                    {
                                                    // User selected Yes 
                                                    case 1: {
                                                          iLocalReturnValue = display_message(dd_methodContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                                          if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                          
                                                          // Read the actual device mode 
                                                          LfmItems[0] = __ddc__item_id(0x0000B1); // MODE_BLOCK
                                                          LfmMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
                                                          // As on the success path, the local value of ACTUAL
                                                          // is read without a read_value first, and a value of
                                                          // 8 skips the write.
                                                          iLocalReturnValue = get_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref actual);
                                                          if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                          actual &= 0xff;
                                                          if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                          // If the device is not in Auto Mode, put device in Auto mode 
                                                          if ( actual != 8 )
                                                          {
                                                                     // TARGET to variable to auto
                                                                               LfmItems[0] = __ddc__item_id(0x0000B1); // MODE_BLOCK
                                                                               LfmMembers[0] = __ddc__member_id(eUsedMemberIds.TARGET); 
                                                                               // TARGET is set locally to 8 and sent on its own
                                                                               // with send_value after the message.
                                                                               iLocalReturnValue = put_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], 8U); 
                                                                               if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                    
                                                                    iLocalReturnValue = display_message(dd_methodContext, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                                                    if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                    
                                                                    // Send auto mode 
                                                                               iLocalReturnValue = send_value(dd_methodContext, LfmItems[0], LfmMembers[0]); 
                                                                               if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                    
                                                                    iTrys = 0 ; 
                                                                    do 
                                                                    {
                                                                    // At most 15 polls of fetch, copy, mask and one-unit
                                                                    // wait, ending early when the actual mode reads 8.
                                                                    iTrys+=1; 
                                                                    // Read the actual device mode 
                                                                              LfmItems[0] = __ddc__item_id(0x0000B1); // MODE_BLOCK
                                                                              LfmMembers[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
                                                                              iLocalReturnValue = read_value(dd_methodContext, LfmItems[0], LfmMembers[0]);
                                                                              if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                              iLocalReturnValue = get_unsigned_value(dd_methodContext, LfmItems[0], LfmMembers[0], ref attrmode);
                                                                              if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                              attrmode &= 0xff;
                                                                    // Wait 
                                                                              iLocalReturnValue = delayfor(dd_methodContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                                                              if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                    // Actual = Auto (8) or try < 15 (1sec * 15 = 15 sec) 
                                                                    }while  (  ( attrmode != 8) && ( iTrys < 15 )   )  ; 
                                                                    
                                                                    // If Mode could not get changed to Auto, terminate 
                                                                    if ( iTrys == 15 )
                                                                     {
                                                                             // The fallback's Auto change did not complete in 15
                                                                             // polls; the user is told and oosflg is set to 1,
                                                                             // and the method then leaves the try block.
                                                                             iLocalReturnValue = get_acknowledgement(dd_methodContext, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0); 
                                                                             if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                             oosflg = 1 ; 
                                                                     }
                                                                    else 
                                                                     {
                                                                             iLocalReturnValue = get_acknowledgement(dd_methodContext, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0); 
                                                                             if (iLocalReturnValue != 0) method_abort(dd_methodContext, sBuiltinError);
                                                                     }
                                                                    
                                                          }
                                                          else 
                                                          {
                                                                    iLocalReturnValue = get_acknowledgement(dd_methodContext, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0); 
                                                          }break;
                                                         }  // User selected Yes 
                                                    
                                                    // User selected No 
                                                    case 2: {
                                                          break;
                                                         }  // User selected No 
                                                    }; 
                                               }
                      }                  
                    }

                    catch (System.Threading.ThreadAbortException e)
                    {
                        // Thread.ResetAbort cancels the abort that would otherwise be raised again
                        // at the end of this catch block, so the finally block and the m_Aborting
                        // test after it run in the normal way and the caller gets the generic
                        // exception instead.
                        System.Threading.Thread.ResetAbort();
                        dd_methodContext.m_Aborting = true;
                        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + e.Message);
                    }

                    catch (System.Exception e)
                    {
                        // Any other exception, including one coming out of a built-in, is reported
                        // with its message and marks the context as aborting.
                        dd_methodContext.m_Aborting = true;
                        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + e.Message);
                    }
                    

                    finally
                    {
                        // Runs on every exit from the try block: normal completion, completion
                        // after the factory-trim fallback, and either exception path.
                        dd_methodContext.TerminateMethod();
                    }
                    // Only the catch blocks set m_Aborting here, so a user-declined trim that
                    // ended in the fallback returns normally. After an exception, the caller
                    // receives a new exception whose message does not carry the original one; that
                    // message was passed only to EmitError.
                    if (dd_methodContext.m_Aborting == true)
                        throw new System.Exception("Method Aborted !!!");
           }

        }

}
