/*
 * Connects a DTM's device driver to its generic business-object interface: it exports and imports
 * device variables as XML, builds documentation text, walks resource menus for browsing, and
 * tracks the dataset and method state. OnConfigured caches the driver and starts two offline
 * observers. Their callbacks mark the parameters as modified and keep _bIsLockedByMethod in step
 * with the method status; OnRelease stops them, so OnConfigured must run before any observer work.
 * Export and import take their variables from a resource menu, from all TLOs, or from the TLOs
 * whose parameter flags have one bit clear, and each offline write blocks on an AutoResetEvent
 * until the driver's callback reports it finished. Documentation is built on a worker thread by a
 * recursive menu walk, with a synchronous variant that pumps window messages while it waits.
 */
using System;
using ZenbeFen.Tracer;
using Types;
using DeviceDriverAccess;
using System.Text;
using System.Threading;
using ZenbeFen.BaseDefinitions;
using System.Xml;
using System.Resources;
using System.Collections;

namespace CyleNor
{
	#region CWDDBusinessObject
    /// <summary>
    /// This is the CWDDBusinessObject class.
    /// It implements the business logic and the access to the underlying DDIL.
    /// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute( false )]
    public class CWDDBusinessObject : CWBaseBusinessObject
	{

        #region private constants
        private const uint c_uiOne = 1;

        // Constant for standard export menu 
        private const string _cstrExportModule = "CommunicationMenu";
        /// <summary>
        /// Together with _cstrExportModule, names the resource menu whose variable entries form the
        /// STANDARD export and import set in ExportVariables and ImportVariables, so both
        /// directions cover the same variables.
        /// </summary>
        private const string _cstrExportMenu = "__DDC_ADDONS.0.DDC_MENU_TOP";

        // Name of the variable to varify if the dataset is modified
        private const string _cstrDataSetStateVariable = "__DDC_ADDONS.0.__DDC__DATASETMODIFIED";
        /// <summary>
        /// Progress text sent with every OnProgress call made while documentation is generated.
        /// </summary>
        private const string _cstrPrintUserMessage = "Generating print document ...";

        /// <summary>
        /// Has two roles: the wait slice in milliseconds between message pumps in
        /// CreateDocumentationSync, and the progress end value of 100 that CreateDocumentation
        /// passes down and reports at the end.
        /// </summary>
        private const int c_iGuiThreadServingTime = 100;

        // Names of special variables
        private const string _cstrMethodGUIMethodStatusVariable = "__DDC_ADDONS.0.__DDC__METHODGUI_METHODSTATUS_ENUM";
        #endregion //private constants

        #region private member
        /// <summary>
        /// Attribute id of the observed offline value of the dataset-modified variable. 0 means the
        /// variable or its value attribute was not found, and OnRelease then skips the matching
        /// StopObserve.
        /// </summary>
        private int _iDataSetStateDDAttribute = 0;

        // Attribute id to the method status
        private int _iMethodStatusDDAttribute = 0;

        /// <summary>
        /// Set in OnConfigured and cleared in OnRelease. IsEnumItemPresent reads this field, while
        /// the other methods call GetDeviceDriver again each time.
        /// </summary>
        private IDeviceDriver _DeviceDriver = null;

        /// <summary>
        /// Written by OnDocumentationFinished on the worker thread and returned by
        /// CreateDocumentationSync once _DocumentationSetSignal has been raised.
        /// </summary>
        private string _documentationResult = string.Empty;
        /// <summary>
        /// Exists only while CreateDocumentationSync is waiting. OnDocumentationFinished calls Set
        /// on it, so that callback is meant to run only during a synchronous request.
        /// </summary>
        private AutoResetEvent _DocumentationSetSignal = null;
        #endregion // private member

		/// <summary>
        /// Constructor of the CWDDBusinessObject class.
        /// </summary>
		public CWDDBusinessObject ()
		{
		}

        /// <summary>
        /// Template Function called after underlying DTM has been initialized.
        /// Use this function to initialize your business object.
        /// </summary>
        protected override void OnConfigured()
        {
             // Resolves two variables by name and observes their offline value attributes: the
             // dataset-modified variable goes to OnDeviceDriverUpdate and the method status
             // variable goes to OnMethodStatusUpdate. A 0 from either lookup skips that variable
             // only. base.OnConfigured runs last in every case, including when no driver is found.
             _DeviceDriver = GetDeviceDriver();
            if(_DeviceDriver != null)
            {
                // Observe the variable indicating if the dataset is modified
                short shTLOIdDataSets = _DeviceDriver.GetTLOId(_cstrDataSetStateVariable);
                if (shTLOIdDataSets != 0)
                {
                    _iDataSetStateDDAttribute = _DeviceDriver.GetTLOAttributeId(shTLOIdDataSets, (short)AttributeID.Value);
                    if (_iDataSetStateDDAttribute != 0)
                    {
                        // Resets the offline value to 0 before observing starts, so the observer
                        // begins from the unmodified state and OnDeviceDriverUpdate reacts only
                        // when 1 is written later.
                        _DeviceDriver.ValueMenuItemSetValue(_iDataSetStateDDAttribute, eOnOfflineIdx.Offline, 0, null);
                        // The flags returned here go into the class fields _byAttrFlags and
                        // _enParamFlags, and the second StartObserve call below overwrites them.
                        _DeviceDriver.StartObserve(_iDataSetStateDDAttribute, eOnOfflineIdx.Offline,
                                                       new tObserverCallBack(this.OnDeviceDriverUpdate), 
                                                       out _byAttrFlags, out _enParamFlags);
                    }
                }

                // Observe the method gui status variable
                shTLOIdDataSets = _DeviceDriver.GetTLOId(_cstrMethodGUIMethodStatusVariable);
                // The same local is reused for the method status variable. This lookup runs even
                // when the dataset-modified variable was not found.
                if (shTLOIdDataSets != 0)
                {
                    _iMethodStatusDDAttribute = _DeviceDriver.GetTLOAttributeId(shTLOIdDataSets, (short)AttributeID.Value);
                    if (_iMethodStatusDDAttribute != 0)
                    {
                        // The status is observed without the reset done for the dataset variable,
                        // so the first callback reports whatever status the driver holds.
                        _DeviceDriver.StartObserve(_iMethodStatusDDAttribute, eOnOfflineIdx.Offline,
                                                       new tObserverCallBack(this.OnMethodStatusUpdate), 
                                                       out _byAttrFlags, out _enParamFlags);
                    }
                }
            }
            base.OnConfigured ();
        }

        /// <summary>
        /// Template Function called before underlying DTM is going to be unloaded from memory.
        /// Use this function to release any instance of the business object.
        /// </summary>
        protected override void OnRelease()
        {
            // Stops only the observers that OnConfigured started, judged by the stored attribute
            // ids. It passes delegates to the same two handlers, then drops the driver reference
            // before the base class releases.
            if(_DeviceDriver != null)
            {
                if (_iDataSetStateDDAttribute != 0)
                {
                    _DeviceDriver.StopObserve(_iDataSetStateDDAttribute, eOnOfflineIdx.Offline,
                                              new tObserverCallBack(this.OnDeviceDriverUpdate));
                }

                if (_iMethodStatusDDAttribute != 0)
                {
                    _DeviceDriver.StopObserve(_iMethodStatusDDAttribute, eOnOfflineIdx.Offline,
                                              new tObserverCallBack(this.OnMethodStatusUpdate));
                }

                // With the field cleared, a second OnRelease call skips this block, and
                // IsEnumItemPresent no longer has a driver to pass on.
                _DeviceDriver = null;
            }

            base.OnRelease();
        }

        /// <summary>
        /// Receive the attribute and parameter flags written by the StartObserve calls in
        /// OnConfigured.
        /// </summary>
        private Types.tAttributeFlags	_byAttrFlags = 0;
        private Types.tParamFlags _enParamFlags = 0;

        /// <summary>
        /// Return the reference to the Device Driver from the corresponding DTM.
        /// </summary>
        /// <returns>Device driver interface or null if no device driver exists.</returns>
        private IDeviceDriver GetDeviceDriver()
        {
            // Only the three DTM module kinds tested below carry a device driver. Any other module
            // kind yields null. Callers in this class call this method on every use instead of
            // keeping the result.
            IDeviceDriver retIDeviceDriver = null;

            if (DTMModule is DDDeviceDTM)
            {
                retIDeviceDriver = ((DDDeviceDTM)DTMModule).DeviceDriver;
            }
            else if (DTMModule is DDDeviceDTMWithoutOnlineDataDTM)
            {
                retIDeviceDriver = ((DDDeviceDTMWithoutOnlineDataDTM)DTMModule).DeviceDriver;
            }
            else if (DTMModule is DDGatewayDTM)
            {
                retIDeviceDriver = ((DDGatewayDTM)DTMModule).DeviceDriver;
            }

            return retIDeviceDriver;
        }

        /// <summary>
        /// Created by WriteDDVariable before each offline write and raised by SetValueCallback when
        /// the driver reports the write finished. It is null between writes, so a callback that
        /// arrives then has nothing to signal.
        /// </summary>
        private AutoResetEvent _SetSignal = null;

