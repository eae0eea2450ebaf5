/*
 * Converts a group of stored float values from the unit code held in item 570 to the unit code
 * held in item 598, then stores the selected code in item 570. All reads and writes go through one
 * method context object. The method reads a state item, the transducer number and both unit codes,
 * then picks one branch for each pair of units. Each branch reads an item, applies the offset
 * and/or the 1.8 factor for that pair, rounds half away from zero to two or three decimals and
 * writes the value back. It also zeroes items 847 to 856 and, for transducer 1, rescales item 835.
 * Any exception is reported and the context is terminated, after which a generic exception leaves
 * the method.
 */
using System;
using DeviceDriver.Types;

using DeviceDriver;
using DeviceDriver.AttributeComputation;
using Types;


// CIL_LIBRARY_USING_START 
// You must not delete this line !
// CIL_LIBRARY_USING_END 

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod 
    {

        //ATTRIBUTE OF METHOD sensor_transducer_1_0_METHOD12.method_convert_unit_related_values_offline_cil_method_definition
        //DESCRIPTION:
        // This variant of the method_convert_unit_related_values CIL method is used in offline mode to convert
        // all unit related values to the newly selected unit.
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD12_method_convert_unit_related_values_offline_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr,eOnOfflineIdx OnOffl)
        {

            // The explicit cast throws InvalidCastException if me is not a CProducerConsumer. It
            // sits before both try blocks, so such an exception bypasses the error report and
            // reaches the caller directly. pCtxt is used only to build the method context on the
            // following statement.
            CProducerConsumer pCtxt = (CProducerConsumer)me;
            // CIL_METHOD_CONTEXT_START 
            // You must not delete this line !
            // This is a context marker for automatically generated code !
            CDDMethodContext lWentU = new CDDMethodContext(pCtxt, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE");
            // CIL_METHOD_CONTEXT_END
            try
            {
                // This inner try holds all of the conversion work, so its catch clauses can turn
                // any exception into an error message and set m_Aborting. The outer try only pairs
                // with the finally that calls TerminateMethod. Every get_ and put_ call below
                // receives lWentU, so the context must exist before any item is touched, and it
                // stays in use until the finally.
                try
                {
                // CIL_METHOD_CODE_START 
                // You must not delete this line !
                int errorCode = 0;
                // lt1_dev is one scratch value reused for every converted item except 835. Each
                // get overwrites it by ref, it is converted and rounded in place, and it is
                // written back before the next item is read. ledd_temp plays the same role for
                // item 835 alone.
                float ledd_temp = 0,lt1_dev=0;
                // rounded holds the scaled value after the int cast and is overwritten by every
                // rounding step. Because it is an int, the scaled value must stay within about
                // plus or minus 2.1 billion. That allows magnitudes near 21 million at the 100
                // scale and near 2.1 million at the 1000 scale. Beyond that range, C# leaves the
                // result of an unchecked float-to-int cast unspecified.
                int rounded = 0;
                // transducer_number is compared only with 1, and it only decides whether item 835
                // is converted at the end of each case.
                byte transducer_number = 0;
                // dataset_state gates the whole method: only the value 0 lets any unit be read,
                // any value be converted or anything be written.
                byte dataset_state = 0;
                // selected_unit is the target unit code and is also the value finally written to
                // item 570. The branches for current codes 1281 and 1243 replace it with 1001
                // before that write.
                uint selected_unit = 0;
                // default_unit is the code of the unit the stored values are currently in. It
                // picks the outer branch, while selected_unit picks the case inside that branch.
                uint default_unit = 0;

                // Item 1763 is read before anything else. The remaining reads, every conversion
                // and the save all sit inside the block that requires this value to be 0.
                errorCode = get_unsigned_value(lWentU, __ddc__item_id(1763), 0u, ref dataset_state);
                // With any nonzero state the method writes nothing and skips save_on_exit. It goes
                // straight to the finally, so items 570 and 598 keep their values even if they
                // differ.
                if (dataset_state == 0)
                {
                    // These three reads happen only when the data set state is 0. Items 643, 598
                    // and 570 are not read at all otherwise.
                    errorCode = get_unsigned_value(lWentU, __ddc__item_id(643), 0u, ref transducer_number);
                    // Item 598 is only read by this method, never written. Its code is what item
                    // 570 receives at the end, except in the 1281 and 1243 branches.
                    errorCode = get_unsigned_value(lWentU, __ddc__item_id(598), 0u, ref selected_unit);
                    // Item 570 is read here and written again at the bottom, so the method
                    // performs one read-modify-write of this item around all the conversions.
                    errorCode = get_unsigned_value(lWentU, __ddc__item_id(570), 0u, ref default_unit);

                    // When both codes are equal, no value is converted, but the write to item 570
                    // below still runs and stores the same code again. After a conversion, item
                    // 570 equals selected_unit. A second call on the same data therefore finds the
                    // codes equal and does not convert the values twice.
                    if (selected_unit != default_unit)
                    {
                        // The outer if chain is keyed on the current unit, and each arm holds a
                        // switch on the target unit. A current code other than Kelvin, 1001, 1342,
                        // Fahrenheit, Rankine, 1281 or 1243 converts nothing, yet item 570 is
                        // still set to selected_unit.
                        if (default_unit == 1000 /*UNIT_KELVIN*/)
                        {
                            // The switch has no case for 1000, because the test above already
                            // excludes a target equal to the current unit. There is no default
                            // label either, so a target code without a case leaves every value
                            // unchanged and execution goes on to the write of item 570.
                            switch (selected_unit)
                            {
                                // Codes 1001 and 1342 share one case body, so both targets get
                                // exactly the same Celsius arithmetic and rounding.
                                case 1001 /*UNIT_DEG_C*/:
                                case 1342:
                                    // Item 599 is converted as an absolute reading: going from
                                    // Kelvin to Celsius only subtracts 273.15, so 300 K becomes
                                    // 26.85.
                                    errorCode = get_float_value(lWentU, __ddc__item_id(599), 0u, ref lt1_dev);
                                    // Both the constant and the difference are floats, so the
                                    // result is only close to the decimal value. The next line
                                    // snaps it to the nearest hundredth.
                                    lt1_dev -= 273.15f;
                                    // Rounds to two decimals, half away from zero. The value is
                                    // multiplied by 100, gets 0.5 added if it is nonnegative or
                                    // subtracted if negative, is truncated toward zero by the int
                                    // cast, and is divided by 100. 26.856 goes through 2685.6,
                                    // 2686.1 and 2686 to 26.86; -3.456 goes through -345.6, -346.1
                                    // and -346 to -3.46. The same inline sequence follows every
                                    // conversion below.
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    // The rounded value goes back to the same item before lt1_dev
                                    // is reused. Each item is read, converted and written in turn,
                                    // and no value depends on another item's result.
                                    errorCode = put_float_value(lWentU, __ddc__item_id(599), 0u, lt1_dev);
                                    // Item 610 is not offset here, because a Kelvin step and a
                                    // Celsius step have the same size. Only the rounding is
                                    // applied, so 0.456 becomes 0.46.
                                    errorCode = get_float_value(lWentU, __ddc__item_id(610), 0u, ref lt1_dev);
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(610), 0u, lt1_dev);
                                    // Item 196 is read twice with different member ids, EU_0 here
                                    // and EU_100 below. Each member is converted like item 599,
                                    // with the 273.15 offset and two-decimal rounding, and is
                                    // written back to the same member.
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), ref lt1_dev);
                                    lt1_dev -= 273.15f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), lt1_dev);
                                    // The EU_100 member gets the same treatment as EU_0, so both
                                    // members move together and keep their difference apart from
                                    // rounding. 273.15 K and 373.15 K become 0 and 100.
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), ref lt1_dev);
                                    lt1_dev -= 273.15f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), lt1_dev);
                                    // Items 628, 629, 634 and 635 take the same offset as item
                                    // 599, but they are rounded to three decimals using a factor
                                    // of 1000.
                                    errorCode = get_float_value(lWentU, __ddc__item_id(628), 0u, ref lt1_dev);
                                    lt1_dev -= 273.15f;
                                    // Three-decimal form of the rounding: 300.0004 K becomes about
                                    // 26.8504, then 26850.4, then 26850.9, which truncates to
                                    // 26850 and is divided back to 26.85.
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(628), 0u, lt1_dev);
                                    // Item 629 repeats the item 628 steps. Each case spells these
                                    // steps out again for every item, so changing the offset or
                                    // precision of one item means editing it in all twelve cases.
                                    errorCode = get_float_value(lWentU, __ddc__item_id(629), 0u, ref lt1_dev);
                                    lt1_dev -= 273.15f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(629), 0u, lt1_dev);
                                    // Item 634 gets the same subtraction and the same 1000 scale
                                    // as 628 and 629, and it is written back before item 635 is
                                    // read.
                                    errorCode = get_float_value(lWentU, __ddc__item_id(634), 0u, ref lt1_dev);
                                    lt1_dev -= 273.15f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(634), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(635), 0u, ref lt1_dev);
                                    lt1_dev -= 273.15f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(635), 0u, lt1_dev);
                                    // Item 640 takes the same offset as the three-decimal items
                                    // but is rounded with the 100 factor in this case, keeping two
                                    // decimals.
                                    errorCode = get_float_value(lWentU, __ddc__item_id(640), 0u, ref lt1_dev);
                                    lt1_dev -= 273.15f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(640), 0u, lt1_dev);
                                    // Items 847 to 856 are not converted. Every one of the twelve
                                    // conversion cases overwrites each of these ten items with 0,
                                    // whatever the target unit.
                                    errorCode = put_float_value(lWentU, __ddc__item_id(847), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(848), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(849), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(850), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(851), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(852), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(853), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(854), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(855), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(856), 0u, 0f);
                                    // Item 835 is treated like 610, as a size with no offset, and
                                    // only when transducer_number is 1. Between Kelvin and Celsius
                                    // it is just re-rounded to two decimals.
                                    if (transducer_number == 1)
                                    {
                                        errorCode = get_float_value(lWentU, __ddc__item_id(835), 0u, ref ledd_temp);
                                        // Between Kelvin and Celsius, item 835 goes only through
                                        // the rounding sequence: 1.234 becomes 123.4, 123.9, 123
                                        // and finally 1.23.
                                        ledd_temp *= 100f; rounded = (ledd_temp >= 0f) ? (int)(ledd_temp + 0.5f) : (int)(ledd_temp - 0.5f); ledd_temp = rounded / 100f;
                                        errorCode = put_float_value(lWentU, __ddc__item_id(835), 0u, ledd_temp);
                                    }

                                    // Each case ends with break, as C# requires. The only sharing
                                    // between labels is the stacked 1001 and 1342 labels, which
                                    // run one body.
                                    break;
                                // Kelvin to Fahrenheit subtracts 273.15 first and then applies the
                                // Celsius-to-Fahrenheit step of factor 1.8 and offset 32, in that
                                // order.
                                case 1002 /*UNIT_DEG_F*/:
                                    errorCode = get_float_value(lWentU, __ddc__item_id(599), 0u, ref lt1_dev);
                                    // 300 K traces as 26.85, then 48.33 after multiplying by 1.8,
                                    // then 80.33 after adding 32, and the two-decimal rounding
                                    // keeps 80.33.
                                    lt1_dev = ((lt1_dev - 273.15f) * 1.8f) + 32.0f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(599), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(610), 0u, ref lt1_dev);
                                    // Item 610 is only scaled by 1.8, without the 273.15 or 32
                                    // offsets, so 10 becomes 18. The offsets apply only to the
                                    // items handled as absolute readings.
                                    lt1_dev *= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(610), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), ref lt1_dev);
                                    // The EU_0 member of item 196 uses the full absolute formula,
                                    // so 273.15 K becomes 32 F and the lower bound keeps its
                                    // position relative to EU_100.
                                    lt1_dev = ((lt1_dev - 273.15f) * 1.8f) + 32.0f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), ref lt1_dev);
                                    lt1_dev = ((lt1_dev - 273.15f) * 1.8f) + 32.0f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(628), 0u, ref lt1_dev);
                                    // The three-decimal items use the same Kelvin-to-Fahrenheit
                                    // formula as item 599. Only the 1000 factor differs, so 300 K
                                    // is stored as 80.33 with one more decimal place available.
                                    lt1_dev = ((lt1_dev - 273.15f) * 1.8f) + 32.0f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(628), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(629), 0u, ref lt1_dev);
                                    lt1_dev = ((lt1_dev - 273.15f) * 1.8f) + 32.0f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(629), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(634), 0u, ref lt1_dev);
                                    lt1_dev = ((lt1_dev - 273.15f) * 1.8f) + 32.0f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(634), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(635), 0u, ref lt1_dev);
                                    lt1_dev = ((lt1_dev - 273.15f) * 1.8f) + 32.0f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(635), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(640), 0u, ref lt1_dev);
                                    // Item 640 returns to two decimals after the same absolute
                                    // formula, so 255.372 K becomes about 0.0, since 255.372 minus
                                    // 273.15 is -17.778 and times 1.8 is about -32.0, plus 32.
                                    lt1_dev = ((lt1_dev - 273.15f) * 1.8f) + 32.0f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(640), 0u, lt1_dev);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(847), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(848), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(849), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(850), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(851), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(852), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(853), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(854), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(855), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(856), 0u, 0f);
                                    // Only when transducer_number is 1 is item 835 touched. For
                                    // any other transducer it keeps its old number even though the
                                    // other items change unit.
                                    if (transducer_number == 1)
                                    {
                                        errorCode = get_float_value(lWentU, __ddc__item_id(835), 0u, ref ledd_temp);
                                        // The 1.8 factor is applied to item 835 before rounding,
                                        // so 5.0 becomes 9.0. The Kelvin-to-Celsius case above
                                        // only rounds this item.
                                        ledd_temp *= 1.8f;
                                        ledd_temp *= 100f; rounded = (ledd_temp >= 0f) ? (int)(ledd_temp + 0.5f) : (int)(ledd_temp - 0.5f); ledd_temp = rounded / 100f;
                                        errorCode = put_float_value(lWentU, __ddc__item_id(835), 0u, ledd_temp);
                                    }

                                    break;
                                // Kelvin and Rankine both start at absolute zero, so this case
                                // uses no offset at all: every converted item, including 599 and
                                // both members of item 196, is multiplied by 1.8.
                                case 1003 /*UNIT_DEG_R*/:
                                    errorCode = get_float_value(lWentU, __ddc__item_id(599), 0u, ref lt1_dev);
                                    // 300 K becomes 540 and 298.15 K becomes 536.67 after
                                    // rounding.
                                    lt1_dev *= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(599), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(610), 0u, ref lt1_dev);
                                    lt1_dev *= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(610), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), ref lt1_dev);
                                    lt1_dev *= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), ref lt1_dev);
                                    lt1_dev *= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(628), 0u, ref lt1_dev);
                                    lt1_dev *= 1.8f;
                                    // Without an offset the three-decimal items still keep the
                                    // 1000 factor. 100.1234 K gives 180.22212, which passes
                                    // through 180222.12, 180222.62 and 180222 to 180.222.
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(628), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(629), 0u, ref lt1_dev);
                                    lt1_dev *= 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(629), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(634), 0u, ref lt1_dev);
                                    lt1_dev *= 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(634), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(635), 0u, ref lt1_dev);
                                    lt1_dev *= 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(635), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(640), 0u, ref lt1_dev);
                                    lt1_dev *= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(640), 0u, lt1_dev);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(847), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(848), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(849), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(850), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(851), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(852), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(853), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(854), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(855), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(856), 0u, 0f);
                                    // In the Rankine case item 835 is scaled exactly like every
                                    // other item, since here all values use the bare 1.8 factor.
                                    if (transducer_number == 1)
                                    {
                                        errorCode = get_float_value(lWentU, __ddc__item_id(835), 0u, ref ledd_temp);
                                        ledd_temp *= 1.8f;
                                        ledd_temp *= 100f; rounded = (ledd_temp >= 0f) ? (int)(ledd_temp + 0.5f) : (int)(ledd_temp - 0.5f); ledd_temp = rounded / 100f;
                                        errorCode = put_float_value(lWentU, __ddc__item_id(835), 0u, ledd_temp);
                                    }

                                    break;
                            }
                        }
                        else if ((default_unit == 1001 /*UNIT_DEG_C*/) ||(default_unit == 1342))
                        {
                            // In this arm default_unit may be 1001 or 1342, but the switch has no
                            // case for either. A change between those two codes converts nothing
                            // and only updates item 570.
                            switch (selected_unit)
                            {
                                // Celsius to Kelvin reverses the first Kelvin case: 273.15 is
                                // added to the absolute items and item 610 is only rounded. 25
                                // becomes 298.15, and 10 stays 10.
                                case 1000 /*UNIT_KELVIN*/:
                                    errorCode = get_float_value(lWentU, __ddc__item_id(599), 0u, ref lt1_dev);
                                    lt1_dev += 273.15f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(599), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(610), 0u, ref lt1_dev);
                                    // Item 610 gets no offset, because the two scales share a step
                                    // size. Only the two-decimal rounding runs on its value.
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(610), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), ref lt1_dev);
                                    lt1_dev += 273.15f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), ref lt1_dev);
                                    lt1_dev += 273.15f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(628), 0u, ref lt1_dev);
                                    // The three-decimal items also get 273.15 added: -40.0 becomes
                                    // 233.15, which the 1000 scale stores as 233.15.
                                    lt1_dev += 273.15f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(628), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(629), 0u, ref lt1_dev);
                                    lt1_dev += 273.15f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(629), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(634), 0u, ref lt1_dev);
                                    lt1_dev += 273.15f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(634), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(635), 0u, ref lt1_dev);
                                    lt1_dev += 273.15f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(635), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(640), 0u, ref lt1_dev);
                                    lt1_dev += 273.15f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(640), 0u, lt1_dev);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(847), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(848), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(849), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(850), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(851), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(852), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(853), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(854), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(855), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(856), 0u, 0f);
                                    if (transducer_number == 1)
                                    {
                                        errorCode = get_float_value(lWentU, __ddc__item_id(835), 0u, ref ledd_temp);
                                        ledd_temp *= 100f; rounded = (ledd_temp >= 0f) ? (int)(ledd_temp + 0.5f) : (int)(ledd_temp - 0.5f); ledd_temp = rounded / 100f;
                                        errorCode = put_float_value(lWentU, __ddc__item_id(835), 0u, ledd_temp);
                                    }

                                    break;
                                // Celsius to Fahrenheit multiplies the absolute items by 1.8 and
                                // adds 32, so 25 becomes 77 and -40 stays -40.
                                case 1002 /*UNIT_DEG_F*/:
                                    errorCode = get_float_value(lWentU, __ddc__item_id(599), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev * 1.8f) + 32.0f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(599), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(610), 0u, ref lt1_dev);
                                    // Item 610 gets the factor without the 32 offset, so 10
                                    // becomes 18 rather than 50.
                                    lt1_dev *= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(610), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), ref lt1_dev);
                                    lt1_dev = (lt1_dev * 1.8f) + 32.0f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), ref lt1_dev);
                                    // The EU_100 member follows EU_0 through the same formula, so
                                    // a Celsius pair of 0 and 100 becomes 32 and 212.
                                    lt1_dev = (lt1_dev * 1.8f) + 32.0f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(628), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev * 1.8f) + 32.0f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(628), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(629), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev * 1.8f) + 32.0f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(629), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(634), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev * 1.8f) + 32.0f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(634), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(635), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev * 1.8f) + 32.0f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(635), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(640), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev * 1.8f) + 32.0f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(640), 0u, lt1_dev);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(847), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(848), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(849), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(850), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(851), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(852), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(853), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(854), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(855), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(856), 0u, 0f);
                                    if (transducer_number == 1)
                                    {
                                        errorCode = get_float_value(lWentU, __ddc__item_id(835), 0u, ref ledd_temp);
                                        // When the target step is Fahrenheit-sized, item 835 is
                                        // multiplied by 1.8 before rounding, as in the
                                        // Kelvin-to-Fahrenheit case.
                                        ledd_temp *= 1.8f;
                                        ledd_temp *= 100f; rounded = (ledd_temp >= 0f) ? (int)(ledd_temp + 0.5f) : (int)(ledd_temp - 0.5f); ledd_temp = rounded / 100f;
                                        errorCode = put_float_value(lWentU, __ddc__item_id(835), 0u, ledd_temp);
                                    }

                                    break;
                                // Celsius to Rankine first shifts to Kelvin by adding 273.15 and
                                // then scales by 1.8, and the parentheses fix that order.
                                case 1003 /*UNIT_DEG_R*/:
                                    errorCode = get_float_value(lWentU, __ddc__item_id(599), 0u, ref lt1_dev);
                                    // 25 becomes 298.15 and then 536.67, and -273.15 becomes 0.
                                    lt1_dev = (lt1_dev + 273.15f) * 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(599), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(610), 0u, ref lt1_dev);
                                    // Item 610 skips the 273.15 shift and is only scaled, so 10
                                    // becomes 18, the same result as for a Fahrenheit target.
                                    lt1_dev *= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(610), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), ref lt1_dev);
                                    lt1_dev = (lt1_dev + 273.15f) * 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), ref lt1_dev);
                                    lt1_dev = (lt1_dev + 273.15f) * 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(628), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev + 273.15f) * 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(628), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(629), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev + 273.15f) * 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(629), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(634), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev + 273.15f) * 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(634), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(635), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev + 273.15f) * 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(635), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(640), 0u, ref lt1_dev);
                                    // Item 640 uses the same shift-then-scale formula with
                                    // two-decimal rounding, so 0 becomes 491.67.
                                    lt1_dev = (lt1_dev + 273.15f) * 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(640), 0u, lt1_dev);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(847), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(848), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(849), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(850), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(851), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(852), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(853), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(854), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(855), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(856), 0u, 0f);
                                    if (transducer_number == 1)
                                    {
                                        errorCode = get_float_value(lWentU, __ddc__item_id(835), 0u, ref ledd_temp);
                                        ledd_temp *= 1.8f;
                                        ledd_temp *= 100f; rounded = (ledd_temp >= 0f) ? (int)(ledd_temp + 0.5f) : (int)(ledd_temp - 0.5f); ledd_temp = rounded / 100f;
                                        errorCode = put_float_value(lWentU, __ddc__item_id(835), 0u, ledd_temp);
                                    }

                                    break;
                            }
                        }
                        else if (default_unit == 1002 /*UNIT_DEG_F*/)
                        {
                            // This arm undoes the 1.8 factor by division. Its cases are Kelvin,
                            // the shared 1001 and 1342 codes, and Rankine.
                            switch (selected_unit)
                            {
                                case 1000 /*UNIT_KELVIN*/:
                                    errorCode = get_float_value(lWentU, __ddc__item_id(599), 0u, ref lt1_dev);
                                    // Fahrenheit to Kelvin subtracts 32, divides by 1.8 and adds
                                    // 273.15: 77 becomes 45, then 25, then 298.15.
                                    lt1_dev = ((lt1_dev - 32.0f) / 1.8f) + 273.15f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(599), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(610), 0u, ref lt1_dev);
                                    // Item 610 is divided by 1.8 with no offsets, so 18 becomes
                                    // 10, while 10 becomes 5.555... and is rounded to 5.56.
                                    lt1_dev /= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(610), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), ref lt1_dev);
                                    lt1_dev = ((lt1_dev - 32.0f) / 1.8f) + 273.15f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), ref lt1_dev);
                                    lt1_dev = ((lt1_dev - 32.0f) / 1.8f) + 273.15f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(628), 0u, ref lt1_dev);
                                    // 100 F gives 68 divided by 1.8, about 37.7778, plus 273.15,
                                    // about 310.9278. At three decimals that is stored as 310.928.
                                    lt1_dev = ((lt1_dev - 32.0f) / 1.8f) + 273.15f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(628), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(629), 0u, ref lt1_dev);
                                    lt1_dev = ((lt1_dev - 32.0f) / 1.8f) + 273.15f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(629), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(634), 0u, ref lt1_dev);
                                    lt1_dev = ((lt1_dev - 32.0f) / 1.8f) + 273.15f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(634), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(635), 0u, ref lt1_dev);
                                    lt1_dev = ((lt1_dev - 32.0f) / 1.8f) + 273.15f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(635), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(640), 0u, ref lt1_dev);
                                    lt1_dev = ((lt1_dev - 32.0f) / 1.8f) + 273.15f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(640), 0u, lt1_dev);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(847), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(848), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(849), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(850), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(851), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(852), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(853), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(854), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(855), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(856), 0u, 0f);
                                    if (transducer_number == 1)
                                    {
                                        errorCode = get_float_value(lWentU, __ddc__item_id(835), 0u, ref ledd_temp);
                                        // When a Fahrenheit-sized step becomes a Kelvin-sized one,
                                        // item 835 is divided by 1.8 before rounding, so 9 becomes
                                        // 5.
                                        ledd_temp /= 1.8f;
                                        ledd_temp *= 100f; rounded = (ledd_temp >= 0f) ? (int)(ledd_temp + 0.5f) : (int)(ledd_temp - 0.5f); ledd_temp = rounded / 100f;
                                        errorCode = put_float_value(lWentU, __ddc__item_id(835), 0u, ledd_temp);
                                    }

                                    break;
                                // Whichever of 1001 and 1342 was selected, the values are
                                // converted the same way, and that selected code is what item 570
                                // receives.
                                case 1001 /*UNIT_DEG_C*/:
                                case 1342:
                                    errorCode = get_float_value(lWentU, __ddc__item_id(599), 0u, ref lt1_dev);
                                    // 77 F becomes (77 - 32) / 1.8 = 25 and 32 F becomes 0. 0 F
                                    // becomes -17.777..., which the negative branch of the
                                    // rounding takes away from zero to -17.78.
                                    lt1_dev = (lt1_dev - 32.0f) / 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(599), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(610), 0u, ref lt1_dev);
                                    lt1_dev /= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(610), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), ref lt1_dev);
                                    lt1_dev = (lt1_dev - 32.0f) / 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), ref lt1_dev);
                                    lt1_dev = (lt1_dev - 32.0f) / 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(628), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev - 32.0f) / 1.8f;
                                    // At three decimals, 0 F comes out as -17.778: -17777.7 minus
                                    // 0.5 is -17778.2, which truncates toward zero to -17778.
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(628), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(629), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev - 32.0f) / 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(629), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(634), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev - 32.0f) / 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(634), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(635), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev - 32.0f) / 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(635), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(640), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev - 32.0f) / 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(640), 0u, lt1_dev);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(847), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(848), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(849), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(850), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(851), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(852), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(853), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(854), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(855), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(856), 0u, 0f);
                                    if (transducer_number == 1)
                                    {
                                        errorCode = get_float_value(lWentU, __ddc__item_id(835), 0u, ref ledd_temp);
                                        ledd_temp /= 1.8f;
                                        ledd_temp *= 100f; rounded = (ledd_temp >= 0f) ? (int)(ledd_temp + 0.5f) : (int)(ledd_temp - 0.5f); ledd_temp = rounded / 100f;
                                        errorCode = put_float_value(lWentU, __ddc__item_id(835), 0u, ledd_temp);
                                    }

                                    break;
                                // Fahrenheit and Rankine share a step size, so this case only
                                // shifts the absolute items by 459.67. Item 610 and item 835 are
                                // just rounded.
                                case 1003 /*UNIT_DEG_R*/:
                                    errorCode = get_float_value(lWentU, __ddc__item_id(599), 0u, ref lt1_dev);
                                    // 77 F becomes 536.67, and -459.67 F becomes 0.
                                    lt1_dev += 459.67f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(599), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(610), 0u, ref lt1_dev);
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(610), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), ref lt1_dev);
                                    lt1_dev += 459.67f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), ref lt1_dev);
                                    lt1_dev += 459.67f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(628), 0u, ref lt1_dev);
                                    lt1_dev += 459.67f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(628), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(629), 0u, ref lt1_dev);
                                    lt1_dev += 459.67f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(629), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(634), 0u, ref lt1_dev);
                                    lt1_dev += 459.67f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(634), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(635), 0u, ref lt1_dev);
                                    lt1_dev += 459.67f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(635), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(640), 0u, ref lt1_dev);
                                    lt1_dev += 459.67f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(640), 0u, lt1_dev);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(847), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(848), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(849), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(850), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(851), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(852), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(853), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(854), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(855), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(856), 0u, 0f);
                                    if (transducer_number == 1)
                                    {
                                        errorCode = get_float_value(lWentU, __ddc__item_id(835), 0u, ref ledd_temp);
                                        ledd_temp *= 100f; rounded = (ledd_temp >= 0f) ? (int)(ledd_temp + 0.5f) : (int)(ledd_temp - 0.5f); ledd_temp = rounded / 100f;
                                        errorCode = put_float_value(lWentU, __ddc__item_id(835), 0u, ledd_temp);
                                    }

                                    break;
                            }
                        }
                        else if (default_unit == 1003 /*UNIT_DEG_R*/)
                        {
                            // This arm reverses the Rankine targets above. Kelvin only divides by
                            // 1.8, the Celsius codes subtract 491.67 before dividing, and
                            // Fahrenheit only subtracts 459.67.
                            switch (selected_unit)
                            {
                                case 1000 /*UNIT_KELVIN*/:
                                    errorCode = get_float_value(lWentU, __ddc__item_id(599), 0u, ref lt1_dev);
                                    // Dividing by 1.8 maps 536.67 to 298.15, and 0 stays 0, since
                                    // both scales start at absolute zero.
                                    lt1_dev /= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(599), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(610), 0u, ref lt1_dev);
                                    lt1_dev /= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(610), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), ref lt1_dev);
                                    lt1_dev /= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), ref lt1_dev);
                                    lt1_dev /= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(628), 0u, ref lt1_dev);
                                    lt1_dev /= 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(628), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(629), 0u, ref lt1_dev);
                                    lt1_dev /= 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(629), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(634), 0u, ref lt1_dev);
                                    lt1_dev /= 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(634), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(635), 0u, ref lt1_dev);
                                    lt1_dev /= 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(635), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(640), 0u, ref lt1_dev);
                                    lt1_dev /= 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(640), 0u, lt1_dev);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(847), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(848), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(849), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(850), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(851), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(852), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(853), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(854), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(855), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(856), 0u, 0f);
                                    if (transducer_number == 1)
                                    {
                                        errorCode = get_float_value(lWentU, __ddc__item_id(835), 0u, ref ledd_temp);
                                        ledd_temp /= 1.8f;
                                        ledd_temp *= 100f; rounded = (ledd_temp >= 0f) ? (int)(ledd_temp + 0.5f) : (int)(ledd_temp - 0.5f); ledd_temp = rounded / 100f;
                                        errorCode = put_float_value(lWentU, __ddc__item_id(835), 0u, ledd_temp);
                                    }

                                    break;
                                case 1001 /*UNIT_DEG_C*/:
                                case 1342:
                                    errorCode = get_float_value(lWentU, __ddc__item_id(599), 0u, ref lt1_dev);
                                    // 491.67 is the Rankine value at 0 degrees Celsius.
                                    // Subtracting it first and then dividing by 1.8 maps 536.67 to
                                    // 45 and then to 25, and maps 491.67 to 0.
                                    lt1_dev = (lt1_dev - 491.67f) / 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(599), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(610), 0u, ref lt1_dev);
                                    // Item 610 is divided by 1.8 without the 491.67 shift, so 18
                                    // becomes 10.
                                    lt1_dev /= 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(610), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), ref lt1_dev);
                                    lt1_dev = (lt1_dev - 491.67f) / 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), ref lt1_dev);
                                    lt1_dev = (lt1_dev - 491.67f) / 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(628), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev - 491.67f) / 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(628), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(629), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev - 491.67f) / 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(629), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(634), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev - 491.67f) / 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(634), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(635), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev - 491.67f) / 1.8f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(635), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(640), 0u, ref lt1_dev);
                                    lt1_dev = (lt1_dev - 491.67f) / 1.8f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(640), 0u, lt1_dev);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(847), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(848), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(849), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(850), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(851), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(852), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(853), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(854), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(855), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(856), 0u, 0f);
                                    if (transducer_number == 1)
                                    {
                                        errorCode = get_float_value(lWentU, __ddc__item_id(835), 0u, ref ledd_temp);
                                        // Item 835 is divided by 1.8 here as well, matching the
                                        // Rankine-to-Kelvin case, since Celsius and Kelvin steps
                                        // have the same size.
                                        ledd_temp /= 1.8f;
                                        ledd_temp *= 100f; rounded = (ledd_temp >= 0f) ? (int)(ledd_temp + 0.5f) : (int)(ledd_temp - 0.5f); ledd_temp = rounded / 100f;
                                        errorCode = put_float_value(lWentU, __ddc__item_id(835), 0u, ledd_temp);
                                    }

                                    break;
                                // Rankine to Fahrenheit is a pure shift of the absolute items by
                                // 459.67, the inverse of the Fahrenheit-to-Rankine case, so 536.67
                                // becomes 77.
                                case 1002 /*UNIT_DEG_F*/:
                                    errorCode = get_float_value(lWentU, __ddc__item_id(599), 0u, ref lt1_dev);
                                    lt1_dev -= 459.67f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(599), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(610), 0u, ref lt1_dev);
                                    // Item 610 is only rounded here, as in every pair of units
                                    // whose steps have the same size.
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(610), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), ref lt1_dev);
                                    lt1_dev -= 459.67f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), ref lt1_dev);
                                    lt1_dev -= 459.67f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(628), 0u, ref lt1_dev);
                                    lt1_dev -= 459.67f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(628), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(629), 0u, ref lt1_dev);
                                    lt1_dev -= 459.67f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(629), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(634), 0u, ref lt1_dev);
                                    lt1_dev -= 459.67f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(634), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(635), 0u, ref lt1_dev);
                                    lt1_dev -= 459.67f;
                                    lt1_dev *= 1000f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 1000f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(635), 0u, lt1_dev);
                                    errorCode = get_float_value(lWentU, __ddc__item_id(640), 0u, ref lt1_dev);
                                    lt1_dev -= 459.67f;
                                    lt1_dev *= 100f; rounded = (lt1_dev >= 0f) ? (int)(lt1_dev + 0.5f) : (int)(lt1_dev - 0.5f); lt1_dev = rounded / 100f;
                                    errorCode = put_float_value(lWentU, __ddc__item_id(640), 0u, lt1_dev);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(847), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(848), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(849), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(850), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(851), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(852), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(853), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(854), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(855), 0u, 0f);
                                    errorCode = put_float_value(lWentU, __ddc__item_id(856), 0u, 0f);
                                    if (transducer_number == 1)
                                    {
                                        errorCode = get_float_value(lWentU, __ddc__item_id(835), 0u, ref ledd_temp);
                                        // Item 835 is likewise only rounded between Rankine and
                                        // Fahrenheit, so 5.004 gives 500.4, 500.9, 500 and finally
                                        // 5.
                                        ledd_temp *= 100f; rounded = (ledd_temp >= 0f) ? (int)(ledd_temp + 0.5f) : (int)(ledd_temp - 0.5f); ledd_temp = rounded / 100f;
                                        errorCode = put_float_value(lWentU, __ddc__item_id(835), 0u, ledd_temp);
                                    }

                                    break;
                            }
                        }
                        else if (default_unit == 1281)
                        {
                            // Current code 1281 gets no arithmetic at all. selected_unit is
                            // replaced by 1001, so item 570 becomes 1001 whatever target item 598
                            // holds, and the stored numbers stay as they were.
                            selected_unit = 1001 /*UNIT_DEG_C*/;
                        }
                        else if (default_unit == 1243)
                        {
                            // Code 1243 is handled like 1281. Both branches are reached only when
                            // the two codes differ, so an equal pair keeps its own code in item
                            // 570.
                            selected_unit = 1001 /*UNIT_DEG_C*/;
                        }
                    }

                    // This write runs whenever the state was 0, whether or not any value was
                    // converted, including when no case matched. It makes item 570 equal to
                    // selected_unit, which lets a repeat call see equal codes. save_on_exit
                    // follows, and it is reached only on this path.
                    errorCode = put_unsigned_value(lWentU, __ddc__item_id(570), 0u, selected_unit);
                    // CIL_METHOD_CODE_END 
                    save_on_exit(lWentU);
                }
                }

                // CIL_METHOD_CODE_EXCEPTION_START 
                // You must not delete this line !
            #pragma warning disable 0168

                catch (System.Threading.ThreadAbortException e) 
                {
                    // Thread.ResetAbort cancels the pending abort, so the rest of this handler,
                    // the finally and the final throw run as ordinary code. Without it, the
                    // runtime would raise the ThreadAbortException again at the end of the catch
                    // block.
                    System.Threading.Thread.ResetAbort(); 
                    // m_Aborting is the only signal carried past the finally. Setting it here
                    // makes the check after TerminateMethod throw.
                    lWentU.m_Aborting = true;
                    // The report joins a fixed prefix naming this method with the exception's
                    // Message. It goes through me.DeviceInteraction rather than through the
                    // context.
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  "+ e.Message);
                }
                    catch (System.Exception  e) 
                {  
                    // Any other exception from the conversion work is caught here, including one
                    // thrown by a get_ or put_ call. It is not rethrown, so only its Message
                    // reaches the report, and save_on_exit at the end of the try has been skipped.
                    lWentU.m_Aborting = true;
                    // Values already written before the exception are not undone by this handler.
                    // Only the error report and the flag record that the run stopped early.
                    me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  "+ e.Message);
                }
                // CIL_METHOD_CODE_EXCEPTION_END 
            #pragma warning restore 0168
            }
            finally { lWentU.TerminateMethod();}

            // The check comes after the finally, so TerminateMethod has already run when the
            // caller receives this generic Exception. The throw depends only on the flag, so any
            // code that sets m_Aborting on the context leads here.
            if (lWentU.m_Aborting) throw new Exception("Method Aborted !!!");
        }
                        
// CIL_LIBRARY_START 
// You must not delete this line !
// This is a context marker for automatically generated code !        
// CIL_LIBRARY_END 
    }
}
