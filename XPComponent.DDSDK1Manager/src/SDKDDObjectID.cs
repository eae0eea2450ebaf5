using System;
using SDKTYPELIBLib;

namespace XPComponent.DDSDK1Manager
{
	/// <summary>
	/// Names one DD object (a TLO of the device driver) and the mode it is accessed in.
	/// </summary>
	public class SDKDDObjectID : SDKTYPELIBLib.ISDKDDObjectID
	{
		private int _iID;
		private string _strName;
		private SDKTYPELIBLib.enumSDKAccessType _enAccessMode;

		public SDKDDObjectID(int iID, string strName, SDKTYPELIBLib.enumSDKAccessType enAccessMode)
		{
			_iID = iID;

			_strName = strName;

			_enAccessMode = enAccessMode;
		}

		/// <summary>
		/// The TLO id of the object.
		/// </summary>
		public int ID
		{
			get { return _iID; }
		}

		public string Name
		{
			get { return _strName; }
		}

		public SDKTYPELIBLib.enumSDKAccessType AccessMode
		{
			get { return _enAccessMode; }
		}
	}
}
