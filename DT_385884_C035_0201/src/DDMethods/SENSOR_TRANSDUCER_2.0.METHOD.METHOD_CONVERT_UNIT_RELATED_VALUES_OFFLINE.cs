/*
 * Converts a set of stored values from the unit code in item 660 to the unit code in item 688, all
 * inside one static method that reads and writes through get_ and put_ helpers on a single
 * CDDMethodContext. Nothing happens unless item 1763 reads as zero. For a recognised pair of
 * differing codes, each affected item is read, transformed with the standard kelvin, Celsius,
 * Fahrenheit or Rankine formula (or by the 1.8 factor alone for items 700 and 835), rounded half
 * away from zero to two or three decimals, and written back. Ten further items are reset to zero,
 * item 660 is overwritten with the new code, and save_on_exit is called. Any exception is reported
 * through EmitError, the context is always terminated, and a failed run ends by throwing a generic
 * exception.
 */
namespace DeviceDriver.DDMethods
{
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.Types;
    using System.Runtime.CompilerServices;
    using System.Threading;
    
    public partial class CDDMethod
    {
        /// <summary>
        /// Entry point, called with the attribute-computation object that owns the values, the
        /// attribute index it was invoked for and the on/offline selector. It returns nothing: its
        /// only results are the put_ writes made through the context. It returns normally when the
        /// run completed or was skipped. It throws a plain System.Exception after termination
        /// whenever a step inside the inner try failed, so a caller can tell failure from success
        /// only by whether an exception escapes. The attr and OnOffl arguments go straight into the
        /// context and are not read anywhere else here.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD12_method_convert_unit_related_values_offline_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The cast goes through object, so the compiler accepts it whatever the static types
            // are, and the check happens at run time; if me is not a CProducerConsumer an
            // InvalidCastException is thrown here. This statement sits before every try block, so
            // such a failure bypasses EmitError, the m_Aborting flag and TerminateMethod, and
            // reaches the caller unchanged.
            CProducerConsumer producer = ((CProducerConsumer)((object)(me)));
            // Every get_ and put_ call below goes through this one context, so it is the only
            // state the run shares between steps. The string passed in is the same method name
            // that both catch blocks put in their error text; keep them in step if either is
            // renamed. Like the cast, construction happens outside the try blocks, so an exception
            // here reaches the caller directly, and no TerminateMethod call is made for a context
            // that was never created.
            CDDMethodContext pthis = new CDDMethodContext(producer, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE");
            // The outer try exists only for its finally. That finally guarantees TerminateMethod
            // on every way out of the inner block: normal completion, the skipped path when item
            // 1763 is nonzero, and exceptions raised inside either catch handler, for example by
            // EmitError itself.
            try
            {
                // The inner try turns any exception from the read, convert and write sequence into
                // an error message plus the m_Aborting flag, instead of letting it escape at once.
                // Values already put before the failing call stay as written, because nothing in
                // this method restores them. A failure midway therefore leaves some items
                // converted, others not, and item 660 still holding the old unit code.
                try
                {
                    int Ret = 0;
                    // Single scratch value reused for every item. Each block loads it with
                    // get_float_value, transforms it, rounds it and puts it back before the next
                    // get overwrites it. Because of this reuse, a put moved below the following
                    // get would write the next item's raw value into the wrong item.
                    float tmp_float_val = 0;
                    // Filled from item 733 and only ever compared with 1; any other value,
                    // including 0, skips the item 835 step in every case body.
                    byte transducer_number = 0;
                    // Holds the scaled value after rounding to an integer, e.g. 2685 for 26.85 at
                    // two decimals or 26850 for 26.85 at three. Its int range limits what the
                    // rounding can handle: at ×100 the input magnitude has to stay below about
                    // 21,474,836, and at ×1000 below about 2,147,483, for the cast to yield the
                    // intended integer.
                    int num2dig = 0;
                    // The codes are compared only against fixed values in the branches below. An
                    // old code with no branch, or a new code with no case, leads to no conversion
                    // at all, yet new_temp_unit is still written to item 660 at the end.
                    uint old_temp_unit = 0;
                    uint new_temp_unit = 0;
                    // Filled from item 1763; only the value 0 lets the method convert or write
                    // anything.
                    byte dataset_state = 0;
                    
                    // The gate is read before any unit or value, so a nonzero state costs one read
                    // and then leads straight to the finally block. Plain items are all read and
                    // written with index 0 in this method; only item 205 is addressed by member
                    // ids instead.
                    Ret = get_unsigned_value(pthis, __ddc__item_id(1763), ((uint)(0)), ref dataset_state);
                    // When item 1763 is nonzero the whole body is skipped: no values change, item
                    // 660 keeps its old code and save_on_exit is not called. TerminateMethod still
                    // runs and no exception is thrown, so the caller sees a normal return.
                    if ((dataset_state == 0))
                    {
                        // Read before the branches because each case body consults it at its end
                        // to decide whether item 835 is converted.
                        Ret = get_unsigned_value(pthis, __ddc__item_id(733), ((uint)(0)), ref transducer_number);
                        // Target code. Besides selecting the conversion, this value is what ends
                        // up in item 660. The one exception is old codes 1281 and 1243, which
                        // replace it with 1001 just before the final write.
                        Ret = get_unsigned_value(pthis, __ddc__item_id(688), ((uint)(0)), ref new_temp_unit);
                        // Item 660 is the code the stored values are converted from. It is read
                        // here and written once at the end, so after a completed run both codes
                        // agree, and a second run with unchanged item 688 finds them equal and
                        // converts nothing. Without that final write, every run would convert the
                        // same values again.
                        Ret = get_unsigned_value(pthis, __ddc__item_id(660), ((uint)(0)), ref old_temp_unit);
                        // Equal codes skip all conversions but still fall through to the write and
                        // save_on_exit. Calling the method with nothing to convert therefore still
                        // rewrites item 660 with its own value and still saves.
                        if ((new_temp_unit != old_temp_unit))
                        {
                            // Branch for old code 1000. Its cases either subtract 273.15 first or,
                            // for 1003, multiply by 1.8 with no offset. These are the formulas for
                            // converting out of kelvin into Celsius, Fahrenheit and Rankine
                            // respectively.
                            if ((old_temp_unit == 1000))
                            {
                                // No default case: a new code other than 1001, 1342, 1002 or 1003
                                // converts nothing, and that unmatched code is still written to
                                // item 660 afterwards.
                                switch (new_temp_unit)
                                {
                                    // Codes 1001 and 1342 share one case body and therefore
                                    // identical arithmetic, so both targets produce the same
                                    // stored values.
                                    case 1001:
                                    case 1342:
                                        // Item 689 comes first in every case body. All twelve case
                                        // bodies process the same items in the same order: 689,
                                        // 700, members EU_0 and EU_100 of item 205, 718, 719, 724,
                                        // 725, 730, then the ten zeroed items and finally item 835
                                        // when allowed.
                                        Ret = get_float_value(pthis, __ddc__item_id(689), ((uint)(0)), ref tmp_float_val);
                                        // Offset-only conversion: 300 becomes 26.85 and 0 becomes
                                        // −273.15. In float arithmetic the result lies near, not
                                        // exactly on, 26.85, which is why the rounding step
                                        // follows.
                                        tmp_float_val = (tmp_float_val - 273.15f);
                                        // Rounding half away from zero to two decimals. The sign
                                        // test decides whether 0.5 is added or subtracted, because
                                        // the int cast truncates toward zero; adding 0.5 to a
                                        // negative number would pull it toward zero instead. Zero
                                        // takes the positive path and stays 0.
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            // Example: 26.8500061 × 100 = 2685.00061, plus 0.5 is
                                            // 2685.50061, truncated to 2685, and 2685 / 100.0f is
                                            // stored as the float nearest 26.85. An exact half
                                            // such as 0.125 gives 12.5 + 0.5 = 13, so 0.13 is
                                            // written.
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            // Negative path: −1.256 × 100 = −125.6, minus 0.5 is
                                            // −126.1, truncated toward zero to −126, giving −1.26.
                                            // An exact half such as −0.125 gives −12.5 − 0.5 =
                                            // −13, so −0.13, mirroring the positive path.
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        // Written back to the item it was read from, so the value
                                        // is replaced in place; the method keeps no copy of the
                                        // original.
                                        Ret = put_float_value(pthis, __ddc__item_id(689), ((uint)(0)), tmp_float_val);
                                        // Item 700 never receives an offset in any branch, only
                                        // the 1.8 factor or nothing. In this case it gets nothing,
                                        // so it is merely re-rounded: 4.567 becomes 4.57 and 0
                                        // stays 0.
                                        Ret = get_float_value(pthis, __ddc__item_id(700), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = tmp_float_val;
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(700), ((uint)(0)), tmp_float_val);
                                        // Item 205 is reached by member instead of index. EU_0 and
                                        // EU_100 are read, converted and written separately, each
                                        // with the same formula as item 689. Each put has to
                                        // follow its own get, because both members pass through
                                        // the shared scratch value.
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ref tmp_float_val);
                                        // A member holding 373.15 yields 99.9999… or 100.0000…,
                                        // which rounds to 100.00; a member holding 0 yields
                                        // −273.15 and takes the negative rounding path.
                                        tmp_float_val = (tmp_float_val - 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), tmp_float_val);
                                        // EU_100 is converted after EU_0 and independently of it;
                                        // nothing here checks how the two relate. All formulas in
                                        // this method are increasing and the rounding never
                                        // reverses order, so an EU_0 below EU_100 stays at or
                                        // below it afterwards.
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ref tmp_float_val);
                                        // Same offset as for EU_0: 473.15 gives 200.00 and 273.15
                                        // gives 0.00.
                                        tmp_float_val = (tmp_float_val - 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), tmp_float_val);
                                        // Items 718, 719, 724 and 725 are rounded to three
                                        // decimals (×1000) in every case body, unlike the
                                        // two-decimal items. Example: 296.4567 − 273.15 = 23.3067,
                                        // × 1000 = 23306.7, + 0.5 = 23307.2, truncated to 23307,
                                        // so 23.307 is written.
                                        Ret = get_float_value(pthis, __ddc__item_id(718), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (tmp_float_val - 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            // Three-decimal negative path: 200 − 273.15 = −73.15,
                                            // × 1000 ≈ −73150, − 0.5 ≈ −73150.5, truncated toward
                                            // zero to −73150, so −73.150 is written.
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(718), ((uint)(0)), tmp_float_val);
                                        // Item 719 follows the same offset and three-decimal
                                        // rounding as item 718. Items 724 and 725 use the same
                                        // pattern too, so a formula change for one of these four
                                        // in this case leaves them on different scales unless it
                                        // is repeated for all four.
                                        Ret = get_float_value(pthis, __ddc__item_id(719), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (tmp_float_val - 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(719), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(724), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 724: 273.15 − 273.15 is exactly 0 in
                                        // float, takes the positive path and is written as 0.000.
                                        tmp_float_val = (tmp_float_val - 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(724), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(725), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 725: 273.1496 − 273.15 ≈ −0.0004; the
                                        // negative path gives −0.4 − 0.5 = −0.9, truncated to 0,
                                        // so 0 is written, and 0 / 1000.0f is positive zero.
                                        tmp_float_val = (tmp_float_val - 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(725), ((uint)(0)), tmp_float_val);
                                        // Item 730 is back to two-decimal rounding in this case.
                                        // Example: 310.159 − 273.15 = 37.009, × 100 = 3700.9, +
                                        // 0.5 = 3701.4, truncated to 3701, so 37.01.
                                        Ret = get_float_value(pthis, __ddc__item_id(730), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (tmp_float_val - 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(730), ((uint)(0)), tmp_float_val);
                                        // The scratch value is set to 0 once and reused for all
                                        // ten puts below, so their order among themselves does not
                                        // matter. These items are reset, not converted, in each of
                                        // the twelve case bodies. They are left alone when no case
                                        // matches or when the two codes are equal.
                                        tmp_float_val = 0;
                                        // Items 847 through 856, ten consecutive ids, each receive
                                        // 0 whatever they held before; any completed conversion
                                        // discards their previous contents.
                                        Ret = put_float_value(pthis, __ddc__item_id(847), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(848), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(849), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(850), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(851), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(852), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(853), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(854), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(855), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(856), ((uint)(0)), tmp_float_val);
                                        // Item 835 is touched only when item 733 reads exactly 1;
                                        // otherwise its stored value is left as it was while item
                                        // 660 still switches to the new code.
                                        if ((transducer_number == 1))
                                        {
                                            // In this case item 835 gets no factor, so the block
                                            // only re-rounds it to two decimals. Like item 700, it
                                            // never receives an offset in any branch.
                                            Ret = get_float_value(pthis, __ddc__item_id(835), ((uint)(0)), ref tmp_float_val);
                                            tmp_float_val = tmp_float_val;
                                            if ((tmp_float_val >= 0))
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val + 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            else
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val - 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            tmp_float_val = tmp_float_val;
                                            Ret = put_float_value(pthis, __ddc__item_id(835), ((uint)(0)), tmp_float_val);
                                        }
                                        // Leaves the switch for the common tail: the item 660
                                        // write and save_on_exit.
                                        break;
                                    // Case body for 1002 from 1000: absolute items get offset and
                                    // factor together, (x − 273.15) × 1.8 + 32, the
                                    // kelvin-to-Fahrenheit formula. Items 700 and 835 get the
                                    // factor alone.
                                    case 1002:
                                        Ret = get_float_value(pthis, __ddc__item_id(689), ((uint)(0)), ref tmp_float_val);
                                        // Example: 300 gives 26.85 × 1.8 + 32 = 48.33 + 32 =
                                        // 80.33. An input of 0 gives −273.15 × 1.8 + 32 = −459.67,
                                        // which takes the negative rounding path and stays
                                        // −459.67.
                                        tmp_float_val = (((tmp_float_val - 273.15f) 
                                                    * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(689), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(700), ((uint)(0)), ref tmp_float_val);
                                        // Factor only, with no offset: 5 becomes 9.00 and 0 stays
                                        // 0. Item 835 below gets the same factor in this case.
                                        tmp_float_val = (tmp_float_val * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(700), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ref tmp_float_val);
                                        // Same formula for member EU_0: a value of 273.15 gives 0
                                        // × 1.8 + 32 = 32.00.
                                        tmp_float_val = (((tmp_float_val - 273.15f) 
                                                    * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ref tmp_float_val);
                                        // EU_100 example: 373.15 gives 100 × 1.8 + 32 = 212.00, so
                                        // a span of 273.15 to 373.15 becomes 32.00 to 212.00.
                                        tmp_float_val = (((tmp_float_val - 273.15f) 
                                                    * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(718), ((uint)(0)), ref tmp_float_val);
                                        // Offset-and-factor formula with three-decimal rounding:
                                        // 250.5 gives (−22.65 × 1.8) + 32 = −40.77 + 32 = −8.77,
                                        // which rounds on the negative path to −8.770.
                                        tmp_float_val = (((tmp_float_val - 273.15f) 
                                                    * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(718), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(719), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 719: 310.15 gives 37 × 1.8 + 32 = 98.6,
                                        // and 98600 + 0.5 truncates to 98600, so 98.600 is
                                        // written.
                                        tmp_float_val = (((tmp_float_val - 273.15f) 
                                                    * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(719), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(724), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 724: 255.372 gives about −17.778 × 1.8
                                        // + 32 ≈ −0.0004. The negative path yields −0.4 − 0.5 =
                                        // −0.9, truncated to 0, so a tiny negative result is
                                        // written as 0.
                                        tmp_float_val = (((tmp_float_val - 273.15f) 
                                                    * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(724), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(725), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 725: 233.15 gives −40 × 1.8 + 32 = −40,
                                        // written as −40.000; this is the one input this formula
                                        // maps to the same number.
                                        tmp_float_val = (((tmp_float_val - 273.15f) 
                                                    * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(725), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(730), ((uint)(0)), ref tmp_float_val);
                                        // Item 730 rounds to two decimals: 310 gives 36.85 × 1.8 +
                                        // 32 = 66.33 + 32 = 98.33.
                                        tmp_float_val = (((tmp_float_val - 273.15f) 
                                                    * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(730), ((uint)(0)), tmp_float_val);
                                        // The same ten resets as in every case body; they come
                                        // after the converted items and before the optional item
                                        // 835 step.
                                        tmp_float_val = 0;
                                        Ret = put_float_value(pthis, __ddc__item_id(847), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(848), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(849), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(850), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(851), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(852), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(853), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(854), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(855), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(856), ((uint)(0)), tmp_float_val);
                                        if ((transducer_number == 1))
                                        {
                                            Ret = get_float_value(pthis, __ddc__item_id(835), ((uint)(0)), ref tmp_float_val);
                                            // Item 835 is scaled by 1.8 here, the same factor item
                                            // 700 received in this case: 2.5 becomes 4.50.
                                            tmp_float_val = (tmp_float_val * 1.8f);
                                            if ((tmp_float_val >= 0))
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val + 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            else
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val - 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            tmp_float_val = tmp_float_val;
                                            Ret = put_float_value(pthis, __ddc__item_id(835), ((uint)(0)), tmp_float_val);
                                        }
                                        break;
                                    // Case body for 1003 from 1000: each item, including 689, both
                                    // members of 205 and the three-decimal items, is multiplied by
                                    // 1.8 with no offset. That is the kelvin-to-Rankine formula;
                                    // items 700 and 835 get the same factor.
                                    case 1003:
                                        Ret = get_float_value(pthis, __ddc__item_id(689), ((uint)(0)), ref tmp_float_val);
                                        // Example: 293.15 × 1.8 = 527.67. With no offset, a stored
                                        // 0 remains 0 and negative inputs stay negative.
                                        tmp_float_val = (tmp_float_val * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(689), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(700), ((uint)(0)), ref tmp_float_val);
                                        // Item 700 gets the same bare factor as the absolute items
                                        // in this case: 10 becomes 18.00.
                                        tmp_float_val = (tmp_float_val * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(700), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ref tmp_float_val);
                                        // EU_0 example: 0 stays 0.00, since the bare factor keeps
                                        // zero in place.
                                        tmp_float_val = (tmp_float_val * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ref tmp_float_val);
                                        // EU_100 example: 373.15 × 1.8 = 671.67.
                                        tmp_float_val = (tmp_float_val * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(718), ((uint)(0)), ref tmp_float_val);
                                        // Three-decimal items use the same bare factor: 0.1234 ×
                                        // 1.8 = 0.22212, × 1000 = 222.12, + 0.5 = 222.62,
                                        // truncated to 222, so 0.222.
                                        tmp_float_val = (tmp_float_val * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(718), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(719), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 719: 100.0005 × 1.8 = 180.0009, × 1000
                                        // = 180000.9, + 0.5 = 180001.4, truncated to 180001, so
                                        // 180.001.
                                        tmp_float_val = (tmp_float_val * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(719), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(724), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 724: −1 × 1.8 = −1.8; the negative path
                                        // gives about −1800 − 0.5 = −1800.5, truncated to −1800,
                                        // so −1.800.
                                        tmp_float_val = (tmp_float_val * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(724), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(725), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (tmp_float_val * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(725), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(730), ((uint)(0)), ref tmp_float_val);
                                        // Item 730 at two decimals: 310 × 1.8 = 558.00.
                                        tmp_float_val = (tmp_float_val * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(730), ((uint)(0)), tmp_float_val);
                                        tmp_float_val = 0;
                                        Ret = put_float_value(pthis, __ddc__item_id(847), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(848), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(849), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(850), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(851), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(852), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(853), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(854), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(855), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(856), ((uint)(0)), tmp_float_val);
                                        if ((transducer_number == 1))
                                        {
                                            Ret = get_float_value(pthis, __ddc__item_id(835), ((uint)(0)), ref tmp_float_val);
                                            // Factor 1.8 for item 835, matching what item 700
                                            // received in this case.
                                            tmp_float_val = (tmp_float_val * 1.8f);
                                            if ((tmp_float_val >= 0))
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val + 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            else
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val - 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            tmp_float_val = tmp_float_val;
                                            Ret = put_float_value(pthis, __ddc__item_id(835), ((uint)(0)), tmp_float_val);
                                        }
                                        break;
                                }
                            }
                            else if ((old_temp_unit == 1001 || old_temp_unit == 1342))
                            {
                                // Branch for old codes 1001 and 1342, handled identically. There
                                // is no case for 1001 or 1342 as the new code, so switching
                                // between those two codes converts nothing and only rewrites item
                                // 660.
                                switch (new_temp_unit)
                                {
                                    // Case body for 1000 from 1001/1342: the offset 273.15 is
                                    // added. This is the inverse of the subtraction in the
                                    // 1000-to-1001 case, so 26.85 returns to 300.00.
                                    case 1000:
                                        Ret = get_float_value(pthis, __ddc__item_id(689), ((uint)(0)), ref tmp_float_val);
                                        // Negative input example: −300 + 273.15 = −26.85. The
                                        // negative path gives −2685 − 0.5 = −2685.5, truncated to
                                        // −2685, so −26.85. Nothing here rejects results below
                                        // zero.
                                        tmp_float_val = (tmp_float_val + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(689), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(700), ((uint)(0)), ref tmp_float_val);
                                        // Item 700 is left unscaled and only re-rounded, mirroring
                                        // the 1000-to-1001 case where it also kept its value.
                                        tmp_float_val = tmp_float_val;
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(700), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ref tmp_float_val);
                                        // EU_0 example: 0 becomes 273.15.
                                        tmp_float_val = (tmp_float_val + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ref tmp_float_val);
                                        // EU_100 example: 100 becomes 373.15.
                                        tmp_float_val = (tmp_float_val + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(718), ((uint)(0)), ref tmp_float_val);
                                        // Three-decimal rounding after the offset: 20.1234 +
                                        // 273.15 = 293.2734, × 1000 = 293273.4, + 0.5 = 293273.9,
                                        // truncated to 293273, so 293.273.
                                        tmp_float_val = (tmp_float_val + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(718), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(719), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 719: −273.15 + 273.15 is 0 and is
                                        // written as 0.000.
                                        tmp_float_val = (tmp_float_val + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(719), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(724), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 724: −300 + 273.15 = −26.85, rounded on
                                        // the negative path to −26.850.
                                        tmp_float_val = (tmp_float_val + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(724), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(725), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (tmp_float_val + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(725), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(730), ((uint)(0)), ref tmp_float_val);
                                        // Item 730 rounds to two decimals here: 36.85 + 273.15 =
                                        // 310.00.
                                        tmp_float_val = (tmp_float_val + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(730), ((uint)(0)), tmp_float_val);
                                        tmp_float_val = 0;
                                        Ret = put_float_value(pthis, __ddc__item_id(847), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(848), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(849), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(850), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(851), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(852), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(853), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(854), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(855), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(856), ((uint)(0)), tmp_float_val);
                                        if ((transducer_number == 1))
                                        {
                                            // Item 835 is read and only re-rounded in this case,
                                            // consistent with item 700 above.
                                            Ret = get_float_value(pthis, __ddc__item_id(835), ((uint)(0)), ref tmp_float_val);
                                            tmp_float_val = tmp_float_val;
                                            if ((tmp_float_val >= 0))
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val + 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            else
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val - 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            tmp_float_val = tmp_float_val;
                                            Ret = put_float_value(pthis, __ddc__item_id(835), ((uint)(0)), tmp_float_val);
                                        }
                                        break;
                                    // Case body for 1002 from 1001/1342: factor then offset, x ×
                                    // 1.8 + 32. Example: 25 gives 45 + 32 = 77.00, and −40 gives
                                    // −72 + 32 = −40.00, the one input mapped to itself.
                                    case 1002:
                                        Ret = get_float_value(pthis, __ddc__item_id(689), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = ((tmp_float_val * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(689), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(700), ((uint)(0)), ref tmp_float_val);
                                        // Item 700 gets only the factor: 10 becomes 18.00.
                                        tmp_float_val = (tmp_float_val * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(700), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ref tmp_float_val);
                                        // EU_0 example: 0 becomes 32.00.
                                        tmp_float_val = ((tmp_float_val * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ref tmp_float_val);
                                        // EU_100 example: 100 becomes 212.00.
                                        tmp_float_val = ((tmp_float_val * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(718), ((uint)(0)), ref tmp_float_val);
                                        // Example near zero: −17.7778 × 1.8 = −32.00004, + 32 =
                                        // −0.00004. The negative path gives −0.04 − 0.5 = −0.54,
                                        // truncated to 0, so 0 is written; because num2dig is an
                                        // int, the result is positive zero.
                                        tmp_float_val = ((tmp_float_val * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(718), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(719), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 719: 37 × 1.8 + 32 = 98.6, written as
                                        // 98.600.
                                        tmp_float_val = ((tmp_float_val * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(719), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(724), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 724: 0.0005 × 1.8 + 32 = 32.0009, ×
                                        // 1000 = 32000.9, + 0.5 = 32001.4, truncated to 32001, so
                                        // 32.001.
                                        tmp_float_val = ((tmp_float_val * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(724), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(725), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = ((tmp_float_val * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(725), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(730), ((uint)(0)), ref tmp_float_val);
                                        // Item 730 at two decimals: 36.85 × 1.8 + 32 = 66.33 + 32
                                        // = 98.33.
                                        tmp_float_val = ((tmp_float_val * 1.8f) 
                                                    + 32.0f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(730), ((uint)(0)), tmp_float_val);
                                        tmp_float_val = 0;
                                        Ret = put_float_value(pthis, __ddc__item_id(847), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(848), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(849), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(850), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(851), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(852), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(853), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(854), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(855), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(856), ((uint)(0)), tmp_float_val);
                                        if ((transducer_number == 1))
                                        {
                                            Ret = get_float_value(pthis, __ddc__item_id(835), ((uint)(0)), ref tmp_float_val);
                                            // Item 835 is multiplied by 1.8 with no offset, the
                                            // same as item 700 in this case.
                                            tmp_float_val = (tmp_float_val * 1.8f);
                                            if ((tmp_float_val >= 0))
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val + 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            else
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val - 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            tmp_float_val = tmp_float_val;
                                            Ret = put_float_value(pthis, __ddc__item_id(835), ((uint)(0)), tmp_float_val);
                                        }
                                        break;
                                    // Case body for 1003 from 1001/1342: offset then factor, (x +
                                    // 273.15) × 1.8. Example: 25 gives 298.15 × 1.8 = 536.67.
                                    case 1003:
                                        Ret = get_float_value(pthis, __ddc__item_id(689), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = ((tmp_float_val + 273.15f) 
                                                    * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(689), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(700), ((uint)(0)), ref tmp_float_val);
                                        // Item 700 again gets the factor alone: 10 becomes 18.00.
                                        tmp_float_val = (tmp_float_val * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(700), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ref tmp_float_val);
                                        // EU_0 example: 0 becomes 273.15 × 1.8 = 491.67.
                                        tmp_float_val = ((tmp_float_val + 273.15f) 
                                                    * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ref tmp_float_val);
                                        // EU_100 example: 100 becomes 373.15 × 1.8 = 671.67.
                                        tmp_float_val = ((tmp_float_val + 273.15f) 
                                                    * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(718), ((uint)(0)), ref tmp_float_val);
                                        // Three-decimal example: 0.001 + 273.15 = 273.151, × 1.8 =
                                        // 491.6718, × 1000 = 491671.8, + 0.5 = 491672.3, truncated
                                        // to 491672, so 491.672.
                                        tmp_float_val = ((tmp_float_val + 273.15f) 
                                                    * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(718), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(719), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 719: −273.15 + 273.15 = 0, and 0 × 1.8
                                        // = 0, written as 0.000.
                                        tmp_float_val = ((tmp_float_val + 273.15f) 
                                                    * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(719), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(724), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = ((tmp_float_val + 273.15f) 
                                                    * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(724), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(725), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = ((tmp_float_val + 273.15f) 
                                                    * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(725), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(730), ((uint)(0)), ref tmp_float_val);
                                        // Item 730 at two decimals: 36.85 gives 310 × 1.8 =
                                        // 558.00.
                                        tmp_float_val = ((tmp_float_val + 273.15f) 
                                                    * 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(730), ((uint)(0)), tmp_float_val);
                                        tmp_float_val = 0;
                                        Ret = put_float_value(pthis, __ddc__item_id(847), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(848), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(849), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(850), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(851), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(852), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(853), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(854), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(855), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(856), ((uint)(0)), tmp_float_val);
                                        if ((transducer_number == 1))
                                        {
                                            Ret = get_float_value(pthis, __ddc__item_id(835), ((uint)(0)), ref tmp_float_val);
                                            // Item 835 gets the factor only, matching item 700 in
                                            // this case.
                                            tmp_float_val = (tmp_float_val * 1.8f);
                                            if ((tmp_float_val >= 0))
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val + 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            else
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val - 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            tmp_float_val = tmp_float_val;
                                            Ret = put_float_value(pthis, __ddc__item_id(835), ((uint)(0)), tmp_float_val);
                                        }
                                        break;
                                }
                            }
                            else if ((old_temp_unit == 1002))
                            {
                                // Branch for old code 1002. Each case divides by 1.8 and, for the
                                // absolute items, first removes the 32 offset, except the 1003
                                // case, which only adds an offset.
                                switch (new_temp_unit)
                                {
                                    // Case body for 1000 from 1002: (x − 32) / 1.8 + 273.15, the
                                    // Fahrenheit-to-kelvin formula, applied to the absolute items.
                                    case 1000:
                                        Ret = get_float_value(pthis, __ddc__item_id(689), ((uint)(0)), ref tmp_float_val);
                                        // Example: 77 gives 45 / 1.8 = 25, + 273.15 = 298.15.
                                        // Division by 1.8 is inexact in float, and the rounding
                                        // step absorbs the small error.
                                        tmp_float_val = (((tmp_float_val - 32.0f) 
                                                    / 1.8f) 
                                                    + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(689), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(700), ((uint)(0)), ref tmp_float_val);
                                        // Item 700 is divided by the factor only: 18 becomes
                                        // 10.00, and 10 becomes 5.5555…, stored as 5.56.
                                        // Converting that back with ×1.8 gives 10.008, stored as
                                        // 10.01, so repeated back-and-forth conversions can drift
                                        // by one rounding step.
                                        tmp_float_val = (tmp_float_val / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(700), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ref tmp_float_val);
                                        // EU_0 example: 32 gives 0 / 1.8 + 273.15 = 273.15.
                                        tmp_float_val = (((tmp_float_val - 32.0f) 
                                                    / 1.8f) 
                                                    + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ref tmp_float_val);
                                        // EU_100 example: 212 gives 180 / 1.8 + 273.15 = 373.15.
                                        tmp_float_val = (((tmp_float_val - 32.0f) 
                                                    / 1.8f) 
                                                    + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(718), ((uint)(0)), ref tmp_float_val);
                                        // Three-decimal example: 98.6 gives 66.6 / 1.8 = 37, +
                                        // 273.15 = 310.15, written as 310.150.
                                        tmp_float_val = (((tmp_float_val - 32.0f) 
                                                    / 1.8f) 
                                                    + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(718), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(719), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 719: −459.67 gives −491.67 / 1.8 ≈
                                        // −273.15, + 273.15 ≈ 0. Any float residue is far below
                                        // 0.0005, so 0 is written.
                                        tmp_float_val = (((tmp_float_val - 32.0f) 
                                                    / 1.8f) 
                                                    + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(719), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(724), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (((tmp_float_val - 32.0f) 
                                                    / 1.8f) 
                                                    + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(724), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(725), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (((tmp_float_val - 32.0f) 
                                                    / 1.8f) 
                                                    + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(725), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(730), ((uint)(0)), ref tmp_float_val);
                                        // Item 730 at two decimals: 212 gives 100 + 273.15 =
                                        // 373.15.
                                        tmp_float_val = (((tmp_float_val - 32.0f) 
                                                    / 1.8f) 
                                                    + 273.15f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(730), ((uint)(0)), tmp_float_val);
                                        tmp_float_val = 0;
                                        Ret = put_float_value(pthis, __ddc__item_id(847), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(848), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(849), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(850), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(851), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(852), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(853), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(854), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(855), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(856), ((uint)(0)), tmp_float_val);
                                        if ((transducer_number == 1))
                                        {
                                            Ret = get_float_value(pthis, __ddc__item_id(835), ((uint)(0)), ref tmp_float_val);
                                            // Item 835 is divided by 1.8, the same operation item
                                            // 700 received in this case.
                                            tmp_float_val = (tmp_float_val / 1.8f);
                                            if ((tmp_float_val >= 0))
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val + 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            else
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val - 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            tmp_float_val = tmp_float_val;
                                            Ret = put_float_value(pthis, __ddc__item_id(835), ((uint)(0)), tmp_float_val);
                                        }
                                        break;
                                    // Case body for 1001/1342 from 1002: (x − 32) / 1.8 for
                                    // absolute items. Example: 212 gives 180 / 1.8 = 100.00.
                                    case 1001:
                                    case 1342:
                                        Ret = get_float_value(pthis, __ddc__item_id(689), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = ((tmp_float_val - 32.0f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(689), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(700), ((uint)(0)), ref tmp_float_val);
                                        // Item 700 divided by 1.8 with no offset: 9 becomes 5.00.
                                        tmp_float_val = (tmp_float_val / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(700), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ref tmp_float_val);
                                        // EU_0 example: 0 gives −32 / 1.8 = −17.777…, × 100 =
                                        // −1777.78, − 0.5 = −1778.28, truncated to −1778, so
                                        // −17.78.
                                        tmp_float_val = ((tmp_float_val - 32.0f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ref tmp_float_val);
                                        // EU_100 example: 212 gives 100.00.
                                        tmp_float_val = ((tmp_float_val - 32.0f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(718), ((uint)(0)), ref tmp_float_val);
                                        // Three-decimal example: 0 gives −17.7777…, × 1000 =
                                        // −17777.78, − 0.5 = −17778.28, truncated to −17778, so
                                        // −17.778.
                                        tmp_float_val = ((tmp_float_val - 32.0f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(718), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(719), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 719: 98.6 gives 66.6 / 1.8 = 37.000.
                                        tmp_float_val = ((tmp_float_val - 32.0f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(719), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(724), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = ((tmp_float_val - 32.0f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(724), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(725), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = ((tmp_float_val - 32.0f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(725), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(730), ((uint)(0)), ref tmp_float_val);
                                        // Item 730 at two decimals: 98.6 gives 37.00.
                                        tmp_float_val = ((tmp_float_val - 32.0f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(730), ((uint)(0)), tmp_float_val);
                                        tmp_float_val = 0;
                                        Ret = put_float_value(pthis, __ddc__item_id(847), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(848), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(849), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(850), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(851), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(852), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(853), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(854), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(855), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(856), ((uint)(0)), tmp_float_val);
                                        if ((transducer_number == 1))
                                        {
                                            Ret = get_float_value(pthis, __ddc__item_id(835), ((uint)(0)), ref tmp_float_val);
                                            // Item 835 is divided by 1.8, matching item 700 in
                                            // this case.
                                            tmp_float_val = (tmp_float_val / 1.8f);
                                            if ((tmp_float_val >= 0))
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val + 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            else
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val - 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            tmp_float_val = tmp_float_val;
                                            Ret = put_float_value(pthis, __ddc__item_id(835), ((uint)(0)), tmp_float_val);
                                        }
                                        break;
                                    // Case body for 1003 from 1002: only the offset 459.67 is
                                    // added and no factor is applied, the Fahrenheit-to-Rankine
                                    // formula. 32 becomes 491.67 and 0 becomes 459.67.
                                    case 1003:
                                        Ret = get_float_value(pthis, __ddc__item_id(689), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (tmp_float_val + 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(689), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(700), ((uint)(0)), ref tmp_float_val);
                                        // Item 700 is left unscaled and only re-rounded, and item
                                        // 835 below is treated the same way.
                                        tmp_float_val = tmp_float_val;
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(700), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ref tmp_float_val);
                                        // EU_0 example: −459.67 becomes 0.00.
                                        tmp_float_val = (tmp_float_val + 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ref tmp_float_val);
                                        // EU_100 example: 212 becomes 671.67.
                                        tmp_float_val = (tmp_float_val + 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(718), ((uint)(0)), ref tmp_float_val);
                                        // Three-decimal example: 98.6 + 459.67 = 558.27, written
                                        // as 558.270.
                                        tmp_float_val = (tmp_float_val + 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(718), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(719), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 719: 0.0004 + 459.67 = 459.6704, × 1000
                                        // = 459670.4, + 0.5 = 459670.9, truncated to 459670, so
                                        // 459.670; the added 0.0004 is lost in rounding.
                                        tmp_float_val = (tmp_float_val + 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(719), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(724), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (tmp_float_val + 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(724), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(725), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (tmp_float_val + 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(725), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(730), ((uint)(0)), ref tmp_float_val);
                                        // Item 730 at two decimals: 100 + 459.67 = 559.67.
                                        tmp_float_val = (tmp_float_val + 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(730), ((uint)(0)), tmp_float_val);
                                        tmp_float_val = 0;
                                        Ret = put_float_value(pthis, __ddc__item_id(847), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(848), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(849), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(850), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(851), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(852), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(853), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(854), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(855), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(856), ((uint)(0)), tmp_float_val);
                                        if ((transducer_number == 1))
                                        {
                                            Ret = get_float_value(pthis, __ddc__item_id(835), ((uint)(0)), ref tmp_float_val);
                                            // Item 835 is read and re-rounded without any factor
                                            // in this case.
                                            tmp_float_val = tmp_float_val;
                                            if ((tmp_float_val >= 0))
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val + 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            else
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val - 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            tmp_float_val = tmp_float_val;
                                            Ret = put_float_value(pthis, __ddc__item_id(835), ((uint)(0)), tmp_float_val);
                                        }
                                        break;
                                }
                            }
                            else if ((old_temp_unit == 1003))
                            {
                                // Branch for old code 1003. Its cases divide by 1.8 or subtract an
                                // offset, the inverses of the conversions into 1003 made by the
                                // other branches.
                                switch (new_temp_unit)
                                {
                                    // Case body for 1000 from 1003: each item, absolute or not, is
                                    // divided by 1.8 with no offset, the Rankine-to-kelvin
                                    // formula.
                                    case 1000:
                                        Ret = get_float_value(pthis, __ddc__item_id(689), ((uint)(0)), ref tmp_float_val);
                                        // Example: 540 / 1.8 = 300.00, and 0 stays 0.
                                        tmp_float_val = (tmp_float_val / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(689), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(700), ((uint)(0)), ref tmp_float_val);
                                        // Item 700 gets the same division: 18 becomes 10.00.
                                        tmp_float_val = (tmp_float_val / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(700), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ref tmp_float_val);
                                        // EU_0 example: 491.67 / 1.8 = 273.15.
                                        tmp_float_val = (tmp_float_val / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ref tmp_float_val);
                                        // EU_100 example: 671.67 / 1.8 = 373.15.
                                        tmp_float_val = (tmp_float_val / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(718), ((uint)(0)), ref tmp_float_val);
                                        // Three-decimal example: 491.672 / 1.8 = 273.151…, written
                                        // as 273.151.
                                        tmp_float_val = (tmp_float_val / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(718), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(719), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 719: 1 / 1.8 = 0.5555…, × 1000 =
                                        // 555.56, + 0.5 = 556.06, truncated to 556, so 0.556.
                                        tmp_float_val = (tmp_float_val / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(719), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(724), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (tmp_float_val / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(724), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(725), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (tmp_float_val / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(725), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(730), ((uint)(0)), ref tmp_float_val);
                                        // Unlike the other eleven case bodies, this one rounds
                                        // item 730 to three decimals (×1000) rather than two. For
                                        // example, 100 / 1.8 = 55.5555… is written as 55.556, not
                                        // 55.56, while 558.9 / 1.8 = 310.5 is written as 310.500.
                                        tmp_float_val = (tmp_float_val / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(730), ((uint)(0)), tmp_float_val);
                                        tmp_float_val = 0;
                                        Ret = put_float_value(pthis, __ddc__item_id(847), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(848), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(849), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(850), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(851), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(852), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(853), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(854), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(855), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(856), ((uint)(0)), tmp_float_val);
                                        if ((transducer_number == 1))
                                        {
                                            Ret = get_float_value(pthis, __ddc__item_id(835), ((uint)(0)), ref tmp_float_val);
                                            // Item 835 is divided by 1.8, matching item 700 in
                                            // this case.
                                            tmp_float_val = (tmp_float_val / 1.8f);
                                            if ((tmp_float_val >= 0))
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val + 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            else
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val - 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            tmp_float_val = tmp_float_val;
                                            Ret = put_float_value(pthis, __ddc__item_id(835), ((uint)(0)), tmp_float_val);
                                        }
                                        break;
                                    // Case body for 1001/1342 from 1003: (x − 491.67) / 1.8, the
                                    // Rankine-to-Celsius formula, for absolute items. Example:
                                    // 671.67 gives 180 / 1.8 = 100.00, and 491.67 gives 0.
                                    case 1001:
                                    case 1342:
                                        Ret = get_float_value(pthis, __ddc__item_id(689), ((uint)(0)), ref tmp_float_val);
                                        // Negative example: 0 gives −491.67 / 1.8 = −273.15,
                                        // rounded on the negative path to −273.15.
                                        tmp_float_val = ((tmp_float_val - 491.67f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(689), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(700), ((uint)(0)), ref tmp_float_val);
                                        // Item 700 divided by 1.8 without the offset: 18 becomes
                                        // 10.00.
                                        tmp_float_val = (tmp_float_val / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(700), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ref tmp_float_val);
                                        // EU_0 example: 491.67 becomes 0.00.
                                        tmp_float_val = ((tmp_float_val - 491.67f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ref tmp_float_val);
                                        // EU_100 example: 671.67 becomes 100.00.
                                        tmp_float_val = ((tmp_float_val - 491.67f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(718), ((uint)(0)), ref tmp_float_val);
                                        // Three-decimal example: 558.27 gives 66.6 / 1.8 = 37,
                                        // written as 37.000.
                                        tmp_float_val = ((tmp_float_val - 491.67f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(718), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(719), ((uint)(0)), ref tmp_float_val);
                                        // Example for item 719: 491.6718 gives 0.0018 / 1.8 ≈
                                        // 0.001. Float error at this magnitude is a few
                                        // hundred-thousandths, so the written value is 0.001 or a
                                        // neighbouring thousandth.
                                        tmp_float_val = ((tmp_float_val - 491.67f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(719), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(724), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = ((tmp_float_val - 491.67f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(724), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(725), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = ((tmp_float_val - 491.67f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(725), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(730), ((uint)(0)), ref tmp_float_val);
                                        // Item 730 at two decimals in this case: 558.27 gives
                                        // 37.00.
                                        tmp_float_val = ((tmp_float_val - 491.67f) 
                                                    / 1.8f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(730), ((uint)(0)), tmp_float_val);
                                        tmp_float_val = 0;
                                        Ret = put_float_value(pthis, __ddc__item_id(847), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(848), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(849), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(850), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(851), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(852), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(853), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(854), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(855), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(856), ((uint)(0)), tmp_float_val);
                                        if ((transducer_number == 1))
                                        {
                                            Ret = get_float_value(pthis, __ddc__item_id(835), ((uint)(0)), ref tmp_float_val);
                                            // Item 835 is divided by 1.8, matching item 700 in
                                            // this case.
                                            tmp_float_val = (tmp_float_val / 1.8f);
                                            if ((tmp_float_val >= 0))
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val + 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            else
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val - 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            tmp_float_val = tmp_float_val;
                                            Ret = put_float_value(pthis, __ddc__item_id(835), ((uint)(0)), tmp_float_val);
                                        }
                                        break;
                                    // Case body for 1002 from 1003: offset only, x − 459.67, the
                                    // Rankine-to-Fahrenheit formula. 491.67 becomes 32.00 and 0
                                    // becomes −459.67; items 700 and 835 are only re-rounded.
                                    case 1002:
                                        Ret = get_float_value(pthis, __ddc__item_id(689), ((uint)(0)), ref tmp_float_val);
                                        // Example: 558.27 − 459.67 = 98.6, written as 98.60.
                                        tmp_float_val = (tmp_float_val - 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(689), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(700), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = tmp_float_val;
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(700), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ref tmp_float_val);
                                        // EU_0 example: 459.67 becomes 0.00.
                                        tmp_float_val = (tmp_float_val - 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ref tmp_float_val);
                                        // EU_100 example: 671.67 becomes 212.00.
                                        tmp_float_val = (tmp_float_val - 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(205), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(718), ((uint)(0)), ref tmp_float_val);
                                        // Three-decimal example: 400 − 459.67 = −59.67, rounded on
                                        // the negative path to −59.670.
                                        tmp_float_val = (tmp_float_val - 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(718), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(719), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (tmp_float_val - 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(719), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(724), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (tmp_float_val - 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(724), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(725), ((uint)(0)), ref tmp_float_val);
                                        tmp_float_val = (tmp_float_val - 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 1000);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 1000.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(725), ((uint)(0)), tmp_float_val);
                                        Ret = get_float_value(pthis, __ddc__item_id(730), ((uint)(0)), ref tmp_float_val);
                                        // Item 730 at two decimals: 569.67 becomes 110.00.
                                        tmp_float_val = (tmp_float_val - 459.67f);
                                        if ((tmp_float_val >= 0))
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val + 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        else
                                        {
                                            tmp_float_val = (tmp_float_val * 100);
                                            num2dig = ((int)((tmp_float_val - 0.5f)));
                                            tmp_float_val = (num2dig / 100.0f);
                                        }
                                        tmp_float_val = tmp_float_val;
                                        Ret = put_float_value(pthis, __ddc__item_id(730), ((uint)(0)), tmp_float_val);
                                        tmp_float_val = 0;
                                        Ret = put_float_value(pthis, __ddc__item_id(847), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(848), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(849), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(850), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(851), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(852), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(853), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(854), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(855), ((uint)(0)), tmp_float_val);
                                        Ret = put_float_value(pthis, __ddc__item_id(856), ((uint)(0)), tmp_float_val);
                                        if ((transducer_number == 1))
                                        {
                                            Ret = get_float_value(pthis, __ddc__item_id(835), ((uint)(0)), ref tmp_float_val);
                                            // Item 835 is read and only re-rounded in this case.
                                            tmp_float_val = tmp_float_val;
                                            if ((tmp_float_val >= 0))
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val + 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            else
                                            {
                                                tmp_float_val = (tmp_float_val * 100);
                                                num2dig = ((int)((tmp_float_val - 0.5f)));
                                                tmp_float_val = (num2dig / 100.0f);
                                            }
                                            tmp_float_val = tmp_float_val;
                                            Ret = put_float_value(pthis, __ddc__item_id(835), ((uint)(0)), tmp_float_val);
                                        }
                                        break;
                                }
                            }
                            else if (old_temp_unit == 1281)
                                new_temp_unit = 1001;
                            else if (old_temp_unit == 1243)
                                new_temp_unit = 1001;
                        }
                        // Reached on every path where item 1763 was 0: equal codes, unmatched
                        // codes, completed conversions, and old codes 1281 and 1243. For those
                        // two, new_temp_unit was replaced by 1001 just above without converting
                        // any value, so item 660 receives 1001 whatever item 688 held. Item 688 is
                        // never written by this method, so the two items can then differ.
                        Ret = put_unsigned_value(pthis, __ddc__item_id(660), ((uint)(0)), new_temp_unit);
                        // Called after the unit write, so it follows every put of the run. It is
                        // skipped when item 1763 was nonzero and when an exception interrupted the
                        // sequence, since both catch blocks lead straight to the finally.
                        save_on_exit(pthis);
                    }
                }
                catch (System.Threading.ThreadAbortException e)
                {
                    // ResetAbort cancels the pending abort, so control continues past this handler
                    // instead of ThreadAbortException being raised again at its end. The finally
                    // can then run TerminateMethod, and the method ends with its own exception
                    // below. This handler has to stay ahead of the System.Exception handler,
                    // because C# requires the more specific catch to come first.
                    System.Threading.Thread.ResetAbort();
                    // Setting the flag instead of rethrowing defers the failure until
                    // TerminateMethod has run.
                    pthis.m_Aborting = true;
                    // Only e.Message goes into the error text. The exception's type and stack
                    // trace are dropped, and the exception thrown at the end is a new one that
                    // carries none of them.
                    me.DeviceInteraction.EmitError(("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  " + e.Message));
                }
                catch (System.Exception e)
                {
                    // Any other failure, such as an exception from a get_ or put_ call, is handled
                    // the same way, without ResetAbort. The sequence stops at the failing item,
                    // and items before it keep their new values.
                    pthis.m_Aborting = true;
                    me.DeviceInteraction.EmitError(("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  " + e.Message));
                }
            }
            finally
            {
                // Runs on every exit from the inner try, including the skipped path and exceptions
                // raised inside a catch handler. An exception thrown by TerminateMethod itself
                // would replace any exception already in flight.
                pthis.TerminateMethod();
            }
            // Tested after the finally, so the context is terminated before the exception leaves;
            // within this method only the two catch blocks set the flag.
            if (pthis.m_Aborting)
            {
                // A generic exception with a fixed message; the cause reaches the caller only
                // through the text sent earlier to EmitError.
                throw new System.Exception("Method Aborted !!!");
            }
        }
    }
}
