using System;
using SDKTYPELIBLib;
using DeviceDriverAccess;
using ZenbeFen.BaseDefinitions;

namespace XPComponent.DDSDK1Manager
{
	/// <summary>
	/// The SDK of one DTM: created for the DTM and its device driver (Initialize), it hands out the
	/// DD objects of the driver and their observers, and tells the DD information of the DTM.
	/// It is released with the DTM (when the DTM goes back to Created), or by Release.
	/// </summary>
	public class DDSDKManager
	{
		#region Local Types
		/// <summary>
		/// The DD information of the DTM served: its data path and version.
		/// </summary>
		private class SDKDDInformation : SDKTYPELIBLib.ISDKDDInformation3
		{
			private CyleNor.CWBaseDTM _DTMModule;

			public SDKDDInformation(CyleNor.CWBaseDTM dtmModule)
			{
				_DTMModule = dtmModule;
			}

			public string DataPath
			{
				get { return _DTMModule.DtmDataPath; }
			}

			public string DtmVersion
			{
				get { return _DTMModule.DTMVersion; }
			}
		}
		#endregion

		#region Local variables
		private CyleNor.CWBaseDTM _DTMModule;
		private DeviceDriverAccess.IDeviceDriver _DDCDeviceDriver;
		private SDKObserverManager _ObserverManager;
		private SDKDDInformation _DDInformation;
		#endregion

		public void Initialize(CyleNor.CWBaseDTM dtmModule, DeviceDriverAccess.IDeviceDriver pDeviceDriver)
		{
			_DTMModule = dtmModule;

			_DDCDeviceDriver = pDeviceDriver;

			_DDInformation = new SDKDDInformation(dtmModule);

			_ObserverManager = new SDKObserverManager();

			_ObserverManager.Initialize(dtmModule, pDeviceDriver, this);

			_DTMModule.Delegates.DelegateStateChanged += OnDTMStateChanged;
		}

		/// <summary>
		/// Releases every object observer handed out, and with them their attribute observers.
		/// </summary>
		public void Release()
		{
			if(_DTMModule != null)
			{
				_DTMModule.Delegates.DelegateStateChanged -= OnDTMStateChanged;
				_DTMModule = null;

				_ObserverManager.Release();

				_DDCDeviceDriver = null;
			}
		}

		/// <summary>
		/// The DTM is released when it goes back to the Created state.
		/// </summary>
		private void OnDTMStateChanged(FDT_STATE oldState, FDT_STATE newState)
		{
			if(newState == FDT_STATE.Created)
			{
				Release();
			}
		}

		/// <summary>
		/// An ISDKDDInformation3 of the DTM served.
		/// </summary>
		public object DDInformation
		{
			get { return _DDInformation; }
		}

		/// <summary>
		/// The DD object of the driver with this name, or null when the driver has none.
		/// </summary>
		public SDKTYPELIBLib.ISDKDDObjectID GetDDObjectID(string strName, SDKTYPELIBLib.enumSDKAccessType enAccessMode)
		{
			short idTLO = _DDCDeviceDriver.GetTLOId(strName);

			return idTLO != 0 ? new SDKDDObjectID(idTLO, strName, enAccessMode) : null;
		}

		/// <summary>
		/// One object observer per DD object and access mode: the same object gives the same observer.
		/// </summary>
		public SDKTYPELIBLib.ISDKObjectObserver GetObjectObserver(SDKTYPELIBLib.ISDKDDObjectID pDDObject)
		{
			return _ObserverManager.GetObjectObserver(pDDObject);
		}
	}
}
