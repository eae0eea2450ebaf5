/*
 * The control needs DTMModule to be set before any use, because every read and write goes through
 * that DTM's DeviceDriver. Setting the property fills the block list from the driver's TLO names.
 * Selecting a block reads its two modes with TriggerObserve and shows the names of the bits that
 * are set. Write turns the chosen name into its bit, writes it to the online set, and then reads
 * both modes again.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DeviceDriverAccess;
using Types;

namespace ZenbeFen.SDKModule.FFBlockModeEditor
{
    /// <summary>
    /// The FF block mode editor: for the block chosen, the MODE_BLK ACTUAL and TARGET read from the
    /// device through the DTM's device driver; the TARGET picked is written through the driver.
    /// </summary>
    public class GenericFFBlockModeEditor : UserControl
    {
        private const string _cstrTarget = ".MODE_BLK.TARGET";
        private const string _cstrActual = ".MODE_BLK.ACTUAL";

        // The FF block modes, one bit each.
        private static readonly string[] _astrModes = { "ROut", "RCas", "Cas", "Auto", "Man", "LO", "IMan", "OOS" };

        private CyleNor.DDDeviceDTM _DTMModule;
        private ComboBox _cbBlock;
        private Label _lblActual;
        private Label _lblTarget;
        private ComboBox _cbNewTarget;
        private Button _btnWrite;

        public GenericFFBlockModeEditor()
        {
            _cbBlock = new ComboBox();
            _cbBlock.DropDownStyle = ComboBoxStyle.DropDownList;
            _cbBlock.SetBounds(8, 8, 240, 21);
            _cbBlock.SelectedIndexChanged += new EventHandler(OnBlockChanged);

            _lblActual = new Label();
            _lblActual.SetBounds(8, 40, 240, 20);
            _lblTarget = new Label();
            _lblTarget.SetBounds(8, 64, 240, 20);

            _cbNewTarget = new ComboBox();
            _cbNewTarget.DropDownStyle = ComboBoxStyle.DropDownList;
            _cbNewTarget.SetBounds(8, 92, 160, 21);
            // The modes are listed from OOS down to ROut, so combo index k stands for bit 7 - k.
            // OnWrite depends on this reversed order.
            for (int i = _astrModes.Length - 1; i >= 0; i--)
                _cbNewTarget.Items.Add(_astrModes[i]);

            _btnWrite = new Button();
            _btnWrite.Text = "Write";
            _btnWrite.SetBounds(176, 91, 72, 23);
            _btnWrite.Click += new EventHandler(OnWrite);

            Controls.AddRange(new Control[] { _cbBlock, _lblActual, _lblTarget, _cbNewTarget, _btnWrite });
        }

        public CyleNor.DDDeviceDTM DTMModule
        {
            get { return _DTMModule; }
            set
            {
                _DTMModule = value;
                _cbBlock.Items.Clear();
                IDeviceDriver deviceDriver = _DTMModule.DeviceDriver;
                IEnumerator tloIds = deviceDriver.GetTLOEnumerator();
                while (tloIds.MoveNext())
                {
                    string strName = deviceDriver.GetTLOName(Convert.ToInt16(tloIds.Current));
                    // A TLO name counts as a block only when it ends in .MODE_BLK.TARGET. Removing
                    // that suffix leaves the block name, for example "AI_1" from
                    // "AI_1.MODE_BLK.TARGET", and the member suffixes are added back to it later.
                    if (strName != null && strName.EndsWith(_cstrTarget))
                        _cbBlock.Items.Add(strName.Substring(0, strName.Length - _cstrTarget.Length));
                }
                // Items.Clear left SelectedIndex at -1, so choosing index 0 raises
                // SelectedIndexChanged, and the first block's modes are read and shown straight
                // away.
                if (_cbBlock.Items.Count > 0)
                    _cbBlock.SelectedIndex = 0;
            }
        }

        private void OnBlockChanged(object sender, EventArgs e)
        {
            _lblActual.Text = "Actual: " + ModeText(ReadMode(_cstrActual));
            _lblTarget.Text = "Target: " + ModeText(ReadMode(_cstrTarget));
        }

        private void OnWrite(object sender, EventArgs e)
        {
            if (_cbBlock.SelectedItem == null || _cbNewTarget.SelectedIndex < 0)
                return;
            // This maps the combo index back to a mode bit. Index 3 is "Man", _astrModes[4], so
            // iMode = 1 << (8 - 1 - 3) = 16.
            int iMode = 1 << (_astrModes.Length - 1 - _cbNewTarget.SelectedIndex);
            _DTMModule.DeviceDriver.ValueMenuItemSetValue(GetAttributeId(_cstrTarget), eOnOfflineIdx.Online, iMode, null);
            OnBlockChanged(sender, e);
        }

        private int GetAttributeId(string strMember)
        {
            IDeviceDriver deviceDriver = _DTMModule.DeviceDriver;
            short shTLOId = deviceDriver.GetTLOId((string)_cbBlock.SelectedItem + strMember);
            return deviceDriver.GetTLOAttributeId(shTLOId, (short)AttributeID.Value);
        }

        private object ReadMode(string strMember)
        {
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            IAttrValueSingleValueBase value = _DTMModule.DeviceDriver.TriggerObserve(GetAttributeId(strMember), eOnOfflineIdx.Online, out attrFlags, out paramFlags) as IAttrValueSingleValueBase;
            // Any result that is not a single value, including null, gives null, and ModeText
            // shows that as an empty string.
            return value != null ? value.GetValueAnyType() : null;
        }

        // The names of the mode bits set in the value.
        private static string ModeText(object objMode)
        {
            if (objMode == null)
                return "";
            uint uiMode = Convert.ToUInt32(objMode);
            string strText = "";
            // Bits are tested from 7 down to 0, so names appear highest bit first, and bits above
            // 7 are ignored. For example, 0x18 has bits 4 and 3 set and gives "Man Auto".
            for (int i = _astrModes.Length - 1; i >= 0; i--)
            {
                if ((uiMode & (1u << i)) != 0)
                    strText += (strText.Length > 0 ? " " : "") + _astrModes[i];
            }
            return strText;
        }
    }
}