        #region export and import
        /// <summary>
        /// See CWGenericExport.ExportVariables()
        /// </summary>
        public override bool ExportVariables(XmlDocument xmlDocument, XmlNode rootNode, EXPORT exportMode)
        {
            // Create document fragment for OfflineParameter
            XmlElement rootOfflineParameter = xmlDocument.CreateElement("ExportedVariables");
            // Builds the shape rootNode > ExportedVariables > fdt:DtmVariables named
            // OfflineParameter, and every exported variable is appended under the inner node. The
            // container is attached before it is filled, so an unknown mode or an empty menu still
            // leaves an empty container in the document.
            XmlElement offlineParameterNode = xmlDocument.CreateElement("fdt", "DtmVariables", "x-schema:FDTDataTypesSchema.xml");

            offlineParameterNode.SetAttribute("name", "OfflineParameter");
            rootOfflineParameter.AppendChild(offlineParameterNode);
            rootNode.AppendChild(rootOfflineParameter);

            switch (exportMode)
            {
                case EXPORT.STANDARD:
                    // In STANDARD mode only entries whose type column (index 1) equals
                    // _cstrDianavVAR are exported, with the variable name taken from column 0.
                    // Submenu and method entries in this menu are skipped, not expanded.
                    string[,] strArrExportElements = DTMModule.Resource.GetMenuElements(_cstrExportModule, _cstrExportMenu, DATASET.DEVICEDATABASE);
                    // Length counts every cell, so a non-empty array has at least one row;
                    // GetLength(0) then gives the number of rows.
                    if (strArrExportElements.Length > 0)
                    {
                        for (int i = 0; i < strArrExportElements.GetLength(0); i++)
                        {
                            if (strArrExportElements[i, 1] == _cstrDianavVAR)
                            {
                                AddDDVariable(xmlDocument, offlineParameterNode, strArrExportElements[i, 0]);
                            }
                        }
                    }
                    break;
                case EXPORT.PERSISTENT:
                // AS_MARKED follows exactly the same path as PERSISTENT.
                case EXPORT.AS_MARKED:
                    AddAllPersistentVariables(xmlDocument, offlineParameterNode);
                    break;
                case EXPORT.ALL:
                    AddAllVariables(xmlDocument, offlineParameterNode);
                    break;
            }
            // Returns true for every mode, including unknown ones. A variable that cannot be read
            // simply has no entry.
            return true;
        }

        /// <summary>
        /// Save all variables
        /// </summary>
        /// <param name="xmlDocument">Complete xml document fragment. Use this in order to export IElements like complex ASCII strings to an XML string. This method uses the HTML helpers.</param>
        /// <param name="rootNode">container at where the variables should be inserted</param>
        private void AddAllVariables(XmlDocument xmlDocument, XmlNode rootNode)
        {
            // Walks every TLO id the driver enumerates and passes each one whose kind is
            // eTLOKind.Variable or later in that enum to AddDDVariable. AddDDVariable resolves the
            // id again from the name and decides what, if anything, to write.
            IDeviceDriver deviceDriver = GetDeviceDriver();

            IEnumerator tloEnumerator = deviceDriver.GetTLOEnumerator();
            while (tloEnumerator.MoveNext())
            {
                // The enumerator yields boxed ids. Convert.ToInt16 throws if one does not fit in a
                // short, which ends the whole export.
                short shTLOId = Convert.ToInt16(tloEnumerator.Current);
                if (deviceDriver.GetTLOKind(shTLOId) >= eTLOKind.Variable)
                {
                    AddDDVariable(xmlDocument, rootNode, deviceDriver.GetTLOName(shTLOId));
                }
            }
        }

