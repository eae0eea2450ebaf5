/*
 * Runs a set of DD methods against a device's parameter values, each as a static member of the
 * partial CDDMethod class. Every method casts the attribute computation to a CProducerConsumer,
 * builds a CDDMethodContext named after the method, and works through the shared get/put/read/send
 * helpers, with TerminateMethod always called in a finally block. Five post-edit methods copy or
 * derive values from an edited parameter, save them, and push everything to the device when the
 * item 1763 state reads 1. A post-read method maps three status values to a single number. Two
 * mode methods write a target mode, send it, and poll the actual mode up to 15 times. Any
 * exception marks the context as aborting, is reported through EmitError, and is rethrown as a
 * generic exception after cleanup.
 */
using System;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.DDMethods
{
	/// <summary>
	///   Summary description for CDDMethod.
	/// </summary>
	public partial class CDDMethod
	{
		/// <summary>
		/// Forces the sensor type and units when the view value of item 605 is 4 and the current
		/// sensor type is not in the excluded list. Saving and sending happen only inside that
		/// branch, so when the condition fails nothing is written or saved.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD14_method_post_edit_sensor_connection_1_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{

			// The cast and the context construction sit outside the try block. If me is not a
			// CProducerConsumer, the cast fails before any context exists, so neither EmitError
			// nor TerminateMethod runs.
			CProducerConsumer device = (CProducerConsumer)me;

			// The name given to the context is the same text used in both abort messages below.
			CDDMethodContext context = new CDDMethodContext(device, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1");

			int ret = 0;
			uint v_Local_1 = 0;
			System.UInt32 v_VIEW_XD_SENSOR = 0;
			System.UInt32 v_SENSOR_TYPE = 0;
			System.UInt32 v_XD_SCALE_UNITS_INDEX = 0;
			System.Byte dataset_state = 0;
			try
			{
				// The dataset state is read first because it decides later whether send_all_values
				// follows save_on_exit. Here it is fetched into a Byte through the Byte overload
				// of get_unsigned_value.
				ret = get_unsigned_value(context, __ddc__item_id(1763), 0, ref dataset_state);
				ret = get_unsigned_value(context, __ddc__item_id(605), 0, ref v_VIEW_XD_SENSOR);
				ret = get_unsigned_value(context, __ddc__item_id(694), 0, ref v_SENSOR_TYPE);
				ret = get_unsigned_value(context, __ddc__item_id(598), 0, ref v_Local_1);
				ret = get_unsigned_value(context, __ddc__item_id(688), 0, ref v_XD_SCALE_UNITS_INDEX);
				// The branch is taken only when the view value is exactly 4 and the sensor type
				// differs from every one of the fifteen listed values. Example: view 4 with type
				// 200 enters the branch, view 4 with type 103 skips it, and view 3 skips it
				// whatever the type.
				if ((v_VIEW_XD_SENSOR == 4)
					 && (v_SENSOR_TYPE != 65534)
					 && (v_SENSOR_TYPE != 134)
					 && (v_SENSOR_TYPE != 135)
					 && (v_SENSOR_TYPE != 65527)
					 && (v_SENSOR_TYPE != 136)
					 && (v_SENSOR_TYPE != 137)
					 && (v_SENSOR_TYPE != 138)
					 && (v_SENSOR_TYPE != 143)
					 && (v_SENSOR_TYPE != 139)
					 && (v_SENSOR_TYPE != 140)
					 && (v_SENSOR_TYPE != 141)
					 && (v_SENSOR_TYPE != 142)
					 && (v_SENSOR_TYPE != 144)
					 && (v_SENSOR_TYPE != 103)
					 && (v_SENSOR_TYPE != 127)
					 )
				{
					// 138 is itself one of the excluded types. After this write, running the
					// method again with the same view value does not re-enter the branch.
					ret = put_unsigned_value(context, __ddc__item_id(694), 0, (System.UInt32)138);
					ret = put_unsigned_value(context, __ddc__item_id(695), 0, (System.UInt32)3);
					// Only the five listed units indexes are kept as they are. Example: with units
					// index 1342 nothing changes, while 1500 falls to the default branch and
					// becomes 1001.
					switch (v_XD_SCALE_UNITS_INDEX)
					{
						case 1000:
						case 1001:
						case 1002:
						case 1003:
						case 1342:
							break;
						default:
							ret = put_unsigned_value(context, __ddc__item_id(688), 0, (System.UInt32)1001);
							// The same 1001 is written both to item 688 and to the UNITS_INDEX
							// member of item 205, so the two places hold the same units after the
							// method runs.
							ret = put_unsigned_value(context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), (System.UInt32)1001);
							break;
					}
					// if EDIT_DISPLAY isn't present no save on exit is needed
					// !!!!!!!!!!!! deviation from spec !!!!!!!!!!!
					// as we must save variables which are a direct
					// result of another variable changed after the
					// call of _POST_EDIT_ !!!!!!!!!!!!!!!!!!!!!!!!!!
					save_on_exit(context);
					// With any state other than 1, the values are only saved through save_on_exit
					// and are not sent as a whole.
					if (dataset_state == 1)
						send_all_values(context);
				}
			}
			catch (System.Threading.ThreadAbortException exc)
			{
				// ResetAbort cancels the pending thread abort. The thread then runs the finally
				// block and reaches this method's own rethrow, instead of the abort carrying on up
				// the stack.
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1:  " + exc.Message);
			}
			catch (System.Exception exc)
			{
				// Any other exception is caught here, reported with its message and method name,
				// and turned into the abort flag, so the caller never sees the original exception
				// object.
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1:  " + exc.Message);
			}
			finally
			{
				// TerminateMethod runs on success and on failure alike, and always before the
				// abort flag is checked.
				context.TerminateMethod();
			}
			// The rethrow comes only after cleanup. The caller gets a generic exception, and the
			// real cause is visible only through the earlier EmitError text.
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Copies the value of item 628 into the EU_100 member of item 196, then saves it, and
		/// sends all values when the dataset state is 1.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD15_post_edit_cvd_max_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{

			CProducerConsumer device = (CProducerConsumer)me;

			CDDMethodContext context = new CDDMethodContext(device, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX");

			int ret = 0;
			float v_CON_TEMP_MAX = 0;
			System.Byte dataset_state = 0;
			try
			{
				ret = get_unsigned_value(context, __ddc__item_id(1763), 0, ref dataset_state);
				// The float is fetched from the context and is not read from the device first, so
				// it carries the just-edited value as the context holds it.
				ret = get_float_value(context, __ddc__item_id(628), 0, ref v_CON_TEMP_MAX);
				ret = put_float_value(context, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), v_CON_TEMP_MAX);
				// if EDIT_DISPLAY isn't present no save on exit is needed
				// !!!!!!!!!!!! deviation from spec !!!!!!!!!!!
				// as we must save variables which are a direct
				// result of another variable changed after the
				// call of _POST_EDIT_ !!!!!!!!!!!!!!!!!!!!!!!!!!
				save_on_exit(context);
				// The same state-1 check as the other post-edit methods decides whether everything
				// is pushed to the device.
				if (dataset_state == 1)
					send_all_values(context);
			}
			catch (System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				// The ThreadAbortException path differs from the general catch only by the
				// ResetAbort call above.
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX:  " + exc.Message);
			}
			catch (System.Exception exc)
			{
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX:  " + exc.Message);
			}
			finally
			{
				context.TerminateMethod();
			}
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Mirror of the maximum method: copies item 629 into EU_0 of item 196 instead of EU_100.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD16_post_edit_cvd_min_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{

			CProducerConsumer device = (CProducerConsumer)me;

			CDDMethodContext context = new CDDMethodContext(device, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN");

			int ret = 0;
			float v_CON_TEMP_MIN = 0;
			System.Byte dataset_state = 0;
			try
			{
				ret = get_unsigned_value(context, __ddc__item_id(1763), 0, ref dataset_state);
				ret = get_float_value(context, __ddc__item_id(629), 0, ref v_CON_TEMP_MIN);
				// EU_0 receives the minimum and EU_100 the maximum of the same item 196.
				ret = put_float_value(context, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), v_CON_TEMP_MIN);
				// if EDIT_DISPLAY isn't present no save on exit is needed
				// !!!!!!!!!!!! deviation from spec !!!!!!!!!!!
				// as we must save variables which are a direct
				// result of another variable changed after the
				// call of _POST_EDIT_ !!!!!!!!!!!!!!!!!!!!!!!!!!
				save_on_exit(context);
				if (dataset_state == 1)
					send_all_values(context);
			}
			catch (System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN:  " + exc.Message);
			}
			catch (System.Exception exc)
			{
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN:  " + exc.Message);
			}
			finally
			{
				context.TerminateMethod();
			}
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Writes the same EU_100 member of item 196 as the CVD maximum method, so whichever of
		/// item 628 or item 634 was edited last determines the stored value.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD17_post_edit_poly_max_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{

			CProducerConsumer device = (CProducerConsumer)me;

			CDDMethodContext context = new CDDMethodContext(device, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX");

			int ret = 0;
			float v_POLY_TEMP_MAX = 0;
			System.Byte dataset_state = 0;
			try
			{
				ret = get_unsigned_value(context, __ddc__item_id(1763), 0, ref dataset_state);
				ret = get_float_value(context, __ddc__item_id(634), 0, ref v_POLY_TEMP_MAX);
				// Only the float of item 634 is copied; no range or ordering check against EU_0 is
				// made here.
				ret = put_float_value(context, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_100), v_POLY_TEMP_MAX);
				// if EDIT_DISPLAY isn't present no save on exit is needed
				// !!!!!!!!!!!! deviation from spec !!!!!!!!!!!
				// as we must save variables which are a direct
				// result of another variable changed after the
				// call of _POST_EDIT_ !!!!!!!!!!!!!!!!!!!!!!!!!!
				save_on_exit(context);
				if (dataset_state == 1)
					send_all_values(context);
			}
			catch (System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX:  " + exc.Message);
			}
			catch (System.Exception exc)
			{
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX:  " + exc.Message);
			}
			finally
			{
				context.TerminateMethod();
			}
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Writes EU_0 of item 196 from item 635, sharing that target with the CVD minimum method.
		/// The last edit of either source wins.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD18_post_edit_poly_min_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{

			CProducerConsumer device = (CProducerConsumer)me;

			CDDMethodContext context = new CDDMethodContext(device, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN");

			int ret = 0;
			float v_POLY_TEMP_MIN = 0;
			System.Byte dataset_state = 0;
			try
			{
				ret = get_unsigned_value(context, __ddc__item_id(1763), 0, ref dataset_state);
				ret = get_float_value(context, __ddc__item_id(635), 0, ref v_POLY_TEMP_MIN);
				// As in the other copy methods, the value passes through unchanged, with no
				// scaling.
				ret = put_float_value(context, __ddc__item_id(196), __ddc__member_id(eUsedMemberIds.EU_0), v_POLY_TEMP_MIN);
				// if EDIT_DISPLAY isn't present no save on exit is needed
				// !!!!!!!!!!!! deviation from spec !!!!!!!!!!!
				// as we must save variables which are a direct
				// result of another variable changed after the
				// call of _POST_EDIT_ !!!!!!!!!!!!!!!!!!!!!!!!!!
				save_on_exit(context);
				if (dataset_state == 1)
					send_all_values(context);
			}
			catch (System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN:  " + exc.Message);
			}
			catch (System.Exception exc)
			{
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN:  " + exc.Message);
			}
			finally
			{
				context.TerminateMethod();
			}
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Combines the status group, main status and status ident into one number through a nested
		/// lookup, writes it to item 807 and saves it. It does not test the dataset state and does
		/// not call send_all_values.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD19_post_read_actual_status_number_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{

			CProducerConsumer device = (CProducerConsumer)me;

			CDDMethodContext context = new CDDMethodContext(device, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER");

			System.UInt32 v_Main_Status_Ident = 0;
			System.Byte v_main_status = 0;
			System.UInt32 v_status_group = 0;
			System.UInt32 v_Actual_Status = 0;
			try
			{
				// The result starts at 0. Any combination in groups 0 to 2 that no case matches,
				// including a main status outside 1 to 5, writes 0.
				v_Actual_Status = 0;
				// Each of the three items goes through read_value and then get_unsigned_value, so
				// the lookup works on freshly requested values rather than only on what the
				// context held before.
				read_value(context, __ddc__item_id(838), 0);
				get_unsigned_value(context, __ddc__item_id(838), 0, ref v_Main_Status_Ident);
				read_value(context, __ddc__item_id(840), 0);
				get_unsigned_value(context, __ddc__item_id(840), 0, ref v_main_status);
				read_value(context, __ddc__item_id(841), 0);
				get_unsigned_value(context, __ddc__item_id(841), 0, ref v_status_group);

				// Example: group 1, main status 3, ident 102 gives 37. Group 2 with the same pair
				// gives 36, and group 7 gives 65535 regardless of the other two values.
				switch (v_status_group)
				{
					// Group 0 accepts only the idents 402, 501, 902, 901, 221, 283 and 261. Across
					// main status 1, 3, 4, 2, 5 in that order, each ident's number rises by 29,
					// for example 402 maps to 1, 30, 59, 88 and 117.
					case 0:
						switch (v_main_status)
						{
							case 1:
								switch (v_Main_Status_Ident)
								{
									case 402: v_Actual_Status = 1; break;
									case 501: v_Actual_Status = 2; break;
									case 902: v_Actual_Status = 5; break;
									case 901: v_Actual_Status = 6; break;
									case 221: v_Actual_Status = 21; break;
									case 283: v_Actual_Status = 26; break;
									case 261: v_Actual_Status = 29; break;
								}
								break;
							case 3:
								switch (v_Main_Status_Ident)
								{
									case 402: v_Actual_Status = 30; break;
									case 501: v_Actual_Status = 31; break;
									case 902: v_Actual_Status = 34; break;
									case 901: v_Actual_Status = 35; break;
									case 221: v_Actual_Status = 50; break;
									case 283: v_Actual_Status = 55; break;
									case 261: v_Actual_Status = 58; break;
								}
								break;
							case 4:
								switch (v_Main_Status_Ident)
								{
									case 402: v_Actual_Status = 59; break;
									case 501: v_Actual_Status = 60; break;
									case 902: v_Actual_Status = 63; break;
									case 901: v_Actual_Status = 64; break;
									case 221: v_Actual_Status = 79; break;
									case 283: v_Actual_Status = 84; break;
									case 261: v_Actual_Status = 87; break;
								}
								break;
							case 2:
								switch (v_Main_Status_Ident)
								{
									case 402: v_Actual_Status = 88; break;
									case 501: v_Actual_Status = 89; break;
									case 902: v_Actual_Status = 92; break;
									case 901: v_Actual_Status = 93; break;
									case 221: v_Actual_Status = 108; break;
									case 283: v_Actual_Status = 113; break;
									case 261: v_Actual_Status = 116; break;
								}
								break;
							case 5:
								switch (v_Main_Status_Ident)
								{
									case 402: v_Actual_Status = 117; break;
									case 501: v_Actual_Status = 118; break;
									case 902: v_Actual_Status = 121; break;
									case 901: v_Actual_Status = 122; break;
									case 221: v_Actual_Status = 137; break;
									case 283: v_Actual_Status = 142; break;
									case 261: v_Actual_Status = 145; break;
								}
								break;
						}
						break;
					// Group 1 uses a different set of eleven idents. It follows the same 29-step
					// offsets, for example 482 maps to 4, 33, 62, 91 and 120 for main status 1, 3,
					// 4, 2 and 5.
					case 1:
						switch (v_main_status)
						{
							case 1:
								switch (v_Main_Status_Ident)
								{
									case 482: v_Actual_Status = 4; break;
									case 102: v_Actual_Status = 8; break;
									case 101: v_Actual_Status = 10; break;
									case 104: v_Actual_Status = 12; break;
									case 103: v_Actual_Status = 14; break;
									case 42: v_Actual_Status = 16; break;
									case 43: v_Actual_Status = 18; break;
									case 41: v_Actual_Status = 20; break;
									case 502: v_Actual_Status = 23; break;
									case 437: v_Actual_Status = 25; break;
									case 431: v_Actual_Status = 28; break;
								}
								break;
							case 3:
								switch (v_Main_Status_Ident)
								{
									case 482: v_Actual_Status = 33; break;
									case 102: v_Actual_Status = 37; break;
									case 101: v_Actual_Status = 39; break;
									case 104: v_Actual_Status = 41; break;
									case 103: v_Actual_Status = 43; break;
									case 42: v_Actual_Status = 45; break;
									case 43: v_Actual_Status = 47; break;
									case 41: v_Actual_Status = 49; break;
									case 502: v_Actual_Status = 52; break;
									case 437: v_Actual_Status = 54; break;
									case 431: v_Actual_Status = 57; break;
								}
								break;
							case 4:
								switch (v_Main_Status_Ident)
								{
									case 482: v_Actual_Status = 62; break;
									case 102: v_Actual_Status = 66; break;
									case 101: v_Actual_Status = 68; break;
									case 104: v_Actual_Status = 70; break;
									case 103: v_Actual_Status = 72; break;
									case 42: v_Actual_Status = 74; break;
									case 43: v_Actual_Status = 76; break;
									case 41: v_Actual_Status = 78; break;
									case 502: v_Actual_Status = 81; break;
									case 437: v_Actual_Status = 83; break;
									case 431: v_Actual_Status = 86; break;
								}
								break;
							case 2:
								switch (v_Main_Status_Ident)
								{
									case 482: v_Actual_Status = 91; break;
									case 102: v_Actual_Status = 95; break;
									case 101: v_Actual_Status = 97; break;
									case 104: v_Actual_Status = 99; break;
									case 103: v_Actual_Status = 101; break;
									case 42: v_Actual_Status = 103; break;
									case 43: v_Actual_Status = 105; break;
									case 41: v_Actual_Status = 107; break;
									case 502: v_Actual_Status = 110; break;
									case 437: v_Actual_Status = 112; break;
									case 431: v_Actual_Status = 115; break;
								}
								break;
							case 5:
								switch (v_Main_Status_Ident)
								{
									case 482: v_Actual_Status = 120; break;
									case 102: v_Actual_Status = 124; break;
									case 101: v_Actual_Status = 126; break;
									case 104: v_Actual_Status = 128; break;
									case 103: v_Actual_Status = 130; break;
									case 42: v_Actual_Status = 132; break;
									case 43: v_Actual_Status = 134; break;
									case 41: v_Actual_Status = 136; break;
									case 502: v_Actual_Status = 139; break;
									case 437: v_Actual_Status = 141; break;
									case 431: v_Actual_Status = 144; break;
								}
								break;
						}
						break;
					// Group 2 accepts the same idents as group 1, and every result is exactly one
					// less than group 1's for the same main status and ident. Example: main status
					// 1 with ident 482 gives 3 here against 4 in group 1.
					case 2:
						switch (v_main_status)
						{
							case 1:
								switch (v_Main_Status_Ident)
								{
									case 482: v_Actual_Status = 3; break;
									case 102: v_Actual_Status = 7; break;
									case 101: v_Actual_Status = 9; break;
									case 104: v_Actual_Status = 11; break;
									case 103: v_Actual_Status = 13; break;
									case 42: v_Actual_Status = 15; break;
									case 43: v_Actual_Status = 17; break;
									case 41: v_Actual_Status = 19; break;
									case 502: v_Actual_Status = 22; break;
									case 437: v_Actual_Status = 24; break;
									case 431: v_Actual_Status = 27; break;
								}
								break;
							case 3:
								switch (v_Main_Status_Ident)
								{
									case 482: v_Actual_Status = 32; break;
									case 102: v_Actual_Status = 36; break;
									case 101: v_Actual_Status = 38; break;
									case 104: v_Actual_Status = 40; break;
									case 103: v_Actual_Status = 42; break;
									case 42: v_Actual_Status = 44; break;
									case 43: v_Actual_Status = 46; break;
									case 41: v_Actual_Status = 48; break;
									case 502: v_Actual_Status = 51; break;
									case 437: v_Actual_Status = 53; break;
									case 431: v_Actual_Status = 56; break;
								}
								break;
							case 4:
								switch (v_Main_Status_Ident)
								{
									case 482: v_Actual_Status = 61; break;
									case 102: v_Actual_Status = 65; break;
									case 101: v_Actual_Status = 67; break;
									case 104: v_Actual_Status = 69; break;
									case 103: v_Actual_Status = 71; break;
									case 42: v_Actual_Status = 73; break;
									case 43: v_Actual_Status = 75; break;
									case 41: v_Actual_Status = 77; break;
									case 502: v_Actual_Status = 80; break;
									case 437: v_Actual_Status = 82; break;
									case 431: v_Actual_Status = 85; break;
								}
								break;
							case 2:
								switch (v_Main_Status_Ident)
								{
									case 482: v_Actual_Status = 90; break;
									case 102: v_Actual_Status = 94; break;
									case 101: v_Actual_Status = 96; break;
									case 104: v_Actual_Status = 98; break;
									case 103: v_Actual_Status = 100; break;
									case 42: v_Actual_Status = 102; break;
									case 43: v_Actual_Status = 104; break;
									case 41: v_Actual_Status = 106; break;
									case 502: v_Actual_Status = 109; break;
									case 437: v_Actual_Status = 111; break;
									case 431: v_Actual_Status = 114; break;
								}
								break;
							case 5:
								switch (v_Main_Status_Ident)
								{
									case 482: v_Actual_Status = 119; break;
									case 102: v_Actual_Status = 123; break;
									case 101: v_Actual_Status = 125; break;
									case 104: v_Actual_Status = 127; break;
									case 103: v_Actual_Status = 129; break;
									case 42: v_Actual_Status = 131; break;
									case 43: v_Actual_Status = 133; break;
									case 41: v_Actual_Status = 135; break;
									case 502: v_Actual_Status = 138; break;
									case 437: v_Actual_Status = 140; break;
									case 431: v_Actual_Status = 143; break;
								}
								break;
						}
						break;
					// Only group values other than 0, 1 and 2 reach 65535. In the known groups, an
					// unmatched combination keeps the 0 set earlier.
					default:
						v_Actual_Status = 65535;
						break;
				}

				// The result is stored and saved even when it is 0 or 65535.
				put_unsigned_value(context, __ddc__item_id(807), 0, v_Actual_Status);
				save_on_exit(context);
			}
			catch (System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER:  " + exc.Message);
			}
			catch (System.Exception exc)
			{
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER:  " + exc.Message);
			}
			finally
			{
				context.TerminateMethod();
			}
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Asks the user to confirm, reads the mode from member ACTUAL of item 199, and, unless it
		/// is already 128, writes 128 to member TARGET and sends it. It then polls ACTUAL once a
		/// second until it reads 128 or fifteen attempts have passed, telling the user the outcome.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{

			CProducerConsumer device = (CProducerConsumer)me;

			CDDMethodContext context = new CDDMethodContext(device, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS");

			int ret = 0;
			System.Byte v_actualmode = 0;
			int v_readack = 0;
			System.Byte v_readmode = 0;
			System.Int16 v_Endless_Protection = 0;
			System.Byte v_trycount = 0;
			System.UInt32 v_Local_1 = 0;
			// promptIds and promptMembers are one-element arrays holding 0. They are passed
			// unchanged, together with a final 0, to every prompt, message and delay call.
			System.UInt32[] promptIds = new System.UInt32[1];
			System.UInt32[] promptMembers = new System.UInt32[1];
			System.UInt32[] v_helparray_3 = new System.UInt32[1];
			System.UInt32[] v_helparray_4 = new System.UInt32[1];
			System.UInt32 v_Item_Id = 0;
			System.UInt32 v_Ident = 0;
			System.UInt32[] v_Help1 = new System.UInt32[2];
			System.UInt32[] v_Help2 = new System.UInt32[2];
			System.UInt32 v_CurrentMode = 0;
			System.UInt32 v_TargetMode = 0;
			System.UInt32 v_var_needs_validation = 0;
			promptIds[0] = 0;
			promptMembers[0] = 0;
			v_trycount = 0;
			v_readmode = 0;
			try
			{
				// Each user interaction and device access below checks its return code and calls
				// method_abort with the same text on any nonzero value.
				ret = get_acknowledgement(context, "Press NEXT to set this block to out of service (OOS) mode", promptIds, promptMembers, 0);
				if (ret != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				ret = display_message(context, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
				if (ret != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// The item and member ids travel in the helper arrays, and the get, put, send and
				// read calls take their first elements.
				v_helparray_3[0] = __ddc__item_id(199);
				v_helparray_4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

				// This first check takes ACTUAL straight from the context without a read_value.
				// Only the polling loop below reads it from the device.
				ret = get_unsigned_value(context, v_helparray_3[0], v_helparray_4[0], ref v_actualmode);
				if (ret != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				v_actualmode = ((System.Byte )((v_actualmode) & (255)));
				if (ret != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// 128 is the value this method writes as the target for out-of-service mode, as
				// the surrounding messages show. A block already at 128 skips the write and goes
				// straight to the final acknowledgement.
				if (v_actualmode != 128)
				{
					v_helparray_3[0] = __ddc__item_id(199);
					v_helparray_4[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					// The new target is first put into the context and then sent on its own with
					// send_value, rather than through send_all_values.
					ret = put_unsigned_value(context, v_helparray_3[0], v_helparray_4[0], (System.UInt32)128);
					if (ret != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					ret = display_message(context, "Sending OOS mode to device...\r\n        ", promptIds, promptMembers, 0);
					if (ret != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// At this point the helper arrays still hold the TARGET member, so the value
					// sent is the mode just put.
					ret = send_value(context, v_helparray_3[0], v_helparray_4[0]);
					if (ret != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// The counter bounds the poll to fifteen passes, with a one-second delay in
					// each, so the wait stays finite if the device never reports the new mode.
					v_Endless_Protection = 0;
					// Checking status until OOS or timeout
					do
					{
						// The counter is incremented before the read, so it holds the number of
						// attempts made so far, from 1 to 15.
						v_Endless_Protection++;
						// read ACTUAL value
						v_helparray_3[0] = __ddc__item_id(199);
						// The member is switched back from TARGET to ACTUAL on every pass, because
						// the send step left TARGET in the array.
						v_helparray_4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						ret = read_value(context, v_helparray_3[0], v_helparray_4[0]);
						if (ret != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						ret = get_unsigned_value(context, v_helparray_3[0], v_helparray_4[0], ref v_CurrentMode);
						if (ret != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// Only the low eight bits of the mode are compared. Example: a read of
						// 0x180 becomes 0x80, which is 128, and ends the loop.
						v_CurrentMode = ((System.UInt32 )((v_CurrentMode) & (255)));
						// wait 1 second
						ret = delayfor(context, ((System.Byte )(1)), "Checking device...\r\n        ", promptIds, promptMembers, ((System.UInt16 )(0)));
						if (ret != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					while ((v_CurrentMode != 128) && (v_Endless_Protection < 15));
					// Check timeout
					if (v_Endless_Protection == 15)
					{
						// This branch is chosen by the counter alone. After the user acknowledges
						// the error, the method ends normally and does not call method_abort.
						ret = get_acknowledgement(context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
						if (ret != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						v_readmode = 1;
					}
					else
					{
						// Reached when the loop ended with the mode at 128 before the fifteenth
						// attempt.
						ret = get_acknowledgement(context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0);
						if (ret != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else
				{
					// When the block was already in this mode, nothing is written or sent; only
					// this acknowledgement is shown.
					ret = get_acknowledgement(context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0);
				}
			}
			catch (System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS:  " + exc.Message);
			}
			catch (System.Exception exc)
			{
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS:  " + exc.Message);
			}
			finally
			{
				context.TerminateMethod();
			}
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Same flow as the out-of-service method, with 8 as the mode written to TARGET and waited
		/// for on ACTUAL, and with auto-mode texts in the prompts.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{

			CProducerConsumer device = (CProducerConsumer)me;

			CDDMethodContext context = new CDDMethodContext(device, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO");

			int ret = 0;
			System.Byte v_actualmode = 0;
			int v_readack = 0;
			System.Byte v_readmode = 0;
			System.Int16 v_Endless_Protection = 0;
			System.Byte v_trycount = 0;
			System.UInt32 v_Local_1 = 0;
			System.UInt32[] promptIds = new System.UInt32[1];
			System.UInt32[] promptMembers = new System.UInt32[1];
			System.UInt32[] v_helparray_3 = new System.UInt32[1];
			System.UInt32[] v_helparray_4 = new System.UInt32[1];
			System.UInt32 v_Item_Id = 0;
			System.UInt32 v_Ident = 0;
			System.UInt32[] v_Help1 = new System.UInt32[2];
			System.UInt32[] v_Help2 = new System.UInt32[2];
			System.UInt32 v_CurrentMode = 0;
			System.UInt32 v_TargetMode = 0;
			System.UInt32 v_var_needs_validation = 0;
			promptIds[0] = 0;
			promptMembers[0] = 0;
			v_trycount = 0;
			v_readmode = 0;
			try
			{
				ret = get_acknowledgement(context, "Press NEXT to set this block to auto mode", promptIds, promptMembers, 0);
				if (ret != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				ret = display_message(context, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
				if (ret != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				v_helparray_3[0] = __ddc__item_id(199);
				v_helparray_4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

				ret = get_unsigned_value(context, v_helparray_3[0], v_helparray_4[0], ref v_actualmode);
				if (ret != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// The masked value is compared with 8 below. Any other actual mode, 128 included,
				// leads to a write and a send.
				v_actualmode = ((System.Byte )((v_actualmode) & (255)));
				if (ret != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// Example: with ACTUAL at 128, the method puts 8 into TARGET, sends it, and polls.
				// With ACTUAL already 8, it only shows the already-in-auto acknowledgement.
				if (v_actualmode != 8)
				{
					v_helparray_3[0] = __ddc__item_id(199);
					v_helparray_4[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					ret = put_unsigned_value(context, v_helparray_3[0], v_helparray_4[0], (System.UInt32)8);
					if (ret != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					ret = display_message(context, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
					if (ret != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// TARGET is still the member in the helper arrays here, so send_value pushes
					// the 8 just written.
					ret = send_value(context, v_helparray_3[0], v_helparray_4[0]);
					if (ret != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					v_Endless_Protection = 0;
					// Checking status until AUTO or timeout
					do
					{
						v_Endless_Protection++;
						// read ACTUAL value
						v_helparray_3[0] = __ddc__item_id(199);
						// The member is reset to ACTUAL on each pass, because the preceding send
						// left TARGET in the array.
						v_helparray_4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						ret = read_value(context, v_helparray_3[0], v_helparray_4[0]);
						if (ret != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						ret = get_unsigned_value(context, v_helparray_3[0], v_helparray_4[0], ref v_CurrentMode);
						if (ret != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// For example, a raw value of 0x108 masks to 8 and ends the loop, the same
						// as a plain 8.
						v_CurrentMode = ((System.UInt32 )((v_CurrentMode) & (255)));
						// wait 1 second
						ret = delayfor(context, ((System.Byte )(1)), "Checking device...\r\n        ", promptIds, promptMembers, ((System.UInt16 )(0)));
						if (ret != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					while ((v_CurrentMode != 8) && (v_Endless_Protection < 15));
					// Check timeout
					if (v_Endless_Protection == 15)
					{
						// The error text is only acknowledged by the user. The method still
						// returns normally unless an earlier call triggered method_abort.
						ret = get_acknowledgement(context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
						if (ret != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						v_readmode = 1;
					}
					else
					{
						ret = get_acknowledgement(context, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
						if (ret != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else
				{
					// No write, send or poll happens on this path.
					ret = get_acknowledgement(context, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
				}
			}
			catch (System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO:  " + exc.Message);
			}
			catch (System.Exception exc)
			{
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO:  " + exc.Message);
			}
			finally
			{
				context.TerminateMethod();
			}
			// As in every method here, a caught exception resurfaces only after TerminateMethod
			// has run.
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
	}
}
