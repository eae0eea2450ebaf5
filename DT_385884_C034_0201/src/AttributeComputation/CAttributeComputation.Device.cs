namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation
    {
        /// <summary>
        /// The data set the handling rules read; the attribute computation is its own producer-consumer.
        /// </summary>
        CProducerConsumer m_DeviceInteraction;
    }

    /// <summary>
    /// The parameter values the analog input rules compare with.
    /// </summary>
    internal static class CINArrayAIBlock
    {
        internal enum eResourceBlock20PARAM34WRITELOCK { eno_UNLOCK = 1 }
        internal enum eDDCAddons0LOCAL4DDCDATASETSTATE { eno_OPERATION_MODE_DATA = 0 }
        internal enum eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx { eBis_OUT_OF_SERVICE = 128 }
        internal enum eResourceBlock20PARAM6BLOCKERRBitIdx { eBis_SIMULATE_ACTIVE = 8 }
        internal enum eAnalogInputBlock5PARAM9SIMULATE5ENABLEDISABLE { e_ENABLED = 2 }
    }
}
