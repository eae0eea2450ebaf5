using System;

namespace Types
{
    #region enums

    /// <summary>
    /// Selects the data set: the offline (database) copy or the online (device) copy.
    /// The parts spell the two values differently; each spelling is kept as an alias.
    /// </summary>
    public enum eOnOfflineIdx
    {
        Offline = 0,
        EOI_OFFLINE = 0,
        isOffline = 0,
        Online = 1,
        EOI_ONLINE = 1,
        ON_LINE = 1,
        isOnlineWrConfig = 1
    }

    /// <summary>
    /// Handling of a parameter: fREAD = 1, fWRITE = 2.
    /// Every handling rule of the drivers reads "if (COND) h = A; else h = B", with A = 3 (read and
    /// write) and B = 1 (read only). Each driver file spells A and B its own way; the spellings are
    /// mapped by their position in the rule. Normal (A) and ReadOnly (B) follow C034; C035's rules
    /// that meant them the other way round write Handling.READ_WRITE (A) and Handling.READ (B) of
    /// its own DeviceDriver.Types instead.
    /// </summary>
    [Flags]
    public enum eHandling
    {
        fREAD = 1,
        fWRITE = 2,
        WriteOnly = 2,

        // A: the value after COND is true (3)
        notAvail = 3, _disabled = 3, idxHandlingRead = 3, eHandling_off = 3, OCV_handling = 3,
        disabled = 3, Disabled = 3, handlingIndependentReadOnly = 3, kHandling_Disable = 3,
        HndlUnsupported = 3, cNA = 3, READONLY = 3, handlingReadonly = 3, HandlingFORBIDDEN = 3,
        On_Request = 3, eHandling_UNEDITABLE = 3, eReadOnly = 3, QUALITY_BAD = 3,
        IDX_HANDLING___ADD_PARAM_ONLY_R = 3, @readonly = 3, HND_READWRITE = 3, Bad = 3,
        DOWN__FIXED_MAN = 3, _DISABLED = 3, R = 3, Write = 3, hndlOff___Off = 3,
        SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP = 3, READ_ONLY = 3,
        IS_NOT_HANDLED_STATIC = 3, Off = 3, Normal = 3, Inactive = 3, isActiv = 3,
        OUT_OF_SERVICE = 3, read_only = 3,

        // B: the value after COND is false (1)
        enabled = 1, _enabled = 1, idxHandlingNormal = 1, eHandling_cil = 1, RO = 1, readOnly = 1,
        ReadWrite = 1, handlingIndependentReadCalled = 1, kHandling_Enable = 1, HndlWrite = 1,
        cAuto = 1, READ_WRITE = 1, handlingReadWrite = 1, HandlingROUTINE = 1, freely = 1,
        eHandling_EDITABLE = 1, eReadWrite = 1, HANDLING_OK = 1, Enabled = 1,
        IDX_HANDLING___Read_and_Write = 1, normal = 1, HND_READONLY = 1, Good = 1, HD_AUTO = 1,
        _READ_WRITE = 1, Enhanced = 1, ReadOnly = 1, hndlOn___On = 1, READWRITE_NORMAL = 1,
        SHOW = 1, IS_HANDLED_RW = 1, On = 1, Active = 1, isInactiv = 1, VALID = 1, cmd3_rw = 1
    }

    /// <summary>
    /// Attribute flags. 4 is the flag a handling rule clears once it has stored the new value;
    /// the driver files spell it in many ways, all kept as aliases.
    /// </summary>
    [Flags]
    public enum tAttributeFlags
    {
        ATTR_FLAG_VALID = 0x01,
        attr_modified = 0x02,

