/*
 * Concrete observer kinds for the standard attribute observers. Apart from
 * SDKAttrObserverScaledValue, which takes one extra attribute id when constructed, they add no
 * member to SDKAttrObserver, so client handles, the start and stop of the driver observation and
 * the reported values all come from the base class.
 */
using System;

namespace XPComponent.DDSDK1Manager
{
	// The attribute observer kinds GetStdAttributeObserver creates. The attribute each one observes
	// is chosen there; each reports the value of that attribute (SDKAttrObserver).

	public class SDKAttrObserverScaledValue : SDKAttrObserver
	{
		/// <summary>
		/// The id of the value before scaling (ADI_ValueEngNotScaled).
		/// </summary>
		private int _iNotScaledAttrId;

		/// <summary>
		/// No constructor here sets up the observer: the internal Initialize must be called
		/// afterwards to give it the parent, the driver and the attribute id, and it attaches the
		/// observer to the parent at once.
		/// </summary>
		public SDKAttrObserverScaledValue(int iNotScaledAttrId)
		{
			_iNotScaledAttrId = iNotScaledAttrId;
		}
	}

	/// <summary>
	/// An empty body is enough for this kind and those below: SDKAttrObserver is abstract, so a
	/// kind needs a concrete class before it can be created, and at run time the kinds differ only
	/// in the ids passed to Initialize.
	/// </summary>
	public class SDKAttrObserverHandling : SDKAttrObserver { }

	public class SDKAttrObserverValidity : SDKAttrObserver { }

	public class SDKAttrObserverAvailable : SDKAttrObserver { }

	public class CSDKAttrObserverLabelRefString : SDKAttrObserver { }

	public class CSDKAttrObserverLabel : SDKAttrObserver { }

	public class CSDKAttrObserverLabelOverLabelModule : SDKAttrObserver { }

	public class CSDKAttrObserverHelp : SDKAttrObserver { }

	public class CSDKAttrObserverFormatString : SDKAttrObserver { }

	public class CSDKAttrObserverEditFormatString : SDKAttrObserver { }

	public class SDKAttrObserverValidValue : SDKAttrObserver { }

	public class SDKAttrObserverMenuItemsExt : SDKAttrObserver { }

	public class SDKAttrObserverUnit : SDKAttrObserver { }

	public class SDKAttrObserverStatus : SDKAttrObserver { }

	public class SDKAttrObserverStatusExt : SDKAttrObserver { }

	public class SDKAttrObserverRanges : SDKAttrObserver { }

	public class SDKAttrObserverValidEnumItems : SDKAttrObserver { }

	public class SDKAttrObserverExtValidEnumItems : SDKAttrObserver { }

	public class CSDKAttrObserverCurrentEnumItemLabel : SDKAttrObserver { }

	public class CSDKAttrObserverEnumLabelList : SDKAttrObserver { }

	public class CSDKAttrObserverValidEnumLabelList : SDKAttrObserver { }

	public class SDKAttrObserverType : SDKAttrObserver { }

	public class CSDKAttrObserverEditDisplayItems : SDKAttrObserver { }

	public class SDKAttrObserverWriteAsOneItems : SDKAttrObserver { }

	public class CSDKAttrObserverLink : SDKAttrObserver { }

	public class CSDKAttrObserverData : SDKAttrObserver { }

	public class SDKAttrObserverMaxValue : SDKAttrObserver { }

	public class SDKAttrObserverMinValue : SDKAttrObserver { }

	public class SDKAttrObserverScaling : SDKAttrObserver { }

	public class SDKAttrObserverMembers : SDKAttrObserver { }

	public class SDKAttrObserverCycleTime : SDKAttrObserver { }

	public class SDKAttrObserverWidth : SDKAttrObserver { }

	public class SDKAttrObserverHeight : SDKAttrObserver { }

	public class SDKAttrObserverLength : SDKAttrObserver { }

	public class SDKAttrObserverXAxis : SDKAttrObserver { }

	public class SDKAttrObserverYAxis : SDKAttrObserver { }

	public class SDKAttrObserverVectors : SDKAttrObserver { }

	public class SDKAttrObserverOrientation : SDKAttrObserver { }

	public class SDKAttrObserverEmphasis : SDKAttrObserver { }

	public class SDKAttrObserverLineColor : SDKAttrObserver { }

	public class SDKAttrObserverLineType : SDKAttrObserver { }

	public class SDKAttrObserverKeyPoints : SDKAttrObserver { }
}
