/*
 * Converts a fixed set of stored float values from one unit code to another, then records the new
 * code. The method reads a state byte from item 1697 and acts only when it is zero. In that case
 * it reads a transducer number and the target and current unit codes, and picks a formula from
 * that pair. For each value item it reads the float, applies an offset and/or a 1.8 scale, rounds
 * half away from zero to two or three decimals, and writes the result back. It then stores the
 * target code in item 516 and calls save_on_exit. Exceptions are reported through EmitError, and
 * an abort ends in a generic exception after the context is terminated.
 */
using System;

using DDMethod;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		/// <summary>
		/// The result is entirely side effects on the items held behind the method context; nothing
		/// is returned. me must be a CProducerConsumer, and attr and OnOffl are only handed to the
		/// context constructor. When either catch block runs, the method throws a plain
		/// System.Exception after TerminateMethod, so callers see one exception type whatever the
		/// cause.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD12_method_convert_unit_related_values_offline_cil_method_definition_attr (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{ // SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE
			// The cast runs before the try block. If me is not a CProducerConsumer, the
			// InvalidCastException leaves the method directly. It is not reported through
			// EmitError, and no context exists yet to terminate.
			DeviceDriver.AttributeComputation.CProducerConsumer me__ = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			// This context is passed to every get/put call, to save_on_exit and to
			// TerminateMethod. The string passed here is the same name used in both EmitError
			// messages below.
			CDDMethodContext m_CDDMethodContext__ = new CDDMethodContext (me__, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE");
			try
			{
			  		int ret = (int)0;
			// One scratch float is shared by every item. Each item is read into it, converted,
			// rounded and written back before the next get overwrites it, so the get, convert,
			// round, put order inside each block must stay together. Moving a put after the next
			// get would write the wrong item's value.
			float n__ = (float)0;
			// Holds the scaled value after the half-away-from-zero adjustment, truncated by the
			// int cast. The scaled value (the value times 100 or 1000) has to fit in an int for
			// the cast to give a usable result.
			int n__1 = (int)0;
			// Read from item 587. Only the value 1 enables the extra conversion of item 793 in
			// every branch; any other number leaves item 793 untouched.
			byte transducer_number = (byte)0;
			// Target code read from item 542. The fallback branch for source codes 1281 and 1243
			// may replace it with 1001, and whatever it holds at the end is the value written to
			// item 516.
			uint new_unit = (uint)0;
			uint old_unit = (uint)0;
			// Read from item 1697. Zero is the only value that lets the method read, convert or
			// write anything.
			byte dataset_state = (byte)0;
			// This read comes first because every other read, all conversions, the item 516 write
			// and save_on_exit sit inside the zero test below.
			ret = get_unsigned_value (m_CDDMethodContext__, __ddc__item_id (1697), (uint)0, ref dataset_state);
			// With a nonzero state the try block finishes without touching any item. The finally
			// block still calls TerminateMethod, and no exception is raised.
			if (dataset_state == (byte)0)
			{
				// new_unit (item 542) is the code the values are converted to, and old_unit (item 516) is
				// the code they are held in now. The nested tests select the formula from this
				// pair.
				ret = get_unsigned_value (m_CDDMethodContext__, __ddc__item_id (587), (uint)0, ref transducer_number);
				ret = get_unsigned_value (m_CDDMethodContext__, __ddc__item_id (542), (uint)0, ref new_unit);
				ret = get_unsigned_value (m_CDDMethodContext__, __ddc__item_id (516), (uint)0, ref old_unit);
				// When both codes are equal, no value is converted. Control falls through to the
				// item 516 write, which stores the same code again, and then to save_on_exit.
				if (new_unit != old_unit) {
				// Branch for source code 1000. Each case below converts the same item list in the
				// same order: 543, 554, members EU_0 and EU_100 of item 183, 572, 573, 578, 579,
				// 584, then 793 for transducer 1.
				if (old_unit == 1000) {
				// Only targets 1001, 1342, 1002 and 1003 have cases. Any other target leaves the
				// switch with nothing converted, and item 516 is still set to that target
				// afterwards.
				switch (new_unit)
				{
				// Codes 1001 and 1342 share one case, so both targets receive identical numbers.
				case 1001:
				case 1342:
				// Item 543 gets the offset form: subtract 273.15. Example: 300 becomes about
				// 26.850006 in float arithmetic before rounding.
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, ref n__);
				n__ = n__ - 273.15F;
				// Rounding keeps two decimals, half away from zero. Example: 26.850006 times 100
				// is 2685.0006; adding 0.5 gives 2685.5006; the int cast truncates to 2685;
				// dividing by 100 gives 26.85. The divide yields the nearest float, not an exact
				// decimal.
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				// Negative values subtract 0.5 before the cast, because the cast truncates toward
				// zero. Example: 250 minus 273.15 is -23.15; times 100 is about -2315; minus 0.5
				// is about -2315.5; truncation gives -2315, so the stored result is -23.15. Adding
				// 0.5 here instead would round negatives toward zero.
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, n__);
				// Item 554 is never offset, only scaled, in every branch. For this pair of codes
				// the scale is 1, so the value is just re-rounded to two decimals. Example: 1.236
				// becomes 1.24.
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, ref n__);
				n__ = n__;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, n__);
				// Member EU_0 of item 183 is converted with the same offset formula and
				// two-decimal rounding as item 543. Example: 273.15 becomes 0.
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), ref n__);
				n__ = n__ - 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), n__);
				// Member EU_100 of item 183 is converted independently of EU_0, with the same
				// formula. Each member is read and written through its own member id.
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), ref n__);
				n__ = n__ - 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), n__);
				// Items 572, 573, 578 and 579 keep three decimals: the value is multiplied by 1000
				// and divided back by 1000. Example: 273.1234 minus 273.15 is about -0.0266; times
				// 1000 is -26.6; minus 0.5 is -27.1; truncation gives -27, so the stored result is
				// -0.027.
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, ref n__);
				n__ = n__ - 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, ref n__);
				n__ = n__ - 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, ref n__);
				n__ = n__ - 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, ref n__);
				n__ = n__ - 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, n__);
				// Item 584 uses the offset formula like item 543 but returns to two-decimal
				// rounding.
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, ref n__);
				n__ = n__ - 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, n__);
				// Item 793 is converted only when item 587 read as 1. Like item 554 it is
				// scale-only, so here it is merely re-rounded. Example: -0.125 times 100 is -12.5;
				// minus 0.5 is -13; the result is -0.13.
				if (transducer_number == 1)
				{
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, ref n__);
				n__ = n__;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, n__);
				}
				break;
				// Target 1002 uses (n - 273.15) * 1.8 + 32 for every item except 554 and 793.
				// Example: 300 minus 273.15 is 26.85; times 1.8 is 48.33; plus 32 gives 80.33
				// after two-decimal rounding.
				case 1002:
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, ref n__);
				n__ = (n__ - 273.15F) * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, ref n__);
				// Item 554 gets only the 1.8 factor, with no offset. Example: 10 becomes 18, and
				// 2.5 becomes 4.5.
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), ref n__);
				// The EU_0 and EU_100 members use the full offset-and-scale formula. Example: EU_0
				// of 273.15 becomes 32, and EU_100 of 373.15 becomes 212.
				n__ = (n__ - 273.15F) * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), ref n__);
				n__ = (n__ - 273.15F) * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, ref n__);
				// The same formula is applied, with three-decimal rounding. Example: 300.0004
				// gives about 80.3307; times 1000 is 80330.7; plus 0.5 is 80331.2; truncation
				// gives 80331, stored as 80.331.
				n__ = (n__ - 273.15F) * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, ref n__);
				n__ = (n__ - 273.15F) * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, ref n__);
				n__ = (n__ - 273.15F) * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, ref n__);
				n__ = (n__ - 273.15F) * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, ref n__);
				n__ = (n__ - 273.15F) * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, n__);
				if (transducer_number == 1)
				{
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, ref n__);
				// Item 793 is scale-only here as well, multiplied by 1.8 without the 32 offset.
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, n__);
				}
				break;
				// Target 1003 multiplies by 1.8 with no offset for every item, including items 543
				// and 183. Example: 300 becomes 540, and a 554 value of 10 becomes 18.
				case 1003:
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, ref n__);
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, ref n__);
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), ref n__);
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), ref n__);
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, ref n__);
				// The three-decimal items are scaled the same way. Example: 0.1234 times 1.8 is
				// 0.22212; times 1000 plus 0.5 is 222.62; truncation gives 222, stored as 0.222.
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, ref n__);
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, ref n__);
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, ref n__);
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, ref n__);
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, n__);
				if (transducer_number == 1)
				{
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, ref n__);
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, n__);
				}
				break;
				}
				}
				else if (old_unit == 1001 || old_unit == 1342) {
				// Branch for source codes 1001 and 1342. Targets 1000, 1002 and 1003 are
				// converted. A target of 1001 or 1342 that differs from the source, or any
				// unlisted target, reaches no case, so nothing is converted and only item 516
				// changes.
				switch (new_unit)
				{
				// Target 1000 reverses the 1000-to-1001 offset by adding 273.15. Example: 26.85
				// becomes 300, and -23.15 becomes 250.
				case 1000:
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, ref n__);
				n__ = n__ + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, ref n__);
				// Item 554 keeps its value in this pair and is only re-rounded to two decimals,
				// matching the opposite direction above.
				n__ = n__;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), ref n__);
				n__ = n__ + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), ref n__);
				n__ = n__ + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, ref n__);
				// Three-decimal items get the same +273.15 offset. Example: -0.027 becomes
				// 273.123.
				n__ = n__ + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, ref n__);
				n__ = n__ + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, ref n__);
				n__ = n__ + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, ref n__);
				n__ = n__ + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, ref n__);
				n__ = n__ + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, n__);
				if (transducer_number == 1)
				{
				// Item 793, for transducer 1 only, is re-rounded without any scale or offset.
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, ref n__);
				n__ = n__;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, n__);
				}
				break;
				// Target 1002 uses n * 1.8 + 32 on the offset items. Example: 26.85 becomes 80.33,
				// 0 becomes 32, and -40 stays -40.
				case 1002:
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, ref n__);
				n__ = n__ * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, ref n__);
				// Item 554 uses the 1.8 factor alone, so a value of 5 becomes 9 rather than 41.
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), ref n__);
				n__ = n__ * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), ref n__);
				n__ = n__ * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, ref n__);
				n__ = n__ * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, ref n__);
				n__ = n__ * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, ref n__);
				n__ = n__ * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, ref n__);
				n__ = n__ * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, ref n__);
				n__ = n__ * 1.8F + 32F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, n__);
				if (transducer_number == 1)
				{
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, ref n__);
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, n__);
				}
				break;
				// Target 1003 adds 273.15 and then multiplies by 1.8. Example: 26.85 plus 273.15
				// is 300, times 1.8 is 540. Items 554 and 793 are still only multiplied by 1.8.
				case 1003:
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, ref n__);
				n__ = (n__ + 273.15F) * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, ref n__);
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), ref n__);
				n__ = (n__ + 273.15F) * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), ref n__);
				n__ = (n__ + 273.15F) * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, ref n__);
				n__ = (n__ + 273.15F) * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, ref n__);
				n__ = (n__ + 273.15F) * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, ref n__);
				n__ = (n__ + 273.15F) * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, ref n__);
				n__ = (n__ + 273.15F) * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, ref n__);
				n__ = (n__ + 273.15F) * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, n__);
				if (transducer_number == 1)
				{
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, ref n__);
				n__ = n__ * 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, n__);
				}
				break;
				}
				}
				else {
				// Branch for source code 1002. All three other code groups are converted. The
				// inner case 1002 converts nothing.
				if (old_unit == 1002) {
				switch (new_unit)
				{
				// Target 1000 uses (n - 32) / 1.8 + 273.15. Example: 80.33 minus 32 is 48.33;
				// divided by 1.8 is 26.85; plus 273.15 gives 300.
				case 1000:
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, ref n__);
				n__ = (n__ - 32F) / 1.8F + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, ref n__);
				// Item 554 is divided by 1.8 with no offset. Example: 18 becomes 10, and 4.5
				// becomes 2.5.
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), ref n__);
				n__ = (n__ - 32F) / 1.8F + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), ref n__);
				n__ = (n__ - 32F) / 1.8F + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, ref n__);
				// Three-decimal rounding of the same formula. Example: 32.001 gives 0.001 / 1.8,
				// about 0.000556, plus 273.15; the rounding gives 273.151 subject to float
				// precision.
				n__ = (n__ - 32F) / 1.8F + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, ref n__);
				n__ = (n__ - 32F) / 1.8F + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, ref n__);
				n__ = (n__ - 32F) / 1.8F + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, ref n__);
				n__ = (n__ - 32F) / 1.8F + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, ref n__);
				n__ = (n__ - 32F) / 1.8F + 273.15F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, n__);
				if (transducer_number == 1)
				{
				// Item 793 is divided by 1.8, mirroring the multiply applied to it when converting
				// toward 1002.
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, ref n__);
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, n__);
				}
				break;
				// Targets 1001 and 1342 use (n - 32) / 1.8. Example: 212 becomes 100, 32 becomes
				// 0, and 14 becomes -10, which goes through the negative rounding branch.
				case 1001:
				case 1342:
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, ref n__);
				n__ = (n__ - 32F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, ref n__);
				// Item 554 is again divided by 1.8 without the 32 offset. Example: 9 becomes 5.
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), ref n__);
				n__ = (n__ - 32F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), ref n__);
				n__ = (n__ - 32F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, ref n__);
				n__ = (n__ - 32F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, ref n__);
				n__ = (n__ - 32F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, ref n__);
				n__ = (n__ - 32F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, ref n__);
				n__ = (n__ - 32F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, ref n__);
				n__ = (n__ - 32F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, n__);
				if (transducer_number == 1)
				{
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, ref n__);
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, n__);
				}
				break;
				// Target 1003 only adds 459.67 to the offset items. Example: 32 becomes 491.67,
				// and -459.67 becomes 0.
				case 1003:
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, ref n__);
				n__ = n__ + 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, ref n__);
				// Items 554 and 793 have a scale of 1 for this pair, so they are only re-rounded.
				n__ = n__;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), ref n__);
				n__ = n__ + 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), ref n__);
				n__ = n__ + 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, ref n__);
				n__ = n__ + 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, ref n__);
				n__ = n__ + 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, ref n__);
				n__ = n__ + 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, ref n__);
				n__ = n__ + 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, ref n__);
				n__ = n__ + 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, n__);
				if (transducer_number == 1)
				{
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, ref n__);
				n__ = n__;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, n__);
				}
				break;
				case 1002:
				break;
				}
				}
				else if (old_unit == 1003) {
				// Branch for source code 1003. It handles targets 1000, 1001, 1342 and 1002. Every
				// formula here divides by 1.8 or subtracts an offset, inverting the conversions
				// toward 1003 above.
				switch (new_unit)
				{
				// Target 1000 divides every item by 1.8 with no offset, including items 543 and
				// 183. Example: 540 becomes 300, and 18 becomes 10.
				case 1000:
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, ref n__);
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, ref n__);
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), ref n__);
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), ref n__);
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, ref n__);
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, ref n__);
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, ref n__);
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, ref n__);
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, ref n__);
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, n__);
				if (transducer_number == 1)
				{
				// Item 793 is divided by 1.8 for transducer 1. Example: 1.8 becomes 1, and -0.9
				// becomes -0.5.
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, ref n__);
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, n__);
				}
				break;
				// Targets 1001 and 1342 use (n - 491.67) / 1.8. Example: 671.67 minus 491.67 is
				// 180, divided by 1.8 is 100. A value of 491.67 gives 0.
				case 1001:
				case 1342:
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, ref n__);
				n__ = (n__ - 491.67F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, ref n__);
				// Item 554 is scaled by dividing by 1.8 only. Example: 9 becomes 5, the same as
				// for any other target reached from source 1003 except 1002.
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), ref n__);
				n__ = (n__ - 491.67F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), ref n__);
				n__ = (n__ - 491.67F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, ref n__);
				n__ = (n__ - 491.67F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, ref n__);
				n__ = (n__ - 491.67F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, ref n__);
				n__ = (n__ - 491.67F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, ref n__);
				n__ = (n__ - 491.67F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, ref n__);
				n__ = (n__ - 491.67F) / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, n__);
				if (transducer_number == 1)
				{
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, ref n__);
				n__ = n__ / 1.8F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, n__);
				}
				break;
				// Target 1002 subtracts 459.67 from the offset items. Example: 491.67 becomes 32,
				// and 0 becomes -459.67.
				case 1002:
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, ref n__);
				n__ = n__ - 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (543), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, ref n__);
				// Item 554, and item 793 further down, keep their values for this pair apart from
				// two-decimal re-rounding.
				n__ = n__;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (554), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), ref n__);
				n__ = n__ - 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_0), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), ref n__);
				n__ = n__ - 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (183), __ddc__member_id (CDDMethod.eUsedMemberIds.EU_100), n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, ref n__);
				n__ = n__ - 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (572), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, ref n__);
				n__ = n__ - 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (573), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, ref n__);
				n__ = n__ - 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (578), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, ref n__);
				n__ = n__ - 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 1000.0F;
				}
				else {
				n__ = n__ * 1000F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 1000.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (579), (uint)0, n__);
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, ref n__);
				n__ = n__ - 459.67F;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (584), (uint)0, n__);
				if (transducer_number == 1)
				{
				ret = get_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, ref n__);
				n__ = n__;
				if (n__ >= 0) {
				n__ = n__ * 100F;
				n__1 = (int)(n__ + 0.5F);
				n__ = n__1 / 100.0F;
				}
				else {
				n__ = n__ * 100F;
				n__1 = (int)(n__ - 0.5F);
				n__ = n__1 / 100.0F;
				}
				n__ = n__;
				ret = put_float_value (m_CDDMethodContext__, __ddc__item_id (793), (uint)0, n__);
				}
				break;
				}
				}
				else {
				// For source codes 1281 and 1243, no stored value is converted and the target code
				// is replaced by 1001. For any other source code, or a target code that no case
				// lists, nothing is converted and new_unit is written back as read.
				if (old_unit == 1281) {
				// The replacement happens before the item 516 write below, so that write stores
				// 1001 rather than the code read from item 542.
				new_unit = 1001;
				}
				else {
				if (old_unit == 1243) {
				new_unit = 1001;
				}
				}
				}
				}
				}
				// Every path inside the item 1697 check ends here. Item 516 therefore ends up
				// equal to new_unit, whether or not any value was converted.
				ret = put_unsigned_value (m_CDDMethodContext__, __ddc__item_id (516), (uint)0, new_unit);
				// Reached only on the zero-state path, after the item 516 write. If any get or put
				// throws earlier, control jumps to a catch block and save_on_exit is not called.
				// Items already written by then keep whatever state the context gives them.
				save_on_exit (m_CDDMethodContext__);
				}
			}
			catch (System.Threading.ThreadAbortException Ex)
			{
				// ResetAbort cancels the automatic re-raise of the thread abort at the end of this
				// catch. That lets finally and the aborting check below run normally and end the
				// method with its own exception.
				System.Threading.Thread.ResetAbort ();
				// Setting the flag is what makes the check after the finally block throw. Without
				// it, an aborted run would return as if it had succeeded.
				m_CDDMethodContext__.m_Aborting = true;
				// Only the exception message reaches EmitError, prefixed with the method name. The
				// exception object and its type are not passed on.
				me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  " + Ex.Message);
			}
			catch (System.Exception e)
			{
				// Any other exception from the try block takes this path. It sets the same flag
				// and sends the same kind of message, so callers cannot tell the two catch blocks
				// apart by the final exception.
				m_CDDMethodContext__.m_Aborting = true;
				me.DeviceInteraction.EmitError ("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  " + e.Message);
			}
			finally
			{
			// Runs on every path out of the try block: success, nonzero state, and both catch
			// blocks. It runs before the aborting check, so the context is terminated before the
			// final exception is thrown.
			m_CDDMethodContext__.TerminateMethod ();
			}
			// The flag is read only after TerminateMethod. Whenever it is set, the caller receives
			// a System.Exception carrying a fixed message instead of the original exception.
			if (m_CDDMethodContext__.m_Aborting)
				throw new System.Exception ("Method Aborted !!!");
		}
	}
}
