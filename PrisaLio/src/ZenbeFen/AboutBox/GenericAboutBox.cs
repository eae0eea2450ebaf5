/*
 * Base About box: a subclass supplies the texts through the abstract Get methods and picks rows
 * through the Set...Visibility methods. Setting SDKManager lays out the labels through
 * OnInitialized. The visibility flags are read only during layout, so a subclass must set them
 * before SDKManager is assigned or call OnInitialized again. Each layout clears the controls and
 * stacks the visible rows from top to bottom.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SDKTYPELIBLib;
using XPComponent.DDSDK1Manager;

namespace ZenbeFen.AboutBox
{
  /// <summary>
  /// The About box control: the derived class gives the texts and chooses the rows, this class
  /// lays them out once its SDK manager (the DTM's DDSDKManager) is set.
  /// </summary>
  public abstract class GenericAboutBox : UserControl
  {
    private DDSDKManager _SDKManager;

    private bool _bManufacturerVisible = true;
    private bool _bDeviceVisible = true;
    private bool _bClassificationVisible = true;
    private bool _bDTMVisible = true;
    private bool _bCompileVisible = true;
    private bool _bDDVersionVisible = true;

    public DDSDKManager SDKManager
    {
      get { return _SDKManager; }
      set
      {
        _SDKManager = value;
        // Every assignment rebuilds the rows, null included; with null, the DD row is left out.
        OnInitialized();
      }
    }

    protected void SetManufacturerVisibility(bool bVisible)
    {
      _bManufacturerVisible = bVisible;
    }

    protected void SetDeviceVisibility(bool bVisible)
    {
      _bDeviceVisible = bVisible;
    }

    protected void SetClassificationVisibility(bool bVisible)
    {
      _bClassificationVisible = bVisible;
    }

    protected void SetDTMVisibility(bool bVisible)
    {
      _bDTMVisible = bVisible;
    }

    protected void SetCompileVisibility(bool bVisible)
    {
      _bCompileVisible = bVisible;
    }

    protected void SetDDVersionVisibility(bool bVisible)
    {
      _bDDVersionVisible = bVisible;
    }

    protected abstract bool GetMetaInfo(out string strMeta1, out string strMeta2, out string strMeta3);

    protected abstract bool GetDTMVersion(out string strDTMVersion);

    protected abstract string GetDTMVersionLabel();

    protected abstract bool GetDeviceTypeVersion(out string strDeviceTypeVersion);

    protected abstract string GetDeviceTypeVersionLabel();

    // Lays out the rows: the three meta texts (manufacturer, device, classification), the DTM
    // and device type versions, the compile version and the DD version, each as its visibility says.
    protected virtual void OnInitialized()
    {
      SuspendLayout();
      // Removes the rows of an earlier layout, so a second assignment does not add them twice.
      Controls.Clear();

      string strMeta1, strMeta2, strMeta3;
      if (!GetMetaInfo(out strMeta1, out strMeta2, out strMeta3))
      {
        // When no meta info is given, the three rows still appear if visible, with empty text.
        strMeta1 = strMeta2 = strMeta3 = "";
      }
      int y = 8;
      y = AddRow(y, _bManufacturerVisible, "", strMeta1);
      y = AddRow(y, _bDeviceVisible, "", strMeta2);
      y = AddRow(y, _bClassificationVisible, "", strMeta3);

      string strDTMVersion;
      if (GetDTMVersion(out strDTMVersion))
      {
        y = AddRow(y, _bDTMVisible, GetDTMVersionLabel(), strDTMVersion);
      }
      string strDeviceTypeVersion;
      if (GetDeviceTypeVersion(out strDeviceTypeVersion))
      {
        y = AddRow(y, _bDTMVisible, GetDeviceTypeVersionLabel(), strDeviceTypeVersion);
      }
      // GetType() returns the subclass, so this shows the version of the assembly that holds the
      // concrete About box.
      y = AddRow(y, _bCompileVisible, "Compile:", GetType().Assembly.GetName().Version.ToString());

      ISDKDDInformation3 ddInformation = _SDKManager == null ? null : _SDKManager.DDInformation as ISDKDDInformation3;
      if (ddInformation != null && ddInformation.DataPath != null)
      {
        // Backslashes become the platform's separator so that GetFileName keeps only the last
        // segment of DataPath.
        y = AddRow(y, _bDDVersionVisible, "DD:", Path.GetFileName(ddInformation.DataPath.Replace('\\', Path.DirectorySeparatorChar)));
      }
      ResumeLayout();
    }

    private int AddRow(int y, bool bVisible, string strLabel, string strText)
    {
      // A hidden row takes no space: y is returned unchanged, so the rows below move up.
      if (!bVisible)
      {
        return y;
      }
      int x = 8;
      // With a label the text starts at x = 100, otherwise at x = 8. Each row adds 24 pixels, so
      // the first three visible rows sit at y = 8, 32 and 56.
      if (strLabel.Length > 0)
      {
        Label lblLabel = new Label();
        lblLabel.Text = strLabel;
        lblLabel.AutoSize = true;
        lblLabel.Location = new Point(x, y);
        Controls.Add(lblLabel);
        x = 100;
      }
      Label lblText = new Label();
      lblText.Text = strText;
      lblText.AutoSize = true;
      lblText.Location = new Point(x, y);
      Controls.Add(lblText);
      return y + 24;
    }
  }
}