        /// <summary>
        /// Save all marked variables.
        /// </summary>
        /// <param name="xmlDocument">Complete xml document fragment. Use this in order to export values to an XML string. This method uses not HTML helpers.</param>
        /// <param name="rootNode">container at where the variables should be inserted</param>
        private void AddAllPersistentVariables(XmlDocument xmlDocument, XmlNode rootNode)
        {
            // Same walk as AddAllVariables, but each variable's offline value flags are read
            // through TriggerObserve, and the variable is exported only when bit 0x01000000 of the
            // parameter flags is clear. A variable without a Value attribute is skipped.
            IDeviceDriver deviceDriver = GetDeviceDriver();

            int iDDAttribute = 0;
            tParamFlags enParamFlags = 0;
            IEnumerator tloEnumerator = deviceDriver.GetTLOEnumerator();
            while (tloEnumerator.MoveNext())
            {
                short shTLOId = Convert.ToInt16(tloEnumerator.Current);
                if (deviceDriver.GetTLOKind(shTLOId) >= eTLOKind.Variable)
                {
                    iDDAttribute = deviceDriver.GetTLOAttributeId(shTLOId, (short)AttributeID.Value);
                    if (iDDAttribute != 0)
                    {
                        tAttributeFlags byAttrFlags = 0;
                        // The returned value is discarded; the call is made only for the flags it
                        // fills in.
                        deviceDriver.TriggerObserve(iDDAttribute, eOnOfflineIdx.Offline, out byAttrFlags, out enParamFlags);
                        if (((int)enParamFlags & 0x01000000) == 0)
                        {
                            AddDDVariable(xmlDocument, rootNode, deviceDriver.GetTLOName(shTLOId));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Save DD variable
        /// </summary>
        /// <param name="xmlDocument">Complete xml document fragment. Use this in order to export IElements like complex ASCII strings to an XML string. This method uses the HTML helpers.</param>
        /// <param name="rootNode">Container at which the variables should be inserted.</param>
        /// <param name="strVarName">Variable name to export.</param>
        private void AddDDVariable(XmlDocument xmlDocument, XmlNode rootNode, string strVarName)
        {
            // Exports one variable from the offline dataset. Its Validity attribute must read
            // true, then the Value attribute is read and its runtime type selects the ExportAdd
            // helper. The type tests run in order and the first match wins. A value that matches
            // none of them, an invalid variable, or a missing attribute writes nothing.
            IDeviceDriver deviceDriver = GetDeviceDriver();
            short shTLOSelectedMenuItem = deviceDriver.GetTLOId(strVarName);
            int iDDAttribute = 0;
            IAttrValueBoolean readAttr = null;
            IAttrValueSingleValueBase valueAttr = null;
            IAttrValueEnumList dependencyAttr;

            // Check validity
            iDDAttribute = deviceDriver.GetTLOAttributeId(shTLOSelectedMenuItem, (short) AttributeID.Validity);
            // An attribute id of 0 means there is no Validity attribute, and such a variable is
            // not exported.
            if (iDDAttribute != 0)
            {
                tAttributeFlags byAttrFlags = 0;
                tParamFlags enParamFlags = 0;
                readAttr = deviceDriver.TriggerObserve(iDDAttribute, eOnOfflineIdx.Offline, out byAttrFlags, out enParamFlags) as IAttrValueBoolean;
                // The 'as' cast turns a value of any other type into null, and that also stops the
                // export of this variable.
                if ((readAttr != null) && (readAttr.GetValue()))
                {
                    // read value
                    iDDAttribute = deviceDriver.GetTLOAttributeId(shTLOSelectedMenuItem, (short)AttributeID.Value);
                    if (iDDAttribute != 0)
                    {
                        valueAttr = deviceDriver.TriggerObserve(iDDAttribute, eOnOfflineIdx.Offline, out byAttrFlags, out enParamFlags) as IAttrValueSingleValueBase;
                        // A value that is not a single-value attribute becomes null here and is
                        // not exported.
                        if (valueAttr != null)
                        {
                            // insert to save data
                            if ((valueAttr is IAttrValueBitEnum1) || (valueAttr is IAttrValueBitEnum2) || (valueAttr is IAttrValueBitEnum3) || (valueAttr is IAttrValueBitEnum4))
                            {
                                // The bit enum node is created before the enum list is read. A
                                // variable without an EnumList attribute therefore appears as an
                                // empty bit enum node.
                                XmlElement enumNode = ExportAddBitEnum(xmlDocument, rootNode, strVarName);

                                iDDAttribute = deviceDriver.GetTLOAttributeId(shTLOSelectedMenuItem, (short)AttributeID.EnumList);
                                if (iDDAttribute != 0)
                                {
                                    dependencyAttr = deviceDriver.TriggerObserve(iDDAttribute, eOnOfflineIdx.Offline, out byAttrFlags, out enParamFlags) as IAttrValueEnumList;
                                    // Walks single-bit masks upward from 1 while the mask does not
                                    // exceed the value. The != 0 test ends the loop once the mask
                                    // shifts past bit 31 and wraps to 0. For value 5, masks 1 and
                                    // 4 match, 2 does not, and the loop stops at 8, giving entries
                                    // 1 and 4.
                                    for (uint iEnumElement = 0x01; (iEnumElement <= Convert.ToUInt32(valueAttr.GetValueString())) && (iEnumElement != 0); iEnumElement <<= 1)
                                    {
                                        // The value string is converted again on each pass, so it
                                        // must parse as an unsigned 32-bit number, or the
                                        // conversion throws.
                                        if ((iEnumElement & Convert.ToUInt32(valueAttr.GetValueString())) != 0)
                                        {
                                            bool bFound = false;
                                            // Looks for the first supported list item whose value
                                            // equals the current mask. The label attribute id of
                                            // that item is read through TriggerObserve and written
                                            // with XML escaping.
                                            for (ushort iEnum = 0; iEnum < dependencyAttr.GetItemCount(); iEnum++)
                                            {
                                                if (dependencyAttr.GetItem_Flags(iEnum, deviceDriver, eOnOfflineIdx.Offline) == tListItemFlags.Supported)
                                                {
                                                    if (dependencyAttr.GetItem_Value(iEnum) == iEnumElement)
                                                    {
                                                        int iEnumLabel = dependencyAttr.GetItem_Label(iEnum);
                                                        IAttrValueStringId enumItem = null;
                                                        enumItem = deviceDriver.TriggerObserve(
                                                                            iEnumLabel,
                                                                            eOnOfflineIdx.Offline,
                                                                            out byAttrFlags,
                                                                            out enParamFlags) as IAttrValueStringId;

                                                        ExportAddEnumEntries(xmlDocument, enumNode, iEnumElement.ToString(), BaseFunctions.EscapeForXMLAttributeValue(enumItem.GetValue()));
                                                        bFound = true;
                                                        break;
                                                    }
                                                }
                                            }
                                            // A set bit with no matching supported item is still
                                            // exported, with an empty label, so no bit of the
                                            // value is lost.
                                            if (!bFound)
                                            {
                                                ExportAddEnumEntries(xmlDocument, enumNode, iEnumElement.ToString(), string.Empty);
                                            }
                                        }
                                    }
                                }
                            }
                            else if ((valueAttr is IAttrValueEnum1) || (valueAttr is IAttrValueEnum2) || (valueAttr is IAttrValueEnum3) || (valueAttr is IAttrValueEnum4))
                            {
                                // A plain enum is written as one entry: its numeric value plus the
                                // label of the matching supported list item, or an empty label
                                // when no item matches. Without an EnumList attribute nothing at
                                // all is written for it.
                                iDDAttribute = deviceDriver.GetTLOAttributeId(shTLOSelectedMenuItem, (short)AttributeID.EnumList);
                                if (iDDAttribute != 0)
                                {
                                    // search in supported enumeration member list
                                    uint iEnumValue = Convert.ToUInt32(valueAttr.GetValueString());
                                    bool bFound = false;
                                    dependencyAttr = deviceDriver.TriggerObserve(iDDAttribute, eOnOfflineIdx.Offline, out byAttrFlags, out enParamFlags) as IAttrValueEnumList;
                                    for (ushort iEnum = 0; iEnum < dependencyAttr.GetItemCount(); iEnum++)
                                    {
                                        if (dependencyAttr.GetItem_Flags(iEnum, deviceDriver, eOnOfflineIdx.Offline) == tListItemFlags.Supported)
                                        {
                                            if (dependencyAttr.GetItem_Value(iEnum) == iEnumValue)
                                            {
                                                int iEnumLabel = dependencyAttr.GetItem_Label(iEnum);
                                                IAttrValueStringId enumItem = null;
                                                enumItem = deviceDriver.TriggerObserve(
                                                                    iEnumLabel,
                                                                    eOnOfflineIdx.Offline,
                                                                    out byAttrFlags,
                                                                    out enParamFlags) as IAttrValueStringId;

                                                // The entry is written directly under rootNode with
                                                // the variable name. Bit enums instead add their
                                                // entries to their own node.
                                                ExportAddEnum(xmlDocument, rootNode, strVarName, iEnumValue.ToString(), BaseFunctions.EscapeForXMLAttributeValue(enumItem.GetValue()));
                                                bFound = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (!bFound)
                                    {
                                        // The numeric value is kept even without a label, so the
                                        // exported number matches the device value.
                                        ExportAddEnum(xmlDocument, rootNode, strVarName, iEnumValue.ToString(), string .Empty);
                                    }
                                }
                            }
                            // Signed integers
                            else if ((valueAttr is IAttrValueSignedInteger1) || (valueAttr is IAttrValueSignedInteger2) || (valueAttr is IAttrValueSignedInteger3) || (valueAttr is IAttrValueSignedInteger4))
                            {
                                // Signed integers keep the driver's value string unchanged, so the
                                // XML holds the same digits the driver reports.
                                ExportAddInt(xmlDocument, rootNode, strVarName, valueAttr.GetValueString());
                            }
                            // Unsigned integers
                            else if ((valueAttr is IAttrValueUnsignedInteger1) || (valueAttr is IAttrValueUnsignedInteger2) || (valueAttr is IAttrValueUnsignedInteger3) || (valueAttr is IAttrValueUnsignedInteger4))
                            {
                                // Unsigned integers also pass the driver's value string through
                                // unchanged.
                                ExportAddUnsigned(xmlDocument, rootNode, strVarName, valueAttr.GetValueString());
                            }
                            else if (valueAttr is IParamValueStringPackedAscii)
                            {
                                // Packed ASCII is XML-escaped before export. The plain string
                                // types further down are passed without escaping.
                                ExportAddPackedAscii(xmlDocument, rootNode, strVarName, BaseFunctions.EscapeForXMLAttributeValue(valueAttr.GetValueString()));
                            }
                            else if (valueAttr is IParamValueStringOctet)
                            {
                                IParamValueStringOctet iOctetValue = (IParamValueStringOctet)valueAttr;
                                // Octet strings become upper-case hex with two digits per byte, so
                                // the bytes 0x0A and 0xFF give 0AFF. An empty array gives an empty
                                // string.
                                string strData = string.Empty;
                                // Print a list of bytes
                                foreach (Byte value in iOctetValue.GetValue())
                                {
                                    strData += value.ToString("X02");
                                }
                                ExportAddHexString(xmlDocument, rootNode, strVarName, strData);
                            }
                            // Index
                            else if ((valueAttr is IAttrValueIndex1) || (valueAttr is IAttrValueIndex2) || (valueAttr is IAttrValueIndex3) || (valueAttr is IAttrValueIndex4))
                            {
                                // Index values are exported through ExportAddInt, the same helper
                                // the signed integers use.
                                ExportAddInt(xmlDocument, rootNode, strVarName, valueAttr.GetValueString());
                            }
                            // String
                            else if ((valueAttr is IParamValueString) || (valueAttr is IParamValueStringAscii) || (valueAttr is IParamValueStringPassword) || (valueAttr is IParamValueStringEUC))
                            {
                                // All four plain string types share one helper and use the
                                // driver's value string.
                                ExportAddString(xmlDocument, rootNode, strVarName, valueAttr.GetValueString());
                            }
                            // Floating Point
                            else if (valueAttr is IAttrValueReal4)
                            {
                                // XmlConvert.ToString writes the number in XML Schema format,
                                // which does not depend on the current culture, so a point is
                                // always the decimal separator.
                                string strValue = XmlConvert.ToString(((IAttrValueReal4)valueAttr).GetValue());
                                ExportAddFloat(xmlDocument, rootNode, strVarName, strValue);
                            }
                            // Double Precision Floating Point
                            else if (valueAttr is IAttrValueReal8)
                            {
                                // Double precision values get the same culture-independent
                                // formatting as Real4 but go through ExportAddDouble.
                                string strValue = XmlConvert.ToString(((IAttrValueReal8)valueAttr).GetValue());
                                ExportAddDouble(xmlDocument, rootNode, strVarName, strValue);
                            }
                            else if (valueAttr is IParamValueDate)
                            {
                                // Date, date-time, duration and time values pass the driver's
                                // value string through unchanged, each with its own helper.
                                ExportAddDate(xmlDocument, rootNode, strVarName, valueAttr.GetValueString());
                            }
                            else if (valueAttr is IParamValueDateTime)
                            {
                                ExportAddDateAndTime(xmlDocument, rootNode, strVarName, valueAttr.GetValueString());
                            }
                            else if (valueAttr is IParamValueDuration)
                            {
                                ExportAddDuration(xmlDocument, rootNode, strVarName, valueAttr.GetValueString());
                            }
                            else if (valueAttr is IParamValueTime)
                            {
                                ExportAddTime(xmlDocument, rootNode, strVarName, valueAttr.GetValueString());
                            }
                            else if (valueAttr is IParamValueTimeValue)
                            {
                                // TimeValue is the only type written through ExportAddDTMSpecific.
                                ExportAddDTMSpecific(xmlDocument, rootNode, strVarName, valueAttr.GetValueString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method load the xml document fragment and update each known variable.
        /// </summary>
        /// <param name="xmlParameters">
        ///		<para>
        ///		Complete xml document fragment. Use this to identify all variables you want
        ///		load from the xml file.
        ///		</para>
        ///		<para>
        ///		XmlParameters is the wrapper class for variables of the 
        ///		complex ASCII data type. Please request the type of the
        ///		variable(s) using the method IsType(XmlParameters.DATATYPE).
        ///		If the type exists then use the method GetParameter(XmlParameters.DATATYPE)
        ///		to read the values for this variable. The type of the value is 
        ///		described in the GetParameter() methods table.
        ///		</para>
        ///		<para>
        ///		Not supported variables should be ignored. This might happen if a devices supports 
        ///		a specific variable in one software release or/and on different hardware revisions.
        ///		</para>
        ///		<para>
        ///		Example code:
        ///		</para>
        ///		<code>
        ///			if (xmlParameters.IsType(XmlParameters.DATATYPE.CW_BOOLEAN))
        ///	     	{
        ///	         	bool bSwitch = (bool)xmlParameters.GetParameter(XmlParameters.DATATYPE.CW_BOOLEAN, "Switch");			
        ///	     	}
        ///		</code>
        /// </param>
        /// <param name="exportMode">
        ///		<para>
        ///		PERSISTENT the imported variables are only those which are marked as persistent</para><para>
        ///		STANDARD the imported variables are only those which are members of the Online/Parameter menu</para><para>
        ///		ALL  the imported variables are all variables</para>
        /// </param>
        public override bool ImportVariables(XmlParameters xmlParameters, EXPORT exportMode)
        {
            // Mirrors ExportVariables for each mode but writes into the offline dataset. A
            // variable is written only when xmlParameters returns a non-null value for its name.
            // The result is true once at least one write has been issued, and false for an unknown
            // mode.
            bool bChanged = false;
            switch (exportMode)
            {
                case EXPORT.STANDARD:
                    // STANDARD reads the same menu as ExportVariables, so a STANDARD export can be
                    // imported back into the same set of variables.
                    string[,] strArrExportElements = DTMModule.Resource.GetMenuElements(_cstrExportModule, _cstrExportMenu, DATASET.DEVICEDATABASE);
                    if (strArrExportElements.Length > 0)
                    {
                        for (int i = 0; i < strArrExportElements.GetLength(0); i++)
                        {
                            if (strArrExportElements[i, 1] == _cstrDianavVAR)
                            {
                                // Import a complete element
                                string strVarName = strArrExportElements[i, 0];

                                // check if this variable was changed by the user
                                object objVarValue = xmlParameters.GetParameterValue(strVarName);
                                if (objVarValue != null)
                                {
                                    // The |= keeps the result true once any write has happened,
                                    // while later variables are still processed.
                                    bChanged |= WriteDDVariable(xmlParameters, strVarName, objVarValue);
                                }
                            }
                        }
                    }
                    break;
                case EXPORT.PERSISTENT:
                case EXPORT.AS_MARKED:
                    // AS_MARKED again shares the PERSISTENT path.
                    bChanged = WriteAllPersistentVariables(xmlParameters);
                    break;
                case EXPORT.ALL:
                    bChanged = WriteAllVariables(xmlParameters);
                    break;
            }
            return bChanged;
        }

        /// <summary>
        /// Load all variables
        /// </summary>
        /// <param name="xmlParameters">Complete xml document fragment. Use this to identify all variables you want load from the xml.</param>
        private bool WriteAllVariables(XmlParameters xmlParameters)
        {
            // Offers every variable-kind TLO to WriteDDVariable when the import data has a value
            // for its name. Each write blocks until the driver confirms it, so the variables are
            // written one after another in enumeration order.
            bool bChanged = false;
            IDeviceDriver deviceDriver = GetDeviceDriver();

            IEnumerator tloEnumerator = deviceDriver.GetTLOEnumerator();
            while (tloEnumerator.MoveNext())
            {
                short shTLOId = Convert.ToInt16(tloEnumerator.Current);
                if (deviceDriver.GetTLOKind(shTLOId) >= eTLOKind.Variable)
                {
                    // check if this variable was changed by the user
                    object objVarValue = xmlParameters.GetParameterValue(deviceDriver.GetTLOName(shTLOId));
                        
                    // import IElement to business object
                    if (objVarValue != null)
                        bChanged |= WriteDDVariable(xmlParameters, deviceDriver.GetTLOName(shTLOId), objVarValue);
                }
            }

            return bChanged;
        }

        /// <summary>
        /// Load all marked variables.
        /// </summary>
        /// <param name="xmlParameters">Complete xml document fragment. Use this to identify all variables you want load from the xml.</param>
        private bool WriteAllPersistentVariables(XmlParameters xmlParameters)
        {
            // Uses the same 0x01000000 parameter-flag test as AddAllPersistentVariables, so
            // PERSISTENT import and export cover the same variables.
            bool bChanged = false;
            IDeviceDriver deviceDriver = GetDeviceDriver();

            int iDDAttribute = 0;
            tParamFlags enParamFlags = 0;
            IEnumerator tloEnumerator = deviceDriver.GetTLOEnumerator();
            while (tloEnumerator.MoveNext())
            {
                short shTLOId = Convert.ToInt16(tloEnumerator.Current);
                if (deviceDriver.GetTLOKind(shTLOId) >= eTLOKind.Variable)
                {
                    iDDAttribute = deviceDriver.GetTLOAttributeId(shTLOId, (short)AttributeID.Value);
                    if (iDDAttribute != 0)
                    {
                        tAttributeFlags byAttrFlags = 0;
                        deviceDriver.TriggerObserve(iDDAttribute, eOnOfflineIdx.Offline, out byAttrFlags, out enParamFlags);
                        if (((int)enParamFlags & 0x01000000) == 0)
                        {
                            // check if this variable was changed by the user
                            object objVarValue = xmlParameters.GetParameterValue(deviceDriver.GetTLOName(shTLOId));

                            // import IElement to business object
                            if (objVarValue != null)
                                bChanged |= WriteDDVariable(xmlParameters, deviceDriver.GetTLOName(shTLOId), objVarValue);
                        }
                    }
                }
            }

            return bChanged;
        }

        /// <summary>
        /// Load/Write DD variable
        /// </summary>
        /// <returns>True is something was changed, or false.</returns>
        private bool WriteDDVariable(XmlParameters xmlParameters, string strVarName, object objVarValue)
        {
            // Writes objVarValue into the offline value of the named variable. This happens only
            // when the name resolves to a non-zero TLO id and its Validity attribute reads true.
            // In every other case nothing is written and the method returns false.
            bool bChanged = false;
            IDeviceDriver deviceDriver = GetDeviceDriver();
            short shTLOSelectedMenuItem = deviceDriver.GetTLOId(strVarName);
            if (shTLOSelectedMenuItem != 0)
            {
                int iDDAttribute = 0;
                IAttrValueBoolean readAttr = null;
                
                // Check validity
                iDDAttribute = deviceDriver.GetTLOAttributeId(shTLOSelectedMenuItem, (short) AttributeID.Validity);
                if (iDDAttribute != 0)
                {
                    tAttributeFlags byAttrFlags = 0;
                    tParamFlags enParamFlags = 0;
                    readAttr = deviceDriver.TriggerObserve(iDDAttribute, eOnOfflineIdx.Offline, out byAttrFlags, out enParamFlags) as IAttrValueBoolean;
                    if ((readAttr != null) && (readAttr.GetValue()))
                    {
                        // read value
                        iDDAttribute = deviceDriver.GetTLOAttributeId(shTLOSelectedMenuItem, (short) AttributeID.Value);
                       if (iDDAttribute != 0)
                        {
                            // A new event is created for each write and stored in _SetSignal so
                            // that SetValueCallback can find it. This turns the driver's
                            // callback-based set into a blocking call.
                            _SetSignal = new AutoResetEvent(false);
                            deviceDriver.ValueMenuItemSetValue(iDDAttribute, eOnOfflineIdx.Offline, objVarValue, new tSetValueCallBack(this.SetValueCallback));
                            // WaitOne is called without a timeout, so the method returns only
                            // after SetValueCallback sees an offline callback that carries
                            // tParamFlags.Finished.
                            _SetSignal.WaitOne();
                            // Cleared so that callbacks arriving after this write finds nothing to
                            // set.
                            _SetSignal = null;
                            // True means a write was issued and completed, not that the stored
                            // value differed from the new one.
                            bChanged = true;
                       }
                    }
                }
            }
            return bChanged;
        }

        #endregion //export and import

		#region Printing and screenshots

        public override void CreateDocumentationAsync(string strModule, DATASET dataSet, DocumentationFinished callback)
        {
            // Starts the worker and returns at once. The callback is invoked on the worker thread,
            // not on the caller's thread.
            DocumentationThread thread = new DocumentationThread(strModule, dataSet, this, callback);
            thread.Run();
        }

        public override string CreateDocumentationSync(string strModule, DATASET dataSet)
        {
            // Runs the same worker but waits for it. The calling thread wakes every
            // c_iGuiThreadServingTime milliseconds and pumps window messages with DoEvents, so a
            // GUI caller keeps handling messages while the worker, which runs CreateDocumentation,
            // reports progress.
            _DocumentationSetSignal = new AutoResetEvent(false);
            DocumentationThread thread = new DocumentationThread(strModule, dataSet, this, new DocumentationFinished(this.OnDocumentationFinished));
            thread.Run();
            // The loop ends when OnDocumentationFinished raises the event. The result field is
            // read only after that, so it holds the text of this run.
            while (!_DocumentationSetSignal.WaitOne(c_iGuiThreadServingTime, false))
            {
                System.Windows.Forms.Application.DoEvents();
            }
            _DocumentationSetSignal = null;
            return _documentationResult;
        }

        private void OnDocumentationFinished(string documentation, bool errorOccurred, string errorDescription)
        {
            // Runs on the worker thread. The text is stored before the event is raised, so the
            // waiting CreateDocumentationSync always reads the finished value. An error is also
            // reported through OnErrorMessage with the exception message.
            _documentationResult = documentation;
            if (errorOccurred)
            {
                DTMModule.Events.OnErrorMessage("An error occurred during creation of the FDT Documentation: " + errorDescription);
            }
            _DocumentationSetSignal.Set();
        }
        
		/// <summary>
        /// Creates a string which contains the resource file in a schema less xml format.
        /// </summary>
        /// <param name="strModule">The used module name.</param>
        /// <param name="dataSet">Used for the mapping.</param>
        /// <returns>The value string.</returns>
        private string CreateDocumentation(string strModule, DATASET dataSet)
		{
            // Joins the documentation of every root menu of the module whose name resolves to a
            // non-zero TLO id. Each root menu is built by CreateXPMenuDocumentation over a
            // progress range of 0 to 100. An exception stops the loop and is traced, and the text
            // collected up to that point is still returned.
            StringBuilder strBuilder = new StringBuilder();
            IDeviceDriver deviceDriver = GetDeviceDriver();

            DTMModule.Events.OnProgress(_cstrPrintUserMessage, 0, true);
            try
            {
                string[] menus = DTMModule.Resource.GetRootMenus(strModule, dataSet);
                foreach (string strMenu in menus)
                {
                    // Each root menu restarts the progress display at 0, because each one is given
                    // the full range.
                    DTMModule.Events.OnProgress(_cstrPrintUserMessage, 0, true);
                    short shTLOMenu = deviceDriver.GetTLOId(strMenu);
                    if (shTLOMenu != 0)
                    {
                        string strMenuDoc;
                        // The boolean result is not checked: an empty menu returns an empty
                        // string, so appending it adds nothing.
                        CreateXPMenuDocumentation(strModule, strMenu, dataSet, 0, c_iGuiThreadServingTime, out strMenuDoc);
                        strBuilder.Append(strMenuDoc);
                    }
                }
            }
            catch (Exception e)
            {
                Tracer.Exception(TRACE_MODULE.Core, e);
            }
            // Progress is reported at the end value and then once more with false, on both the
            // normal and the exception path.
            DTMModule.Events.OnProgress(_cstrPrintUserMessage, c_iGuiThreadServingTime, true);
            DTMModule.Events.OnProgress(_cstrPrintUserMessage, c_iGuiThreadServingTime, false);
            return strBuilder.ToString();
        }

        /// <summary>
        /// Creates a string which contains the documentation of the given xp menu in a schema less xml format.
        /// </summary>
        /// <param name="strModule">The used module name.</param>
        /// <param name="strMenu">The menu name.</param>
        /// <param name="dataSet">Used for the mapping.</param>
        /// <param name="shProgressBegin">The progress in percent where to start.</param>
        /// <param name="shProgressEnd">The progress in percent where to end.</param>
        /// <param name="strDocumentation">The in XML based documentation is returned here.</param>
        /// <returns>true, if the documentation is not empty.</returns>
        private bool CreateXPMenuDocumentation(string strModule, string strMenu, DATASET dataSet, short shProgressBegin, short shProgressEnd, out string strDocumentation)
        {
            // Builds a DocumentVariables element for one menu, labelled with its resource label.
            // It holds one DocumentVariable per readable variable and the nested output of
            // recursive calls for submenus; method entries add nothing. The progress range is
            // split evenly among the entries. A menu left with no variable and no non-empty
            // submenu returns false and an empty string, so empty branches disappear from the
            // output.
            bool empty = true;
            IDeviceDriver deviceDriver = GetDeviceDriver();

            string[,] strArrMenuElements = DTMModule.Resource.GetMenuElements(strModule, strMenu, dataSet);

            strDocumentation = "";
            strDocumentation += string.Format("<DocumentVariables fdt:name=\"{0}\">",
                                 BaseFunctions.EscapeForXMLAttributeValue(
                                 DTMModule.Resource.GetResourceLabel(strMenu, dataSet)));

            short shPiece = 0;

            if (strArrMenuElements.GetLength(0) > 0)
            {
                // Integer division. For begin 0, end 100 and 3 entries, the share is 33: entry 1
                // reports 33, and a submenu at that position gets the range 33 to 66. The
                // remainder of 1 is never reported at this level.
                shPiece = (short)((shProgressEnd - shProgressBegin) / strArrMenuElements.GetLength(0));
            }

            for (int i = 0; i < strArrMenuElements.GetLength(0); i++)
            {
                DTMModule.Events.OnProgress(_cstrPrintUserMessage, (short)(shProgressBegin + ((short)i * shPiece)), true);
                // Each entry has its own try block, so a failing entry is traced and skipped while
                // the rest of the menu is still documented.
                try
                {
                    switch (strArrMenuElements[i, 1])
                    {
                        case _cstrDianavMENU:
                            string strMenuDoc;
                            // A submenu's text is added only when the recursive call returned
                            // true, so an empty submenu does not mark this menu as non-empty.
                            if (CreateXPMenuDocumentation(strModule, strArrMenuElements[i, 0], dataSet, (short)(shProgressBegin + ((short)i * shPiece)), (short)(shProgressBegin + ((short)i * shPiece) + shPiece), out strMenuDoc))
                            {
                                empty = false;
                                strDocumentation += strMenuDoc;
                            }
                            break;
                        case _cstrDianavVAR:
                            {
                                short shTLOMenuItem = deviceDriver.GetTLOId(strArrMenuElements[i, 0]);
                                tAttributeFlags attrFlags = 0;
                                tParamFlags paramFlags = 0;
                                IAttrValueBoolean attrValidity = null;
                                IAttrValueSingleValueBase attrValue = null;
                                IAttrValueEnumList attrLabel = null;
                                IAttrValueStringId attrDisplayFormat = null;
                                IAttrValueHandling attrHandling = null;
                                eOnOfflineIdx onofflineInx = eOnOfflineIdx.Online;
                                // The DEVICEDATABASE dataset reads offline attribute values; every
                                // other dataset reads online ones.
                                if (dataSet == DATASET.DEVICEDATABASE)
                                    onofflineInx = eOnOfflineIdx.Offline;

                                // Reads go through AcquireAttributeValue. For an online value it
                                // waits for a value fresh from the device, which can take up to
                                // its 60-second wait for each attribute.
                                attrValidity = AcquireAttributeValue(deviceDriver, shTLOMenuItem, (short)AttributeID.Validity, onofflineInx, out attrFlags, out paramFlags) as IAttrValueBoolean;
                                if (attrValidity != null && attrValidity.GetValue())
                                {
                                    attrHandling = AcquireAttributeValue(deviceDriver, shTLOMenuItem, (short)AttributeID.Handling, onofflineInx, out attrFlags, out paramFlags) as IAttrValueHandling;
                                    // A null Handling value takes the same branch as write-only,
                                    // so the variable is skipped with the WRITE_ONLY trace
                                    // message.
                                    if (attrHandling != null && attrHandling.GetValue() != eHandling.WriteOnly)
                                    {
                                        // read value
                                        attrValue = AcquireAttributeValue(deviceDriver, shTLOMenuItem, (short)AttributeID.Value, onofflineInx, out attrFlags, out paramFlags) as IAttrValueSingleValueBase;
                                        if (attrValue != null)
                                        {
                                            // The menu is marked non-empty before the label is
                                            // built, so a readable variable is documented even
                                            // when its label ends up empty.
                                            empty = false;
                                            string strLabelText = "";
                                            if ((attrValue is IAttrValueBitEnum1) || (attrValue is IAttrValueBitEnum2) || (attrValue is IAttrValueBitEnum3) || (attrValue is IAttrValueBitEnum4))
                                            {
                                                // Labels each set bit, starting from bit 0, with the
                                                // resource enum item for its single-bit value, and
                                                // joins the labels with ' | '. For value 6, the
                                                // items for 2 and 4 are joined. A bit whose item is
                                                // null or empty is left out without a separator, and
                                                // value 0 gives '-/-'.
                                                uint value = Convert.ToUInt32(attrValue.GetValueAnyType());
                                                bool bFirst = false;
                                                if (value > 0)
                                                {
                                                    // Stops after 32 bits or as soon as the remaining
                                                    // value is 0, whichever comes first.
                                                    for (byte iBit = 0; (iBit < 32) && (value > 0); value >>= 1, iBit++)
                                                    {
                                                        if ((value & 0x01) > 0)
                                                        {
                                                            string strLabelItem = BaseFunctions.EscapeForXMLAttributeValue(DTMModule.Resource.GetResourceEnumItem(strArrMenuElements[i, 0], 1u << iBit, dataSet));
                                                            if ((strLabelItem != null) && (strLabelItem.Length > 0))
                                                            {
                                                                if (bFirst)
                                                                {
                                                                    strLabelText += " | ";
                                                                }
                                                                else
                                                                {
                                                                    bFirst = true;
                                                                }

                                                                strLabelText += strLabelItem;
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    strLabelText = "-/-";
                                                }
                                            }
                                            else if ((attrValue is IAttrValueEnum1) || (attrValue is IAttrValueEnum2) || (attrValue is IAttrValueEnum3) || (attrValue is IAttrValueEnum4))
                                            {
                                                attrLabel = AcquireAttributeValue(deviceDriver, shTLOMenuItem, (short)AttributeID.EnumList, onofflineInx, out attrFlags, out paramFlags) as IAttrValueEnumList;
                                                // The resource enum label is used only when the
                                                // value matches a supported item of the enum list.
                                                // Otherwise the display text stays empty.
                                                if ((attrLabel != null) && IsEnumItemPresent(attrLabel, Convert.ToUInt32(attrValue.GetValueAnyType()), onofflineInx))
                                                {
                                                    strLabelText = BaseFunctions.EscapeForXMLAttributeValue(DTMModule.Resource.GetResourceEnumItem(strArrMenuElements[i, 0], Convert.ToUInt32(attrValue.GetValueAnyType()), dataSet));
                                                }
                                            }
                                            else
                                            {
                                                // Other types use the driver's value string. For
                                                // Real4 and Real8, a non-empty DisplayFormat
                                                // attribute replaces it.
                                                strLabelText = attrValue.GetValueString();
                                                if ((attrValue is IAttrValueReal4) || (attrValue is IAttrValueReal8))
                                                {
                                                    attrDisplayFormat = AcquireAttributeValue(deviceDriver, shTLOMenuItem, (short)AttributeID.DisplayFormat, onofflineInx, out attrFlags, out paramFlags) as IAttrValueStringId;
                                                    if (attrDisplayFormat != null && attrDisplayFormat.GetValue() != "")
                                                    {
                                                        string strFmt = attrDisplayFormat.GetValue();
                                                        // The format is made printf-style with a leading %,
                                                        // so a stored 5.2f becomes %5.2f. Both Real4 and
                                                        // Real8 values are then formatted through
                                                        // SingleSprintf.
                                                        if (!strFmt.StartsWith("%"))
                                                        {
                                                            strFmt = "%" + strFmt;
                                                        }

                                                        if (attrValue is IAttrValueReal4)
                                                        {
                                                            strLabelText = BaseFunctions.SingleSprintf(strFmt, (attrValue as IAttrValueReal4).GetValue());
                                                        }
                                                        else
                                                        {
                                                            strLabelText = BaseFunctions.SingleSprintf(strFmt, (attrValue as IAttrValueReal8).GetValue());
                                                        }
                                                    }
                                                }
                                                // Escaping is applied once here, after any
                                                // formatting. The bit enum and enum branches escape
                                                // their labels on their own.
                                                strLabelText = BaseFunctions.EscapeForXMLAttributeValue(strLabelText);
                                            }

                                            // optional alternative label, used instead of the resource label where names appear twice
                                            string useLabel = strArrMenuElements.GetLength(1) > 2 && !strArrMenuElements[i, 2].Equals(string.Empty) ? strArrMenuElements[i, 2] : strArrMenuElements[i, 0];

                                            // The name attribute uses the resource label of column
                                            // 2 when the element array has that column and it is
                                            // non-empty; otherwise it uses the variable name. The
                                            // descriptor always uses the variable name.
                                            strDocumentation += string.Format("<DocumentVariable fdt:name=\"{0}\" fdt:display=\"{1}\" fdt:descriptor=\"{2}\" >", 
                                                                                BaseFunctions.EscapeForXMLAttributeValue(
                                                                                    DTMModule.Resource.GetResourceLabel(useLabel, dataSet)),
                                                                                strLabelText,
                                                                                BaseFunctions.EscapeForXMLAttributeValue(
                                                                                    DTMModule.Resource.GetResourceDescription(strArrMenuElements[i, 0], dataSet)));

                                            // The finally block closes the DocumentVariable
                                            // element even when reading the unit throws. The
                                            // exception then reaches the per-entry catch, and the
                                            // text written so far stays well-formed.
                                            try
                                            {
                                                // The unit can arrive as a string id or as a string
                                                // value. An empty unit, or a unit of any other type,
                                                // adds no Unit element.
                                                IAttributeValueBase Unit = AcquireAttributeValue(deviceDriver, shTLOMenuItem, (short)AttributeID.Unit, onofflineInx, out attrFlags, out paramFlags);
                                                if (Unit != null)
                                                {
                                                    string UnitString = "";
                                                    if (Unit is IAttrValueStringId)
                                                    {
                                                        IAttrValueStringId Unitstringid = (IAttrValueStringId)Unit;
                                                        if (Unitstringid != null && Unitstringid.GetValue() != "")
                                                            UnitString = BaseFunctions.EscapeForXMLAttributeValue(Unitstringid.GetValue());
                                                    }
                                                    else if (Unit is IParamValueString)
                                                    {
                                                        IParamValueString Unitstring = (IParamValueString)Unit;
                                                        if (Unitstring != null && Unitstring.GetValueString() != "")
                                                            UnitString = BaseFunctions.EscapeForXMLAttributeValue(Unitstring.GetValueString());
                                                    }

                                                    if (UnitString != "")
                                                        strDocumentation += string.Format("<fdt:Unit> <fdt:EnumeratorVariable> <fdt:Variable> <fdt:EnumeratorEntry index=\"1\" name=\"{0}\"/> </fdt:Variable> </fdt:EnumeratorVariable> </fdt:Unit>", UnitString);
                                                }
                                            }
                                            finally
                                            {
                                                strDocumentation += string.Format("</DocumentVariable>");
                                            }
                                        }
                                        else
                                        {
                                            // Reached when the value attribute is missing or is
                                            // not a single-value type. Note that the menu was not
                                            // marked non-empty in this case.
                                            Tracer.Error(TRACE_MODULE.Core, TRACE_LEVEL.Info, "Value could not be casted (" + strArrMenuElements[i, 0] + ").");
                                        }
                                    }
                                    else
                                    {
                                        Tracer.Trace(TRACE_MODULE.Core, TRACE_LEVEL.Info, "Handling of an observed variable is WRITE_ONLY (" + strArrMenuElements[i, 0] + ").");
                                    }
                                }
                                else
                                {
                                    Tracer.Trace(TRACE_MODULE.Core, TRACE_LEVEL.Info, "Validity of an observed variable is false (" + strArrMenuElements[i, 0] + ").");
                                }
                            }
                            break;
                        // Method entries add nothing to the documentation.
                        case _cstrDianavMETHOD:
                            break;
                    }
                }
                catch (Exception e)
                {
                    // The trace names the entry's type column and its name, so the failing element
                    // can be found in the resource menu.
                    Tracer.Exception(TRACE_MODULE.Core, string.Format("Failed to generate documentation for {0} '{1}'.", strArrMenuElements[i, 1], strArrMenuElements[i, 0]), e);
                }
            }
            // When nothing was documented, the opening tag already written is discarded as well,
            // and false is returned.
            if (!empty)
            {
                strDocumentation += string.Format("</DocumentVariables>");
            }
            else
            {
                strDocumentation = string.Empty;
            }
            return !empty;
        }

		/// <summary>
		/// This function observes an attribute value of a TLO.
		/// </summary>
		/// <param name="deviceDriver">The device driver.</param>
		/// <param name="tloId">The TLO id.</param>
		/// <param name="attrId">The attribute id of the TLO.</param>
		/// <param name="onOffline">Tell what is required online or offline.</param> 
		/// <param name="attrFlags">The attribute flags.</param> 
		/// <param name="paramFlags">The parameter flags.</param> 
		/// <returns>The attribute value or null, if an error occurred.</returns> 
		public static IAttributeValueBase AcquireAttributeValue(IDeviceDriver deviceDriver, short tloId, short attrId, eOnOfflineIdx onOffline, out tAttributeFlags attrFlags, out tParamFlags paramFlags)
        {
            // A fresh SyncStartObserve is created for each call because it holds the per-call
            // result, flags and wait event. The call blocks the current thread until a value
            // arrives or the wait times out.
            SyncStartObserve startObserve = new SyncStartObserve();
            return startObserve.AcquireAttributeValue(deviceDriver, tloId, attrId, onOffline, out attrFlags, out paramFlags);
        }

        #region helper func

        /// <summary>
        /// Check if enum member exists within the dependency table.
        /// </summary>
        /// <param name="enumList">The attribute list.</param>
        /// <param name="value">The query value.</param>
        /// <param name="onofflineIdx">if use online or offline flags.</param>
        /// <returns>True if value exists or false.</returns>
        private bool IsEnumItemPresent(IAttrValueEnumList enumList, uint value, eOnOfflineIdx onofflineIdx)
        {
            // Returns true only for an item that both matches the value and is flagged Supported.
            // The flag check uses the cached _DeviceDriver, not a driver argument. A null list
            // returns false.
            bool bRet = false;

            if (enumList != null)
            {
                for (ushort iNum = 0; iNum < enumList.GetItemCount(); iNum++)
                {
                    if ((enumList.GetItem_Value(iNum) == value) &&
                        (enumList.GetItem_Flags(iNum, _DeviceDriver, onofflineIdx) == tListItemFlags.Supported))
                    {
                        bRet = true;
                        break;
                    }
                }
            }

            return bRet;
        }

        #endregion //helper func

        #endregion // printing and screenshots

		/// <summary>
		/// Loading data is running in background thread.
		/// </summary>
		/// <param name="dict">A dictionary which contains key value pars with persistent data.</param>
        public override void LoadPersistentData(Hashtable dict)
        {
        }

		/// <summary>
		/// Saving data is running in background thread
		/// </summary>
        public override void SavePersistentData(ResXResourceWriter resWriter)
        {
        }

   		/// <summary>
		/// Lock the database dataset and the device dataset as well.
		/// Called by the basic plugin. On becomes online the dtm should go read-only, until after Unlock().
		/// </summary>
		public override void LockDataset() 
		{
			// Writes 1 through SetDataSetValue into the offline value of the variable named by
			// _cstrDataSetLockState.
			SetDataSetValue(1);
		}

        /// <summary>
        /// Unlock the database dataset and the device dataset as well.
        /// Called by the basic plugin. On becomes offline the dtm should be functional.
        /// </summary>
        public override void UnlockDataset() 
		{
			// Writes 0 into the same variable that LockDataset sets to 1.
			SetDataSetValue(0);
		}

        private void SetDataSetValue (int i)
        {
            // Resolves the lock variable's offline value attribute and writes i with no completion
            // callback, so unlike WriteDDVariable this call does not wait for the driver to
            // finish.
            IDeviceDriver deviceDriver = GetDeviceDriver();
            short shTLODataSetId = deviceDriver.GetTLOId(_cstrDataSetLockState);
            int iDataSetAttributeId = deviceDriver.GetTLOAttributeId(shTLODataSetId, (short) AttributeID.Value);

            deviceDriver.ValueMenuItemSetValue(iDataSetAttributeId, eOnOfflineIdx.Offline, i, null);

        }

        internal override void SetUserLevel(USERLEVEL enLevel) { }

        #region Notifications

        /// <summary>
        /// This callback is called from the device driver whenever an observed attribute changes.
        /// Used internally to signal a changed mode (the evaluation of the currently active dataset attribute).
        /// </summary>
        private void OnDeviceDriverUpdate(IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx byOnline)
        {
            try
            {
                // Only a value whose string form is exactly "1" marks the parameters as transient
                // valid and modified. Other values, including the 0 written in OnConfigured, are
                // ignored. Exceptions are traced and not passed back to the driver.
                IAttrValueSingleValueBase attrValue = newValue as IAttrValueSingleValueBase;
                if (attrValue != null && attrValue.GetValueString() == "1")
                {
                    DTMModule.Parameter.SetTransientValidModified();
                }
            }
            catch (Exception ex)
            {
                Tracer.Exception(TRACE_MODULE.UserLevelChanged, "Exception in internal attribute observer update call", ex);
            }
        }

        /// <summary>
        /// Nesting depth of method sequences, kept by OnMethodStatusUpdate and changed only under
        /// _SyncObject.
        /// </summary>
        private int _iCounter4MethodSequence = 0;

        private void OnMethodStatusUpdate(IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx byOnline)
        {
            try
            {
                // Keeps _bIsLockedByMethod true while a method is active. Only single-byte enum
                // values that carry the DefaultTable attribute flag are evaluated; anything else
                // is ignored. For the status sequence begin, begin, end, finished, the counter is
                // 1 at finished, so the lock stays set.
                if ((newValue is IAttrValueEnum1) && ((byFlags & tAttributeFlags.DefaultTable) != 0))
                {
                    IAttrValueEnum1 meval = (IAttrValueEnum1)newValue;
                    // The enum value is read through the unsigned integer interface and cast to
                    // MethodStatus. A number outside the named values falls into the default
                    // branch and sets the lock.
                    MethodStatus methodStatus = (MethodStatus)((IAttrValueUnsignedInteger1)meval).GetValue();
                    switch (methodStatus)
                    {
                        case MethodStatus.begin_method_sequence:
                            lock (_SyncObject)
                            {
                                // Every begin_method_sequence raises the depth, so inActive and
                                // finished cannot clear the lock until a matching end has been
                                // seen.
                                _iCounter4MethodSequence++;
                            }
                            break;
                        case MethodStatus.end_method_sequence:
                            lock (_SyncObject)
                            {
                                _iCounter4MethodSequence--;
                                // The assert only traces a depth below zero; the counter keeps the
                                // negative value, and the lock can then no longer be cleared by
                                // inActive or finished.
                                Tracer.Assert((_iCounter4MethodSequence >= 0), "A method sequence is ended, but no method sequence is started!");
                            }
                            break;
                        case MethodStatus.inActive:
                        case MethodStatus.finished:
                            lock (_SyncObject)
                            {
                                // A method that ends inside a still-open sequence leaves the lock
                                // set until the outer sequence ends and a later inActive or
                                // finished arrives.
                                if (_iCounter4MethodSequence == 0)
                                {
                                    _bIsLockedByMethod = false;
                                }
                            }
                            break;
                        default:
                            lock (_SyncObject)
                            {
                                // running, the waiting states and aborting all land here and set
                                // the lock.
                                _bIsLockedByMethod = true;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Tracer.Exception(TRACE_MODULE.UserLevelChanged, "Exception in internal attribute observer update call", ex);
            }
        }
        #endregion Notifications

        /// <summary>
        /// This function finisched the SetValue.
        /// </summary>
        private void SetValueCallback(IAttributeValueBase value, tParamFlags flags, int Attr, eOnOfflineIdx Status)
        {
            // Releases the waiting WriteDDVariable only for an offline callback with the Finished
            // flag while a write is pending. Intermediate callbacks leave it waiting.
            if (Status == eOnOfflineIdx.Offline && _SetSignal != null && (flags & tParamFlags.Finished) != 0)
            {
                _SetSignal.Set();
            }
        }

        /// <summary>
        /// See CWGenericExport.BrowseModule()
        /// </summary>
        public override void BrowseModule(string strModule, DATASET dataSet, IBrowseModuleEvents pEvents)
        {
            // Reports the module's structure through pEvents in this order: BeginBrowsing,
            // FoundRootMenus, one BrowseModuleMenu walk at level 0 for each root menu with a
            // non-zero TLO id, then EndBrowsing. A null pEvents does nothing. An exception is
            // traced and ends browsing without EndBrowsing.
            IDeviceDriver deviceDriver = GetDeviceDriver();
            eOnOfflineIdx onofflineInx = eOnOfflineIdx.Online;
            // Same dataset rule as the documentation: DEVICEDATABASE reads offline values, any
            // other dataset reads online ones.
            if (dataSet == DATASET.DEVICEDATABASE)
                onofflineInx = eOnOfflineIdx.Offline;

            // fire event
            if (pEvents != null)
            {
                try
                {
                    // init start of browsing
                    pEvents.BeginBrowsing();

                    // searching the first menus
                    string[] menus = DTMModule.Resource.GetRootMenus(strModule, dataSet);

                    // fire event
                    pEvents.FoundRootMenus(menus);

                    // All root menus are first reported together through FoundRootMenus and then
                    // entered one by one, so the event consumer knows the whole list before any
                    // EnterMenu.
                    foreach (string strMenu in menus)
                    {
                        short shTLOMenu = deviceDriver.GetTLOId(strMenu);
                        int iDDAttribute = 0;
                        IAttrValueMenuItems dependencyAttr = null;

                        if (shTLOMenu != 0)
                        {
                            // read the items of the found menus
                            iDDAttribute = deviceDriver.GetTLOAttributeId(shTLOMenu, (short) AttributeID.MenuItems);
                            tAttributeFlags byAttrFlags = 0;
                            tParamFlags enParamFlags = 0;
                            dependencyAttr = deviceDriver.TriggerObserve(iDDAttribute, onofflineInx, out byAttrFlags, out enParamFlags) as IAttrValueMenuItems;
                            if (dependencyAttr != null)
                            {
                                for (ushort iIndex = 0; iIndex < dependencyAttr.GetItemCount(); iIndex++)
                                {
                                    dependencyAttr.GetItem_Flags(iIndex, deviceDriver, onofflineInx);
                                    dependencyAttr.GetItemAttribute_Type(iIndex);
                                }
                            }

                            // enter
                            BrowseModuleMenu(strModule, strMenu, dataSet, pEvents, 0);
                        }
                    }

                    // end of browsing
                    pEvents.EndBrowsing();
                }
                catch (Exception e)
                {
                    Tracer.Exception(TRACE_MODULE.Core, e);
                }
            }
        }

        /// <summary>
        /// See CWGenericExport.BrowseModuleMenu()
        /// </summary>
        public override void BrowseModuleMenu(string strModule, string strMenuId, DATASET dataSet, IBrowseModuleEvents pEvents, int iLevel)
        {
            // Brackets each menu with EnterMenu and ExitMenu at iLevel and recurses into submenus
            // at iLevel + 1, so the nesting of the events follows the resource menu tree.
            // Variables are reported with FoundVariable when their Validity reads true and their
            // value can be read; methods are reported with FoundMethod.
            IDeviceDriver deviceDriver = GetDeviceDriver();
            eOnOfflineIdx onofflineInx = eOnOfflineIdx.Online;
            if (dataSet == DATASET.DEVICEDATABASE)
                onofflineInx = eOnOfflineIdx.Offline;

            // Variables for value and label
            string strLabelText			= "";
            string strMenuLabel			= "";
            string strMenuDescription	= "";

            // fire event
            string strMenuTitle = DTMModule.Resource.GetResourceLabel(strMenuId, dataSet);
            // The title is looked up once, so EnterMenu and ExitMenu report the same text.
            pEvents.EnterMenu(strMenuId, strMenuTitle, iLevel);
			
            string[,] resMenuElements = DTMModule.Resource.GetMenuElements(strModule, strMenuId, dataSet);
            int iAttrId;
            tAttributeFlags attrFlags = 0;
            tParamFlags paramFlags = 0;

            // Unlike CreateXPMenuDocumentation, this walk reads values directly through
            // TriggerObserve. It has no per-entry exception handling and no Handling check, so one
            // failing entry ends the whole browse.
            for (int i = 0; i < resMenuElements.GetLength(0) ; i++)
			{
				switch (resMenuElements[i, 1])
				{
					case _cstrDianavMENU:
						// Recursion depth follows the resource menus; each level adds one to
						// iLevel.
						BrowseModuleMenu(strModule, resMenuElements[i, 0], dataSet, pEvents, (iLevel + 1));
						break;
					case _cstrDianavVAR:
						short shTLOMenuItem = deviceDriver.GetTLOId(resMenuElements[i, 0]);
						iAttrId = 0;
                        IAttrValueBoolean attrValidity = null;
                        IAttrValueSingleValueBase attrValue = null;
                        IAttrValueStringId attrDocumentation = null;
						// Variables without a Validity attribute, or whose Validity is not true,
						// are silently left out of the browse events.
						iAttrId = deviceDriver.GetTLOAttributeId(shTLOMenuItem, (short) AttributeID.Validity);
						if (iAttrId != 0)
						{
							attrValidity = deviceDriver.TriggerObserve(iAttrId, onofflineInx, out attrFlags, out paramFlags) as IAttrValueBoolean;
							if ((attrValidity != null) && (attrValidity.GetValue()))
							{
								iAttrId = deviceDriver.GetTLOAttributeId(shTLOMenuItem, (short) AttributeID.Value);
								if (iAttrId != 0)
								{
									attrValue = deviceDriver.TriggerObserve(iAttrId, onofflineInx, out attrFlags, out paramFlags) as IAttrValueSingleValueBase;
									if (attrValue != null)
									{
										strLabelText = "";

										if ((attrValue is IAttrValueBitEnum1) || (attrValue is IAttrValueBitEnum2) || (attrValue is IAttrValueBitEnum3) || (attrValue is IAttrValueBitEnum4))
										{
											// Same bit labelling as in CreateXPMenuDocumentation:
											// labels of set bits joined with ' | ', items with no
											// label skipped, and '-/-' for value 0.
											uint value = Convert.ToUInt32(attrValue.GetValueAnyType());
											bool bFirst = false;
											if (value > 0)
											{
												for (byte iBit = 0; (iBit < 32) && (value > 0); value >>= 1, iBit++)
												{
													if ((value & 0x01) > 0)
													{
														string strLabelItem = BaseFunctions.EscapeForXMLAttributeValue(DTMModule.Resource.GetResourceEnumItem(resMenuElements[i, 0], 1u << iBit, dataSet));
														if ((strLabelItem != null) && (strLabelItem.Length > 0))
														{
															if (bFirst)
															{
																strLabelText += " | ";
															}
                                                            else
                                                            {
                                                                bFirst = true;
                                                            }

															strLabelText += strLabelItem;
														}
													}
												}
											}
											else
											{
												strLabelText = "-/-";
											}
										}
										else if ((attrValue is IAttrValueEnum1) || (attrValue is IAttrValueEnum2) || (attrValue is IAttrValueEnum3) || (attrValue is IAttrValueEnum4))
										{
											// Here the label is taken from the resources without
											// checking the enum list for a supported item.
											strLabelText = BaseFunctions.EscapeForXMLAttributeValue(DTMModule.Resource.GetResourceEnumItem(resMenuElements[i, 0],  Convert.ToUInt32(attrValue.GetValueAnyType()), dataSet));
										}
										else
										{
											// All non-enum values use the driver's value string,
											// escaped; the DisplayFormat used in the documentation
											// is not applied here.
											strLabelText = BaseFunctions.EscapeForXMLAttributeValue(attrValue.GetValueString());
										}

                                        // optional alternative label, used instead of the resource label where names appear twice
                                        string useLabel = resMenuElements.GetLength(1) > 2 && !resMenuElements[i, 2].Equals(string.Empty) ? resMenuElements[i, 2] : resMenuElements[i, 0];

                                        // The label follows the same column 2 rule as in
                                        // CreateXPMenuDocumentation, and the description always
                                        // uses the variable name.
                                        strMenuLabel = BaseFunctions.EscapeForXMLAttributeValue(DTMModule.Resource.GetResourceLabel(useLabel, dataSet));
										strMenuDescription = BaseFunctions.EscapeForXMLAttributeValue(DTMModule.Resource.GetResourceDescription(resMenuElements[i, 0], dataSet));

										// find and read the documentation string attribute
										string strDocumentation = "";
										// When the Help attribute is present and non-empty, it
										// becomes the documentation text passed to FoundVariable;
										// otherwise an empty string is passed.
										iAttrId = deviceDriver.GetTLOAttributeId(shTLOMenuItem, (short) AttributeID.Help);
										if (iAttrId != 0)
										{
											attrDocumentation = deviceDriver.TriggerObserve(iAttrId, onofflineInx, out attrFlags, out paramFlags) as IAttrValueStringId;
											if ((attrDocumentation != null) && (attrDocumentation.GetValue() != ""))
											{
												strDocumentation = BaseFunctions.EscapeForXMLAttributeValue(attrDocumentation.GetValue());
											}
										}

                                        pEvents.FoundVariable(resMenuElements[i, 0], strMenuLabel, strMenuDescription, strLabelText, strDocumentation);
									}
								}
							}
						}
						break;
					case _cstrDianavMETHOD:
                        // Methods are reported with their label and description only; no value is
                        // read for them.
                        strMenuLabel       = BaseFunctions.EscapeForXMLAttributeValue(DTMModule.Resource.GetResourceLabel(resMenuElements[i, 0], dataSet));
                        strMenuDescription = BaseFunctions.EscapeForXMLAttributeValue(DTMModule.Resource.GetResourceDescription(resMenuElements[i, 0], dataSet));
						pEvents.FoundMethod(resMenuElements[i, 0], strMenuLabel, strMenuDescription);
						break;
				}
            }

            // fire event
            pEvents.ExitMenu(strMenuId, strMenuTitle, iLevel);
        }

        #region unused member

        public override object GetValue(DATASET enDataSet, int ObjectId)
        {
            return null;
        }
        public override bool SetValue(DATASET enDataSet, int ObjectId, object Value)
        {
            return false;
        }
        public override bool WriteValue(DATASET enDataSet, int ObjectId, object Value)
        {
            return false;
        }

        
        public override void StartObserveValue(DATASET enDataSet, int ObjectId)
        {
        }

        public override void StopObserveValue(DATASET enDataSet, int ObjectId)
        {
        }
 
        public override bool PreValidateGUIValue(DATASET enDataSet, int ObjectId, ref object Value)
        {
            return true;
        }
        public override bool ValidateGUIValue(DATASET enDataSet, int ObjectId, object Value)
        {
            return true;
        }

        public override bool WriteGUIValue(DATASET enDataSet, int ObjectId, object Value)
        {
            return true;
        }

        public override bool StartMenu(DATASET enDataSet, int ObjectId)
        {
            return true;
        }
        public override bool ExitMenu(DATASET enDataSet, int ObjectId)
        {
            return true;
        }

        public override bool EnterMenuObject(DATASET enDataSet, int MenuId, int ValueId)
        {
            return true;
        }
        public override bool ExitMenuObject(DATASET enDataSet, int MenuId, int ValueId)
        {
            return true;
        }

        public override CWGenericDataType GetObject(DATASET enDataSet, int ValueId)
        {
            return null;
        }


        #region dynamic UI

        public override bool ShowObject(DATASET enDataSet, int ValueId)
        {
            return true;
        }
        public override int GetIdByName(DATASET dataset, string VariableName)
        {
            return 0;
        }
        public override bool AddObject(int NewId, CWGenericDataType data, ObjectChanged ChangeCallBack)
        {
            return true;
        }
        #endregion //dynamic UI

        /// <summary>
        /// Initializes the dataset; does nothing here.
        /// </summary>
        /// <param name="DtmDeviceName"></param>
        public override void InitializeDataSet(string DtmDeviceName)
        {
        }


        #endregion //unused member
		/// <summary>
		/// 	Helper class to start up an asynchronous operation to generate documentation xml string.
		/// </summary>
		private class DocumentationThread
		{
			/// <summary>
			/// Holds the arguments of one documentation request and runs CreateDocumentation for
			/// them on its own named thread.
			/// </summary>
			private const string _WorkerThreadName = "Documentation Creation Worker Thread";
			private string _module;
			private DATASET _dataset;
			private Thread _Thread;
            private CWDDBusinessObject _BO;
            private DocumentationFinished _callback;

            /// <summary>
            /// Stores the arguments only; the thread is created later, in Run.
            /// </summary>
            public DocumentationThread(string module, DATASET dataset, CWDDBusinessObject buisnessObject, DocumentationFinished callback)
			{
                _module      = module;
                _dataset     = dataset;
				_Thread      = null;
                _BO          = buisnessObject;
                _callback    = callback;
			}

			public void Run()
			{
				// Each Run starts a new named thread running CreateDocumentationRoutine and
				// returns without waiting for it.
				ThreadStart starter = new ThreadStart (CreateDocumentationRoutine);
				_Thread = new Thread(starter);
				_Thread.Name = _WorkerThreadName;
				_Thread.Start();
			}

			

			private void CreateDocumentationRoutine()
			{
                // Invokes the callback exactly once. On success it passes the text; on failure it
                // passes an empty text, error set to true and the exception message.
                string completetionDescription = string.Empty;
                bool error = false;
                string done = string.Empty;

				try
				{
                    done += _BO.CreateDocumentation(_module, _dataset);
				}
				catch (Exception ex)
				{
                    error = true;
					completetionDescription = ex.Message;
				}

                // The callback is invoked outside the try, so an exception thrown by the callback
                // itself is not turned into an error report.
                _callback.Invoke(done, error, completetionDescription);
			}
		}

        /// <summary>
        /// Acquires an attribute value synchronously. If no update arrives within the timeout,
        /// the value is read directly.
        /// It returns the attribute flags and parameter flags as well as the result.
        /// </summary>
        private sealed class SyncStartObserve
        {
            /// <summary>
            /// Time in milliseconds (60 seconds) that AcquireAttributeValue waits for an accepted
            /// callback before it reads the value directly.
            /// </summary>
            private const int _WaitTimeout = 60000;
            private AutoResetEvent _AutoResetEvent = new AutoResetEvent(false);
            private IAttributeValueBase _Result = null;
            private tAttributeFlags _attrFlags = 0;
            private tParamFlags _paramFlags = 0;
            /// <summary>
            /// Set when the Value attribute of a variable is requested online. Callback then
            /// accepts only updates fresh from the device.
            /// </summary>
            private bool _MustBeFromDevice = false;

            public IAttributeValueBase AcquireAttributeValue(IDeviceDriver deviceDriver, short tloId, short attrId, eOnOfflineIdx onOffline, out tAttributeFlags attrFlags, out tParamFlags paramFlags)
            {
                // Starts observing, waits for Callback to accept an update, and on timeout reads
                // the value once with TriggerObserve. Observation is stopped in both cases. An
                // attribute id of 0 returns null with both flags set to zero.
                tObserverCallBack callback = new tObserverCallBack(Callback);

                // An online variable value must come from the device
                if (onOffline == eOnOfflineIdx.Online &&
                    attrId == (short)AttributeID.Value &&
                    deviceDriver.GetTLOKind(tloId) >= eTLOKind.Variable)
                {
                    _MustBeFromDevice = true;
                }

                int iOnlineAttributeId = deviceDriver.GetTLOAttributeId(tloId, attrId);
                if (iOnlineAttributeId != 0)
                {
                    // StartObserve writes its own flags into _attrFlags and _paramFlags. An
                    // accepted callback overwrites them, and those are the flags returned after a
                    // successful wait.
                    deviceDriver.StartObserve(iOnlineAttributeId, onOffline, callback, out _attrFlags, out _paramFlags);
                    if (_AutoResetEvent.WaitOne(_WaitTimeout, false))
                    {
                        attrFlags = _attrFlags;
                        paramFlags = _paramFlags;
                    }
                    else
                    {
                        // Not initialized, thus I try it directly
                        _Result = deviceDriver.TriggerObserve(iOnlineAttributeId, onOffline, out attrFlags, out paramFlags);
                    }
                    // Observation is stopped with the same delegate instance that was given to
                    // StartObserve.
                    deviceDriver.StopObserve(iOnlineAttributeId, onOffline, callback);
                }
                else
                {
                    attrFlags = 0;
                    paramFlags = 0;
                }

                return _Result;
            }

            public void Callback(IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx byOnline)
            {
                // With _MustBeFromDevice false, every update is accepted. Otherwise an update
                // counts only when it is flagged FromDevice without DefaultValue, or flagged
                // ReadOnlyCopy. Rejected updates leave the wait running.
                if (!_MustBeFromDevice || (
                    // this attribute value must be a fresh read from the device
                    ((enFlags & tParamFlags.FromDevice) != 0 &&     // is updated from the device
                    (enFlags & tParamFlags.DefaultValue) == 0) ||   // is not just initialized
                    (enFlags & tParamFlags.ReadOnlyCopy) != 0))    // is from the offline dataset, this happens only when it is from the device
                {
                    _Result = newValue;
                    _attrFlags = byFlags;
                    _paramFlags = enFlags;
                    _AutoResetEvent.Set();
                }
            }
        }
        /// <summary>
        /// Numeric values of the method status variable as read in OnMethodStatusUpdate; each
        /// number must match the value the driver reports for that status.
        /// </summary>
        private enum MethodStatus
        {
            inActive = 0,
            begin_method_sequence = 1,
            end_method_sequence = 2,
            running = 3,
            waiting_UserInput = 4,
            waiting_IO = 5,
            waiting_Time = 6,
            aborting = 7,
            finished = 8
        }
    }
	#endregion // CWDDBusinessObject
}
