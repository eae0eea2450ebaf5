/*
 * Static members of the partial class CDDMethod implement device-description methods for two
 * sensor transducer blocks. Each one builds a CDDMethodContext from the calling producer/consumer,
 * the attribute and the on/offline index, and every builtin call below goes through that context.
 * The post-edit methods read a dataset state item first, then copy or default parameter values and
 * call save_on_exit. They push every value with send_all_values when that state is 1. The
 * post-read method turns three status items into one number, and the two mode methods write a
 * block mode target, send it and poll the actual mode under user prompts. Every method shares one
 * error pattern: report through EmitError, close the context in finally, then throw a plain
 * Exception when m_Aborting is set.
 */
using System;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		/// <summary>
		/// Runs after the sensor connection is edited. The method acts only when item 549 reads 4
		/// and item 635 holds none of the listed codes. It then writes 138 to item 635 and 3 to
		/// item 636, and it resets item 629 and the UNITS_INDEX member of item 192 to 1001 unless
		/// item 629 already holds one of five accepted selections.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD14_method_post_edit_sensor_connection_1_cil_method_definition_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx OnOffl)
		{
			// This cast sits outside the try block, so a computation object that is not a
			// CProducerConsumer throws InvalidCastException before any context exists and before
			// anything is reported through EmitError.
			DeviceDriver.AttributeComputation.CProducerConsumer me_ = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			// The context carries the method's full name and is the handle every builtin below
			// takes; it is closed by TerminateMethod in the finally block.
			CDDMethodContext context0 = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, attr, OnOffl, @"SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1");

			try
			{
				int retVal = 0;
				uint var_ACTUAL = 0;
				uint var_TARGET = 0;
				uint var_VALUE = 0;
				uint var_SELECT_VALUE = 0;
				byte dataset_state = 0;
				// All five reads come before any write, so the tests below see the values as they
				// stood on entry, not the defaults written later in this method.
				retVal = get_unsigned_value(context0, __ddc__item_id(1697), 0, ref dataset_state);
				retVal = get_unsigned_value(context0, __ddc__item_id(549), 0, ref var_TARGET);
				retVal = get_unsigned_value(context0, __ddc__item_id(635), 0, ref var_VALUE);
				retVal = get_unsigned_value(context0, __ddc__item_id(542), 0, ref var_ACTUAL);
				retVal = get_unsigned_value(context0, __ddc__item_id(629), 0, ref var_SELECT_VALUE);
				// Worked case: item 549 = 4 and item 635 = 200 enters the block and 635 becomes
				// 138. With 635 = 138 or any other listed code the block is skipped. Because 138
				// is itself in the list, running the method again after the default was written
				// changes nothing.
				if ((var_TARGET == 4) && (var_VALUE != 134) && (var_VALUE != 135) && (var_VALUE != 65527) 
					&& (var_VALUE != 136) && (var_VALUE != 137) && (var_VALUE != 138) && (var_VALUE != 143) 
					&& (var_VALUE != 139) && (var_VALUE != 140) && (var_VALUE != 141)&& (var_VALUE != 142) 
					&& (var_VALUE != 144) && (var_VALUE != 103) && (var_VALUE != 127))
				{
					// default Volumenstrom
					retVal = put_unsigned_value(context0, __ddc__item_id(635), 0, 138);
					// Item 636 is written only on this path, always to 3, together with the
					// default in item 635.
					retVal = put_unsigned_value(context0, __ddc__item_id(636), 0, 3);
					// var_SELECT_VALUE is item 629 as read on entry; the writes above do not
					// change it.
					switch (var_SELECT_VALUE)
					{
						case 1000: //IG_NORMIERT
						case 1001: //IGS_NORMIERT
						case 1002: //IGH_NORMIERT
						case 1003: //IGR_NORMIERT
						case 1342: //EX_IGR_NORMIERT
						  // Selections that are already valid are kept.
						  break;
						default:
							 // The same 1001 goes to item 629 and to the UNITS_INDEX member of
							 // item 192, so a read selection of, for example, 5 leaves both at
							 // 1001.
							 retVal = put_unsigned_value(context0, __ddc__item_id(629), 0, 1001);
							retVal =  put_unsigned_value(context0,__ddc__item_id(192),__ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001);
							break;
					}
					// save_on_exit is reached only inside this branch, so when the condition fails
					// the method neither writes nor saves anything.
					save_on_exit(context0);
					// The dataset state was read before any write, so its value from the start of the
					// method decides whether every changed value is pushed to the device
					// at once.
					if(dataset_state == 1)
						send_all_values(context0);
				}
			}
			catch(System.Threading.ThreadAbortException exc)
			{
				// ResetAbort cancels the pending thread abort; without it the runtime re-raises
				// ThreadAbortException at the end of this catch, the finally still runs, but the
				// m_Aborting check after it is skipped.
				System.Threading.Thread.ResetAbort();
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1:  " + exc.Message);
			}
			catch(Exception exc)
			{
				// Any other exception is flagged and reported the same way; the original exception
				// object is not passed on to the caller.
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1:  " + exc.Message);
			}
			finally
			{
				// TerminateMethod runs on success and on failure, and always before the abort
				// check, so the context is closed before any exception leaves the method.
				context0.TerminateMethod();
			}

			// When either catch block has set m_Aborting, the caller receives a plain Exception
			// with fixed text; the cause went out earlier through EmitError.
			if(context0.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Copies the float in item 572 into the EU_100 member of item 183, then saves and, when
		/// the dataset state read on entry is 1, sends all values. POST_EDIT_POLY_MAX writes the
		/// same member from item 578, so whichever of the two runs last decides the stored value.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD15_post_edit_cvd_max_cil_method_definition_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx OnOffl)
		{
			DeviceDriver.AttributeComputation.CProducerConsumer me_ = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext context0 = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, attr, OnOffl, @"SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX");

			try
			{
				int retVal = 0;
				float var_VALUE = 0;
				byte dataset_state = 0;
				retVal = get_unsigned_value(context0, __ddc__item_id(1697), 0, ref dataset_state);
				retVal = get_float_value(context0, __ddc__item_id(572), 0, ref var_VALUE);
				// The value is copied as read, so item 572 = 250.0 makes EU_100 of item 183 equal
				// 250.0.
				retVal = put_float_value(context0, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.EU_100), var_VALUE);
				save_on_exit(context0);
				// With any dataset state other than 1, save_on_exit is still called but no
				// send_all_values call is made here.
				if(dataset_state == 1)
					send_all_values(context0);
			}
			catch(System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX:  " + exc.Message);
			}
			catch(Exception exc)
			{
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX:  " + exc.Message);
			}
			finally
			{
				context0.TerminateMethod();
			}

			if(context0.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Lower-end counterpart of POST_EDIT_CVD_MAX: the float in item 573 goes into the EU_0
		/// member of item 183, which POST_EDIT_POLY_MIN also writes.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD16_post_edit_cvd_min_cil_method_definition_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx OnOffl)
		{
			DeviceDriver.AttributeComputation.CProducerConsumer me_ = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext context0 = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, attr, OnOffl, @"SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN");

			try
			{
				int retVal = 0;
				float var_VALUE = 0;
				byte dataset_state = 0;
				// As in the other post-edit methods, the dataset state is read before the put, so
				// the later test uses its value from entry.
				retVal = get_unsigned_value(context0, __ddc__item_id(1697), 0, ref dataset_state);
				retVal = get_float_value(context0, __ddc__item_id(573), 0, ref var_VALUE);
				retVal = put_float_value(context0, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.EU_0), var_VALUE);
				save_on_exit(context0);
				if(dataset_state == 1)
					send_all_values(context0);
			}
			catch(System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN:  " + exc.Message);
			}
			catch(Exception exc)
			{
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN:  " + exc.Message);
			}
			finally
			{
				context0.TerminateMethod();
			}

			if(context0.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Same steps as POST_EDIT_CVD_MAX with item 578 as the source; both methods share the
		/// EU_100 member of item 183 as their target.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD17_post_edit_poly_max_cil_method_definition_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx OnOffl)
		{
			DeviceDriver.AttributeComputation.CProducerConsumer me_ = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext context0 = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, attr, OnOffl, @"SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX");

			try
			{
				int retVal = 0;
				float var_VALUE = 0;
				byte dataset_state = 0;
				retVal = get_unsigned_value(context0, __ddc__item_id(1697), 0, ref dataset_state);
				retVal = get_float_value(context0, __ddc__item_id(578), 0, ref var_VALUE);
				retVal = put_float_value(context0, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.EU_100), var_VALUE);
				save_on_exit(context0);
				if(dataset_state == 1)
					send_all_values(context0);
			}
			catch(System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX:  " + exc.Message);
			}
			catch(Exception exc)
			{
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX:  " + exc.Message);
			}
			finally
			{
				context0.TerminateMethod();
			}

			if(context0.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Same steps as POST_EDIT_CVD_MIN with item 579 as the source; both methods share the EU_0
		/// member of item 183 as their target.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD18_post_edit_poly_min_cil_method_definition_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx OnOffl)
		{
			DeviceDriver.AttributeComputation.CProducerConsumer me_ = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext context0 = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, attr, OnOffl, @"SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN");

			try
			{
				int retVal = 0;
				float var_VALUE = 0;
				byte dataset_state = 0;
				retVal = get_unsigned_value(context0, __ddc__item_id(1697), 0, ref dataset_state);
				retVal = get_float_value(context0, __ddc__item_id(579), 0, ref var_VALUE);
				retVal = put_float_value(context0, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.EU_0), var_VALUE);
				save_on_exit(context0);
				if(dataset_state == 1)
					send_all_values(context0);
			}
			catch(System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN:  " + exc.Message);
			}
			catch(Exception exc)
			{
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN:  " + exc.Message);
			}
			finally
			{
				context0.TerminateMethod();
			}

			if(context0.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Runs after a read and derives a status number from three items. The sub status picks one
		/// of three tables, and the pair of data quality and limit status selects the entry. The
		/// result is written to item 768 and saved. Unlike the post-edit methods, it reads no
		/// dataset state and never calls send_all_values.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD19_post_read_actual_status_number_cil_method_definition_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx OnOffl)
		{
			DeviceDriver.AttributeComputation.CProducerConsumer me_ = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext context0 = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, attr, OnOffl, @"SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER");

			try
			{
				uint var_ddc_id_data_quality = 0;
				byte var_ddc_id_limit_status = 0;
				uint var_ddc_id_sub_status = 0;
				uint var_NUMBER = 0;
				// 0 remains the result when the sub status is 0 to 2 but no pair in that case
				// matches; sub status 0 with quality 0x0105 and limit 2, for example, keeps 0.
				var_NUMBER = 0;
				// Each get_unsigned_value is preceded by read_value on the same item, so the
				// mapping works on values read by this method rather than on what was held before.
				read_value(context0, __ddc__item_id(796), 0);
				get_unsigned_value(context0, __ddc__item_id(796), 0, ref var_ddc_id_data_quality);
				read_value(context0, __ddc__item_id(798), 0);
				get_unsigned_value(context0, __ddc__item_id(798), 0, ref var_ddc_id_limit_status);
				read_value(context0, __ddc__item_id(799), 0);
				get_unsigned_value(context0, __ddc__item_id(799), 0, ref var_ddc_id_sub_status);
				 
				// Detect the status number
				switch (var_ddc_id_sub_status)
				{
					// Inside a case the else-if chain stops at the first matching pair. Quality
					// 0x0385 with limit 1 gives 0x0005, while the same quality with limit 4 gives
					// 0x0023.
					case 0x00:
						if((var_ddc_id_data_quality == 0x0105) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x0001; }
						else if((var_ddc_id_data_quality == 0x011B) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x0002; }
						else if((var_ddc_id_data_quality == 0x01AF) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x0003; }
						else if((var_ddc_id_data_quality == 0x00DD) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x0004; }
						else if((var_ddc_id_data_quality == 0x0385) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x0005; }
						else if((var_ddc_id_data_quality == 0x0386) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x0006; }
						else if((var_ddc_id_data_quality == 0x0067) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x0013; }
						else if((var_ddc_id_data_quality == 0x0067) && (var_ddc_id_limit_status == 0x0002)) { var_NUMBER = 0x0018; }
						else if((var_ddc_id_data_quality == 0x01F5) && (var_ddc_id_limit_status == 0x0003)) { var_NUMBER = 0x001D; }
						else if((var_ddc_id_data_quality == 0x0192) && (var_ddc_id_limit_status == 0x0003)) { var_NUMBER = 0x0020; }
						else if((var_ddc_id_data_quality == 0x0385) && (var_ddc_id_limit_status == 0x0004)) { var_NUMBER = 0x0023; }
						else if((var_ddc_id_data_quality == 0x0386) && (var_ddc_id_limit_status == 0x0004)) { var_NUMBER = 0x0024; }
						break;
					// The tables for sub status 1 and 2 test the same pairs in the same order and
					// differ only in the numbers assigned. Quality 0x002A with limit 2 yields
					// 0x0016 here and 0x0017 under sub status 2.
					case 0x01:
						if((var_ddc_id_data_quality == 0x01B5) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x0007; }
						else if((var_ddc_id_data_quality == 0x0029) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x0009; }
						else if((var_ddc_id_data_quality == 0x002B) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x000A; }
						else if((var_ddc_id_data_quality == 0x002A) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x000B; }
						else if((var_ddc_id_data_quality == 0x0065) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x000C; }
						else if((var_ddc_id_data_quality == 0x0066) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x000D; }
						else if((var_ddc_id_data_quality == 0x0068) && (var_ddc_id_limit_status == 0x0002)) { var_NUMBER = 0x0014; }
						else if((var_ddc_id_data_quality == 0x002A) && (var_ddc_id_limit_status == 0x0002)) { var_NUMBER = 0x0016; }
						else if((var_ddc_id_data_quality == 0x0065) && (var_ddc_id_limit_status == 0x0002)) { var_NUMBER = 0x0019; }
						else if((var_ddc_id_data_quality == 0x0066) && (var_ddc_id_limit_status == 0x0002)) { var_NUMBER = 0x001A; }
						else if((var_ddc_id_data_quality == 0x01E2) && (var_ddc_id_limit_status == 0x0003)) { var_NUMBER = 0x001E; }
						else if((var_ddc_id_data_quality == 0x01F6) && (var_ddc_id_limit_status == 0x0004)) { var_NUMBER = 0x0021; }
						break;
					case 0x02:
						if((var_ddc_id_data_quality == 0x01B5) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x0008; }
						else if((var_ddc_id_data_quality == 0x0029) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x000E; }
						else if((var_ddc_id_data_quality == 0x002B) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x000F; }
						else if((var_ddc_id_data_quality == 0x002A) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x0010; }
						else if((var_ddc_id_data_quality == 0x0065) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x0011; }
						else if((var_ddc_id_data_quality == 0x0066) && (var_ddc_id_limit_status == 0x0001)) { var_NUMBER = 0x0012; }
						else if((var_ddc_id_data_quality == 0x0068) && (var_ddc_id_limit_status == 0x0002)) { var_NUMBER = 0x0015; }
						else if((var_ddc_id_data_quality == 0x002A) && (var_ddc_id_limit_status == 0x0002)) { var_NUMBER = 0x0017; }
						else if((var_ddc_id_data_quality == 0x0065) && (var_ddc_id_limit_status == 0x0002)) { var_NUMBER = 0x001B; }
						else if((var_ddc_id_data_quality == 0x0066) && (var_ddc_id_limit_status == 0x0002)) { var_NUMBER = 0x001C; }
						else if((var_ddc_id_data_quality == 0x01E2) && (var_ddc_id_limit_status == 0x0003)) { var_NUMBER = 0x001F; }
						else if((var_ddc_id_data_quality == 0x01F6) && (var_ddc_id_limit_status == 0x0004)) { var_NUMBER = 0x0022; }
						break;
					default: // Error
							// Any sub status above 2 gives 0xFFFF whatever the quality and limit
							// are, which keeps it apart from the 0 left by an unmatched pair.
							var_NUMBER = 0xFFFF;
						break;
				}
				// The number is written and saved even when it is 0 or 0xFFFF, replacing any
				// earlier number in item 768.
				put_unsigned_value(context0, __ddc__item_id(768), 0, var_NUMBER);
				save_on_exit(context0);

			}
			catch(System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER:  " + exc.Message);
			}
			catch(Exception exc)
			{
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER:  " + exc.Message);
			}
			finally
			{
				context0.TerminateMethod();
			}

			if(context0.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Interactive method that drives the block mode to 128, the value its messages call Out Of
		/// Service. After an acknowledgement it reads the ACTUAL member of item 186. If that is not
		/// 128, it writes 128 to TARGET, sends it, and polls ACTUAL until it reads 128 or 15 polls
		/// have passed. A final acknowledgement reports the outcome, and a nonzero return from the
		/// builtins leads to method_abort with one shared message.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx OnOffl)
		{
			DeviceDriver.AttributeComputation.CProducerConsumer me_ = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext context0 = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, attr, OnOffl, @"SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS");

			try
			{
				byte iVar = 0;
				int dummy = 0;
				byte i2 = 0;
				short iRetry = 0;
				byte aborted = 0;
				uint y = 0;
				uint[] promptIds = new uint[1] { 0 };
				uint[] promptMembers = new uint[1] { 0 };
				uint[] ddid_list = new uint[1] { 0 };
				uint[] ddmid_list = new uint[1] { 0 };
				uint tmp = 0;
				uint actual = 0;
				uint[] ddid_list2 = new uint[2] { 0, 0 };
				uint[] ddmid_list2 = new uint[2] { 0, 0 };
				uint mode_actual = 0;
				uint i = 0;
				uint mode_value = 0;

				promptIds[0] = 0;
				promptMembers[0] = 0;
				aborted  = 0;
				i2  = 0;

				// The user must acknowledge before anything is read or written. Cancelling aborts
				// inside get_acknowledgement; a nonzero return leads to method_abort.
				dummy  = get_acknowledgement(context0,"Press NEXT to set this Block to Out Of Service (OOS) Mode" , promptIds, promptMembers, 0); 
				if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				dummy  = display_message(context0,"\r\n        Reading actual mode....\r\n        " , promptIds, promptMembers, 0);
				if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

				ddid_list[0]  = __ddc__item_id(186);
				ddmid_list[0]  = __ddc__member_id(eUsedMemberIds.ACTUAL);
				// This first check takes ACTUAL without a preceding read_value, unlike the polling
				// loop below, which calls read_value before every get.
				dummy  = get_unsigned_value(context0,ddid_list[0],ddmid_list[0], ref iVar); 
				if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				iVar  = (byte)(iVar & 0x000000FF);

				if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				if(iVar != 128) // device still not in out of service mode
				{
					ddid_list[0]  = __ddc__item_id(186);
					ddmid_list[0]  = __ddc__member_id(eUsedMemberIds.TARGET);
					// TARGET is set in the context before send_value, so the following send
					// carries 128; the message in between does not touch the value.
					dummy  =  put_unsigned_value(context0,ddid_list[0],ddmid_list[0],128); 
					if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					dummy  =  display_message(context0,"Sending OOS Mode to device...\r\n        " , promptIds, promptMembers, 0);
					if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					dummy = send_value(context0,ddid_list[0],ddmid_list[0]); 
					if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// The counter starts at 0, and with the condition iRetry < 15 the body runs at
					// most 15 times, each pass reading ACTUAL and then waiting through delayfor
					// with 1.
					iRetry = 0;
					do
					{
						iRetry  =  (short)(iRetry + 1);
						ddid_list[0]  = __ddc__item_id(186);
						ddmid_list[0]  = __ddc__member_id(eUsedMemberIds.ACTUAL);
						// read_value is repeated on every pass so each comparison uses a newly
						// read ACTUAL, not the value fetched before the loop.
						dummy = read_value(context0,ddid_list[0],ddmid_list[0]); 
						if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

						dummy  =  get_unsigned_value(context0,ddid_list[0],ddmid_list[0], ref actual ); 
						if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// Only the low 8 bits are kept, so a read of 0x0180 compares as 128.
						actual  =  (byte) (actual & 0x000000FF);
						// The delay follows every read, including the one that first sees 128, so
						// even an immediate mode change costs one delay.
						dummy  =  delayfor(context0,1,"Checking device...\r\n        " , promptIds, promptMembers, 0);
						if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}while(( actual != 128)  &&  (iRetry < 15));

					// actual holds the last polled value; reaching here with it not 128 means all
					// 15 polls missed.
					if(actual != 128)
					{
						dummy = get_acknowledgement(context0,"Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
						if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						aborted  = 1;
					}
					else
					{
						dummy = get_acknowledgement(context0,"Completed:\r\n        Block is set to Out Of Service Mode.\r\n        " , promptIds, promptMembers, 0);
						if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else
				{
					// When ACTUAL already reads 128, no TARGET write or send_value happens and the
					// method only confirms to the user.
					dummy = get_acknowledgement(context0,"Completed:\r\n        Block was already in Out Of Service Mode.\r\n        " , promptIds, promptMembers, 0);
				}
			}
			catch(System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS:  " + exc.Message);
			}
			catch(Exception exc)
			{
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS:  " + exc.Message);
			}
			finally
			{
				context0.TerminateMethod();
			}

			if(context0.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Same sequence as METHOD_SET_TO_OOS with 8 in place of 128, the value its messages call
		/// Auto Mode. ACTUAL and TARGET of item 186 play the same roles, and polling again stops
		/// after 15 passes.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD2_method_set_to_auto_cil_method_definition_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx OnOffl)
		{
			DeviceDriver.AttributeComputation.CProducerConsumer me_ = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext context0 = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, attr, OnOffl, @"SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO");

			try
			{
				byte iVar = 0;
				int dummy = 0;
				byte i2 = 0;
				short iRetry = 0;
				byte aborted = 0;
				uint y = 0;
				uint[] promptIds = new uint[1] { 0 };
				uint[] promptMembers = new uint[1] { 0 };
				uint[] ddid_list = new uint[1] { 0 };
				uint[] ddmid_list = new uint[1] { 0 };
				uint tmp = 0;
				uint actual = 0;
				uint[] ddid_list2 = new uint[2] { 0, 0 };
				uint[] ddmid_list2 = new uint[2] { 0, 0 };
				uint mode_actual = 0;
				uint i = 0;
				uint mode_value = 0;

				promptIds[0] = 0;
				promptMembers[0] = 0;
				aborted  = 0;
				i2  = 0;

				dummy  = get_acknowledgement(context0,"Press NEXT to set this Block to Auto Mode" , promptIds, promptMembers, 0);
				if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

				dummy = display_message(context0,"\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0 );
				if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

				ddid_list[0]  = __ddc__item_id(186);
				ddmid_list[0]  = __ddc__member_id(eUsedMemberIds.ACTUAL);
				// As in the OOS method, the first check uses get_unsigned_value on ACTUAL with no
				// read_value before it.
				dummy  =  get_unsigned_value(context0,ddid_list[0],ddmid_list[0],ref iVar); 
				if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

				iVar  =  (byte) (iVar & 0x000000FF );
				if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

				if( iVar != 8)                                         // device still not in auto mode
				{
					ddid_list[0]  = __ddc__item_id(186);
					ddmid_list[0]  = __ddc__member_id(eUsedMemberIds.TARGET);
					// 8 is stored in TARGET here and only transmitted by send_value two steps
					// later.
					dummy  = put_unsigned_value(context0,ddid_list[0],ddmid_list[0],8); 
					if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
					dummy  = display_message(context0,"\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
					if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					dummy  = send_value(context0,ddid_list[0],ddmid_list[0]); 
					if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					iRetry = 0;
					// Worked case: if ACTUAL reads 8 on the third pass, the loop ends with iRetry
					// = 3 after three reads and three delays; if it never does, it ends at iRetry
					// = 15.
					do
					{
						iRetry  =  (short)(iRetry + 1);
						ddid_list[0]  = __ddc__item_id(186);
						ddmid_list[0]  = __ddc__member_id(eUsedMemberIds.ACTUAL);
						dummy = read_value(context0,ddid_list[0],ddmid_list[0]); 
						if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

						dummy  =  get_unsigned_value(context0,ddid_list[0],ddmid_list[0], ref actual ); 
						if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

						actual  =  (byte) (actual & 0x000000FF);
						dummy  = delayfor(context0,1,"Checking device...\r\n        ", promptIds, promptMembers, 0 );
						if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}while(( actual != 8)  &&  (iRetry < 15) );

					// The outcome rests on the last polled value, so a mode that reaches 8 only
					// after the fifteenth read is still reported as not changed.
					if(actual != 8)
					{
						dummy = get_acknowledgement(context0,"Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
						if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						aborted  = 1;
					}
					else
					{
						dummy = get_acknowledgement(context0,"Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
						if(dummy != 0)	method_abort(context0,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else
				{
					// When ACTUAL already reads 8, nothing is written or sent; the method only
					// confirms to the user.
					dummy = get_acknowledgement(context0,"Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
				}
			}
			catch(System.Threading.ThreadAbortException exc)
			{
				System.Threading.Thread.ResetAbort();
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO:  " + exc.Message);
			}
			catch(Exception exc)
			{
				context0.m_Aborting = true;
				me_.DeviceInteraction.EmitError(@"abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO:  " + exc.Message);
			}
			finally
			{
				context0.TerminateMethod();
			}

			if(context0.m_Aborting)
				throw new Exception("Method Aborted !!!");
		}


	}
}
