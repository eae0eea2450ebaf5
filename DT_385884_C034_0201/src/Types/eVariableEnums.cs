namespace Types
{
    /// <summary>
    /// Values of this device's variables as the handling rules name them.
    /// </summary>
    public enum eResource_block_2___WRITE_LOCK { Lock = 1 }
    public enum eDDC_Addons___DATASETSTATE { DATASETSTATE___ONLINE = 0 }
    public enum eAnalog_input_block___MODE_BLK__ACTUAL { OOS = 128 }
}

namespace DeviceDriver.Types
{
    internal enum eresource_block_2_0_PARAM34_WRITE_LOCK { }
    internal enum eDDC_addons_0_LOCAL4___DDC__DATASETSTATE { }
}
