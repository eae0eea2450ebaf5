using System;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

#pragma warning disable 162
#pragma warning disable 219

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Guided method that takes the sensor block out of service, sets the Callendar–Van Dusen
        /// sensor type and the unit, collects R0 and the A, B, C coefficients (typed in or derived
        /// from alpha, delta and beta) plus a measurement range, writes them, and can put the block
        /// back in Auto mode.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD6_method_config_cal_van_dusen_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The context carries every device read and write, and every dialog, for this run; the
            // finally block always terminates it.
            CDDMethodContext DDMethodContext = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN");
            try
            {
        byte mode=0;  //integer 
        int rtn_code=0;  //integer 
        byte out_of_service_set=0;  //integer 
        short counter=0;  //integer 
        byte loop_end=0;  //integer 
        uint response_code=0;  //integer 
        uint[] item_id= new uint[1] {0};  //uint parameter for functions which accept arrays
        uint[] subindex= new uint[1] {0};   //uint parameter for functions which accept arrays
        uint[] promptIds= new uint[1];  //uint parameter for functions which accept arrays
        uint[] promptMembers= new uint[1];  //uint parameter for functions which accept arrays
        uint Select=0;  //integer 
        uint next=0;  //integer 
        uint[] unit_id= new uint[2] {0,0};  //uint parameter for functions which accept arrays
        uint[] option_id= new uint[2];  //uint parameter for functions which accept arrays    
        uint loop_count=0;  //integer 
        uint read_mode=0;  //integer 
        uint target_mode=0;  //integer 
        ushort sensor_type=0;  //unsigned short 
        ushort unit=0;  //unsigned short 
        float R0=0;  //float 
        float cal_van_dusen_A=0;  //float 
        float cal_van_dusen_B=0;  //float 
        float cal_van_dusen_C=0;  //float 
        float meas_range_max=0;  //float 
        float meas_range_min=0;  //float 
        float alpha=0;  //float 
        float delta=0;  //float 
        float beta=0;  //float 
        sbyte selectedType=0;  //signed char 
        promptIds[0] = 0;
        promptMembers[0] = 0;
        loop_end = 0;
        out_of_service_set = 0;
        cal_van_dusen_B = 0;
        R0 = 0;
        // 3 matches neither coefficient branch, so a menu result other than 1 or 2 skips both
        // input paths and the coefficients keep their zero defaults.
        selectedType = 3;  //Cancel
        /* This Wizard will guide you through the configuration of the required
          parameters for a measurement that uses the Callendar Van Dusen sensor
          type.
        */
        rtn_code = get_acknowledgement(DDMethodContext,"Welcome to the RTT30 Setup Wizard. This Wizard will guide you through the configuration of the required parameters for a measurement that uses the Callendar Van Dusen sensor type.\r\n        ",promptIds,promptMembers, 0);
        if (rtn_code != 0)
        {
            /* Buildin Error. Try to check write lock.
            */
            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
        }
        // The mode check reads the ACTUAL member of TARGETMODE; later writes go to the TARGET
        // member, and the polling loops read ACTUAL again to confirm the change.
        item_id[0] = __ddc__item_id(177);//TARGETMODE
        subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);//TARGETMODE
        rtn_code = get_unsigned_value(DDMethodContext,item_id[0],subindex[0],ref mode);//mode
        if (rtn_code != 0)
        {
            /* Buildin Error. Try to check write lock.
            */
            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
        }
        mode = (byte)(mode & 255);
        if (rtn_code != 0)
        {
            /* Buildin Error. Try to check write lock.
            */
            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
        }
        // 128 is the value this method writes to request Out Of Service. Only when the block is
        // not already there is the user asked to switch it.
        if ((mode != 128))
        {
            /*During the wizard execution the block should be in Out Of Service Mode.
             Would you like to set the block to Out Of Service Mode (OOS)?
             Otherwise the wizard execution will be canceled.
            */
            rtn_code = select_from_menu(DDMethodContext,"During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ",promptIds,promptMembers, 0,"Yes;No",ref mode);
            if (rtn_code != 0)
            {
                /* Buildin Error. Try to check write lock.
                */
                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            // The menu answer reuses "mode", so the device mode has to be read again before it is
            // compared with 128.
            switch (mode)
            {
            case 1:  //Yes
                /* Reading actual mode....
                */
                rtn_code = display_message(DDMethodContext,"\r\n        Reading actual mode....\r\n        ",promptIds,promptMembers, 0);
                if (rtn_code != 0)
                {
                    /* Buildin Error. Try to check write lock.
                    */
                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                item_id[0] = __ddc__item_id(177);//TARGETMODE
                subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);//TARGETMODE
                rtn_code = get_unsigned_value(DDMethodContext,item_id[0],subindex[0],ref mode);//mode
                if (rtn_code != 0)
                {
                    /* Buildin Error. Try to check write lock.
                    */
                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                mode = (byte)(mode & 255);
                if (rtn_code != 0)
                {
                    /* Buildin Error. Try to check write lock.
                    */
                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                if ((mode != 128))
                {
                    item_id[0] = __ddc__item_id(177);//TARGETMODE
                    subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);//TARGETMODE
                    rtn_code = put_unsigned_value(DDMethodContext,item_id[0],subindex[0],128);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    rtn_code = display_message(DDMethodContext,"Sending OOS Mode to device...\r\n        ",promptIds,promptMembers, 0);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    rtn_code = send_value(DDMethodContext,item_id[0],subindex[0]);//mode
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Polls the actual mode up to 15 times, calling delayfor(1) after each read.
                    // The loop stops on the first read of 128, or when the counter reaches 15.
                    counter = 0;

                    do {
                        counter = (short)(counter+1);
                        item_id[0] = __ddc__item_id(177);//TARGETMODE
                        subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);//TARGETMODE
                        rtn_code = read_value(DDMethodContext,item_id[0],subindex[0]);
                        if (rtn_code != 0)
                        {
                            /* Buildin Error. Try to check write lock.
                            */
                            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        rtn_code = get_unsigned_value(DDMethodContext,item_id[0],subindex[0],ref read_mode);//ACTUAL
                        if (rtn_code != 0)
                        {
                            /* Buildin Error. Try to check write lock.
                            */
                            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        read_mode = read_mode & 255;
                        rtn_code = delayfor(DDMethodContext,1,"Checking device...\r\n        ",promptIds,promptMembers, 0);
                        if (rtn_code != 0)
                        {
                            /* Buildin Error. Try to check write lock.
                            */
                            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    } while (!((read_mode == 128 || counter == 15)));
                    // A count of 15 is treated as a timeout even when the fifteenth read returned
                    // 128.
                    if (counter == 15)
                    {
                        rtn_code = get_acknowledgement(DDMethodContext,"Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....",promptIds,promptMembers, 0);
                        if (rtn_code != 0)
                        {
                            /* Buildin Error. Try to check write lock.
                            */
                            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // out_of_service_set is the abort flag for the rest of the method. Any
                        // nonzero value skips every later step and leads to the abort block at the
                        // end.
                        out_of_service_set = 1;
                    }
                    else
                    {
                        rtn_code = get_acknowledgement(DDMethodContext,"Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ",promptIds,promptMembers, 0);
                        if (rtn_code != 0)
                        {
                            /* Buildin Error. Try to check write lock.
                            */
                            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                }
                else
                {
                    rtn_code = get_acknowledgement(DDMethodContext,"Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ",promptIds,promptMembers, 0);
                }
                // loop_end marks that the user agreed to Out Of Service. It controls whether the
                // user is later offered a return to Auto mode, on both the success path and the
                // abort path.
                loop_end = 1;
                break;
            case 2:  //No
                // Declining Out Of Service aborts the wizard. A menu result other than 1 or 2
                // continues without changing the mode.
                out_of_service_set = 1;
                break;
            default:  //Unexpected Result
                break;
            }
        }
        if ((out_of_service_set == 0))
        {
            item_id[0] = __ddc__item_id(548);//SENSOR_TYPE
            subindex[0] = 0;
            rtn_code = get_unsigned_value(DDMethodContext,item_id[0],subindex[0],ref sensor_type);
            if (rtn_code != 0)
            {
                /* Buildin Error. Try to check write lock.
                */
                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            // 65531 is the SENSOR_TYPE value this method writes for "RTD- Callendar-Van Dusen".
            // Any other value prompts the user to change it.
            if ((sensor_type != 65531))
            {
                /*The selected sensor type is not "RTD- Callendar-Van Dusen". Do you want to set the sensor type to "RTD- Callendar-Van Dusen".
                Otherwise the wizard will abort.
                */
                rtn_code = select_from_menu(DDMethodContext,"The selected sensor type is not \"RTD- Callendar-Van Dusen\". Do you want to set the sensor type to \"RTD- Callendar-Van Dusen\".\r\n        Otherwise the wizard will abort.\r\n        ",promptIds,promptMembers, 0,"Yes;Abort wizard\r\n        ",ref mode);
                if (rtn_code != 0)
                {
                    /* Buildin Error. Try to check write lock.
                    */
                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                switch (mode)
                {
                case 1:  //Yes
                    sensor_type = 65531;
                    item_id[0] = __ddc__item_id(548);//SENSOR_TYPE
                    subindex[0] = 0;
                    // Only the local value is set here. It reaches the device with the
                    // send_all_values call after the unit is written.
                    rtn_code = put_unsigned_value(DDMethodContext,item_id[0],subindex[0],sensor_type);
                    break;
                case 2:  //Abort wizard
                    /*Method was aborted by User!
                    */
                    out_of_service_set = 1;
                    break;
                default:  //Unexpected Result
                    break;
                }
            }
        }
        if ((out_of_service_set == 0))
        {
            /*Select unit: (Primary Value Unit & Sensor Value Unit) 
            */
            rtn_code = select_from_menu(DDMethodContext,"Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        ",item_id,subindex, 0,"Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Abort wizard\r\n        ",ref mode);
            if (rtn_code != 0)
            {
                /* Buildin Error. Try to check write lock.
                */
                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            // Any menu result other than the four units, including "Abort wizard", aborts the
            // method.
            switch (mode)
            {
            case 1:  //Celsius (°C)
                unit = 1001;
                break;
            case 2:  //Fahrenheit (°F)
                unit = 1002;
                break;
            case 3:  //Rankine (°R)
                unit = 1003;
                break;
            case 4:  //Kelvin (K)
                unit = 1000;
                break;
            default:  //Unexpected Result
                /*Method was aborted by User!
                */
                out_of_service_set = 1;
                break;
            }
            if ((out_of_service_set == 0))
            {
            item_id[0] = __ddc__item_id(183);//PRIMARY_VALUE
            subindex[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);//PRIMARY_VALUE
            // The same unit code goes to both the PRIMARY_VALUE unit member and SENSOR_VALUE, so
            // the two always match.
            rtn_code = put_unsigned_value(DDMethodContext,item_id[0],subindex[0],unit);
            if (rtn_code != 0)
            {
                /* Buildin Error. Try to check write lock.
                */
                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            item_id[0] = __ddc__item_id(542);//SENSOR_VALUE
            subindex[0] = 0;
            rtn_code = put_unsigned_value(DDMethodContext,item_id[0],subindex[0],unit);
            if (rtn_code != 0)
            {
                /* Buildin Error. Try to check write lock.
                */
                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            // Sends the staged sensor type and unit before any coefficient is entered.
            rtn_code = send_all_values(DDMethodContext);
            if (rtn_code != 0)
            {
                /* Buildin Error. Try to check write lock.
                */
                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            }
        }
        if ((out_of_service_set == 0))
        {
            /*Select Coefficient Type:*/
            rtn_code = select_from_menu(DDMethodContext,"Select Coefficient Type:\r\n        ",item_id,subindex, 0,"R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        ",ref mode);
            if (rtn_code != 0)
            {
                /* Buildin Error. Try to check write lock.
                */
                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            switch (mode)
            {
            case 1:  //R0, A, B, C
                selectedType = 1;
                break;
            case 2:  //R0, Alpha, Delta, Beta
                selectedType = 2;
                break;
            case 3:  //Abort wizard
                /*Method was aborted by User!
                */
                out_of_service_set = 1;
                break;
            default:  //Unexpected Result
                break;
            }
            // Coefficient input runs only after the unit has been written; the coefficients are
            // sent together after the summary is confirmed.
            if ((selectedType == 1))
            {

                do {
                    /*Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):*/
                    rtn_code = edit_local_value(DDMethodContext,"\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ",promptIds,promptIds, 0,"cal_van_dusen_R0",ref R0);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // R0 must lie between 40 and 1050 Ohm inclusive, and the prompt repeats until
                    // it does.
                    if ((R0 < 40 || R0 > 1050))
                    {
                        rtn_code = get_acknowledgement(DDMethodContext,"\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ",promptIds,promptMembers, 0);
                        if (rtn_code != 0)
                        {
                            /* Buildin Error. Try to check write lock.
                            */
                            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                } while ((R0 < 40 || R0 > 1050));
                /*Enter Callendar Van Dusen coefficient A:
                  (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)
                */
                rtn_code = edit_local_value(DDMethodContext,"\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ",promptIds,promptIds, 0,"cal_van_dusen_A",ref cal_van_dusen_A);
                if (rtn_code != 0)
                {
                    /* Buildin Error. Try to check write lock.
                    */
                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }

                // B must be nonzero, and the prompt repeats until it is.
                do {
                    /*Enter Callendar Van Dusen coefficient B:
                     (do not enter zero):
                    */
                    rtn_code = edit_local_value(DDMethodContext,"\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        ",promptIds,promptIds, 0,"cal_van_dusen_B",ref cal_van_dusen_B);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    if ((cal_van_dusen_B == 0))
                    {
                        rtn_code = get_acknowledgement(DDMethodContext,"\r\n        Error:\r\n        Input invalid! Try again!\r\n        ",promptIds,promptMembers, 0);
                        if (rtn_code != 0)
                        {
                            /* Buildin Error. Try to check write lock.
                            */
                            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                } while ((cal_van_dusen_B == 0));
                /*Enter Callendar Van Dusen coefficient C:*/
                rtn_code = edit_local_value(DDMethodContext,"\r\n        Enter Callendar Van Dusen coefficient C:\r\n        ",promptIds,promptIds, 0,"cal_van_dusen_C",ref cal_van_dusen_C);
                if (rtn_code != 0)
                {
                    /* Buildin Error. Try to check write lock.
                    */
                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }

            }
            else if ((selectedType == 2))
            {

                do {
                    /*Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):*/
                    rtn_code = edit_local_value(DDMethodContext,"\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ",promptIds,promptIds, 0,"cal_van_dusen_R0",ref R0);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    if ((R0 < 40 || R0 > 1050))
                    {
                        rtn_code = get_acknowledgement(DDMethodContext,"\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ",promptIds,promptMembers, 0);
                        if (rtn_code != 0)
                        {
                            /* Buildin Error. Try to check write lock.
                            */
                            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                } while ((R0 < 40 || R0 > 1050));
                /*Enter coefficient Alpha:
                  (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)
                */
                rtn_code = edit_local_value(DDMethodContext,"Enter coefficient Alpha:\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        ",promptIds,promptIds, 0,"flAlpha",ref alpha);
                if (rtn_code != 0)
                {
                    /* Buildin Error. Try to check write lock.
                    */
                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                /*Enter coefficient Delta:*/
                rtn_code = edit_local_value(DDMethodContext,"\r\n        Enter coefficient Delta:\r\n        ",promptIds,promptIds, 0,"flDelta",ref delta);
                if (rtn_code != 0)
                {
                    /* Buildin Error. Try to check write lock.
                    */
                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }

                // Beta must be nonzero, so C derived from it is nonzero whenever alpha is nonzero.
                do {
                    /*Enter coefficient Beta: (do not enter zero)*/
                    rtn_code = edit_local_value(DDMethodContext,"\r\n        Enter coefficient Beta: (do not enter zero)\r\n        ",promptIds,promptIds, 0,"flBeta",ref beta);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    if ((beta == 0))
                    {
                        rtn_code = get_acknowledgement(DDMethodContext,"\r\n        You entered an invalid value (you entered zero)\r\n        ",promptIds,promptMembers, 0);
                        if (rtn_code != 0)
                        {
                            /* Buildin Error. Try to check write lock.
                            */
                            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                } while ((beta == 0));
                // Converts alpha, delta and beta into A, B and C. For example, alpha = 3.85E-03,
                // delta = 1.5 and beta = 0.11 give A = 0.00385 + 0.00385 * 1.5 / 100 =
                // 3.90775E-03, B = -0.00385 * 1.5 / 10000 = -5.775E-07, and C = -0.00385 * 0.11 /
                // 1E8 = -4.235E-12.
                cal_van_dusen_A = alpha + (alpha) * (delta) / (100);
                cal_van_dusen_B = -(alpha) * (delta) / (10000);
                cal_van_dusen_C = -(alpha) * (beta) / (100000000);
            }
            // The user may have chosen "Abort wizard" in the coefficient menu, so the flag is
            // checked again before the range is requested.
            if ((out_of_service_set == 0))
            {
                /*Enter measurement range minimum value:*/
                rtn_code = edit_local_value(DDMethodContext,"\r\n        Enter measurement range minimum value:\r\n        ",promptIds,promptIds, 0,"meas_range_minimum",ref meas_range_min);
                if (rtn_code != 0)
                {
                    /* Buildin Error. Try to check write lock.
                    */
                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                /*Enter measurement range maximum value:*/
                rtn_code = edit_local_value(DDMethodContext,"\r\n        Enter measurement range maximum value:\r\n        ",promptIds,promptIds, 0,"meas_range_maximum",ref meas_range_max);
                if (rtn_code != 0)
                {
                    /* Buildin Error. Try to check write lock.
                    */
                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                /*
                You have entered following data:
                
                Resistance R0:                     cal_van_dusen_R0
                Coefficient A:                     cal_van_dusen_A
                Coefficient B:                     cal_van_dusen_B
                Coefficient C:                     cal_van_dusen_C
                Measurement range maximum value:   meas_range_max
                Measurement range minimum value:   meas_range_min
                Do you want to write this data to the device?
                */
                rtn_code = select_from_menu(DDMethodContext,"\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     "+__ddc__ToString(R0,"")+"\r\n        Coefficient A:                     "+__ddc__ToString(cal_van_dusen_A,"")+"\r\n        Coefficient B:                     "+__ddc__ToString(cal_van_dusen_B,"")+"\r\n        Coefficient C:                     "+__ddc__ToString(cal_van_dusen_C,"")+"\r\n        Measurement range maximum value:   "+__ddc__ToString(meas_range_max,"")+"\r\n        Measurement range minimum value:   "+__ddc__ToString(meas_range_min,"")+"\r\n        Do you want to write this data to the device?\r\n        ",item_id,subindex, 0,"Yes;No",ref mode);
                if (rtn_code != 0)
                {
                    /* Buildin Error. Try to check write lock.
                    */
                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                switch (mode)
                {
                case 1:  //Yes
                    // Each put only stages a value locally. Nothing reaches the device until
                    // send_all_values runs below.
                    item_id[0] = __ddc__item_id(571);//COEFF_R0
                    subindex[0] = 0;
                    rtn_code = put_float_value(DDMethodContext,item_id[0],subindex[0],R0);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    item_id[0] = __ddc__item_id(568);//COEFF_A
                    subindex[0] = 0;
                    rtn_code = put_float_value(DDMethodContext,item_id[0],subindex[0],cal_van_dusen_A);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    item_id[0] = __ddc__item_id(569);//COEFF_B
                    subindex[0] = 0;
                    rtn_code = put_float_value(DDMethodContext,item_id[0],subindex[0],cal_van_dusen_B);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    item_id[0] = __ddc__item_id(570);//COEFF_C
                    subindex[0] = 0;
                    rtn_code = put_float_value(DDMethodContext,item_id[0],subindex[0],cal_van_dusen_C);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    item_id[0] = __ddc__item_id(572);//MEAS_RANGE_MAX
                    subindex[0] = 0;
                    rtn_code = put_float_value(DDMethodContext,item_id[0],subindex[0],meas_range_max);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    item_id[0] = __ddc__item_id(573);//MEAS_RANGE_MIN
                    subindex[0] = 0;
                    rtn_code = put_float_value(DDMethodContext,item_id[0],subindex[0],meas_range_min);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // One send for all six staged values, after every put has succeeded.
                    rtn_code = send_all_values(DDMethodContext);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    /*All data has been sent to the device.*/
                    rtn_code = display_message(DDMethodContext,"All data has been sent to the device.",promptIds,promptMembers, 0);
                    break;
                case 2:  //No
                    // Declining the write follows the abort path, which discards the staged
                    // values. Any other menu result is treated as if the user had confirmed.
                    out_of_service_set = 1;
                    break;
                }
                if ((out_of_service_set == 0))
                {
                    // The user is offered a return to Auto only when this method put the block, or
                    // found it, in Out Of Service through the "Yes" branch.
                    if ((loop_end != 0))
                    {
                        /*Restores the Block to Auto Mode.
                        */
                        rtn_code = select_from_menu(DDMethodContext,"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",promptIds,promptMembers, 0,"Yes;No",ref mode);
                        if (rtn_code != 0)
                        {
                            /* Buildin Error. Try to check write lock.
                            */
                            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (mode)
                        {
                        case 1:  //Yes
                            /* Reading actual mode....
                            */
                            rtn_code = display_message(DDMethodContext,"\r\n        Reading actual mode....\r\n        ",promptIds,promptMembers, 0);
                            if (rtn_code != 0)
                            {
                                /* Buildin Error. Try to check write lock.
                                */
                                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            item_id[0] = __ddc__item_id(177);//TARGETMODE
                            subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);//TARGETMODE
                            rtn_code = get_unsigned_value(DDMethodContext,item_id[0],subindex[0],ref mode);//mode
                            if (rtn_code != 0)
                            {
                                /* Buildin Error. Try to check write lock.
                                */
                                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            mode = (byte)(mode & 255);
                            if (rtn_code != 0)
                            {
                                /* Buildin Error. Try to check write lock.
                                */
                                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // 8 is the value this method writes to request Auto mode.
                            if ((mode != 8))
                            {
                                item_id[0] = __ddc__item_id(177);//TARGETMODE
                                subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);//TARGETMODE
                                rtn_code = put_unsigned_value(DDMethodContext,item_id[0],subindex[0],8);
                                if (rtn_code != 0)
                                {
                                    /* Buildin Error. Try to check write lock.
                                    */
                                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                rtn_code = display_message(DDMethodContext,"\r\n        Sending Auto Mode to device...\r\n        ",promptIds,promptMembers, 0);
                                if (rtn_code != 0)
                                {
                                    /* Buildin Error. Try to check write lock.
                                    */
                                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                rtn_code = send_value(DDMethodContext,item_id[0],subindex[0]);//mode
                                if (rtn_code != 0)
                                {
                                    /* Buildin Error. Try to check write lock.
                                    */
                                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Uses the same polling as the switch to Out Of Service: up to 15
                                // reads with delayfor(1), stopping on a read of 8 or on the
                                // fifteenth poll.
                                counter = 0;

                                do {
                                    counter = (short)(counter+1);
                                    item_id[0] = __ddc__item_id(177);//TARGETMODE
                                    subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);//TARGETMODE
                                    rtn_code = read_value(DDMethodContext,item_id[0],subindex[0]);
                                    if (rtn_code != 0)
                                    {
                                        /* Buildin Error. Try to check write lock.
                                        */
                                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    rtn_code = get_unsigned_value(DDMethodContext,item_id[0],subindex[0],ref read_mode);//ACTUAL
                                    if (rtn_code != 0)
                                    {
                                        /* Buildin Error. Try to check write lock.
                                        */
                                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    read_mode = read_mode & 255;
                                    rtn_code = delayfor(DDMethodContext,1,"Checking device...\r\n        ",promptIds,promptMembers, 0);
                                    if (rtn_code != 0)
                                    {
                                        /* Buildin Error. Try to check write lock.
                                        */
                                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                } while (!((read_mode == 8 || counter == 15)));
                                if (counter == 15)
                                {
                                    rtn_code = get_acknowledgement(DDMethodContext,"Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",promptIds,promptMembers, 0);
                                    if (rtn_code != 0)
                                    {
                                        /* Buildin Error. Try to check write lock.
                                        */
                                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // This sets the flag after the data has already been sent, so
                                    // the method ends through the abort block. That block prints
                                    // "No data ... modified" and offers the switch to Auto again.
                                    out_of_service_set = 1;
                                }
                                else
                                {
                                    rtn_code = get_acknowledgement(DDMethodContext,"Completed:\r\n        Block is set to Auto Mode.\r\n        ",promptIds,promptMembers, 0);
                                    if (rtn_code != 0)
                                    {
                                        /* Buildin Error. Try to check write lock.
                                        */
                                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            else
                            {
                                rtn_code = get_acknowledgement(DDMethodContext,"Completed:\r\n        Block was already in Auto Mode.\r\n        ",promptIds,promptMembers, 0);
                            }
                            break;
                        case 2:  //No
                            break;
                        default:  //Unexpected Result
                            break;
                        }
                    }
                    rtn_code = get_acknowledgement(DDMethodContext,"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",promptIds,promptMembers, 0);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
            }
        }
        // This block is reached after a user cancel, a declined write, or a failed switch to Auto.
        if ((out_of_service_set != 0))
        {
            // Drops the locally staged values that were not sent. It does not undo values already
            // sent, such as the sensor type and unit.
            discard_on_exit(DDMethodContext);
            if (rtn_code != 0)
            {
                /* Buildin Error. Try to check write lock.
                */
                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            rtn_code = get_acknowledgement(DDMethodContext,"------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",promptIds,promptMembers, 0);
            if (rtn_code != 0)
            {
                /* Buildin Error. Try to check write lock.
                */
                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            // Runs even when the wizard is cancelled, so the block is not left in Out Of Service
            // without the user being asked.
            if ((loop_end != 0))
            {
                /*Restores the Block to Auto Mode.
                */
                rtn_code = select_from_menu(DDMethodContext,"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",promptIds,promptMembers, 0,"Yes;No",ref mode);
                if (rtn_code != 0)
                {
                    /* Buildin Error. Try to check write lock.
                    */
                    method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                switch (mode)
                {
                case 1:  //Yes
                    /* Reading actual mode....
                    */
                    rtn_code = display_message(DDMethodContext,"\r\n        Reading actual mode....\r\n        ",promptIds,promptMembers, 0);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    item_id[0] = __ddc__item_id(177);//TARGETMODE
                    subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);//TARGETMODE
                    rtn_code = get_unsigned_value(DDMethodContext,item_id[0],subindex[0],ref mode);//mode
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    mode = (byte)(mode & 255);
                    if (rtn_code != 0)
                    {
                        /* Buildin Error. Try to check write lock.
                        */
                        method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    if ((mode != 8))
                    {
                        item_id[0] = __ddc__item_id(177);//TARGETMODE
                        subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);//TARGETMODE
                        rtn_code = put_unsigned_value(DDMethodContext,item_id[0],subindex[0],8);
                        if (rtn_code != 0)
                        {
                            /* Buildin Error. Try to check write lock.
                            */
                            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        rtn_code = display_message(DDMethodContext,"\r\n        Sending Auto Mode to device...\r\n        ",promptIds,promptMembers, 0);
                        if (rtn_code != 0)
                        {
                            /* Buildin Error. Try to check write lock.
                            */
                            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        rtn_code = send_value(DDMethodContext,item_id[0],subindex[0]);//mode
                        if (rtn_code != 0)
                        {
                            /* Buildin Error. Try to check write lock.
                            */
                            method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        counter = 0;

                        do {
                            counter = (short)(counter+1);
                            item_id[0] = __ddc__item_id(177);//TARGETMODE
                            subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);//TARGETMODE
                            rtn_code = read_value(DDMethodContext,item_id[0],subindex[0]);
                            if (rtn_code != 0)
                            {
                                /* Buildin Error. Try to check write lock.
                                */
                                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            rtn_code = get_unsigned_value(DDMethodContext,item_id[0],subindex[0],ref read_mode);//ACTUAL
                            if (rtn_code != 0)
                            {
                                /* Buildin Error. Try to check write lock.
                                */
                                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            read_mode = read_mode & 255;
                            rtn_code = delayfor(DDMethodContext,1,"Checking device...\r\n        ",promptIds,promptMembers, 0);
                            if (rtn_code != 0)
                            {
                                /* Buildin Error. Try to check write lock.
                                */
                                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        } while (!((read_mode == 8 || counter == 15)));
                        if (counter == 15)
                        {
                            rtn_code = get_acknowledgement(DDMethodContext,"Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",promptIds,promptMembers, 0);
                            if (rtn_code != 0)
                            {
                                /* Buildin Error. Try to check write lock.
                                */
                                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            out_of_service_set = 1;
                        }
                        else
                        {
                            rtn_code = get_acknowledgement(DDMethodContext,"Completed:\r\n        Block is set to Auto Mode.\r\n        ",promptIds,promptMembers, 0);
                            if (rtn_code != 0)
                            {
                                /* Buildin Error. Try to check write lock.
                                */
                                method_abort(DDMethodContext,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                    }
                    else
                    {
                        rtn_code = get_acknowledgement(DDMethodContext,"Completed:\r\n        Block was already in Auto Mode.\r\n        ",promptIds,promptMembers, 0);
                    }
                    break;
                case 2:  //No
                    break;
                default:  //Unexpected Result
                    break;
                }
            }
        }
      }
      catch (System.Threading.ThreadAbortException ex)
      {
         // Cancels the automatic rethrow of the thread abort, so the finally block and the
         // m_Aborting check below decide how the method ends.
         System.Threading.Thread.ResetAbort();
         DDMethodContext.m_Aborting = true;
         me.DeviceInteraction.EmitError("abort DD-Method " + "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN" + ":  " + ex.Message);
      }
      catch (System.Exception ex)
      {
         // Any other failure is reported through the device interaction and then surfaces as the
         // single exception thrown after the context is terminated.
         DDMethodContext.m_Aborting = true;
         me.DeviceInteraction.EmitError("abort DD-Method " + "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN" + ":  " + ex.Message);
      }
      finally
      {
         // Runs on every exit path, before the aborting check, so the context is always released.
         DDMethodContext.TerminateMethod();
      }
      // Callers see every abort, whether a thread abort or another exception, as this one
      // exception type after cleanup.
      if (DDMethodContext.m_Aborting)
         throw new System.Exception("Method Aborted !!!");
        }
    }
}
