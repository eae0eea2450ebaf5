/*
 * Shows the BLOCK_ERR value of each block. Setting DTMModule clears the list and walks every TLO
 * of the module's device driver. For each TLO whose name ends in ".BLOCK_ERR", it asks the driver
 * for the online value attribute and adds a row with the block name and the value text. The list
 * is refilled only when DTMModule is set.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DeviceDriverAccess;
using Types;

namespace DiagControls
{
    /// <summary>
    /// The diagnosis display: the BLOCK_ERR value of each block of the DTM's device driver,
    /// read from the device when the DTM is set.
    /// </summary>
    public class CDiagDisplayGeneric : UserControl
    {
        private const string _cstrBlockError = ".BLOCK_ERR";

        private CyleNor.DDDeviceDTM _DTMModule;
        private ListView _lvBlockErrors;

        public CDiagDisplayGeneric()
        {
            _lvBlockErrors = new ListView();
            _lvBlockErrors.View = View.Details;
            _lvBlockErrors.Dock = DockStyle.Fill;
            _lvBlockErrors.Columns.Add("Block", 200);
            _lvBlockErrors.Columns.Add("BLOCK_ERR", 200);
            Controls.Add(_lvBlockErrors);
        }

        public CyleNor.DDDeviceDTM DTMModule
        {
            get { return _DTMModule; }
            set
            {
                _DTMModule = value;
                ReadBlockErrors();
            }
        }

        private void ReadBlockErrors()
        {
            _lvBlockErrors.Items.Clear();
            IDeviceDriver deviceDriver = _DTMModule.DeviceDriver;
            IEnumerator tloIds = deviceDriver.GetTLOEnumerator();
            while (tloIds.MoveNext())
            {
                // The enumerator yields objects, so each id is converted to the short that the
                // driver's TLO calls take.
                short shTLOId = Convert.ToInt16(tloIds.Current);
                string strName = deviceDriver.GetTLOName(shTLOId);
                if (strName == null || !strName.EndsWith(_cstrBlockError))
                    continue;

                int iAttributeId = deviceDriver.GetTLOAttributeId(shTLOId, (short)AttributeID.Value);
                tAttributeFlags attrFlags;
                tParamFlags paramFlags;
                IAttrValueSingleValueBase value = deviceDriver.TriggerObserve(iAttributeId, eOnOfflineIdx.Online, out attrFlags, out paramFlags) as IAttrValueSingleValueBase;

                // The block column drops the suffix, so "RESOURCE.BLOCK_ERR" shows as "RESOURCE".
                // A value that is not a single value leaves the second column empty.
                ListViewItem item = new ListViewItem(strName.Substring(0, strName.Length - _cstrBlockError.Length));
                item.SubItems.Add(value != null ? value.GetValueString() : "");
                _lvBlockErrors.Items.Add(item);
            }
        }
    }
}
