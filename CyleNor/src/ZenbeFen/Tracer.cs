/*
 * Formats trace lines and writes them to the process's trace listeners through
 * System.Diagnostics.Trace, each line carrying the tracer's name, a category and a text. For
 * example, new CWTracer("DTM").Trace(TRACE_MODULE.Core, TRACE_LEVEL.Info, "x") writes "DTM [Core
 * Info] x".
 */
using System;
using System.Diagnostics;

namespace ZenbeFen.Tracer
{
    public enum TRACE_MODULE { Core, UserLevelChanged, TRACE_ENG_HHST }
    public enum TRACE_LEVEL { Info, TRACE_EXCESSIVE }

    /// <summary>
    /// Writes the trace of a DTM to the trace listeners of the process.
    /// </summary>
    public class CWTracer
    {
        private readonly string _Name;

        public CWTracer(string name) {
            _Name = name;
        }

        public void TraceIn() {
            // StackFrame(1) is the frame that called TraceIn, so the line names the calling
            // method, not TraceIn.
            Write("In", new StackFrame(1).GetMethod().Name);
        }

        public void TraceOut() {
            Write("Out", new StackFrame(1).GetMethod().Name);
        }

        public void Trace(TRACE_MODULE module, TRACE_LEVEL level, string text) {
            Write(module + " " + level, text);
        }

        /// <summary>
        /// The level is not written; the category is the module followed by "Error".
        /// </summary>
        public void Error(TRACE_MODULE module, TRACE_LEVEL level, string text) {
            Write(module + " Error", text);
        }

        public void Exception(TRACE_MODULE module, Exception e) {
            Write(module + " Exception", e.ToString());
        }

        public void Exception(TRACE_MODULE module, string text, Exception e) {
            Write(module + " Exception", text + " " + e);
        }

        /// <summary>
        /// Writes only when the condition is false, and never throws or stops the caller.
        /// </summary>
        public void Assert(bool condition, string text) {
            if (!condition) {
                Write("Assert", text);
            }
        }

        private void Write(string category, string text) {
            System.Diagnostics.Trace.WriteLine(string.Format("{0} [{1}] {2}", _Name, category, text));
        }
    }
}
