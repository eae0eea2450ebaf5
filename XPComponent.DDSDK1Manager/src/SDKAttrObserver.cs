using System;
using System.Collections;
using DeviceDriverAccess;
using ZenbeFen.Tracer;

using Types;

using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager
{
	/// <summary>
	/// The object observer as its attribute observers see it: they attach to it, and tell it when
	/// they start and stop observing the driver.
	/// </summary>
	public interface ISDKParentObserver
	{
		short TLOId { get; }

		string VarName { get; }

		int Attach(int iAttributeId, SDKAttrObserver pSDKObserverCallback);

		void Enable(int hCallback);

		void Disable(int hCallback);

		void Detach(int hCallback);
	}

	/// <summary>
	/// Observes one attribute of a DD object through the driver's observe interface. The driver is
	/// observed while at least one attached client is enabled; each value the driver reports is
	/// handed to the enabled clients (GetValue).
	/// </summary>
	public abstract class SDKAttrObserver : SDKTYPELIBLib.ISDKObserver
	{
		#region Local Types
		private class CallbackInfo
		{
			public ISDKObserverCallback pCallback;
			public bool bEnabled;
		}
		#endregion

		#region Local variables
		private CyleNor.CWBaseDTM _DTMModule;
		private ISDKParentObserver _Parent;
		private DeviceDriverAccess.IDeviceDriver _DDCDeviceDriver;
		private ZenbeFen.Tracer.CWTracer _Tracer;
		private SDKTYPELIBLib.enumSDKAccessType _enAccessType;
		private SDKTYPELIBLib.enumSDKStdAttributeObserver _idStdAttributeObserver;
		private int _iAttributeId;
		/// <summary>
		/// The handle the parent gave on Attach.
		/// </summary>
		private int _hParent;
		private int _lLastSDKHandle = 0;
		private int _lEnabledCounter = 0;
		private Hashtable _Callbacks = new Hashtable();
		private tObserverCallBack _ObserverCallBack;
		#endregion

		internal void Initialize(CyleNor.CWBaseDTM dtmModule, ISDKParentObserver pParent, DeviceDriverAccess.IDeviceDriver pDeviceDriver, SDKTYPELIBLib.enumSDKAccessType enAccessType,
			SDKTYPELIBLib.enumSDKStdAttributeObserver idStdAttributeObserver, int iAttributeId)
		{
			_DTMModule = dtmModule;

			_Tracer = dtmModule.Tracer;

			_DDCDeviceDriver = pDeviceDriver;

			_enAccessType = enAccessType;

			_idStdAttributeObserver = idStdAttributeObserver;

			_iAttributeId = iAttributeId;

			_ObserverCallBack = new tObserverCallBack(OnDeviceDriverUpdate);

			_Parent = pParent;

			_hParent = _Parent.Attach(_iAttributeId, this);
		}

		/// <summary>
		/// Stops observing the driver, forgets every client and detaches from the parent.
		/// </summary>
		internal void Release()
		{
			bool bObserving;

			lock(_Callbacks)
			{
				bObserving = _lEnabledCounter > 0;
				_lEnabledCounter = 0;
				_Callbacks.Clear();
			}
			if(bObserving)
			{
				StopObserve();
			}
			if(_Parent != null)
			{
				_Parent.Detach(_hParent);
				_Parent = null;
			}
			_DDCDeviceDriver = null;
			_DTMModule = null;
		}

		/// <summary>
		/// The value reported for an attribute value of the driver: the plain value of a single
		/// value attribute, else the attribute value itself (lists, menu items).
		/// </summary>
		private static object GetValue(IAttributeValueBase attrValue)
		{
			IAttrValueSingleValueBase singleValue = attrValue as IAttrValueSingleValueBase;

			return singleValue != null ? singleValue.GetValueAnyType() : attrValue;
		}

		#region ISDKObserver Members

		public int Attach(ISDKObserverCallback pCallback)
		{
			CallbackInfo pCallbackInfo = new CallbackInfo();

			pCallbackInfo.pCallback = pCallback;

			pCallbackInfo.bEnabled = false;

			lock(_Callbacks)
			{
				_lLastSDKHandle++;
				_Callbacks[_lLastSDKHandle] = pCallbackInfo;
				return _lLastSDKHandle;
			}
		}

		/// <summary>
		/// The first enabled client starts the observation of the driver.
		/// </summary>
		public void Enable(int hCallback)
		{
			bool bStart = false;

			lock(_Callbacks)
			{
				CallbackInfo pCallbackInfo = (CallbackInfo)_Callbacks[hCallback];

				if(pCallbackInfo != null && !pCallbackInfo.bEnabled)
				{
					pCallbackInfo.bEnabled = true;
					bStart = (_lEnabledCounter++ == 0);
				}
			}
			if(bStart)
			{
				_Parent.Enable(_hParent);

				tAttributeFlags byAttrFlags;
				tParamFlags enParamFlags;
				_DDCDeviceDriver.StartObserve(_iAttributeId, eOnOfflineIdx.Offline, _ObserverCallBack, out byAttrFlags, out enParamFlags);
			}
		}

		/// <summary>
		/// The last disabled client stops the observation of the driver.
		/// </summary>
		public void Disable(int hCallback)
		{
			bool bStop = false;

			lock(_Callbacks)
			{
				CallbackInfo pCallbackInfo = (CallbackInfo)_Callbacks[hCallback];

				if(pCallbackInfo != null && pCallbackInfo.bEnabled)
				{
					pCallbackInfo.bEnabled = false;
					bStop = (--_lEnabledCounter == 0);
				}
			}
			if(bStop)
			{
				StopObserve();
			}
		}

		public void Detach(int hCallback)
		{
			Disable(hCallback);

			lock(_Callbacks)
			{
				_Callbacks.Remove(hCallback);
			}
		}

		#endregion

		private void StopObserve()
		{
			_DDCDeviceDriver.StopObserve(_iAttributeId, eOnOfflineIdx.Offline, _ObserverCallBack);

			_Parent.Disable(_hParent);
		}

		private void OnDeviceDriverUpdate(IAttributeValueBase newValue, tAttributeFlags byAttrFlags, tParamFlags enParamFlags, int iAttributeId, eOnOfflineIdx enOnOffline)
		{
			ArrayList enabledCallbacks = new ArrayList();

			lock(_Callbacks)
			{
				foreach(CallbackInfo pCallbackInfo in _Callbacks.Values)
				{
					if(pCallbackInfo.bEnabled)
					{
						enabledCallbacks.Add(pCallbackInfo.pCallback);
					}
				}
			}
			if(enabledCallbacks.Count == 0)
			{
				return;
			}

			object vValue = GetValue(newValue);

			foreach(ISDKObserverCallback pCallback in enabledCallbacks)
			{
				try
				{
					pCallback.Update(this, vValue);
				}
				catch(System.Exception e)
				{
					_Tracer.Exception(TRACE_MODULE.TRACE_ENG_HHST, String.Format("Failed to report {0} of {1}.", _idStdAttributeObserver, _Parent.VarName), e);
				}
			}
		}
	}
}