        forceInitial = 0x04, fHandlingInvalid = 0x04, doubtful = 0x04, eAttributeFlags_Dirty = 0x04,
        aUpToDate = 0x04, localConfiguredNotCompliesPhysDev = 0x04, InvalidCache = 0x04,
        flagValueComputed = 0x04, flagNeedsComputation = 0x04, AttrFlgDownloaded = 0x04,
        cNeedsComputation = 0x04, DIFFERENTFLAG = 0x04, attrFlags___invalid = 0x04,
        tAttributeFlag___valuechangedcilhandling = 0x04, FLAG_LOST_UPDATE_EVENT = 0x04, eH = 0x04,
        eNonExisting = 0x04, SelfComputed = 0x04, isMethodComputed = 0x04,
        ATTRIBUTE_FLAGS_COMPUTE_REQUIRED = 0x04, AF_InDetermination = 0x04,
        AF_DERIVED_READENABLE = 0x04, attrCILHandlingAssigned = 0x04, aufINVALID = 0x04,
        isDirty = 0x04, FLAG_HANDLING__FIXED_MAN = 0x04, afCursor = 0x04,
        ATTR_FLAGS_FORCE_HANDLING = 0x04, Modify = 0x04, attrflgDirty___Dirty = 0x04,
        fl_HANDLING___obsolete = 0x04, ATTR_NEED_RESTART = 0x04, IS_INITIALIZED = 0x04,
        eToBeUpdated = 0x04, HandlingNotInitialized = 0x04, had_expl_ref = 0x04, evalHandling = 0x04,
        hasPriority = 0x04, tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED = 0x04, OBSOLETE = 0x04,
        attrFlags_Invalid = 0x04,

        attr_computed = 0x08,
        ObserverIsRunning = 0x10,
        DefaultTable = 0x20
    }

    public enum eAttributeFlags
    {
        IsConsistent = tAttributeFlags.eToBeUpdated
    }

    /// <summary>
    /// Parameter flags. The two drivers name the read-response flags differently (aliases).
    /// Finished / F_EXECUTED / paramCommitted (0x40000) mark a completed write.
    /// </summary>
    [Flags]
    public enum tParamFlags
    {
        PARAM_FLAG_VALID = 0x0001, responseCodeArrive = 0x0001,
        PARAM_FLAG_COMM_OK = 0x0002, validData = 0x0002,
        PARAM_FLAG_COMM_ERROR = 0x0004, invalidData = 0x0004,
        FromDevice = 0x0010,
        DefaultValue = 0x0020,
        ReadOnlyCopy = 0x0040,
        Finished = 0x40000, F_EXECUTED = 0x40000, paramCommitted = 0x40000
    }

    [Flags]
    public enum tListItemFlags
    {
        Supported = 0x01,
        is_defined = 0x01
    }

    public enum eTLOKind
    {
        TLO_Unknown = 0,
        Menu,
        Method,
        TLO_CD,
        /// <summary>
        /// The first kind of variable: the business object takes Variable and every kind after it
        /// as a variable; the SDK part tells them apart (TLO_CD, TLO_CD_Enum, TLO_String...).
        /// </summary>
        Variable = TLO_CD,
        TLO_CD_Enum,
        TLO_PV,
        TLO_Bit,
        TLO_Datalink,
        TLO_String,
        TLO_AB,
        TLO_CMD,
        TLO_List,
        TLO_Data,
        TLO_AlarmGroup,
        TLO_Buffer,
        TLO_BufferItem,
        TLO_RecBuffer
    }

    /// <summary>
    /// Attribute positions of a TLO (variable and menu). Value is position 7, the "raw" attribute
    /// id 7 of the parts; a menu keeps its items at position 2.
    /// </summary>
    public enum AttributeID : short
    {
        Label = 0,
        Help = 1,
        Handling = 2,
        MenuItems = 2,
        Validity = 3,
        Unit = 5,
        Value = 7,
        EnumList = 8,
        DisplayFormat = 10
    }

    public enum eMethodExecStatus
    {
        Finished = 0,
        Failed = 1,
        Aborted = 2
    }

    public enum eRefreshModes
    {
        none = 0
    }

    public enum eTLOValues
    {
        TLO_ID_EVENT_NOTIFY = 13
    }

    #endregion enums

    /// <summary>
    /// Base of the attribute-index constant holders; the drivers derive their internal table from it.
    /// </summary>
    public class eTLOAttributeIdx
    {
        protected eTLOAttributeIdx() { }
    }

    #region delegates
    public delegate void tSetValueCallBack(IAttributeValueBase value, tParamFlags flags, int Attr, eOnOfflineIdx Status);
    public delegate void tObserverCallBack(IAttributeValueBase newValue, tAttributeFlags attrFlags, tParamFlags paramFlags, int Attr, eOnOfflineIdx Status);
    public delegate void tMethodExecCallBack(eMethodExecStatus status);
    #endregion delegates

