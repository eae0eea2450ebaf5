/*
 * Holds the per-run state of DD methods and the builtins they share. Each builtin takes a
 * CDDMethodContext as its first argument. The context carries the dialog, the backups of changed
 * parameters, the abort methods and the exit action. User interaction goes through CMethodGUIBase,
 * which writes the method status into a data-set variable and forwards prompts to the host's
 * IMethodDialog. The acknowledging and editing builtins turn a cancel into an exception with
 * message METHOD_ABORT. Edited device values are backed up first, so TerminateMethod can later
 * send them, keep them or apply the backups. ObserverCallbackReceiver queues observer
 * notifications so a builtin's thread can wait for them with a timeout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using log4net;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// Return codes of the builtins, cast to int. edit_local_value returns SUCCESS or
    /// WRONG_DATA_TYPE, and edit_device_value can also return BAD_ITEM_TYPE.
    /// </summary>
    public enum eBIRC
    {
        BLTIN_SUCCESS = 0,
        BLTIN_NO_MEMORY = 1801,
        BLTIN_VAR_NOT_FOUND = 1802,
        BLTIN_BAD_ID = 1803,
        BLTIN_NO_DATA_TO_SEND = 1804,
        BLTIN_WRONG_DATA_TYPE = 1805,
        BLTIN_NO_RESP_CODES = 1806,
        BLTIN_BAD_METHOD_ID = 1807,
        BLTIN_BUFFER_TOO_SMALL = 1808,
        BLTIN_CANNOT_READ_VARIABLE = 1809,
        BLTIN_INVALID_PROMPT = 1810,
        BLTIN_NO_LANGUAGE_STRING = 1811,
        BLTIN_DDS_ERROR = 1812,
        BLTIN_FAIL_RESPONSE_CODE = 1813,
        BLTIN_FAIL_COMM_ERROR = 1814,
        BLTIN_NOT_IMPLEMENTED = 1815,
        BLTIN_BAD_ITEM_TYPE = 1816,
        BLTIN_VALUE_NOT_SET = 1817,
        BLTIN_SERVICE_NOT_SUPPORTED = 1818
    }

    /// <summary>
    /// Only the success code exists here; CDDMethod exposes it as its DDL_SUCCESS constant.
    /// </summary>
    public enum ddl_error_codes
    {
        DDL_SUCCESS = 0
    }

    /// <summary>
    /// Stored per run in CDDMethodContext.m_MethodExitActionKind (default DiscardOnExit) and read
    /// by TerminateMethod. SaveOnExit makes TerminateMethod neither send nor apply backups, so the
    /// changed values stay in the data set.
    /// </summary>
    public enum eMethodExitActionKind
    {
        DiscardOnExit = 0,
        SaveOnExit,
        SendOnExit
    }

    /// <summary>
    /// An old value of a parameter a DD method changed, to restore it when the method discards.
    /// </summary>
    public class CParamBackup
    {
        internal uint itemId;
        internal uint memberId;
        /// <summary>
        /// Raw bytes of the earlier value, as GetValueBytes gave them. itemId and memberId address
        /// the variable the way the builtins do.
        /// </summary>
        internal byte[] value;

        internal CParamBackup(uint itemId, uint memberId, byte[] value)
        {
            this.itemId = itemId;
            this.memberId = memberId;
            this.value = value;
        }
    }

    /// <summary>
    /// The dialog of a running DD method. Its answers come from the host's IMethodDialog; without one
    /// every question counts as cancelled.
    /// </summary>
    public class CMethodGUIBase
    {
        public enum eMethodStatus
        {
            inActive = 0,
            beginMethodSequence = 1,
            endMethodSequence = 2,
            running = 3,
            waitingUserInput = 4,
            waitingIO = 5,
            waitingTime = 6,
            aborting = 7,
            finished = 8
        }
        public enum eIconStatus { None, Information, Question, Warning, Error }
        public enum eButtonStatus { Hide, Display }
        [Flags]
        public enum eVisibleElems { none = 0, Choices = 1, Prompt = 2, Icon = 4, Button1 = 8 }

        /// <summary>
        /// Looked up by name on every call, so when the table has no such parameter MethodStatus
        /// quietly does nothing.
        /// </summary>
        private const string METHODSTATUS_VARIABLE = "__DDC_ADDONS.0.__DDC__METHODGUI_METHODSTATUS_ENUM";
        private readonly CAttributeComputation m_AttributeComputation;
        private string m_Prompt = string.Empty;
        /// <summary>
        /// Empty until PresentChoices is called; this array is what Select receives.
        /// </summary>
        private string[] m_Choices = new string[0];
        private eVisibleElems m_Visible;
        /// <summary>
        /// Written only by WaitDialogButton1 when choices are visible; otherwise it keeps its last
        /// value.
        /// </summary>
        private int m_SelectedChoice;

        internal CMethodGUIBase(CAttributeComputation attributeComputation)
        {
            m_AttributeComputation = attributeComputation;
        }

        /// <summary>
        /// Read again on each use, so a dialog handed to the computation later
        /// (CDeviceDriver.MethodDialog) also reaches methods already running.
        /// </summary>
        private DeviceDriverAccess.IMethodDialog Dialog { get { return m_AttributeComputation.MethodDialog; } }

        /// <summary>
        /// Publishes the state of the method in __DDC__METHODGUI_METHODSTATUS_ENUM (the host observes it).
        /// </summary>
        public void MethodStatus(eMethodStatus status)
        {
            CParamDef param;
            // Written to the offline data set without a callback; SetValue then informs the
            // observers of that variable.
            if (CAttributeIdTable.ParamsByName.TryGetValue(METHODSTATUS_VARIABLE, out param))
                m_AttributeComputation.SetValue(param.Param, eOnOfflineIdx.Offline, (int)status, null);
        }
        public void Icon(eIconStatus icon) { }
        public void Prompt(string prompt) { m_Prompt = prompt; }
        /// <summary>
        /// Options are separated by ';'. For example, "Yes;No" gives two entries, while "Yes;No;"
        /// gives a third, empty one.
        /// </summary>
        public void PresentChoices(string choices) { m_Choices = choices.Split(';'); }
        public void DialogButton1(eButtonStatus status) { }
        public void SetVisibleDialogElems(eVisibleElems elems) { m_Visible = elems; }

        /// <summary>
        /// Shows the prompt (and the choices, when visible) and waits for the user; false when the
        /// user cancels.
        /// </summary>
        public bool WaitDialogButton1()
        {
            if (Dialog == null)
                return false;
            // Without the Choices flag only an acknowledgement is asked for, and m_SelectedChoice
            // is left as it was.
            if ((m_Visible & eVisibleElems.Choices) == 0)
                return Dialog.Acknowledge(m_Prompt);
            m_SelectedChoice = Dialog.Select(m_Prompt, m_Choices);
            // The result of Select is taken as 1-based, so 0 or less counts as a cancel. With
            // "Yes;No", picking No stores 2 and returns true.
            return m_SelectedChoice > 0;
        }

        /// <summary>
        /// The chosen option, 1-based in the order of the option string.
        /// </summary>
        public int GetSelectedChoice() { return m_SelectedChoice; }

        internal void DisplayPrompt()
        {
            if (Dialog != null)
                Dialog.Display(m_Prompt);
        }

        /// <summary>
        /// With no dialog this returns false, the same as a cancel. value is changed only by the
        /// dialog's Edit.
        /// </summary>
        internal bool EditValue(ref string value)
        {
            return Dialog != null && Dialog.Edit(m_Prompt, ref value);
        }
    }

    public partial class CDDMethod
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CDDMethod));

        public enum eUsedMemberIds : uint
        {
            ACTUAL = 0x80000000,
            TARGET = 0x80000001,
            UNITS_INDEX = 0x80000002,
            EU_0 = 0x80000003,
            EU_100 = 0x80000004,
            STATUS = 0x80000005
        }

        /// <summary>
        /// The state of one run of a DD method.
        /// </summary>
        public class CDDMethodContext
        {
            /// <summary>
            /// When true, TerminateMethod applies the backups and runs the abort methods instead of
            /// the exit action.
            /// </summary>
            internal bool m_Aborting;
            internal CAttributeComputation m_AttributeComputation;
            internal eOnOfflineIdx m_OnOffl;
            internal eAttributeIdx m_Attribute;
            internal string m_MethodName;
            internal uint m_currItemId, m_currMemberId, m_LastAccessedItemId, m_LastAccessedMemberId, m_lastResolveStatus;
            /// <summary>
            /// Backups of parameters the method changed, filled through AppendToBackup and used by
            /// ResetToBackup. They are cleared at the end of each TerminateMethod.
            /// </summary>
            internal ArrayList m_ParamBackup = new ArrayList();
            /// <summary>
            /// TLO ids of the abort methods. add_abort_method keeps them free of duplicates, and
            /// they run in the order they were added.
            /// </summary>
            internal List<uint> m_AbortMethods = new List<uint>();
            internal CMethodGUIBase m_GUI;
            internal eMethodExitActionKind m_MethodExitActionKind = eMethodExitActionKind.DiscardOnExit;
            /// <summary>
            /// These builtins only ever set the two flags to true; nothing here sets them back.
            /// </summary>
            internal bool m_AbortOnCommErrors, m_AbortOnResponseCodes;
            /// <summary>
            /// Auto-reset: one Set releases one WaitOne. A Set with no waiter stays signalled until
            /// the next wait.
            /// </summary>
            private readonly AutoResetEvent m_StatusStringReceived = new AutoResetEvent(false);

            public CDDMethodContext(CProducerConsumer pc, eAttributeIdx attr, eOnOfflineIdx onOffl, string methodTloName)
            {
                // The cast requires the producer-consumer to be a CAttributeComputation; any other
                // instance throws InvalidCastException here.
                m_AttributeComputation = (CAttributeComputation)pc;
                m_Attribute = attr;
                m_OnOffl = onOffl;
                m_MethodName = methodTloName;
                m_GUI = new CMethodGUIBase(m_AttributeComputation);
                // A context announces running as soon as it is built, so the host sees the status
                // before the method body starts.
                m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
            }

            /// <summary>
            /// Ends the method: carries out its exit action (send, save or discard the values it
            /// changed); an aborted method discards them and runs its abort methods.
            /// </summary>
            public void TerminateMethod()
            {
                if (m_Aborting)
                {
                    m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.aborting);
                    // The backups are applied before any abort method runs.
                    ResetToBackup(this);
                    // Loops over a snapshot of the list, so changes to m_AbortMethods during the
                    // loop do not break the iteration.
                    foreach (uint method in m_AbortMethods.ToArray())
                        RunAbortMethod(method);
                }
                else if (m_MethodExitActionKind == eMethodExitActionKind.SendOnExit)
                    send_all_values(this);
                else if (m_MethodExitActionKind == eMethodExitActionKind.DiscardOnExit)
                    ResetToBackup(this);
                // Both lists are cleared after the exit action, so a reused context never applies
                // old backups or abort methods a second time.
                m_ParamBackup.Clear();
                m_AbortMethods.Clear();
                // finished is published last, after aborting when the method was aborted.
                m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.finished);
            }

            private void RunAbortMethod(uint methodTlo)
            {
                // A method's attribute is attribute index 0 of its TLO. The id is narrowed to
                // short, the form CDeviceDriver.ExecuteMethod also uses.
                eAttributeIdx method = CAttributeIdTable.GetTLOAttributeId((short)methodTlo, 0);
                // A failing abort method is only logged, so the remaining abort methods still run
                // and TerminateMethod still publishes finished.
                try
                {
                    if (CAttributeComputation.Methods.ContainsKey(method))
                        m_AttributeComputation.ExecuteMethod(method, m_OnOffl);
                }
                catch (Exception e)
                {
                    log.Warn("abort method " + methodTlo + ": " + e.Message);
                }
            }

            public string GetResponseCodeText(uint code)
            {
                // For example, 0 gives "Success" and 5 gives "Response code 5", with digits
                // written in the invariant culture.
                return code == 0 ? "Success" : "Response code " + code.ToString(CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Matches the observer callback signature but ignores its arguments; it only signals
            /// the event that Wait4GetStatusString waits on.
            /// </summary>
            internal void myCallBackMethod4GetStatusString(IAttributeValueBase value, tAttributeFlags attrFlags, tParamFlags paramFlags, int attr, eOnOfflineIdx status)
            {
                m_StatusStringReceived.Set();
            }

            /// <summary>
            /// Waits (at most a second) for the event-notify attribute to be computed.
            /// </summary>
            internal void Wait4GetStatusString()
            {
                // Returns after one second even without a signal. The WaitOne result is not
                // returned, so the caller cannot tell a timeout from a signal.
                m_StatusStringReceived.WaitOne(1000);
            }
        }

        /// <summary>
        /// Collects the notifications of an observed attribute for a waiting builtin.
        /// </summary>
        public class ObserverCallbackReceiver
        {
            private class CNotification
            {
                internal IAttributeValueBase Value;
                internal tAttributeFlags AttrFlags;
                internal tParamFlags ParamFlags;
                internal int Attr;
                internal eOnOfflineIdx Status;
            }

            /// <summary>
            /// Serves both as the data guarded by the lock and as the monitor that waiters block
            /// on.
            /// </summary>
            private readonly Queue<CNotification> m_Received = new Queue<CNotification>();

            public void ObserverCallback(IAttributeValueBase value, tAttributeFlags attrFlags, tParamFlags paramFlags, int attr, eOnOfflineIdx status)
            {
                lock (m_Received)
                {
                    m_Received.Enqueue(new CNotification { Value = value, AttrFlags = attrFlags, ParamFlags = paramFlags, Attr = attr, Status = status });
                    // Wakes every waiter; each one that then finds an item takes exactly one.
                    Monitor.PulseAll(m_Received);
                }
            }

            public bool WaitGetReceivedData(int ms, out IAttributeValueBase value, out tAttributeFlags attrFlags, out tParamFlags paramFlags, out int attr, out eOnOfflineIdx status)
            {
                lock (m_Received)
                {
                    // Waits only once. If another waiter took the item, or the time ran out, the
                    // second check fails and the outputs get defaults. ms follows Monitor.Wait, so
                    // -1 waits without limit.
                    if (m_Received.Count == 0)
                        Monitor.Wait(m_Received, ms);
                    if (m_Received.Count == 0)
                    {
                        value = null;
                        attrFlags = 0;
                        paramFlags = 0;
                        attr = 0;
                        status = eOnOfflineIdx.Offline;
                        return false;
                    }
                    // Notifications come back in arrival order, one per call.
                    CNotification n = m_Received.Dequeue();
                    value = n.Value;
                    attrFlags = n.AttrFlags;
                    paramFlags = n.ParamFlags;
                    attr = n.Attr;
                    status = n.Status;
                    return true;
                }
            }
        }

        #region builtins the methods share

        /// <summary>
        /// Replaces composite-format placeholders {0}, {1}, ... with the current value texts of the
        /// listed variables. For example, "Level is {0}" with one id whose value text is "4.5"
        /// gives "Level is 4.5". A null members array means member 0 for each id. An id_count of 0
        /// or less returns the prompt unparsed, so its braces stay literal.
        /// </summary>
        private static string FormatPrompt(CDDMethodContext context, string prompt, uint[] ids, uint[] members, long id_count)
        {
            if (id_count <= 0)
                return prompt;
            object[] values = new object[id_count];
            for (int i = 0; i < id_count; ++i)
            {
                int memberIndex;
                eParamIdx paramIdx = mapItemXMember2Param(ids[i], members != null ? members[i] : 0, out memberIndex);
                // Values come from the data set the method runs on; an online device variable not
                // yet read is read from the device here.
                values[i] = ((IAttrValueSingleValueBase)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl)).GetValueString();
            }
            return string.Format(prompt, values);
        }

        /// <summary>
        /// Shows the prompt and waits until the user goes on; a cancel aborts the method.
        /// </summary>
        private static int get_acknowledgement(CDDMethodContext context, string prompt, uint[] ids, uint[] members, long id_count)
        {
            // The status moves to waitingUserInput before the dialog and back to running after it,
            // so the host can see that the method is blocked on the user.
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Prompt(FormatPrompt(context, prompt, ids, members, id_count));
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Button1);
            // A cancel, or having no dialog at all, ends the method with a METHOD_ABORT exception;
            // the status is not set back to running here.
            if (!context.m_GUI.WaitDialogButton1())
                throw new Exception("METHOD_ABORT");
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
            return 0;
        }

        /// <summary>
        /// Shows the formatted prompt without waiting. With no dialog, only the stored prompt
        /// changes.
        /// </summary>
        private static int display_message(CDDMethodContext context, string prompt, uint[] ids, uint[] members, long id_count)
        {
            context.m_GUI.Prompt(FormatPrompt(context, prompt, ids, members, id_count));
            context.m_GUI.DisplayPrompt();
            return 0;
        }

        private static int delayfor(CDDMethodContext context, long secs, string prompt, uint[] ids, uint[] members, long id_count)
        {
            display_message(context, prompt, ids, members, id_count);
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingTime);
            // secs counts seconds, so 3 sleeps for 3000 ms while the status reads waitingTime.
            Thread.Sleep((int)(secs * 1000));
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
            return 0;
        }

        /// <summary>
        /// Lets the user edit a float local of the method; a cancel aborts the method.
        /// </summary>
        private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] members, long id_count, string localName, ref float value)
        {
            // Written with invariant formatting (1.5 as "1.5") and parsed back the same way,
            // independent of the thread culture.
            string text = value.ToString(CultureInfo.InvariantCulture);
            context.m_GUI.Prompt(FormatPrompt(context, prompt, ids, members, id_count));
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            if (!context.m_GUI.EditValue(ref text))
                throw new Exception("METHOD_ABORT");
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
            float edited;
            // Text that is not a float leaves value unchanged and returns WRONG_DATA_TYPE rather
            // than aborting.
            if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out edited))
                return (int)eBIRC.BLTIN_WRONG_DATA_TYPE;
            value = edited;
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// Lets the user edit a device variable; the value is kept like a put (sent by send_value).
        /// </summary>
        private static int edit_device_value(CDDMethodContext context, string prompt, uint[] ids, uint[] members, long id_count, uint itemId, uint memberId)
        {
            int memberIndex;
            eParamIdx paramIdx = mapItemXMember2Param(itemId, memberId, out memberIndex);
            CAttrValueBase value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl) as CAttrValueBase;
            // No parameter, or a value that is not a CAttrValueBase, gives BAD_ITEM_TYPE before
            // any dialog is shown.
            if (value == null)
                return (int)eBIRC.BLTIN_BAD_ITEM_TYPE;
            string text = value.GetValueString();
            context.m_GUI.Prompt(FormatPrompt(context, prompt, ids, members, id_count));
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            if (!context.m_GUI.EditValue(ref text))
                throw new Exception("METHOD_ABORT");
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
            // The backup is taken after the user confirms and before the value changes, so a
            // cancel leaves no backup. The old bytes are kept even if the new text then fails to
            // parse.
            AppendToBackup(context, itemId, memberId, value.GetValueBytes());
            try
            {
                // The text goes straight into the data-set value object rather than through
                // CProducerConsumer.SetValue.
                value.SetValueAnyType(text);
            }
            catch (FormatException)
            {
                // Only a FormatException counts as a wrong type; any other exception leaves the
                // builtin.
                return (int)eBIRC.BLTIN_WRONG_DATA_TYPE;
            }
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        private static void discard_on_exit(CDDMethodContext context)
        {
            context.m_MethodExitActionKind = eMethodExitActionKind.DiscardOnExit;
        }

        /// <summary>
        /// Registers a DD method (its TLO id) to run when this method aborts.
        /// </summary>
        private static void add_abort_method(CDDMethodContext context, uint methodTlo)
        {
            // Adding the same TLO twice keeps a single entry, so that method runs once on abort.
            if (!context.m_AbortMethods.Contains(methodTlo))
                context.m_AbortMethods.Add(methodTlo);
        }

        private static void abort_on_all_comm_errors(CDDMethodContext context)
        {
            context.m_AbortOnCommErrors = true;
        }

        private static void abort_on_all_response_codes(CDDMethodContext context)
        {
            context.m_AbortOnResponseCodes = true;
        }

        private static void __DDC__FDTErrorMessage2(CDDMethodContext context, sbyte[] message, sbyte[] dllPath)
        {
            // Both buffers are zero-terminated texts, shown as one error message with the path on
            // the second line.
            context.m_AttributeComputation.SDKModule.ErrorMessage(CText(message) + "\n" + CText(dllPath));
        }

        /// <summary>
        /// A zero-terminated ISO 8859-1 text of a method buffer.
        /// </summary>
        private static string CText(sbyte[] text)
        {
            // The text stops at the first zero byte; with no zero the whole buffer is used. For
            // example, {65,66,0,67} gives "AB".
            int length = Array.IndexOf(text, (sbyte)0);
            // The array cast lets the sbyte buffer be read as bytes, which the runtime allows
            // between arrays of same-sized integers.
            byte[] bytes = (byte[])(Array)text;
            // ISO 8859-1 maps each byte to one character, so negative sbytes become characters 128
            // to 255.
            return System.Text.Encoding.GetEncoding("iso-8859-1").GetString(bytes, 0, length < 0 ? bytes.Length : length);
        }

        #endregion
    }
}
