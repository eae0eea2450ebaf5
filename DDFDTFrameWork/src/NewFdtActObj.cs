/*
 * Holds the arguments passed as the single object to thread-pool callbacks. One holder carries a
 * module and an invoke ID for upload, download and online print; the other adds a file name for
 * export.
 */
using System.Runtime.InteropServices;

using ZenbeFen.JobManager;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;

#pragma warning disable 67

namespace DDFDTFrameWork {
  #region Container classes


  /// <summary>
  /// CallUpDownloadContainer
  /// </summary>
  [ComVisible(false)]
  public class CallUpDownloadContainer {
    /// <summary>
    /// Typed as object; the workers cast it to DDDeviceDTM or CWBaseDTM.
    /// </summary>
    public object m_o;
    public string m_invokeID;

    public CallUpDownloadContainer(object o, string invokeID) {
      m_o = o;
      m_invokeID = invokeID;
    }
  }

  /// <summary>
  /// CallExportContainer
  /// </summary>
  [ComVisible(false)]
  public class CallExportContainer {
    public CyleNor.CWBaseDTM m_DTMModule;
    public string m_invokeID;
    public string m_strFileName;

    public CallExportContainer(CyleNor.CWBaseDTM DTMModule, string invokeID, string strFileName) {
      m_DTMModule = DTMModule;
      m_invokeID = invokeID;
      m_strFileName = strFileName;
    }
  }
  #endregion Container classes

}
