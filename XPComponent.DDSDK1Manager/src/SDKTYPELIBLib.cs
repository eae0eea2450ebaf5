using System;

namespace SDKTYPELIBLib
{
	/// <summary>
	/// Access mode of a DD object. The two values are used as indexes 0 and 1 of the observer
	/// manager's tables.
	/// </summary>
	public enum enumSDKAccessType
	{
		enumSDKAccessType_Readable = 0,
		enumSDKAccessType_Writeable = 1
	}

	/// <summary>
	/// The standard attribute observer kinds an object observer hands out.
	/// </summary>
	public enum enumSDKStdAttributeObserver
	{
		enumSDKStdAttributeObserver_ScaledValue,
		enumSDKStdAttributeObserver_ValidValue,
		enumSDKStdAttributeObserver_MenuItemsExt,
		enumSDKStdAttributeObserver_Validity,
		enumSDKStdAttributeObserver_Handling,
		enumSDKStdAttributeObserver_Alarm,
		enumSDKStdAttributeObserver_Acknowledge,
		enumSDKStdAttributeObserver_Status,
		enumSDKStdAttributeObserver_StatusT,
		enumSDKStdAttributeObserver_RangesAdvanced,
		enumSDKStdAttributeObserver_LabelRefString,
		enumSDKStdAttributeObserver_Label,
		enumSDKStdAttributeObserver_Help,
		enumSDKStdAttributeObserver_FormatString,
		enumSDKStdAttributeObserver_EditFormatString,
		enumSDKStdAttributeObserver_ValidEnumItems,
		enumSDKStdAttributeObserver_ValidEnumItemsExt,
		enumSDKStdAttributeObserver_CurrentEnumItemLabel,
		enumSDKStdAttributeObserver_EnumLabelList,
		enumSDKStdAttributeObserver_ValidEnumLabelList,
		enumSDKStdAttributeObserver_Type,
		enumSDKStdAttributeObserver_Available,
		enumSDKStdAttributeObserver_AvailableExt,
		enumSDKStdAttributeObserver_EditDisplayItems,
		enumSDKStdAttributeObserver_WriteAsOneItems,
		enumSDKStdAttributeObserver_Rights,
		enumSDKStdAttributeObserver_Link,
		enumSDKStdAttributeObserver_Data,
		enumSDKStdAttributeObserver_MaxValue,
		enumSDKStdAttributeObserver_MinValue,
		enumSDKStdAttributeObserver_MaxValue_CMD,
		enumSDKStdAttributeObserver_MinValue_CMD,
		enumSDKStdAttributeObserver_Scaling,
		enumSDKStdAttributeObserver_Members,
		enumSDKStdAttributeObserver_CycleTime,
		enumSDKStdAttributeObserver_Width,
		enumSDKStdAttributeObserver_Height,
		enumSDKStdAttributeObserver_Length,
		enumSDKStdAttributeObserver_XAxis,
		enumSDKStdAttributeObserver_YAxis,
		enumSDKStdAttributeObserver_Vectors,
		enumSDKStdAttributeObserver_Orientation,
		enumSDKStdAttributeObserver_Emphasis,
		enumSDKStdAttributeObserver_LineColor,
		enumSDKStdAttributeObserver_LineType,
		enumSDKStdAttributeObserver_KeyPoints
	}

	/// <summary>
	/// Receives the values an observer reports.
	/// </summary>
	public interface ISDKObserverCallback
	{
		void Update(ISDKObserver pObserver, object vValue);
	}

	/// <summary>
	/// One observed attribute. A client attaches its callback, gets a handle and is told of new
	/// values while its handle is enabled.
	/// </summary>
	public interface ISDKObserver
	{
		int Attach(ISDKObserverCallback pCallback);

		void Enable(int hCallback);

		void Disable(int hCallback);

		void Detach(int hCallback);
	}

	public interface ISDKObjectObserver
	{
		ISDKObserver GetAttributeObserver(string strProgID);

		ISDKObserver GetStdAttributeObserver(enumSDKStdAttributeObserver idStdAttributeObserver);
	}

	public interface ISDKDDObjectID
	{
		enumSDKAccessType AccessMode { get; }

		int ID { get; }
	}

	public interface ISDKDDInformation3
	{
		string DataPath { get; }

		string DtmVersion { get; }
	}
}
