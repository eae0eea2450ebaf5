/*
 * Serves cached standard attribute observers for one device object, identified by a TLO id and an
 * access type. It also tracks the enable state that those observers report back through
 * ISDKParentObserver. A SDKObserverManager creates the object and calls Initialize, which
 * registers it with the manager through Attach; Release undoes that with Detach.
 * GetStdAttributeObserver asks the device driver for the object's TLO kind and maps the requested
 * observer kind plus that TLO kind to an attribute slot. It then resolves the slot to a driver
 * attribute id, and builds and initializes the matching observer class. Attribute observers then
 * attach here for handles, and enabling the first handle or disabling the last one switches the
 * object's manager entry on or off.
 */
using System;
using DeviceDriverAccess;
using ZenbeFen.Tracer;
using System.Collections;

using Types;

using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager
{
	/// <summary>
	/// Summary description for SDKObjectObserver.
	/// </summary>
	public class SDKObjectObserver : SDKTYPELIBLib.ISDKObjectObserver, ISDKParentObserver
	{
		#region Local Types
		/// <summary>
		/// Per-handle record kept in _AttachedObservers: the attribute observer that attached, the
		/// attribute id it passed, whether the handle is currently counted as enabled, and a flag
		/// that Detach sets when removal has to be deferred.
		/// </summary>
		private class UpdateInfoType
		{
			public SDKAttrObserver pAttrObserver;
			public int iAttributeId;
			public bool bEnabled;
			public bool bToRemove;
		}
		#endregion

		#region Local variables
		/// <summary>
		/// Passed on to each attribute observer's Initialize; its Tracer is cached in _Tracer
		/// during Initialize.
		/// </summary>
		private CyleNor.CWBaseDTM _DTMModule;
		/// <summary>
		/// Used to read the TLO kind and to resolve attribute slots to attribute ids; if Initialize
		/// got no driver this stays null, and GetStdAttributeObserver then fails inside its try
		/// block and returns null.
		/// </summary>
		private DeviceDriverAccess.IDeviceDriver _DDCDeviceDriver;
		private SDKObserverManager _ObserverManager;
		private ZenbeFen.Tracer.CWTracer _Tracer;
		/// <summary>
		/// Access type this object was registered under; together with _idTLO it selects the
		/// manager entry used by Attach, Enable, Disable and Detach.
		/// </summary>
		private SDKTYPELIBLib.enumSDKAccessType _enAccessType;
		/// <summary>
		/// Last handle given out by Attach; it is pre-incremented, so the first handle on a new
		/// object is 1 and the value only grows.
		/// </summary>
		private int _lLastSDKHandle = 0;
		/// <summary>
		/// Number of attached handles whose bEnabled is true; only its moves between 0 and 1 switch
		/// the manager's enabled flag.
		/// </summary>
		private int _lEnabledCounter = 0;
		/// <summary>
		/// When true, Detach defers removal: it disables the handle and marks it bToRemove instead
		/// of deleting the entry.
		/// </summary>
		private bool _bUpdating = false;
		private Int16 _idTLO;
		/// <summary>
		/// Cache of standard attribute observers keyed by the int value of
		/// enumSDKStdAttributeObserver, so each kind is built at most once per object; Release sets
		/// it to null.
		/// </summary>
		private Hashtable _AttributeObservers;
		/// <summary>
		/// Maps a handle returned by Attach to its UpdateInfoType record.
		/// </summary>
		private Hashtable _AttachedObservers;
		private string _strVarName;
		#endregion

		/// <summary>
		/// Read by attribute observers, which receive this object as their parent in their
		/// Initialize call.
		/// </summary>
		short ISDKParentObserver.TLOId
		{
			get { return _idTLO; } 
		}

		string ISDKParentObserver.VarName
		{
			get { return _strVarName; } 
		}
		
		internal SDKObserverManager ObserverManager
		{
			get { return _ObserverManager; } 
		}
		
		/// <summary>
		/// Creates the two tables only; the object cannot serve observers until Initialize supplies
		/// the module, manager and driver.
		/// </summary>
		public SDKObjectObserver()
		{
			_AttributeObservers = new Hashtable();

			_AttachedObservers = new Hashtable();
		}
		
		/// <summary>
		/// Stores the collaborators and registers with the manager. dtmModule and pObserverManager
		/// must be non-null because both are dereferenced here. The manager's Attach raises the
		/// attached count of its entry for (idTLO, enAccessType) and does nothing if no such entry
		/// exists.
		/// </summary>
		internal void Initialize(CyleNor.CWBaseDTM dtmModule, SDKObserverManager pObserverManager, DeviceDriverAccess.IDeviceDriver pDeviceDriver, SDKTYPELIBLib.enumSDKAccessType enAccessType, Int16 idTLO,
			string strVarName)
		{
			_DTMModule = dtmModule;
			
			_ObserverManager = pObserverManager;
			
			_Tracer = dtmModule.Tracer;
			
			_enAccessType = enAccessType;
			
			_idTLO = idTLO;

			// A null driver leaves the field as it was instead of overwriting it.
			if(pDeviceDriver != null)
				_DDCDeviceDriver = pDeviceDriver;
			
			_ObserverManager.Attach(_idTLO, _enAccessType);

			_strVarName = strVarName;
		}
		
		/// <summary>
		/// Tears down in a fixed order: it releases every cached attribute observer and drops the
		/// cache, checks that no handles remain attached, then undoes the Attach made in
		/// Initialize. Afterwards the tables, manager, driver and tracer are null, so no other
		/// method can be used.
		/// </summary>
		internal void Release()
		{
			SDKAttrObserver pSDKAttrObserver;

			foreach(DictionaryEntry ptrCurrAttrObserver in _AttributeObservers)
			{
				pSDKAttrObserver = (SDKAttrObserver)ptrCurrAttrObserver.Value;
				pSDKAttrObserver.Release();
			}
			_AttributeObservers.Clear();
			_AttributeObservers = null;
			
			// Runs after the attribute observers' Release calls above, which is when all their
			// handles are expected to be detached.
			_Tracer.Assert(_AttachedObservers.Count == 0, "Not all attribute observers were detached!");
			_AttachedObservers = null;
			
			// Lowers the manager's attached count for this object; when it reaches zero the
			// manager clears the entry's enabled flag.
			_ObserverManager.Detach(_idTLO, _enAccessType);
			_ObserverManager = null;
			
			this._DDCDeviceDriver = null;
			this._Tracer = null;
		}
		
		public SDKTYPELIBLib.ISDKObserver GetAttributeObserver(string strProgID)
		{
			return null;
		}
		
		/// <summary>
		/// Returns the cached observer for the requested kind, or builds one. Building needs a
		/// known TLO kind and a nonzero attribute id for the slot chosen by the pair of observer
		/// kind and TLO kind; an unknown kind, an unsupported pair or an exception gives null.
		/// Example: Validity reads slot 2 on a TLO_Datalink but slot 3 on TLO_PV, TLO_Bit, TLO_CD
		/// or TLO_String. If the driver returns 0 for that slot, nothing is created or cached.
		/// </summary>
		public SDKTYPELIBLib.ISDKObserver GetStdAttributeObserver(SDKTYPELIBLib.enumSDKStdAttributeObserver idStdAttributeObserver)
		{
			_Tracer.TraceIn();

			_Tracer.Trace(TRACE_MODULE.TRACE_ENG_HHST, TRACE_LEVEL.TRACE_EXCESSIVE, "Try to get GetStdAttributeObserver for " + idStdAttributeObserver);

			SDKAttrObserver pAttrObserver = null;

			try
			{
				// The cache key is the enum's int value; the same cast is used for Add and for the
				// lookup in the else branch.
				if(!_AttributeObservers.Contains((int) idStdAttributeObserver))
				{
					_Tracer.Trace(TRACE_MODULE.TRACE_ENG_HHST, TRACE_LEVEL.TRACE_EXCESSIVE, "No existing instance found");

					// Queried on each cache miss, so a request that produced nothing is tried
					// again from scratch on the next call.
					eTLOKind enTLOKind = _DDCDeviceDriver.GetTLOKind(_idTLO);

					if(enTLOKind != eTLOKind.TLO_Unknown)
					{
						// 0 means not available: it is the initial value, GetAttributeId returns
						// it on failure, and each case tests for it before creating an observer.
						int iIndex = 0;
						int iIndex2 = 0;
						
						// Each case sets iIndex only for the TLO kinds it supports, so other kinds
						// leave it 0; observer kinds absent from this switch leave pAttrObserver
						// null.
						switch(idStdAttributeObserver)
						{
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_ScaledValue:
							{
								// For a TLO_CD the observer is created when slot 7 resolves, and
								// the id for slot 13 goes to its constructor. That id is read from
								// the driver without GetAttributeId, so a driver exception here
								// reaches the outer catch and the method returns null.
								iIndex2 = 0;
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(7);
										iIndex2 = _DDCDeviceDriver.GetTLOAttributeId(_idTLO, 13);//ADI_ValueEngNotScaled
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverScaledValue(iIndex2);
								}
								break;
							}
							// Uses slot 7 like ScaledValue, Status and Available, so for a TLO_CD
							// these kinds differ only in the observer class built.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_ValidValue:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(7);//Status
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverValidValue();
								}
								break;
							}
							// Only a TLO_CD_Enum is supported, through slot 2.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_MenuItemsExt:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD_Enum:
										iIndex = GetAttributeId(2);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverMenuItemsExt();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Validity:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_PV:
										iIndex = GetAttributeId(3);
										break;

									case eTLOKind.TLO_Bit:
										iIndex = GetAttributeId(3);
										break;

									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(3);
										break;

									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(2);
										break;
									case eTLOKind.TLO_String:
										iIndex = GetAttributeId(3);
										break;
								}
	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverValidity();
								}
								break;
							}
							// Slot 2 for TLO_PV, TLO_String and TLO_AB.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Handling:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_PV:
										iIndex = GetAttributeId(2);
										break;

									case eTLOKind.TLO_String:
										iIndex = GetAttributeId(2);
										break;

									case eTLOKind.TLO_AB:
										iIndex = GetAttributeId(2);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverHandling();
								}
								break;
							}
							// Both kinds share slot 5 on TLO_CD and TLO_CMD and the same class,
							// but they are cached under separate keys, so each gets its own
							// instance.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Alarm:
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Acknowledge:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(5);
										break;
									case eTLOKind.TLO_CMD:
										iIndex = GetAttributeId(5);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverUnit();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Status:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(7);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverStatus();
								}
								break;
							}
                            // Same TLO kind as Status but slot 14 and a different observer class.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_StatusT:
                                {
                                    switch (enTLOKind)
                                    {
                                        case eTLOKind.TLO_CD:
                                            iIndex = GetAttributeId(14);
                                            break;
                                    }


                                    if (iIndex != 0)
                                    {
                                        pAttrObserver = new SDKAttrObserverStatusExt();
                                    }
                                    break;
                                }
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_RangesAdvanced:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(4);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverRanges();
								}
								break;
							}
							// The slot depends on the kind: 11 for a TLO_CD, 4 for a TLO_CD_Enum.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_LabelRefString:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(11);
										break;

									case eTLOKind.TLO_CD_Enum:
										iIndex = GetAttributeId(4);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new CSDKAttrObserverLabelRefString();
								}
								break;
							}
							// Each TLO kind listed reads slot 0; the buffer kinds are not listed,
							// so they reach the check below with iIndex 0.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Label:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_List:
										iIndex = GetAttributeId(0);
										break;

									case eTLOKind.TLO_CD_Enum:
										iIndex = GetAttributeId(0);
										break;

									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(0);
										break;

									case eTLOKind.TLO_PV:
										iIndex = GetAttributeId(0);
										break;

									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(0);
										break;

									case eTLOKind.TLO_CMD:
										iIndex = GetAttributeId(0);
										break;

									case eTLOKind.TLO_Bit:
										iIndex = GetAttributeId(0);
										break;

									case eTLOKind.TLO_AB:
										iIndex = GetAttributeId(0);
										break;

									case eTLOKind.TLO_String:
										iIndex = GetAttributeId(0);
										break;

									case eTLOKind.TLO_Data:
										iIndex = GetAttributeId(0);
										break;
                                    case eTLOKind.TLO_AlarmGroup:
                                        iIndex = GetAttributeId(0);
                                        break;
								}
	
								// When no mapped id was found, CD, CD_Enum and PV fall back to a
								// label-module watcher built on the label-reference attribute (11
								// for CD, 4 otherwise). When that id also resolves to 0, no
								// watcher is handed out.
								if(iIndex != 0)
								{
									pAttrObserver = new CSDKAttrObserverLabel();
								}
								else
								{	
									if(_DDCDeviceDriver.GetTLOKind(_idTLO) == eTLOKind.TLO_CD)
									{
										pAttrObserver = new CSDKAttrObserverLabelOverLabelModule();
										iIndex = GetAttributeId(11);
									}
									if(_DDCDeviceDriver.GetTLOKind(_idTLO) == eTLOKind.TLO_CD_Enum)
									{
										pAttrObserver = new CSDKAttrObserverLabelOverLabelModule();
										iIndex = GetAttributeId(4);
									}
									if(_DDCDeviceDriver.GetTLOKind(_idTLO) == eTLOKind.TLO_PV)
									{
										pAttrObserver = new CSDKAttrObserverLabelOverLabelModule();
										iIndex = GetAttributeId(4);
									}
									if(iIndex == 0)
										pAttrObserver = null;
								}
								break;
							}
							// The same eleven TLO kinds as Label, all reading slot 1, but with no
							// fallback when the id is 0.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Help:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_List:
										iIndex = GetAttributeId(1);
										break;

									case eTLOKind.TLO_CD_Enum:
										iIndex = GetAttributeId(1);
										break;

									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(1);
										break;

									case eTLOKind.TLO_PV:
										iIndex = GetAttributeId(1);
										break;

									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(1);
										break;
                                    case eTLOKind.TLO_AlarmGroup:
                                        iIndex = GetAttributeId(1);
                                        break;
                                    case eTLOKind.TLO_CMD:
                                        iIndex = GetAttributeId(1);
                                        break;
                                    case eTLOKind.TLO_Bit:
                                        iIndex = GetAttributeId(1);
                                        break;  
                                    case eTLOKind.TLO_AB:
                                        iIndex = GetAttributeId(1);
                                        break;
                                    case eTLOKind.TLO_String:
                                        iIndex = GetAttributeId(1);
                                        break;
                                    case eTLOKind.TLO_Data:
                                        iIndex = GetAttributeId(1);
                                        break;
                                }

	
								if(iIndex != 0)
								{
									pAttrObserver = new CSDKAttrObserverHelp();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_FormatString:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(10);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new CSDKAttrObserverFormatString();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_EditFormatString:
								{
									switch(enTLOKind)
									{
										case eTLOKind.TLO_CD:
											iIndex = GetAttributeId(9);
											break;
									}

	
									if(iIndex != 0)
									{
										pAttrObserver = new CSDKAttrObserverEditFormatString();
									}
									break;
								}
							// ValidEnumItems, ValidEnumItemsExt, CurrentEnumItemLabel,
							// EnumLabelList and ValidEnumLabelList all read slot 8 of a TLO_CD and
							// differ only in the class built.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_ValidEnumItems:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(8);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverValidEnumItems();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_ValidEnumItemsExt:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(8);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverExtValidEnumItems();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_CurrentEnumItemLabel:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(8);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new CSDKAttrObserverCurrentEnumItemLabel();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_EnumLabelList:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(8);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new CSDKAttrObserverEnumLabelList();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_ValidEnumLabelList:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(8);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new CSDKAttrObserverValidEnumLabelList();
								}
								break;
							}
							// The slot differs per kind: 6 for TLO_CD, 3 for TLO_CMD, 7 for
							// TLO_AlarmGroup.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Type:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(6);
										break;

									case eTLOKind.TLO_CMD:
										iIndex = GetAttributeId(3);
										break;

									case eTLOKind.TLO_AlarmGroup:
										iIndex = GetAttributeId(7);
										break;
								}
							
	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverType();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Available:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(7);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverAvailable();
								}
								break;
							}
							// Builds the same class as Available, but for TLO_Datalink through
							// slot 1 and TLO_List through slot 0.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_AvailableExt:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(1);
										break;

									case eTLOKind.TLO_List:
										iIndex = GetAttributeId(0);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverAvailable();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_EditDisplayItems:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(2);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new CSDKAttrObserverEditDisplayItems();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_WriteAsOneItems:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_List:
										iIndex = GetAttributeId(0);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverWriteAsOneItems();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Rights:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CD:
										iIndex = GetAttributeId(12);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new CSDKAttrObserverEditFormatString();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Link:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(4);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new CSDKAttrObserverLink();
								}
								break;
							}
							// Slot 3 for a TLO_Datalink, 8 for a TLO_Data.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Data:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(3);
										break;

									case eTLOKind.TLO_Data:
										iIndex = GetAttributeId(8);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new CSDKAttrObserverData();
								}
								break;
							}
							// MaxValue and MinValue read slots 2 and 3 of a TLO_Bit; the _CMD
							// variants below build the same two classes from slots 6 and 7 of a
							// TLO_CMD.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_MaxValue:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_Bit:
										iIndex = GetAttributeId(2);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverMaxValue();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_MinValue:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_Bit:
										iIndex = GetAttributeId(3);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverMinValue();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_MaxValue_CMD:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CMD:
										iIndex = GetAttributeId(6);//ADI_ValueMaxEntry
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverMaxValue();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_MinValue_CMD:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CMD:
										iIndex = GetAttributeId(7);//ADI_ValueMinEntry
										break;
								}

								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverMinValue();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Scaling:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_CMD:
										iIndex = GetAttributeId(4);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverScaling();
								}
								break;
							}
							// All three buffer kinds read slot 2.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Members:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_Buffer:
										iIndex = GetAttributeId(2);
										break;

									case eTLOKind.TLO_BufferItem:
										iIndex = GetAttributeId(2);
										break;

									case eTLOKind.TLO_RecBuffer:
										iIndex = GetAttributeId(2);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverMembers();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_CycleTime:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_BufferItem:
										iIndex = GetAttributeId(4);
										break;

									case eTLOKind.TLO_RecBuffer:
										iIndex = GetAttributeId(4);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverCycleTime();
								}
								break;
							}
							// Width and Height read slots 5 and 6 for TLO_BufferItem,
							// TLO_RecBuffer and TLO_Datalink; Length reads slot 7 of a
							// TLO_BufferItem only.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Width:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_BufferItem:
										iIndex = GetAttributeId(5);
										break;

									case eTLOKind.TLO_RecBuffer:
										iIndex = GetAttributeId(5);
										break;

									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(5);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverWidth();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Height:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_BufferItem:
										iIndex = GetAttributeId(6);
										break;

									case eTLOKind.TLO_RecBuffer:
										iIndex = GetAttributeId(6);
										break;

									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(6);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverHeight();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Length:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_BufferItem:
										iIndex = GetAttributeId(7);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverLength();
								}
								break;
							}
							// XAxis and YAxis both read slot 3 of a TLO_RecBuffer; YAxis also
							// accepts a TLO_Datalink at slot 3.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_XAxis:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_RecBuffer:
										iIndex = GetAttributeId(3);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverXAxis();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_YAxis:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(3);
										break;

									case eTLOKind.TLO_RecBuffer:
										iIndex = GetAttributeId(3);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverYAxis();
								}
								break;
							}
							// Vectors and Emphasis both read slot 4 of a TLO_Datalink; Emphasis
							// also accepts a TLO_RecBuffer at slot 4.
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Vectors:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(4);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverVectors();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Orientation:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(7);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverOrientation();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Emphasis:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(4);
										break;

									case eTLOKind.TLO_RecBuffer:
										iIndex = GetAttributeId(4);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverEmphasis();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_LineColor:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(5);
										break;

									case eTLOKind.TLO_RecBuffer:
										iIndex = GetAttributeId(5);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverLineColor();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_LineType:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_Datalink:
										iIndex = GetAttributeId(6);
										break;

									case eTLOKind.TLO_RecBuffer:
										iIndex = GetAttributeId(6);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverLineType();
								}
								break;
							}
							case enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_KeyPoints:
							{
								switch(enTLOKind)
								{
									case eTLOKind.TLO_RecBuffer:
										iIndex = GetAttributeId(9);
										break;
								}

	
								if(iIndex != 0)
								{
									pAttrObserver = new SDKAttrObserverKeyPoints();
								}
								break;
							}
						}
						// An instance is cached only once its attribute id has resolved, so
						// requests that found no id leave the cache unchanged.
						if(pAttrObserver != null)
						{
							// Added before Initialize, so if Initialize throws the instance stays
							// cached and is returned by this call and later ones; the catch below
							// only traces the failure.
							_AttributeObservers.Add((int)idStdAttributeObserver, pAttrObserver);

							try
							{
								// Passes this object as parent, so the observer can call Attach,
								// Enable, Disable and Detach here; iIndex is now the resolved
								// attribute id, not the slot number.
								pAttrObserver.Initialize(_DTMModule, this, _DDCDeviceDriver, _enAccessType, idStdAttributeObserver, iIndex);

								_Tracer.Trace(TRACE_MODULE.TRACE_ENG_HHST, TRACE_LEVEL.TRACE_EXCESSIVE, "New attribute observer created and added");
							}
							catch (System.Exception e)
							{
								_Tracer.Exception(TRACE_MODULE.TRACE_ENG_HHST, "Failed to initialize a StdAttributeObserver.", e);
							}
						}
						else
						{
							// Reached when the observer kind is not in the switch, the TLO kind is
							// not supported for it, or its slot resolved to 0.
							_Tracer.Trace(TRACE_MODULE.TRACE_ENG_HHST, TRACE_LEVEL.TRACE_EXCESSIVE, String.Format("Failed to get StdAttributeObserver by '{0}' attribute. The Attribute doesn't expected for TLO Kind: {1}.", idStdAttributeObserver, enTLOKind));
						}
					}
					else
					{
						_Tracer.Trace(TRACE_MODULE.TRACE_ENG_HHST, TRACE_LEVEL.TRACE_EXCESSIVE, String.Format("Failed to get StdAttributeObserver by '{0}' attribute. The TLO Kind is unknown.", idStdAttributeObserver));
					}
				}
				else
				{
					pAttrObserver = (SDKAttrObserver)_AttributeObservers[(int)idStdAttributeObserver];
					_Tracer.Trace(TRACE_MODULE.TRACE_ENG_HHST, TRACE_LEVEL.TRACE_EXCESSIVE, "Returning existing attribute observer instance");
				}
			}
			catch(System.Exception e)
			{
				// Exceptions from the driver or from building the observer end here; pAttrObserver
				// is returned as it stands, which is null when the failure came before creation.
				_Tracer.Exception(TRACE_MODULE.TRACE_ENG_HHST, String.Format("Failed to get StdAttributeObserver by '{0}' attribute.", idStdAttributeObserver), e);
			}
			_Tracer.TraceOut();

			return pAttrObserver;
		}
		
		#region ISDKParentObserver Members
		
		/// <summary>
		/// Registers an attribute observer under a new handle that Enable, Disable and Detach then
		/// take. Each call makes a fresh entry, even for the same observer and attribute id; for
		/// example, two calls on a new object return 1 and 2.
		/// </summary>
		int ISDKParentObserver.Attach(int iAttributeId, SDKAttrObserver pSDKObserverCallback)
		{
			UpdateInfoType pUpdateInfo = new UpdateInfoType();
			
			pUpdateInfo.pAttrObserver = pSDKObserverCallback;
			
			pUpdateInfo.iAttributeId = iAttributeId;

			// A new handle starts disabled, so it does not count in _lEnabledCounter until Enable
			// is called.
			pUpdateInfo.bEnabled = false;

			pUpdateInfo.bToRemove = false;
			
			_lLastSDKHandle++;
			
			// The indexer replaces an entry if the key already exists, where Add would throw.
			_AttachedObservers[_lLastSDKHandle] = pUpdateInfo;
			
			return _lLastSDKHandle;
		}
		
		/// <summary>
		/// Marks the handle enabled and counts it; only a move of _lEnabledCounter from 0 to 1
		/// enables the manager entry. Unknown handles and repeated calls for an enabled handle
		/// change nothing. Example: enabling handles 1 and 2 moves the counter from 0 to 1,
		/// enabling the manager, then from 1 to 2 with no manager call.
		/// </summary>
		void ISDKParentObserver.Enable(int hCallback)
		{
			if(_AttachedObservers.Contains(hCallback))
			{
				UpdateInfoType pUpdateInfo = (UpdateInfoType)_AttachedObservers[hCallback];

				if(!pUpdateInfo.bEnabled)
				{
					pUpdateInfo.bEnabled = true;
					// Post-increment: the test sees the value from before the increment.
					if(_lEnabledCounter++ == 0)
					{
						_ObserverManager.Enable(_idTLO, _enAccessType);
					}
				}
			}
		}
		
		/// <summary>
		/// Mirror of Enable: only a move from 1 to 0 disables the manager entry. With handles 1 and
		/// 2 enabled, disabling 1 leaves the counter at 1 and the manager enabled; disabling 2 then
		/// turns the manager off.
		/// </summary>
		void ISDKParentObserver.Disable(int hCallback)
		{
			if(_AttachedObservers.Contains(hCallback))
			{
				UpdateInfoType pUpdateInfo = (UpdateInfoType)_AttachedObservers[hCallback];

				if(pUpdateInfo.bEnabled)
				{
					pUpdateInfo.bEnabled = false;
					// Pre-decrement: the test sees the value after the decrement.
					if(--_lEnabledCounter == 0)
					{
						_ObserverManager.Disable(_idTLO, _enAccessType);
					}
				}
			}
		}
		
		/// <summary>
		/// Removes the handle's entry and drops its observer reference, and ignores unknown
		/// handles. While _bUpdating is set the entry is kept instead: it is disabled, which can
		/// switch the manager off, and marked bToRemove.
		/// </summary>
		void ISDKParentObserver.Detach(int hCallback)
		{
			if(_AttachedObservers.Contains(hCallback))
			{
				UpdateInfoType pUpdateInfo = (UpdateInfoType)_AttachedObservers[hCallback];
				
				if(!_bUpdating)
				{
					pUpdateInfo.pAttrObserver = null;
					_AttachedObservers.Remove(hCallback);
				}
				else
				{
					((ISDKParentObserver)this).Disable(hCallback);
					pUpdateInfo.bToRemove = true;
				}
			}
		}
		
		#endregion

		/// <summary>
		/// Resolves a per-kind attribute slot to the driver's attribute id for this TLO. It returns
		/// 0 both when the driver reports 0 and when the call throws, after tracing the exception;
		/// callers treat 0 as unavailable.
		/// </summary>
		private Int32 GetAttributeId(Int16 idx)
		{
			Int32 id = 0;
			try
			{
				id = _DDCDeviceDriver.GetTLOAttributeId(_idTLO, idx);
			}
			catch(System.Exception e)
			{
				_Tracer.Exception(TRACE_MODULE.TRACE_ENG_HHST, e);
			}
			return id;
		}
	}
}
