/*
 * Runs device description methods for two blocks of a device. Each method is a static entry point
 * that casts the attribute computation object to CProducerConsumer and does its work inside a
 * named CDDMethodContext. The mode methods for the block at item 177 and the block at item 190
 * work the same way. They read the current mode, write and send a new target if needed, then poll
 * until the device reports that mode or fifteen tries pass. The other methods offer a restart
 * menu, copy one bit from item 436 into item 427, and check the value of item 479. Every method
 * terminates its context in a finally block and then throws if the context has m_Aborting set.
 */
namespace DeviceDriver.DDMethods {

using System;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;

public partial class CDDMethod {
/// <summary>
/// Asks the user to confirm, then reads the mode of item 177. Unless the mode already equals 0x80,
/// it writes 0x80 to the TARGET member, sends it, and polls the ACTUAL member until it matches.
/// Each device or prompt call that returns a nonzero rc is passed to method_abort with the same
/// message.
/// </summary>
internal static void DDMethod_attrIdx___resource_block_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)	    
{
    // The cast and the context constructor run before the try. An exception from either reaches
    // the caller directly, with no EmitError and no TerminateMethod.
    CProducerConsumer producerConsumer = (CProducerConsumer) me;
	// The same method name string is repeated in both catch blocks' error text, so a rename must
	// change all three places.
	CDDMethodContext ctx = new CDDMethodContext(producerConsumer, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS");
	try  {
	{
	byte selection=0;
	int rc=0;
	byte Exit=0;
	Int16 Count=0;
	byte outbuf=0;
	uint outval=0;
	// These one-element arrays hold 0. Every prompt call receives them together with a final
	// argument of 0.
	uint[] promptIds = new uint[1]; promptIds[0] = 0;
	uint[] promptMembers = new uint[1]; promptMembers[0] = 0;
	uint[] itemIds = new uint[1];
	uint[] memberIds = new uint[1];
	uint retval=0;
	uint outwidth=0;
	uint[] _selection_itemarray = new uint[2]; 
	uint[] _selection_values = new uint[2]; 
	uint actualMode=0;
	uint processedMode=0;
	uint processorMode=0;
	promptIds[0] = 0; promptMembers[0] = 0;
	outbuf=0;
	Exit = 0;
	// Nothing is read or written until the user acknowledges this prompt.
	rc=get_acknowledgement(ctx,"Press NEXT to set this block to out of service (OOS) mode",promptIds,promptMembers,0);
	if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	rc = display_message(ctx,"\r\n        Reading actual mode....\r\n        ",promptIds,promptMembers,0);
	if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	// This first check calls get_unsigned_value without a read_value before it, unlike each pass
	// of the polling loop below.
	itemIds[0]=__ddc__item_id(177); memberIds[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
	rc=get_unsigned_value(ctx,itemIds[0],memberIds[0],ref selection);
	if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	selection &= 0xff;
	if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	// If ACTUAL already holds 0x80, nothing is written and the user is only told the block was
	// already out of service.
	if (selection!=0x80) {
		// The write goes to the TARGET member, while the loop reads ACTUAL. itemIds and memberIds
		// are shared by every call, so they are set again before each use.
		itemIds[0]=__ddc__item_id(177); memberIds[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
		// The value is placed with put_unsigned_value first. The status message and send_value
		// follow for the same item and member.
		rc=put_unsigned_value(ctx,itemIds[0],memberIds[0],0x80);
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		rc = display_message(ctx,"Sending OOS mode to device...\r\n        ",promptIds,promptMembers,0);
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		rc=send_value(ctx,itemIds[0],memberIds[0]);
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		// Count is reset before polling and incremented at the top of each pass, so it is 1 during
		// the first read.
		Count=0;
		// The loop runs at least once and at most 15 times, stopping as soon as ACTUAL reads 0x80
		// or Count reaches 15. For example, if the third read returns 0x80, the loop ends with
		// Count at 3 after three delays. If no read matches, it ends after the fifteenth pass.
		do {
			Count = (Int16) (Count + 1);
			itemIds[0]=__ddc__item_id(177); memberIds[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
			// Each pass calls read_value before get_unsigned_value, so the compared value comes
			// from a fresh read request made after the target was sent.
			rc=read_value(ctx,itemIds[0],memberIds[0]);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			rc=get_unsigned_value(ctx,itemIds[0],memberIds[0],ref actualMode);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			// Only the low eight bits are compared, so a value of 0x180 would count as 0x80.
			actualMode = actualMode & 0xff;
			// The delay of 1 runs after the read even on the pass that matches, so a success still
			// waits once more before the loop test.
			rc = delayfor(ctx,1,"Checking device...\r\n        ", promptIds, promptMembers, 0);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}while (actualMode!=0x80 && Count<15);
		// actualMode holds the last value read. Anything other than 0x80 here means all 15 passes
		// ended without a match.
		if (actualMode!=0x80) {
			rc=get_acknowledgement(ctx,"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",promptIds,promptMembers,0);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			Exit=1;
		}
		else {
			rc=get_acknowledgement(ctx,"Completed:\r\n        Block is set to out of service mode.\r\n        ",promptIds,promptMembers,0);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
	}
	else {
		rc=get_acknowledgement(ctx,"Completed:\r\n        Block was already in out of service mode.\r\n        ",promptIds,promptMembers,0);
	}
	} //method_definition
	}
	catch (System.Threading.ThreadAbortException  threadAbortException) { 
        // Thread.ResetAbort cancels the pending thread abort so execution continues into finally.
        // The abort is then recorded and reported like any other exception.
        System.Threading.Thread.ResetAbort();
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS:  " + threadAbortException.Message);
    }
    catch (System.Exception  exc) { 
        // Any other exception is not rethrown here. It sets m_Aborting and only its message is
        // reported, so its type and stack trace are not passed on.
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS:  " + exc.Message);
    }
    finally {
        // TerminateMethod runs on success and after either catch, always before the check below.
        // The context is therefore closed before any exception leaves the method.
        ctx.TerminateMethod();
    }
    // Callers see a plain Exception with a fixed message whatever the cause. The details are
    // available only through the EmitError call made in the catch.
    if (ctx.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
}

/// <summary>
/// Same flow as the OOS method on item 177, but 0x08 is both the written target and the awaited
/// mode, and the messages refer to auto mode.
/// </summary>
internal static void DDMethod_attrIdx___resource_block_2_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)	    
{
    CProducerConsumer producerConsumer = (CProducerConsumer) me;
	CDDMethodContext ctx = new CDDMethodContext(producerConsumer, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO");
	try  {
	{
	byte selection=0;
	int rc=0;
	byte Exit=0;
	Int16 Count=0;
	byte outbuf=0;
	uint outval=0;
	uint[] promptIds = new uint[1]; promptIds[0] = 0;
	uint[] promptMembers = new uint[1]; promptMembers[0] = 0;
	uint[] itemIds = new uint[1];
	uint[] memberIds = new uint[1];
	uint retval=0;
	uint outwidth=0;
	uint[] _selection_itemarray = new uint[2]; 
	uint[] _selection_values = new uint[2]; 
	uint actualMode=0;
	uint processedMode=0;
	uint processorMode=0;
	promptIds[0] = 0; promptMembers[0] = 0;
	outbuf=0;
	Exit = 0;
	    // The user must acknowledge before the block's mode is read.
	    rc=get_acknowledgement(ctx,"Press NEXT to set this block to auto mode",promptIds,promptMembers,0);
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		rc=display_message(ctx,"\r\n        Reading actual mode....\r\n        ",promptIds,promptMembers,0);
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		// As in the OOS method, this first check has no read_value before it.
		itemIds[0]=__ddc__item_id(177); memberIds[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
		rc=get_unsigned_value(ctx,itemIds[0],memberIds[0],ref selection);
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		selection &= 0xff;
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		// A current ACTUAL of 0x08 skips the write, the send and the polling, and only reports
		// that the block was already in auto mode.
		if (selection!=0x08) {
			itemIds[0]=__ddc__item_id(177); memberIds[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
			// The target value 0x08 is placed before the message and send_value for the same
			// TARGET member.
			rc=put_unsigned_value(ctx,itemIds[0],memberIds[0],0x08);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			rc = display_message(ctx,"\r\n        Sending auto mode to device...\r\n        ",promptIds,promptMembers,0);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			rc=send_value(ctx,itemIds[0],memberIds[0]);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			Count=0;
			// Up to 15 passes are made, each reading ACTUAL, masking it and waiting 1. The loop
			// stops early on the first read equal to 0x08.
			do {
				Count = (Int16) (Count + 1);
				itemIds[0]=__ddc__item_id(177); memberIds[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
				rc=read_value(ctx,itemIds[0],memberIds[0]);
				if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				rc=get_unsigned_value(ctx,itemIds[0],memberIds[0],ref actualMode);
				if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// Masking keeps the low byte, so 0x108 would match 0x08.
				actualMode = actualMode & 0xff;
				rc = delayfor(ctx,1,"Checking device...\r\n        ",promptIds,promptMembers,0);
				if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}while (actualMode!=0x08 && Count<15);
			// Reaching this branch means the loop ran all 15 passes without reading 0x08.
			if (actualMode!=0x08) {
				rc=get_acknowledgement(ctx,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",promptIds,promptMembers,0);
				if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				Exit=1;
			}
			else {
				rc=get_acknowledgement(ctx,"Completed:\r\n        Block is set to auto mode.\r\n        ",promptIds,promptMembers,0);
				if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
		else {
			rc=get_acknowledgement(ctx,"Completed:\r\n        Block was already in auto mode.\r\n        ",promptIds,promptMembers,0);
		}
	} //method_definition
	}
	catch (System.Threading.ThreadAbortException  threadAbortException) { 
        // The abort is cancelled and recorded, so the exception thrown below replaces it.
        System.Threading.Thread.ResetAbort();
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO:  " + threadAbortException.Message);
    }
    catch (System.Exception  exc) { 
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO:  " + exc.Message);
    }
    finally {
        // The context is closed here on every path before the m_Aborting check.
        ctx.TerminateMethod();
    }
    if (ctx.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
}

/// <summary>
/// Shows a menu of restart kinds and maps the choice to a reset code. It then asks for a second
/// confirmation, and only on Yes writes the code to item 461 and sends it. No mode is read or
/// polled.
/// </summary>
internal static void DDMethod_attrIdx___resource_block_2_0_METHOD3_method_restart_cil_method_definition_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)	    
{
    CProducerConsumer producerConsumer = (CProducerConsumer) me;
	CDDMethodContext ctx = new CDDMethodContext(producerConsumer, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART");
	try  {
	{
	byte selection=0;
	int rc=0;
	byte Exit=0;
	Int16 Count=0;
	byte outbuf=0;
	uint outval=0;
	uint[] promptIds = new uint[1]; promptIds[0] = 0;
	uint[] promptMembers = new uint[1]; promptMembers[0] = 0;
	uint[] itemIds = new uint[1];
	uint[] memberIds = new uint[1];
	uint retval=0;
	uint outwidth=0;
	uint[] _selection_itemarray = new uint[2]; 
	uint[] _selection_values = new uint[2]; 
	uint actualMode=0;
	uint processedMode=0;
	uint processorMode=0;
	// reset holds the code to write. The switch sets it again for every accepted choice.
	byte reset = 0;
	promptIds[0] = 0; promptMembers[0] = 0;
	outbuf=0;
	Exit = 0;
	reset = 1;
	Exit = 0;
	// Both menus and the final write use itemIds and memberIds, which are set only here. The reset
	// code is therefore written to item 461, member 0.
	itemIds[0]=__ddc__item_id(461); memberIds[0]=0;
	// The number of the chosen menu entry comes back through selection by reference.
	rc=select_from_menu(ctx,"\r\n        Select the kind of reset / restart:\r\n        ",itemIds,memberIds,0, "Run;Resource;Defaults;Processor;Factory;Order Configuration;Default Blocks;Abort wizard\r\n        ",ref selection);
	if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	// Menu choices 1 to 5 and 7 map directly to reset codes 1 to 5 and 7. Both 6 and 11 map to code 6.
	switch (selection)
	{
	case 1:
		reset = 1;
		break;
	case 2:
		reset = 2;
		break;
	case 3:
		reset = 3;
		break;
	case 4:
		reset = 4;
		break;
	case 5:
		reset = 5;
		break;
	case 6:
	case 11:
		reset = 6;
		break;
	case 7:
		reset = 7;
		break;
	// Any other selection, including 8 for "Abort wizard" and 0, sets Exit. In that case no
	// confirmation is asked and nothing is written.
	default:
		Exit = 1;
		reset = 1;
		break;
	}
	// Exit is still 0 only for the selections the switch accepts.
	if (Exit==0)
	{
		// The confirmation overwrites selection. The chosen code is already held in reset, so the
		// first answer is no longer needed.
		rc=select_from_menu(ctx,"\r\n        You decided to do a restart of the device.\r\n        Depending on the kind of restart\r\n        you selected the configuration of the device will get lost.\r\n        Are you sure?\r\n        ",itemIds,memberIds,0, "Yes;No",ref selection);
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		// Only 1 writes. A value of 2, or any other value, matches no case that sends anything,
		// and the method ends normally.
		switch (selection)
		{
		case 1:
			// reset is the written value. For a first menu choice of 3, this places 3 on item 461
			// member 0, and the next call sends it.
			rc=put_unsigned_value(ctx,itemIds[0],memberIds[0],reset);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			rc=send_value(ctx,itemIds[0],memberIds[0]);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			break;
		case 2:
			break;
		}
	}
	} //method_definition
	}
	catch (System.Threading.ThreadAbortException  threadAbortException) { 
        System.Threading.Thread.ResetAbort();
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART:  " + threadAbortException.Message);
    }
    catch (System.Exception  exc) { 
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART:  " + exc.Message);
    }
    finally {
        ctx.TerminateMethod();
    }
    if (ctx.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
}

/// <summary>
/// Copies one bit from the value at item 436 into item 427, both at member 0, then calls
/// save_on_exit. There are no prompts and no return-code checks.
/// </summary>
internal static void DDMethod_attrIdx___resource_block_2_0_METHOD4_get_Simulation_from_BlockError_cil_method_definition_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)	    
{
    CProducerConsumer producerConsumer = (CProducerConsumer) me;
	CDDMethodContext ctx = new CDDMethodContext(producerConsumer, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR");
	try  {
	{
	// blockerr starts at 0, and none of the return codes below is checked.
	uint blockerr=0;
	get_unsigned_value(ctx,__ddc__item_id(436),0,ref blockerr);
	// Masking with 8 keeps only that one bit: 0x2C (44) gives 8 and 0x24 (36) gives 0. Item 427
	// therefore receives either 8 or 0.
	blockerr &= 8;
	put_unsigned_value(ctx,__ddc__item_id(427),0,blockerr);
	// save_on_exit is called as the last step, after the masked value has been placed.
	save_on_exit(ctx);
	} //method_definition
	}
	catch (System.Threading.ThreadAbortException  threadAbortException) { 
        System.Threading.Thread.ResetAbort();
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + threadAbortException.Message);
    }
    catch (System.Exception  exc) { 
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + exc.Message);
    }
    finally {
        ctx.TerminateMethod();
    }
    if (ctx.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
}

/// <summary>
/// Reads item 479 and calls method_abort with a message unless the value is exactly 1. It writes
/// nothing and shows no prompt on success.
/// </summary>
internal static void DDMethod_attrIdx___resource_block_2_0_METHOD5_CheckHardwareLock_cil_method_definition_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)	    
{
    CProducerConsumer producerConsumer = (CProducerConsumer) me;
	CDDMethodContext ctx = new CDDMethodContext(producerConsumer, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK");
	try  {
	{
	uint ddVar=0;
	uint hwlVar=0;
	// ddVar holds the item id, not a value read from the device, and is passed as the item to both
	// calls below.
	ddVar=__ddc__item_id(479);
	read_value(ctx,ddVar,0);
	get_unsigned_value(ctx,ddVar,0,ref hwlVar);
	// Any value other than 1, such as 0 or 2, leads to method_abort. Because hwlVar starts at 0
	// and return codes are ignored, the method also aborts if get_unsigned_value never stores a
	// value.
	if (hwlVar!=1) method_abort(ctx,"Hardwarelock is active. Parameters can't be written.");
	} //method_definition
	}
	catch (System.Threading.ThreadAbortException  threadAbortException) { 
        System.Threading.Thread.ResetAbort();
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + threadAbortException.Message);
    }
    catch (System.Exception  exc) { 
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + exc.Message);
    }
    finally {
        // TerminateMethod runs here whether or not the lock check aborted.
        ctx.TerminateMethod();
    }
    if (ctx.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
}

/// <summary>
/// Same OOS flow as the method for item 177, applied to item 190, with its own method name in the
/// context and the error text.
/// </summary>
internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)	    
{
    CProducerConsumer producerConsumer = (CProducerConsumer) me;
	CDDMethodContext ctx = new CDDMethodContext(producerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS");
	try  {
	{
	byte selection=0;
	int rc=0;
	byte Exit=0;
	Int16 Count=0;
	byte outbuf=0;
	uint outval=0;
	uint[] promptIds = new uint[1]; promptIds[0] = 0;
	uint[] promptMembers = new uint[1]; promptMembers[0] = 0;
	uint[] itemIds = new uint[1];
	uint[] memberIds = new uint[1];
	uint retval=0;
	uint outwidth=0;
	uint[] _selection_itemarray = new uint[2]; 
	uint[] _selection_values = new uint[2]; 
	uint actualMode=0;
	uint processedMode=0;
	uint processorMode=0;
	promptIds[0] = 0; promptMembers[0] = 0;
	outbuf=0;
	Exit = 0;
	rc=get_acknowledgement(ctx,"Press NEXT to set this block to out of service (OOS) mode",promptIds,promptMembers,0);
	if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	rc = display_message(ctx,"\r\n        Reading actual mode....\r\n        ",promptIds,promptMembers,0);
	if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	// Item 190 replaces item 177 in every read and write of this method.
	itemIds[0]=__ddc__item_id(190); memberIds[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
	rc=get_unsigned_value(ctx,itemIds[0],memberIds[0],ref selection);
	if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	selection &= 0xff;
	if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	// If ACTUAL already holds 0x80, no write or polling takes place.
	if (selection!=0x80) {
		itemIds[0]=__ddc__item_id(190); memberIds[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
		rc=put_unsigned_value(ctx,itemIds[0],memberIds[0],0x80);
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		rc = display_message(ctx,"Sending OOS mode to device...\r\n        ",promptIds,promptMembers,0);
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		rc=send_value(ctx,itemIds[0],memberIds[0]);
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		Count=0;
		// The polling loop makes at most 15 passes and stops on the first masked read equal to
		// 0x80.
		do {
			Count = (Int16) (Count + 1);
			itemIds[0]=__ddc__item_id(190); memberIds[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
			rc=read_value(ctx,itemIds[0],memberIds[0]);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			rc=get_unsigned_value(ctx,itemIds[0],memberIds[0],ref actualMode);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			actualMode = actualMode & 0xff;
			rc = delayfor(ctx,1,"Checking device...\r\n        ", promptIds, promptMembers, 0);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}while (actualMode!=0x80 && Count<15);
		// A mismatch here means all 15 passes failed. The user is told, and the method still
		// returns without an exception.
		if (actualMode!=0x80) {
			rc=get_acknowledgement(ctx,"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",promptIds,promptMembers,0);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			Exit=1;
		}
		else {
			rc=get_acknowledgement(ctx,"Completed:\r\n        Block is set to out of service mode.\r\n        ",promptIds,promptMembers,0);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
	}
	else {
		rc=get_acknowledgement(ctx,"Completed:\r\n        Block was already in out of service mode.\r\n        ",promptIds,promptMembers,0);
	}
	} //method_definition
	}
	catch (System.Threading.ThreadAbortException  threadAbortException) { 
        // The abort is cancelled so that finally and the m_Aborting check still run.
        System.Threading.Thread.ResetAbort();
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS:  " + threadAbortException.Message);
    }
    catch (System.Exception  exc) { 
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS:  " + exc.Message);
    }
    finally {
        ctx.TerminateMethod();
    }
    if (ctx.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
}

/// <summary>
/// Same auto-mode flow as the method for item 177, applied to item 190: 0x08 is written to TARGET
/// and awaited on ACTUAL.
/// </summary>
internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)	    
{
    CProducerConsumer producerConsumer = (CProducerConsumer) me;
	CDDMethodContext ctx = new CDDMethodContext(producerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO");
	try  {
	{
	byte selection=0;
	int rc=0;
	byte Exit=0;
	Int16 Count=0;
	byte outbuf=0;
	uint outval=0;
	uint[] promptIds = new uint[1]; promptIds[0] = 0;
	uint[] promptMembers = new uint[1]; promptMembers[0] = 0;
	uint[] itemIds = new uint[1];
	uint[] memberIds = new uint[1];
	uint retval=0;
	uint outwidth=0;
	uint[] _selection_itemarray = new uint[2]; 
	uint[] _selection_values = new uint[2]; 
	uint actualMode=0;
	uint processedMode=0;
	uint processorMode=0;
	promptIds[0] = 0; promptMembers[0] = 0;
	outbuf=0;
	Exit = 0;
	    rc=get_acknowledgement(ctx,"Press NEXT to set this block to auto mode",promptIds,promptMembers,0);
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		rc=display_message(ctx,"\r\n        Reading actual mode....\r\n        ",promptIds,promptMembers,0);
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		itemIds[0]=__ddc__item_id(190); memberIds[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
		rc=get_unsigned_value(ctx,itemIds[0],memberIds[0],ref selection);
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		selection &= 0xff;
		if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
		// A current mode of 0x08 only produces the "already in auto mode" acknowledgement.
		if (selection!=0x08) {
			itemIds[0]=__ddc__item_id(190); memberIds[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
			rc=put_unsigned_value(ctx,itemIds[0],memberIds[0],0x08);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			rc = display_message(ctx,"\r\n        Sending auto mode to device...\r\n        ",promptIds,promptMembers,0);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			rc=send_value(ctx,itemIds[0],memberIds[0]);
			if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			Count=0;
			// Each pass reads ACTUAL again, keeps its low byte, and waits 1. The loop ends on a
			// match or after the fifteenth pass.
			do {
				Count = (Int16) (Count + 1);
				itemIds[0]=__ddc__item_id(190); memberIds[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
				rc=read_value(ctx,itemIds[0],memberIds[0]);
				if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				rc=get_unsigned_value(ctx,itemIds[0],memberIds[0],ref actualMode);
				if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				actualMode = actualMode & 0xff;
				rc = delayfor(ctx,1,"Checking device...\r\n        ",promptIds,promptMembers,0);
				if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}while (actualMode!=0x08 && Count<15);
			// A value other than 0x08 here means the fifteenth pass also failed.
			if (actualMode!=0x08) {
				rc=get_acknowledgement(ctx,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",promptIds,promptMembers,0);
				if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				Exit=1;
			}
			else {
				rc=get_acknowledgement(ctx,"Completed:\r\n        Block is set to auto mode.\r\n        ",promptIds,promptMembers,0);
				if (rc!=0) method_abort(ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
		}
		else {
			rc=get_acknowledgement(ctx,"Completed:\r\n        Block was already in auto mode.\r\n        ",promptIds,promptMembers,0);
		}
	} //method_definition
	}
	catch (System.Threading.ThreadAbortException  threadAbortException) { 
        // As in the other methods, the abort is cancelled, recorded and reported, then replaced by
        // the exception thrown after finally.
        System.Threading.Thread.ResetAbort();
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO:  " + threadAbortException.Message);
    }
    catch (System.Exception  exc) { 
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO:  " + exc.Message);
    }
    finally {
        // The context is closed on every path before the method decides whether to throw.
        ctx.TerminateMethod();
    }
    if (ctx.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
}

}
}
