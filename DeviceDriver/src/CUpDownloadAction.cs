/*
 * Runs one upload or download over the parameter table. Each non-local parameter is read from the
 * device, or, for a download, written only if it has a named handling attribute. Progress is
 * reported and the Aborted flag on the SDK module is polled along the way. The names of parameters
 * that fail are collected for the error message.
 */
using System.Collections.Generic;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.UpDownload
{
    /// <summary>
    /// One up- or download: reads every device parameter into the online data set, or writes the
    /// configurable ones (those with a handling rule) from it to the device.
    /// </summary>
    public class CUpDownloadAction
    {
        public enum enActionFinished
        {
            enActFinishedSuccess,
            enActFinishedError,
            enActFinishedAborted
        }

        private readonly CProducerConsumer m_DeviceInteraction;
        private readonly CSDKModule m_SDKModule;
        private readonly List<string> m_Failed = new List<string>();

        internal CUpDownloadAction(CDeviceDriver deviceDriver, CProducerConsumer deviceInteraction,
          CAttributeComputation attributeComputation, CSDKModule sdkModule)
        {
            m_DeviceInteraction = deviceInteraction;
            m_SDKModule = sdkModule;
            // Clears a cancel left over from an earlier action, since the flag lives on the SDK
            // module and Perform does not reset it.
            m_SDKModule.Aborted = false;
        }

        public enActionFinished PerformUploadAction(string menuName)
        {
            return Perform("Upload from Device", false);
        }

        public enActionFinished PerformDownloadAction(string menuName)
        {
            return Perform("Download to Device", true);
        }

        private enActionFinished Perform(string text, bool download)
        {
            CParamDef[] parameters = CAttributeIdTable.Params;
            // Starts at 1, so slot 0 of the table is skipped. The abort check comes first in each
            // round, so CancelAction takes effect between parameters, not during a read or write.
            for (int p = 1; p < parameters.Length; p++)
            {
                if (m_SDKModule.Aborted)
                    return enActionFinished.enActFinishedAborted;
                if (parameters[p].IsLocal)
                    continue;
                bool ok;
                if (download)
                {
                    if (CAttributeIdx.ParamIdx2HandlingAttrIdx((eParamIdx)p) == eAttributeIdx.noAttribute)
                        continue;
                    // A write counts as done only when the returned flags include paramCommitted.
                    ok = (m_DeviceInteraction.WriteToDevice((eParamIdx)p) & tParamFlags.paramCommitted) != 0;
                }
                else
                    ok = m_DeviceInteraction.ReadFromDevice((eParamIdx)p);
                if (!ok)
                    m_Failed.Add(parameters[p].Name);
                // Integer percent of the table passed so far: for example, p = 25 of 51 slots
                // gives 2500 / 51 = 49. Because p stays below Length, it never reaches 100.
                m_SDKModule.Progress(text, (short)(100 * p / parameters.Length));
            }
            return m_Failed.Count == 0 ? enActionFinished.enActFinishedSuccess : enActionFinished.enActFinishedError;
        }

        public bool CancelAction()
        {
            m_SDKModule.Aborted = true;
            return true;
        }

        public string BuildDownloadErrorMessage(enActionFinished state)
        {
            if (state != enActionFinished.enActFinishedError || m_Failed.Count == 0)
                return string.Empty;
            return "Download Failed! Not written: " + string.Join(", ", m_Failed.ToArray());
        }
    }
}
