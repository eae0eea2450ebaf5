/*
 * Keeps one SDKObjectObserver per device object and access type, creating it on the first request
 * and returning the same instance afterwards. Entries live in two hashtables, one for readable and
 * one for writeable access, keyed by object ID. Object observers report back through Attach,
 * Detach, Enable and Disable, which change an entry's attach count and enabled flag; only Release
 * removes entries.
 */
using System;
using SDKTYPELIBLib;
using DeviceDriverAccess;
using ZenbeFen.Tracer;
using System.Collections;

namespace XPComponent.DDSDK1Manager
{
	/// <summary>
	/// Summary description for SDKObserver.Manager.
	/// </summary>
	public class SDKObserverManager
	{
		#region Local Types
		/// <summary>
		/// Bookkeeping for one cached object observer: lAttachedCounter counts Attach calls not yet
		/// matched by Detach, and bEnabled is set by Enable and cleared by Disable or by the last
		/// Detach.
		/// </summary>
		private class ObjectObserverInfo
		{
			public SDKObjectObserver ObjectObserver;
			
			public bool bEnabled;
			
			public bool bToRemove;
			
			public long lAttachedCounter;
		}
		#endregion
		
		#region Local variables
		private CyleNor.CWBaseDTM _DTMModule;
		private DeviceDriverAccess.IDeviceDriver _DDCDeviceDriver;
		private ZenbeFen.Tracer.CWTracer _Tracer;
		/// <summary>
		/// Indexed by the int value of enumSDKAccessType; the constructor fills the two slots, one
		/// for Readable and one for Writeable.
		/// </summary>
		private Hashtable [] _ObjectObserver;
		private DDSDKManager _SDKManager;
		#endregion
		
		
		
		internal DDSDKManager SDKManager
		{
			get { return _SDKManager; }
		}

		
		internal SDKObserverManager()
		{
			_ObjectObserver = new Hashtable[2];
			_ObjectObserver[(int)SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessType_Readable] = new Hashtable();
			_ObjectObserver[(int)SDKTYPELIBLib.enumSDKAccessType.enumSDKAccessType_Writeable] = new Hashtable();
		}
		
		/// <summary>
		/// Stores nothing when pDeviceDriver is null, leaving _DTMModule null;
		/// SDKObjectObserver.Initialize dereferences the module, so GetObjectObserver needs a prior
		/// call with a driver.
		/// </summary>
		internal void Initialize(CyleNor.CWBaseDTM dtmModule, DeviceDriverAccess.IDeviceDriver pDeviceDriver, DDSDKManager sdkManager)
		{
			if(pDeviceDriver != null)
			{
				_DDCDeviceDriver = pDeviceDriver;
			
				_Tracer = dtmModule.Tracer;
			
				_DTMModule = dtmModule;
			
				_SDKManager = sdkManager;
			}
		}
		
		/// <summary>
		/// Releases every object observer. Each Release calls Detach here, which changes only the
		/// entry's fields, so the table being enumerated is not modified. It also runs while table
		/// i is still set, before that table is cleared and nulled.
		/// </summary>
		internal void Release()
		{
			_DDCDeviceDriver = null;
			
			for(int i=0; i<2; i++)
			{
				foreach(DictionaryEntry ptrObserver in _ObjectObserver[i])
				{
					ObjectObserverInfo pObjectObserverInfo = (ObjectObserverInfo)ptrObserver.Value;
					pObjectObserverInfo.bEnabled = false;
					pObjectObserverInfo.ObjectObserver.Release();
				}
				_ObjectObserver[i].Clear();
				_ObjectObserver[i] = null;
			}

			_Tracer = null;
			
			_DTMModule = null;
		}
		
		/// <summary>
		/// Unknown IDs are ignored; GetObjectObserver adds the entry before calling Initialize, so
		/// this call finds it.
		/// </summary>
		internal void Attach(int idTLO, SDKTYPELIBLib.enumSDKAccessType enAccessMode)
		{
			if(_ObjectObserver[(int)enAccessMode].Contains(idTLO))
			{
				ObjectObserverInfo pObjectObserverInfo = (ObjectObserverInfo)_ObjectObserver[(int)enAccessMode][idTLO];

				pObjectObserverInfo.lAttachedCounter++;
			}
		}
		
		internal void Enable(int idTLO, SDKTYPELIBLib.enumSDKAccessType enAccessMode)
		{
			if(_ObjectObserver[(int)enAccessMode].Contains(idTLO))
			{
				ObjectObserverInfo pObjectObserverInfo = (ObjectObserverInfo)_ObjectObserver[(int)enAccessMode][idTLO];
				
				pObjectObserverInfo.bEnabled = true;
			}
		}
		
		internal void Disable(int idTLO, SDKTYPELIBLib.enumSDKAccessType enAccessMode)
		{
			if(_ObjectObserver[(int)enAccessMode].Contains(idTLO))
			{
				ObjectObserverInfo pObjectObserverInfo = (ObjectObserverInfo)_ObjectObserver[(int)enAccessMode][idTLO];
				
				pObjectObserverInfo.bEnabled = false;
			}
		}
		
		/// <summary>
		/// At zero the entry is disabled but stays in the table, so a later GetObjectObserver
		/// returns the same instance.
		/// </summary>
		internal void Detach(int idTLO, SDKTYPELIBLib.enumSDKAccessType enAccessMode)
		{
			if(_ObjectObserver[(int)enAccessMode].Contains(idTLO))
			{
				ObjectObserverInfo pObjectObserverInfo = (ObjectObserverInfo)_ObjectObserver[(int)enAccessMode][idTLO];

				pObjectObserverInfo.lAttachedCounter--;
				
				if(pObjectObserverInfo.lAttachedCounter == 0)
				{
					if(pObjectObserverInfo.bEnabled)
					{
						pObjectObserverInfo.bEnabled = false;
					}
				}
			}
		}
		
		/// <summary>
		/// Looks the object up by its ID in the table chosen by its access mode, so one ID can have
		/// both a readable and a writeable observer. On a miss the new entry starts disabled with a
		/// count of 0, which the Attach inside Initialize raises to 1.
		/// </summary>
		internal SDKTYPELIBLib.ISDKObjectObserver GetObjectObserver(SDKTYPELIBLib.ISDKDDObjectID pDDObject)
		{
			SDKObjectObserver pSDKObjObserver = null;
			
			ObjectObserverInfo pObjectObserverInfo;
			
			if(_ObjectObserver[(int)pDDObject.AccessMode].Contains(pDDObject.ID))
			{
				pObjectObserverInfo = (ObjectObserverInfo)_ObjectObserver[(int)pDDObject.AccessMode][pDDObject.ID];
				
				pSDKObjObserver = pObjectObserverInfo.ObjectObserver;
			}
			else
			{
				pSDKObjObserver = new SDKObjectObserver();
				
				pObjectObserverInfo = new ObjectObserverInfo();
				
				pObjectObserverInfo.bEnabled = false;
				
				pObjectObserverInfo.lAttachedCounter = 0;
				
				pObjectObserverInfo.bToRemove = false;
				
				pObjectObserverInfo.ObjectObserver = pSDKObjObserver;
				
				_ObjectObserver[(int)pDDObject.AccessMode].Add(pDDObject.ID, pObjectObserverInfo);
				
				// Initialize calls Attach, which finds the entry added above.
				pSDKObjObserver.Initialize(_DTMModule, this, _DDCDeviceDriver, pDDObject.AccessMode, (short)pDDObject.ID, ((SDKDDObjectID) pDDObject).Name);
			}
			
			return pSDKObjObserver;
		}
	}
}