    #region value interfaces
    public interface IAttributeValueBase { }

    public interface IAttrValueSingleValueBase : IAttributeValueBase
    {
        string GetValueString();
        object GetValueAnyType();
    }

    public interface IAttrValueListValueBase : IAttributeValueBase
    {
        ushort GetItemCount();
        tListItemFlags GetItem_Flags(ushort ItemNo, DeviceDriverAccess.IDeviceDriver deviceDriver, eOnOfflineIdx onOffline);
    }

    public interface IAttrValueEnumList : IAttrValueListValueBase
    {
        ulong GetItem_Value(ushort ItemNo);
        int GetItem_Label(ushort ItemNo);
    }

    public interface IAttrValueMenuItems : IAttrValueListValueBase
    {
        eTLOKind GetItemAttribute_Type(ushort ItemNo);
    }

    public interface IAttrValueBoolean : IAttrValueSingleValueBase { bool GetValue(); }
    public interface IAttrValueStringId : IAttrValueSingleValueBase { string GetValue(); }
    public interface IAttrValueHandling : IAttrValueSingleValueBase { eHandling GetValue(); }
    public interface IAttrValueReal4 : IAttrValueSingleValueBase { float GetValue(); }
    public interface IAttrValueReal8 : IAttrValueSingleValueBase { double GetValue(); }
    public interface IAttrValueUnsignedInteger1 : IAttrValueSingleValueBase { byte GetValue(); }
    public interface IAttrValueUnsignedInteger2 : IAttrValueSingleValueBase { ushort GetValue(); }
    public interface IAttrValueUnsignedInteger3 : IAttrValueSingleValueBase { }
    public interface IAttrValueUnsignedInteger4 : IAttrValueSingleValueBase { }
    public interface IAttrValueSignedInteger1 : IAttrValueSingleValueBase { }
    public interface IAttrValueSignedInteger2 : IAttrValueSingleValueBase { }
    public interface IAttrValueSignedInteger3 : IAttrValueSingleValueBase { }
    public interface IAttrValueSignedInteger4 : IAttrValueSingleValueBase { }
    public interface IAttrValueEnum1 : IAttrValueSingleValueBase { }
    public interface IAttrValueEnum2 : IAttrValueSingleValueBase { }
    public interface IAttrValueEnum3 : IAttrValueSingleValueBase { }
    public interface IAttrValueEnum4 : IAttrValueSingleValueBase { }
    public interface IAttrValueBitEnum1 : IAttrValueSingleValueBase { }
    public interface IAttrValueBitEnum2 : IAttrValueSingleValueBase { }
    public interface IAttrValueBitEnum3 : IAttrValueSingleValueBase { }
    public interface IAttrValueBitEnum4 : IAttrValueSingleValueBase { }
    public interface IAttrValueIndex1 : IAttrValueSingleValueBase { }
    public interface IAttrValueIndex2 : IAttrValueSingleValueBase { }
    public interface IAttrValueIndex3 : IAttrValueSingleValueBase { }
    public interface IAttrValueIndex4 : IAttrValueSingleValueBase { }

    /// <summary>
    /// A parameter value as it travels to and from the device.
    /// </summary>
    public interface IParamValue : IAttributeValueBase
    {
        byte[] GetValueBytes();
        void SetValueBytes(byte[] data, ref int consumed);
    }

    public interface IParamValueString : IParamValue, IAttrValueSingleValueBase { string GetValue(); }
    public interface IParamValueStringAscii : IParamValueString { }
    public interface IParamValueStringPassword : IParamValueString { }
    public interface IParamValueStringEUC : IParamValueString { }
    public interface IParamValueStringPackedAscii : IParamValueString { }
    public interface IParamValueStringBit : IParamValueString { }
    public interface IParamValueStringOctet : IParamValue, IAttrValueSingleValueBase { byte[] GetValue(); }
    public interface IParamValueDate : IParamValue, IAttrValueSingleValueBase { }
    public interface IParamValueDateTime : IParamValue, IAttrValueSingleValueBase { }
    public interface IParamValueDuration : IParamValue, IAttrValueSingleValueBase { }
    public interface IParamValueTime : IParamValue, IAttrValueSingleValueBase { }
    public interface IParamValueTimeValue : IParamValue, IAttrValueSingleValueBase { }
    #endregion value interfaces
}
