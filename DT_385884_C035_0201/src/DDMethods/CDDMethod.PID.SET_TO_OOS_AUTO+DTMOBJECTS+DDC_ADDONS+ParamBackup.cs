using System;
using System.Threading;
using Types;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using DeviceDriver.DL.DTM;
using FDT.Communication;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
		/// <summary>
		/// Confirms with the user, then reads the block's ACTUAL mode. If it is not 128, the method
		/// writes 128 to TARGET, sends it and polls ACTUAL. Every nonzero return from a builtin
		/// leads to method_abort.
		/// </summary>
		internal static void DDMethod_attrIdx___proportional_integral_derivative_block_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer cpro = (CProducerConsumer)me;//cil_method_binding
			CDDMethodContext context = new CDDMethodContext(cpro, attr, OnOffl, "__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS");//cil_method_binding
			try//cil_method_binding
			{//cil_method_binding
				byte  v_mode = 0;
				int	ret = 0;
				byte  answer = 0;
				byte  i = 0;
				byte  v_method_success = 0;
				uint v_respCode = 0;
				uint[] promptIds = new uint[1];
				uint[] promptMembers = new uint[1];
				uint[] item_id_list = new uint[1];
				uint[] member_id_list = new uint[1];
				uint numberOfParams = 0;
				uint numberOfCmds = 0;
				uint[] commandNumberList = new uint[2];
				uint[] transactionNumberList = new uint[2];
				uint v_blk_mode = 0;
				uint devVarValue = 0;
				uint v_errmask = 0;
				
				promptIds[0] = 0;//cil_method_binding
				promptMembers[0] = 0;//cil_method_binding
				answer = 0;//cil_method_binding
				v_method_success = 0;//cil_method_binding
				ret = get_acknowledgement(context,"Press NEXT to set this block to out of service (OOS) mode",promptIds,promptMembers,0);//cil_method_binding
				if (ret != 0)//cil_method_binding
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
				
				ret = display_message(context,"\r\n        Reading actual mode....\r\n        ",promptIds,promptMembers,0);//cil_method_binding
				if (ret != 0)//cil_method_binding
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
				
				item_id_list[0] = __ddc__item_id(365);//cil_method_binding
				member_id_list[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);//cil_method_binding
				ret = get_unsigned_value(context,item_id_list[0],member_id_list[0],ref v_mode);//cil_method_binding
				if (ret != 0)//cil_method_binding
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
				
				v_mode = (byte)(v_mode & 255);//cil_method_binding
				if (ret != 0)//cil_method_binding
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
				
				// 128 is the mode value this method treats as out of service. If ACTUAL already
				// equals it, nothing is written and the user only gets a confirmation.
				if (v_mode != 128)//cil_method_binding
				{//cil_method_binding
					item_id_list[0] = __ddc__item_id(365);//cil_method_binding
					member_id_list[0] = __ddc__member_id(eUsedMemberIds.TARGET);//cil_method_binding
					// The new mode goes to TARGET, while success is judged from ACTUAL read back
					// from the device. Writing ACTUAL instead would not request a change.
					ret = put_unsigned_value(context,item_id_list[0],member_id_list[0],128);//cil_method_binding
					if (ret != 0)//cil_method_binding
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
					
					ret = display_message(context,"Sending OOS mode to device...\r\n        ",promptIds,promptMembers,0);//cil_method_binding
					if (ret != 0)//cil_method_binding
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
					
					// put_unsigned_value only sets the value locally and send_value transmits it,
					// so the put must come before the send.
					ret = send_value(context,item_id_list[0],member_id_list[0]);//cil_method_binding
					if (ret != 0)//cil_method_binding
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
					
					i = 0;//cil_method_binding
					
					// Polling stops when ACTUAL reads 128 or after 15 reads, whichever comes
					// first. i is a byte, and 15 is far below where it would wrap.
					do//cil_method_binding
					{//cil_method_binding
						i = (byte)(i + 1);//cil_method_binding
						item_id_list[0] = __ddc__item_id(365);//cil_method_binding
						member_id_list[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);//cil_method_binding
						ret = read_value(context,item_id_list[0],member_id_list[0]);//cil_method_binding
						if (ret != 0)//cil_method_binding
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
						
						ret = get_unsigned_value(context,item_id_list[0],member_id_list[0],ref devVarValue);//cil_method_binding
						if (ret != 0)//cil_method_binding
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
						
						// Only the low byte of ACTUAL is compared. For example, a reading of 384
						// (0x180) gives 384 & 255 = 128 and counts as out of service.
						devVarValue = (uint)(devVarValue & 255);//cil_method_binding
						// There is one delay per read, so the wait is bounded by the 15-read
						// limit, with one delay each.
						ret = delayfor(context,1,"Checking device...\r\n        ",promptIds,promptMembers,0);//cil_method_binding
						if (ret != 0)//cil_method_binding
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
						
					} while (!(((devVarValue == 128) ||(i >= 15)) && true));//cil_method_binding
					if (i == 15)//cil_method_binding
					{//cil_method_binding
						ret = get_acknowledgement(context,"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",promptIds,promptMembers,0);//cil_method_binding
						if (ret != 0)//cil_method_binding
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
						
						v_method_success = 1;//cil_method_binding
					}//cil_method_binding
					else//cil_method_binding
					{//cil_method_binding
						ret = get_acknowledgement(context,"Completed:\r\n        Block is set to out of service mode.\r\n        ",promptIds,promptMembers,0);//cil_method_binding
						if (ret != 0)//cil_method_binding
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
						
					}//cil_method_binding
				}//cil_method_binding
				else
					ret = get_acknowledgement(context,"Completed:\r\n        Block was already in out of service mode.\r\n        ",promptIds,promptMembers,0);//cil_method_binding
				
			}//cil_method_binding
			catch(System.Threading.ThreadAbortException e)//cil_method_binding
			{//cil_method_binding
				// ResetAbort cancels the pending thread abort. Without it the runtime would raise
				// the abort again at the end of this catch block, and the finally block and the
				// rethrow below would not run in order.
				System.Threading.Thread.ResetAbort();//cil_method_binding
				context.m_Aborting = true;//cil_method_binding
				me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  "+e.Message);//cil_method_binding
			}//cil_method_binding
			catch(System.Exception e)//cil_method_binding
			{//cil_method_binding
				context.m_Aborting = true;//cil_method_binding
				me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  "+e.Message);//cil_method_binding
			}//cil_method_binding
			finally//cil_method_binding
			{//cil_method_binding
				
				// TerminateMethod runs after success, after any caught exception and after a reset
				// abort, so the method context is closed once on every path before anything
				// propagates.
				context.TerminateMethod();//cil_method_binding
			}//cil_method_binding
			
			// The caller gets one generic exception, and only after TerminateMethod has run. The
			// detailed reason has already gone out through EmitError.
			if (context.m_Aborting)//cil_method_binding
				throw new System.Exception("Method Aborted !!!");//cil_method_binding
		}
		
		/// <summary>
		/// Same flow as the out-of-service method, but the mode value is 8 and the messages refer
		/// to auto mode.
		/// </summary>
		internal static void DDMethod_attrIdx___proportional_integral_derivative_block_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer cpro = (CProducerConsumer)me;//cil_method_binding
			CDDMethodContext context = new CDDMethodContext(cpro, attr, OnOffl, "__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO");//cil_method_binding
			try//cil_method_binding
			{//cil_method_binding
				byte  v_mode = 0;
				int	ret = 0;
				byte  answer = 0;
				byte  i = 0;
				byte  v_method_success = 0;
				uint v_respCode = 0;
				uint[] promptIds = new uint[1];
				uint[] promptMembers = new uint[1];
				uint[] item_id_list = new uint[1];
				uint[] member_id_list = new uint[1];
				uint numberOfParams = 0;
				uint numberOfCmds = 0;
				uint[] commandNumberList = new uint[2];
				uint[] transactionNumberList = new uint[2];
				uint v_blk_mode = 0;
				uint devVarValue = 0;
				uint v_errmask = 0;
				
				promptIds[0] = 0;//cil_method_binding
				promptMembers[0] = 0;//cil_method_binding
				answer = 0;//cil_method_binding
				v_method_success = 0;//cil_method_binding
				ret = get_acknowledgement(context,"Press NEXT to set this block to auto mode",promptIds,promptMembers,0);//cil_method_binding
				if (ret != 0)//cil_method_binding
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
				
				ret = display_message(context,"\r\n        Reading actual mode....\r\n        ",promptIds,promptMembers,0);//cil_method_binding
				if (ret != 0)//cil_method_binding
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
				
				item_id_list[0] = __ddc__item_id(365);//cil_method_binding
				member_id_list[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);//cil_method_binding
				ret = get_unsigned_value(context,item_id_list[0],member_id_list[0],ref v_mode);//cil_method_binding
				if (ret != 0)//cil_method_binding
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
				
				v_mode = (byte)(v_mode & 255);//cil_method_binding
				if (ret != 0)//cil_method_binding
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
				
				// 8 is the mode value this method treats as auto. If ACTUAL already equals 8,
				// nothing is written or sent.
				if (v_mode != 8)//cil_method_binding
				{//cil_method_binding
					item_id_list[0] = __ddc__item_id(365);//cil_method_binding
					member_id_list[0] = __ddc__member_id(eUsedMemberIds.TARGET);//cil_method_binding
					ret = put_unsigned_value(context,item_id_list[0],member_id_list[0],8);//cil_method_binding
					if (ret != 0)//cil_method_binding
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
					
					ret = display_message(context,"\r\n        Sending auto mode to device...\r\n        ",promptIds,promptMembers,0);//cil_method_binding
					if (ret != 0)//cil_method_binding
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
					
					ret = send_value(context,item_id_list[0],member_id_list[0]);//cil_method_binding
					if (ret != 0)//cil_method_binding
						method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
					
					i = 0;//cil_method_binding
					
					// Same polling as the out-of-service method: up to 15 reads of ACTUAL with one
					// delay each, stopping early when the low byte equals 8.
					do//cil_method_binding
					{//cil_method_binding
						i = (byte)(i + 1);//cil_method_binding
						item_id_list[0] = __ddc__item_id(365);//cil_method_binding
						member_id_list[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);//cil_method_binding
						ret = read_value(context,item_id_list[0],member_id_list[0]);//cil_method_binding
						if (ret != 0)//cil_method_binding
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
						
						ret = get_unsigned_value(context,item_id_list[0],member_id_list[0],ref devVarValue);//cil_method_binding
						if (ret != 0)//cil_method_binding
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
						
						devVarValue = (uint)(devVarValue & 255);//cil_method_binding
						ret = delayfor(context,1,"Checking device...\r\n        ",promptIds,promptMembers,0);//cil_method_binding
						if (ret != 0)//cil_method_binding
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
						
					} while (!(((devVarValue == 8) ||(i >= 15)) && true));//cil_method_binding
					if (i == 15)//cil_method_binding
					{//cil_method_binding
						ret = get_acknowledgement(context,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",promptIds,promptMembers,0);//cil_method_binding
						if (ret != 0)//cil_method_binding
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
						
						v_method_success = 1;//cil_method_binding
					}//cil_method_binding
					else//cil_method_binding
					{//cil_method_binding
						ret = get_acknowledgement(context,"Completed:\r\n        Block is set to auto mode.\r\n        ",promptIds,promptMembers,0);//cil_method_binding
						if (ret != 0)//cil_method_binding
							method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");//cil_method_binding
						
					}//cil_method_binding
				}//cil_method_binding
				else
					ret = get_acknowledgement(context,"Completed:\r\n        Block was already in auto mode.\r\n        ",promptIds,promptMembers,0);//cil_method_binding
				
			}//cil_method_binding
			catch(System.Threading.ThreadAbortException e)//cil_method_binding
			{//cil_method_binding
				System.Threading.Thread.ResetAbort();//cil_method_binding
				context.m_Aborting = true;//cil_method_binding
				me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  "+e.Message);//cil_method_binding
			}//cil_method_binding
			catch(System.Exception e)//cil_method_binding
			{//cil_method_binding
				context.m_Aborting = true;//cil_method_binding
				me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  "+e.Message);//cil_method_binding
			}//cil_method_binding
			finally//cil_method_binding
			{//cil_method_binding
				
				context.TerminateMethod();//cil_method_binding
			}//cil_method_binding
			
			if (context.m_Aborting)//cil_method_binding
				throw new System.Exception("Method Aborted !!!");//cil_method_binding
		}
		
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD1_SetDownloadActive_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer cpro = (CProducerConsumer)me;//cil_method_binding
			CDDMethodContext context = new CDDMethodContext(cpro, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE");//cil_method_binding
			try//cil_method_binding
			{//cil_method_binding
				// Writes 1 to the download flag with member 0, then requests saving on exit. The
				// return value is not checked, so only an exception leads to an abort.
				put_unsigned_value(context,__ddc__item_id(1758),0,1);//cil_method_binding
				save_on_exit(context);//cil_method_binding
			}//cil_method_binding
			catch(System.Threading.ThreadAbortException e)//cil_method_binding
			{//cil_method_binding
				System.Threading.Thread.ResetAbort();//cil_method_binding
				context.m_Aborting = true;//cil_method_binding
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  "+e.Message);//cil_method_binding
			}//cil_method_binding
			catch(System.Exception e)//cil_method_binding
			{//cil_method_binding
				context.m_Aborting = true;//cil_method_binding
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  "+e.Message);//cil_method_binding
			}//cil_method_binding
			finally//cil_method_binding
			{//cil_method_binding
				
				context.TerminateMethod();//cil_method_binding
			}//cil_method_binding
			
			if (context.m_Aborting)//cil_method_binding
				throw new System.Exception("Method Aborted !!!");//cil_method_binding
		}
		
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD2_SetDownloadInactive_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer cpro = (CProducerConsumer)me;//cil_method_binding
			CDDMethodContext context = new CDDMethodContext(cpro, attr, OnOffl, "DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE");//cil_method_binding
			try//cil_method_binding
			{//cil_method_binding
				// Same as the set routine, but writes 0 to clear the flag.
				put_unsigned_value(context,__ddc__item_id(1758),0,0);//cil_method_binding
				save_on_exit(context);//cil_method_binding
			}//cil_method_binding
			catch(System.Threading.ThreadAbortException e)//cil_method_binding
			{//cil_method_binding
				System.Threading.Thread.ResetAbort();//cil_method_binding
				context.m_Aborting = true;//cil_method_binding
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  "+e.Message);//cil_method_binding
			}//cil_method_binding
			catch(System.Exception e)//cil_method_binding
			{//cil_method_binding
				context.m_Aborting = true;//cil_method_binding
				me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  "+e.Message);//cil_method_binding
			}//cil_method_binding
			finally//cil_method_binding
			{//cil_method_binding
				
				context.TerminateMethod();//cil_method_binding
			}//cil_method_binding
			
			if (context.m_Aborting)//cil_method_binding
				throw new System.Exception("Method Aborted !!!");//cil_method_binding
		}
		
		/// <summary>
		/// Visits seven blocks in a fixed order. Each block whose in-use flag reads 1 gets an
		/// out-of-service request and a check of its ACTUAL mode. The first block that cannot be
		/// confirmed aborts the whole method, so the blocks after it are not handled.
		/// </summary>
		internal static void DDMethod_attrIdx___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer cpro = (CProducerConsumer)me;//cil_method_binding
			CDDMethodContext context = new CDDMethodContext(cpro, attr, OnOffl, "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE");//cil_method_binding
			try//cil_method_binding
			{//cil_method_binding
				byte v_block_oos_mode= 0;
				uint devVarValue = 0;
				uint tryCounter = 0;
				uint tries = 0;
				uint v_respCode = 0;
				uint item_id1 = 0;
				uint item_id2 = 0;
				uint item_id3 = 0;
				uint member_Id = 0;
				uint member_Id1 = 0;
				uint member_Id2 = 0;
				uint actualMode = 0;
				
				// 128 is the out-of-service mode value; every block below is requested to it and
				// compared against it.
				v_block_oos_mode= 128;//cil_method_binding
				int _EH_rc=0;
				sbyte[] _EH_tagName = new sbyte[256];
				uint value = 0;//cil_method_binding
				uint oldValue;//cil_method_binding
				// A block is handled only when its flag reads exactly 1. Any other value,
				// including 0, skips the whole section for that block.
				get_unsigned_value(context,__ddc__item_id(659),0,ref value);//cil_method_binding
				if (value==1)//cil_method_binding
				{//cil_method_binding
					//We go here only if block is actually in use
					item_id1=__ddc__item_id(190);//cil_method_binding
					// The sections reuse the shared item and member id variables in different
					// combinations. Within one section, TARGET and ACTUAL must refer to the same
					// block item id.
					member_Id1=__ddc__member_id(eUsedMemberIds.TARGET);
					oldValue=0x00;//cil_method_binding
					//We need to set this block to Out of Service (OOS) mode so we can change configuration. Retrieve actual mode and target mode first.
					get_unsigned_value(context,item_id1,member_Id1,ref oldValue);//cil_method_binding
					put_unsigned_value(context,item_id1, member_Id1, v_block_oos_mode);//cil_method_binding
					send_value(context,item_id1,member_Id1);//cil_method_binding
					tryCounter=0x00;//cil_method_binding
					tries=3;//cil_method_binding
					//MODE_BLOCK
					item_id2=__ddc__item_id(190);//cil_method_binding
					member_Id2=__ddc__member_id(eUsedMemberIds.ACTUAL);
					actualMode=0x00;
					// tryCounter++ is a post-increment, so with tries at 3 the body runs at most
					// three times: counter values 0, 1 and 2 pass and 3 fails. The loop also ends
					// as soon as ACTUAL equals 128. There is no delay between these reads.
					while (tryCounter++<tries && actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						read_value(context,item_id2,member_Id2);//cil_method_binding
						get_unsigned_value(context,item_id2,member_Id2,ref actualMode);//cil_method_binding
					}//cil_method_binding
					// If ACTUAL still differs from 128 after the reads, the block's tag is fetched
					// only to name it in the abort message.
					if (actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						get_string_value(context,__ddc__item_id(646),0,_EH_tagName,ref _EH_rc);//cil_method_binding
						method_abort(context, "Block \""+__ddc__ToString(_EH_tagName, "")+"\" (parBlock parInstance) can not be set to OOS.");//cil_method_binding
					}//cil_method_binding
					//Restore Actual before handling exceptions, to prevent saveOnExit error we also set Target here (old Target equals oldValue)
					put_unsigned_value(context,item_id1, member_Id1, oldValue);//cil_method_binding
					save_on_exit(context);//cil_method_binding
				}//cil_method_binding
				int _EH_rc1=0;
				sbyte[] _EH_tagName1 = new sbyte[256];
				uint value_1 = 0;//cil_method_binding
				uint oldValue_1;//cil_method_binding
				get_unsigned_value(context,__ddc__item_id(749),0,ref value_1);//cil_method_binding
				if (value_1==1)//cil_method_binding
				{//cil_method_binding
					//We go here only if block is actually in use
					item_id3=__ddc__item_id(199);//cil_method_binding
					member_Id=__ddc__member_id(eUsedMemberIds.TARGET);
					oldValue_1=0x00;//cil_method_binding
					//We need to set this block to Out of Service (OOS) mode so we can change configuration. Retrieve actual mode and target mode first.
					get_unsigned_value(context,item_id3,member_Id,ref oldValue_1);//cil_method_binding
					put_unsigned_value(context,item_id3, member_Id, v_block_oos_mode);//cil_method_binding
					send_value(context,item_id3,member_Id);//cil_method_binding
					tryCounter=0x00;//cil_method_binding
					tries=3;//cil_method_binding
					//MODE_BLOCK
					item_id1=__ddc__item_id(199);
					member_Id1=__ddc__member_id(eUsedMemberIds.ACTUAL);
					actualMode=0x00;
					while (tryCounter++<tries && actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						read_value(context,item_id1,member_Id1);//cil_method_binding
						get_unsigned_value(context,item_id1,member_Id1,ref actualMode);//cil_method_binding
					}//cil_method_binding
					if (actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						get_string_value(context,__ddc__item_id(736),0,_EH_tagName1,ref _EH_rc1);//cil_method_binding
						method_abort(context, "Block \""+__ddc__ToString(_EH_tagName1, "")+"\" (parBlock parInstance) can not be set to OOS.");//cil_method_binding
					}//cil_method_binding
					//Restore Actual before handling exceptions, to prevent saveOnExit error we also set Target here (old Target equals oldValue_1)
					put_unsigned_value(context,item_id3, member_Id, oldValue_1);//cil_method_binding
					save_on_exit(context);//cil_method_binding
				}//cil_method_binding
				int _EH_rc2=0;
				sbyte[] _EH_tagName2 = new sbyte[256];
				uint value_2 = 0;//cil_method_binding
				uint oldValue_2;//cil_method_binding
				get_unsigned_value(context,__ddc__item_id(806),0,ref value_2);//cil_method_binding
				if (value_2==1)//cil_method_binding
				{//cil_method_binding
					//We go here only if block is actually in use
					item_id1=__ddc__item_id(208);//cil_method_binding
					member_Id1=__ddc__member_id(eUsedMemberIds.TARGET);
					oldValue_2=0x00;//cil_method_binding
					//We need to set this block to Out of Service (OOS) mode so we can change configuration. Retrieve actual mode and target mode first.
					get_unsigned_value(context,item_id1,member_Id1,ref oldValue_2);//cil_method_binding
					put_unsigned_value(context,item_id1, member_Id1, v_block_oos_mode);//cil_method_binding
					send_value(context,item_id1,member_Id1);//cil_method_binding
					tryCounter=0x00;//cil_method_binding
					tries=3;//cil_method_binding
					//MODE_BLOCK
					item_id2=__ddc__item_id(208);
					member_Id2=__ddc__member_id(eUsedMemberIds.ACTUAL);
					actualMode=0x00;
					while (tryCounter++<tries && actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						read_value(context,item_id2,member_Id2);//cil_method_binding
						get_unsigned_value(context,item_id2,member_Id2,ref actualMode);//cil_method_binding
					}//cil_method_binding
					if (actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						get_string_value(context,__ddc__item_id(793),0,_EH_tagName2,ref _EH_rc2);//cil_method_binding
						method_abort(context, "Block \""+__ddc__ToString(_EH_tagName2, "")+"\" (parBlock parInstance) can not be set to OOS.");//cil_method_binding
					}//cil_method_binding
					//Restore Actual before handling exceptions, to prevent saveOnExit error we also set Target here (old Target equals oldValue_2)
					put_unsigned_value(context,item_id1, member_Id1, oldValue_2);//cil_method_binding
					save_on_exit(context);//cil_method_binding
				}//cil_method_binding
				int _EH_rc3=0;
				sbyte[] _EH_tagName3 = new sbyte[256];
				uint value_3 = 0;//cil_method_binding
				uint oldValue_3;//cil_method_binding
				get_unsigned_value(context,__ddc__item_id(899),0,ref value_3);//cil_method_binding
				if (value_3==1)//cil_method_binding
				{//cil_method_binding
					//We go here only if block is actually in use
					item_id1=__ddc__item_id(216);//cil_method_binding
					member_Id1=__ddc__member_id(eUsedMemberIds.TARGET);
					oldValue_3=0x00;//cil_method_binding
					//We need to set this block to Out of Service (OOS) mode so we can change configuration. Retrieve actual mode and target mode first.
					get_unsigned_value(context,item_id1,member_Id1,ref oldValue_3);//cil_method_binding
					put_unsigned_value(context,item_id1, member_Id1, v_block_oos_mode);//cil_method_binding
					send_value(context,item_id1,member_Id1);//cil_method_binding
					tryCounter=0x00;//cil_method_binding
					tries=3;//cil_method_binding
					//MODE_BLOCK
					item_id2=__ddc__item_id(216);
					member_Id2=__ddc__member_id(eUsedMemberIds.ACTUAL);
					actualMode=0x00;
					while (tryCounter++<tries && actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						read_value(context,item_id2,member_Id2);//cil_method_binding
						get_unsigned_value(context,item_id2,member_Id2,ref actualMode);//cil_method_binding
					}//cil_method_binding
					if (actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						get_string_value(context,__ddc__item_id(886),0,_EH_tagName3,ref _EH_rc3);//cil_method_binding
						method_abort(context, "Block \""+__ddc__ToString(_EH_tagName3, "")+"\" (parBlock parInstance) can not be set to OOS.");//cil_method_binding
					}//cil_method_binding
					//Restore Actual before handling exceptions, to prevent saveOnExit error we also set Target here (old Target equals oldValue_3)
					put_unsigned_value(context,item_id1, member_Id1, oldValue_3);//cil_method_binding
					save_on_exit(context);//cil_method_binding
				}//cil_method_binding
				int _EH_rc4=0;
				sbyte[] _EH_tagName4 = new sbyte[256];
				uint value_4 = 0;//cil_method_binding
				uint oldValue_4;//cil_method_binding
				get_unsigned_value(context,__ddc__item_id(1547),0,ref value_4);//cil_method_binding
				if (value_4==1)//cil_method_binding
				{//cil_method_binding
					//We go here only if block is actually in use
					item_id1=__ddc__item_id(222);//cil_method_binding
					member_Id1=__ddc__member_id(eUsedMemberIds.TARGET);
					oldValue_4=0x00;//cil_method_binding
					//We need to set this block to Out of Service (OOS) mode so we can change configuration. Retrieve actual mode and target mode first.
					get_unsigned_value(context,item_id1,member_Id1,ref oldValue_4);//cil_method_binding
					put_unsigned_value(context,item_id1, member_Id1, v_block_oos_mode);//cil_method_binding
					send_value(context,item_id1,member_Id1);//cil_method_binding
					tryCounter=0x00;//cil_method_binding
					tries=3;//cil_method_binding
					//MODE_BLOCK
					item_id2=__ddc__item_id(222);
					member_Id2=__ddc__member_id(eUsedMemberIds.ACTUAL);
					actualMode=0x00;
					while (tryCounter++<tries && actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						read_value(context,item_id2,member_Id2);//cil_method_binding
						get_unsigned_value(context,item_id2,member_Id2,ref actualMode);//cil_method_binding
					}//cil_method_binding
					if (actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						get_string_value(context,__ddc__item_id(994),0,_EH_tagName4,ref _EH_rc4);//cil_method_binding
						method_abort(context, "Block \""+__ddc__ToString(_EH_tagName4, "")+"\" (parBlock parInstance) can not be set to OOS.");//cil_method_binding
					}//cil_method_binding
					//Restore Actual before handling exceptions, to prevent saveOnExit error we also set Target here (old Target equals oldValue_4)
					put_unsigned_value(context,item_id1, member_Id1, oldValue_4);//cil_method_binding
					save_on_exit(context);//cil_method_binding
				}//cil_method_binding
				int _EH_rc5=0;
				sbyte[] _EH_tagName5 = new sbyte[256];
				uint value_5 = 0;//cil_method_binding
				uint oldValue_5;//cil_method_binding
				get_unsigned_value(context,__ddc__item_id(1546),0,ref value_5);//cil_method_binding
				if (value_5==1)//cil_method_binding
				{//cil_method_binding
					//We go here only if block is actually in use
					item_id1=__ddc__item_id(243);//cil_method_binding
					member_Id1=__ddc__member_id(eUsedMemberIds.TARGET);
					oldValue_5=0x00;//cil_method_binding
					//We need to set this block to Out of Service (OOS) mode so we can change configuration. Retrieve actual mode and target mode first.
					get_unsigned_value(context,item_id1,member_Id1,ref oldValue_5);//cil_method_binding
					put_unsigned_value(context,item_id1, member_Id1, v_block_oos_mode);//cil_method_binding
					send_value(context,item_id1,member_Id1);//cil_method_binding
					tryCounter=0x00;//cil_method_binding
					tries=3;//cil_method_binding
					//MODE_BLOCK
					item_id2=__ddc__item_id(243);
					member_Id2=__ddc__member_id(eUsedMemberIds.ACTUAL);
					actualMode=0x00;
					while (tryCounter++<tries && actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						read_value(context,item_id2,member_Id2);//cil_method_binding
						get_unsigned_value(context,item_id2,member_Id2,ref actualMode);//cil_method_binding
					}//cil_method_binding
					if (actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						get_string_value(context,__ddc__item_id(1101),0,_EH_tagName5,ref _EH_rc5);//cil_method_binding
						method_abort(context, "Block \""+__ddc__ToString(_EH_tagName5, "")+"\" (parBlock parInstance) can not be set to OOS.");//cil_method_binding
					}//cil_method_binding
					//Restore Actual before handling exceptions, to prevent saveOnExit error we also set Target here (old Target equals oldValue_5)
					put_unsigned_value(context,item_id1, member_Id1, oldValue_5);//cil_method_binding
					save_on_exit(context);//cil_method_binding
				}//cil_method_binding
				int _EH_rc6=0;
				sbyte[] _EH_tagName6 = new sbyte[256];
				uint value_6 = 0;//cil_method_binding
				uint oldValue_6;//cil_method_binding
				get_unsigned_value(context,__ddc__item_id(1545),0,ref value_6);//cil_method_binding
				if (value_6==1)//cil_method_binding
				{//cil_method_binding
					//We go here only if block is actually in use
					item_id3=__ddc__item_id(264);//cil_method_binding
					member_Id=__ddc__member_id(eUsedMemberIds.TARGET);
					oldValue_6=0x00;//cil_method_binding
					//We need to set this block to Out of Service (OOS) mode so we can change configuration. Retrieve actual mode and target mode first.
					get_unsigned_value(context,item_id3,member_Id,ref oldValue_6);//cil_method_binding
					put_unsigned_value(context,item_id3, member_Id, v_block_oos_mode);//cil_method_binding
					send_value(context,item_id3,member_Id);//cil_method_binding
					tryCounter=0x00;//cil_method_binding
					tries=3;//cil_method_binding
					//MODE_BLOCK
					item_id1=__ddc__item_id(264);
					member_Id1=__ddc__member_id(eUsedMemberIds.ACTUAL);
					actualMode=0x00;
					while (tryCounter++<tries && actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						read_value(context,item_id1,member_Id1);//cil_method_binding
						get_unsigned_value(context,item_id1,member_Id1,ref actualMode);//cil_method_binding
					}//cil_method_binding
					if (actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						get_string_value(context,__ddc__item_id(1208),0,_EH_tagName6,ref _EH_rc6);//cil_method_binding
						method_abort(context, "Block \""+__ddc__ToString(_EH_tagName6, "")+"\" (parBlock parInstance) can not be set to OOS.");//cil_method_binding
					}//cil_method_binding
					//Restore Actual before handling exceptions, to prevent saveOnExit error we also set Target here (old Target equals oldValue_6)
					put_unsigned_value(context,item_id3, member_Id, oldValue_6);//cil_method_binding
					save_on_exit(context);//cil_method_binding
				}//cil_method_binding
				int _EH_rc7=0;
				sbyte[] _EH_tagName7 = new sbyte[256];
				uint value_7 = 0;//cil_method_binding
				uint oldValue_7;//cil_method_binding
				get_unsigned_value(context,__ddc__item_id(569),0,ref value_7);//cil_method_binding
				if (value_7==1)//cil_method_binding
				{//cil_method_binding
					//We go here only if block is actually in use
					item_id2=__ddc__item_id(177);//cil_method_binding
					member_Id2=__ddc__member_id(eUsedMemberIds.TARGET);
					oldValue_7=0x00;//cil_method_binding
					//We need to set this block to Out of Service (OOS) mode so we can change configuration. Retrieve actual mode and target mode first.
					get_unsigned_value(context,item_id2,member_Id2,ref oldValue_7);//cil_method_binding
					put_unsigned_value(context,item_id2, member_Id2, v_block_oos_mode);//cil_method_binding
					send_value(context,item_id2,member_Id2);//cil_method_binding
					tryCounter=0x00;//cil_method_binding
					tries=3;//cil_method_binding
					//MODE_BLOCK
					item_id3=__ddc__item_id(177);//cil_method_binding
					member_Id=__ddc__member_id(eUsedMemberIds.ACTUAL);
					actualMode=0x00;
					while (tryCounter++<tries && actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						read_value(context,item_id3,member_Id);//cil_method_binding
						get_unsigned_value(context,item_id3,member_Id,ref actualMode);//cil_method_binding
					}//cil_method_binding
					if (actualMode!=v_block_oos_mode)//cil_method_binding
					{//cil_method_binding
						get_string_value(context,__ddc__item_id(556),0,_EH_tagName7,ref _EH_rc7);//cil_method_binding
						method_abort(context, "Block \""+__ddc__ToString(_EH_tagName7, "")+"\" (parBlock parInstance) can not be set to OOS.");//cil_method_binding
					}//cil_method_binding
					//Restore Actual before handling exceptions, to prevent saveOnExit error we also set Target here (old Target equals oldValue_7)
					put_unsigned_value(context,item_id2, member_Id2, oldValue_7);//cil_method_binding
					save_on_exit(context);//cil_method_binding
				}//cil_method_binding
				
				
				// These are called only after every block section has finished, so they are not in
				// effect for the reads and writes above.
				abort_on_all_comm_errors(context);//cil_method_binding
				abort_on_all_response_codes(context);//cil_method_binding
				save_on_exit(context);//cil_method_binding
			}//cil_method_binding
			catch(System.Threading.ThreadAbortException e)//cil_method_binding
			{//cil_method_binding
				System.Threading.Thread.ResetAbort();//cil_method_binding
				context.m_Aborting = true;//cil_method_binding
				me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  "+e.Message);//cil_method_binding
			}//cil_method_binding
			catch(System.Exception e)//cil_method_binding
			{//cil_method_binding
				context.m_Aborting = true;//cil_method_binding
				me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  "+e.Message);//cil_method_binding
			}//cil_method_binding
			finally//cil_method_binding
			{//cil_method_binding
				
				context.TerminateMethod();//cil_method_binding
			}//cil_method_binding
			
			if (context.m_Aborting)//cil_method_binding
				throw new System.Exception("Method Aborted !!!");//cil_method_binding
		}
		
		/// <summary>
		/// Compares the device's maker id, device type and revision with the values this driver
		/// expects. The result code is stored, and a message is shown for any result other than 1.
		/// </summary>
		internal static void DDMethod_attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer cpro = (CProducerConsumer)me;//cil_method_binding
			CDDMethodContext context = new CDDMethodContext(cpro, attr, OnOffl, "__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK");//cil_method_binding
			try//cil_method_binding
			{//cil_method_binding
				byte identStatus = 0; 
				byte eDDIDENT_SUCCESS = 0; 
				byte eDDIDENT_WRONG_MID = 0; 
				byte eDDIDENT_WRONG_DEVTYPE = 0; 
				byte eDDIDENT_WRONG_REV = 0; 
				byte eDDIDENT_READ_ERROR = 0;
				byte identity_value = 0;
				byte eDDIDENT_STATUS_NOT_SET = 0;
				byte eDDIDENT_SUCCESS_FWB = 0;
				byte eDDIDENT_DISABLED_BY_USER = 0;
				
				int	ret = 0; 
				uint item_id = 0;
				eDDIDENT_SUCCESS=1;
				eDDIDENT_WRONG_MID=2;
				eDDIDENT_WRONG_DEVTYPE=3;
				eDDIDENT_WRONG_REV=4;
				eDDIDENT_READ_ERROR=5;
				eDDIDENT_STATUS_NOT_SET=2;
				eDDIDENT_SUCCESS_FWB=6;
				eDDIDENT_DISABLED_BY_USER=7;
				item_id=1814;//cil_method_binding
				
				save_on_exit(context);//cil_method_binding
				// The status starts as read error, so it stays a read failure unless a later step
				// sets another value.
				identStatus=eDDIDENT_READ_ERROR;//cil_method_binding
				get_unsigned_value(context,__ddc__item_id(1797),0,ref identity_value);//cil_method_binding
				// If the stored identity already equals 6, the device is not read at all and 6 is
				// kept as the result.
				if (identity_value==eDDIDENT_SUCCESS_FWB)//cil_method_binding
				 identStatus=(byte)identity_value;//cil_method_binding
				else//cil_method_binding
				{//cil_method_binding
					uint ModuleManufacturerId=0;
					// The checks run in the order maker, device type, revision. Each read happens
					// only if the previous comparison matched, so the first mismatch decides the
					// status.
					ret=read_value(context,__ddc__item_id(454),0);//cil_method_binding
					if (ret==item_id)//cil_method_binding
						 identStatus=eDDIDENT_READ_ERROR;//cil_method_binding
					else//cil_method_binding
					{//cil_method_binding
						get_unsigned_value(context,__ddc__item_id(454),0,ref ModuleManufacturerId);//cil_method_binding
						if (ModuleManufacturerId!=__DDC__DD_MANUFAC_ID(context))//cil_method_binding
							 identStatus=eDDIDENT_WRONG_MID;//cil_method_binding
						else//cil_method_binding
						{//cil_method_binding
							uint ModuleDeviceType=0;
							ret=read_value(context,__ddc__item_id(455),0);//cil_method_binding
							if (ret==item_id)//cil_method_binding
								 identStatus=eDDIDENT_READ_ERROR;//cil_method_binding
							else//cil_method_binding
							{//cil_method_binding
								get_unsigned_value(context,__ddc__item_id(455),0,ref ModuleDeviceType);//cil_method_binding
								if (ModuleDeviceType!=__DDC__DD_DEV_TYPE(context))//cil_method_binding
									 identStatus=eDDIDENT_WRONG_DEVTYPE;//cil_method_binding
								else//cil_method_binding
								{//cil_method_binding
									uint ModuleDeviceRevNo=0;
									ret=read_value(context,__ddc__item_id(456),0);//cil_method_binding
									if (ret==item_id)//cil_method_binding
										 identStatus=eDDIDENT_READ_ERROR;//cil_method_binding
									else//cil_method_binding
									{//cil_method_binding
										get_unsigned_value(context,__ddc__item_id(456),0,ref ModuleDeviceRevNo);//cil_method_binding
										if (ModuleDeviceRevNo!=__DDC__DD_DEV_REV(context))//cil_method_binding
											 identStatus=eDDIDENT_WRONG_REV;//cil_method_binding
										else//cil_method_binding
										{//cil_method_binding
											 if (identity_value!=eDDIDENT_SUCCESS)//cil_method_binding
											  identStatus=eDDIDENT_SUCCESS_FWB;//cil_method_binding
											 else//cil_method_binding
											  identStatus=eDDIDENT_SUCCESS;//cil_method_binding
										}//cil_method_binding
									}//cil_method_binding
								}//cil_method_binding
							}//cil_method_binding
						}//cil_method_binding
					}//cil_method_binding
				}//cil_method_binding
				// The status is written for every outcome, and before any message, so it is stored
				// even if showing the message fails.
				put_unsigned_value(context,__ddc__item_id(1796),0,identStatus);//cil_method_binding
				// Any status other than 1 produces a message, including 6.
				if (identStatus!=eDDIDENT_SUCCESS)//cil_method_binding
				{//cil_method_binding
					sbyte[] sLongMessage = new sbyte[255];
					sbyte[] dllFilePath = new sbyte[10*1024];
					int dllFilePathSize = 0;
					// The length passed, 255, matches the size of sLongMessage.
					get_status_string(context,__ddc__item_id(1796),0,identStatus,sLongMessage,255);//cil_method_binding
					// The size is set to the buffer capacity of 10240 right before the call,
					// because it is passed by ref as the buffer length.
					dllFilePathSize=10*1024;//cil_method_binding
					get_string_value(context,__ddc__item_id(1798),0,dllFilePath,ref dllFilePathSize);//cil_method_binding
					__DDC__FDTErrorMessage2(context,sLongMessage,dllFilePath);//cil_method_binding
				}//cil_method_binding
			}//cil_method_binding
			catch(System.Threading.ThreadAbortException e)//cil_method_binding
			{//cil_method_binding
				System.Threading.Thread.ResetAbort();//cil_method_binding
				context.m_Aborting = true;//cil_method_binding
				me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  "+e.Message);//cil_method_binding
			}//cil_method_binding
			catch(System.Exception e)//cil_method_binding
			{//cil_method_binding
				context.m_Aborting = true;//cil_method_binding
				me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  "+e.Message);//cil_method_binding
			}//cil_method_binding
			finally//cil_method_binding
			{//cil_method_binding
				
				context.TerminateMethod();//cil_method_binding
			}//cil_method_binding
			
			if (context.m_Aborting)//cil_method_binding
				throw new System.Exception("Method Aborted !!!");//cil_method_binding
		}
		
		
		/// <summary>
		/// Stores a value only the first time an item and member pair is seen. Later calls for the
		/// same pair keep the first stored value, so the backup holds the oldest value.
		/// </summary>
		private static void AppendToBackup(CDDMethodContext context, uint itemId, uint memberId, byte[] value)
		{
			bool bFound = false;
			for(int i=0;i<context.m_ParamBackup.Count;i++)
			{
				CParamBackup entry = (CParamBackup)context.m_ParamBackup[i];
				if(entry.itemId == itemId && entry.memberId == memberId)
				{
					bFound = true;
					break;
				}
				
			}
			if(!bFound)
			{
				CParamBackup newEntry = new CParamBackup(itemId, memberId, value);
				context.m_ParamBackup.Add(newEntry);
			}
		}
		/// <summary>
		/// Removes only the first entry matching the pair, and does nothing when no entry matches.
		/// </summary>
		private static void RemoveFromBackup(CDDMethodContext context, uint itemId, uint memberId)
		{
			for(int i=0;i<context.m_ParamBackup.Count;i++)
			{
				CParamBackup entry = (CParamBackup)context.m_ParamBackup[i];
				if(entry.itemId == itemId && entry.memberId == memberId)
				{
					context.m_ParamBackup.RemoveAt(i);
					break;
				}
				
			}
		}
		
		/// <summary>
		/// Writes each backed-up value into the device parameter mapped from its item and member.
		/// Entries are not removed, so a second call applies them again.
		/// </summary>
		private static void ResetToBackup(CDDMethodContext context)
		{
			for(int i=0;i<context.m_ParamBackup.Count;i++)
			{
				CParamBackup entry = (CParamBackup)context.m_ParamBackup[i];
				int memIndex;
				eParamIdx paramIdx = mapItemXMember2Param(entry.itemId, entry.memberId, out memIndex);
				IParamValue pValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
				// The offset restarts at 0 for every entry, because each backup holds its own byte
				// array.
				int offs = 0;
				pValue.SetValueBytes(entry.value, ref offs);
			}
		}
	}
}
