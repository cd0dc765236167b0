/*
 * Dialog that picks a wave-in device for the microphone and one for the line input, each of which
 * can be switched on or off. The constructor fills both drop-downs with the same device list. The
 * caller sets the two device properties and calls UpdateWaveInDevices, and OK writes new device
 * objects back into them. Each change records which source was touched last and clears errors, so
 * a clash between two enabled sources is flagged on the one changed last.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NAudio.Wave;
using RTSPult.Utils;

namespace RTSPult
{
    public partial class SoundSettingsForm : Form
    {
        /// <summary>
        /// Tells ValidSoundSettings which drop-down gets the error mark.
        /// </summary>
        LastChangedWaveIn lastChanged;

        public SoundSettingsForm()
        {
            InitializeComponent();
            // The lists are loaded here so the drop-downs already hold items when
            // UpdateWaveInDevices sets SelectedIndex.
            LoadWaveInDevicesCombo();
        }

        public PultWaveInDevice micWaveInDevice { get; set; }
        public PultWaveInDevice lineInWaveInDevice { get; set; }

        /// <summary>
        /// Both properties must be set first. The combo index is the device number plus one, so
        /// device -1 selects index 0 and device 1 selects index 2.
        /// </summary>
        public void UpdateWaveInDevices()
        {
            micCheckBox.Checked = micWaveInDevice.Checked;
            micComboBox.SelectedIndex = micWaveInDevice.DeviceNumber + 1;
            lineInCheckBox.Checked = lineInWaveInDevice.Checked;
            lineInComboBox.SelectedIndex = lineInWaveInDevice.DeviceNumber + 1;
        }

        void LoadWaveInDevicesCombo()
        {
            // Range(-1, count + 1) yields device numbers -1 through count - 1; with two devices
            // that is -1, 0, 1.
            WaveInCapabilities[] micCapabilities = Enumerable.Range(-1, WaveIn.DeviceCount + 1).Select(n => WaveIn.GetCapabilities(n)).ToArray();
            // A separate array gives the line-input combo its own binding position; two combos
            // bound to one list would share a selection.
            WaveInCapabilities[] lineInCapabilities = Enumerable.Range(-1, WaveIn.DeviceCount + 1).Select(n => WaveIn.GetCapabilities(n)).ToArray();

            micComboBox.DataSource = micCapabilities;
            micComboBox.DisplayMember = "ProductName";
            lineInComboBox.DataSource = lineInCapabilities;
            lineInComboBox.DisplayMember = "ProductName";
        }

        private void soundSettingsOkButton_Click(object sender, EventArgs e)
        {
            if (ValidSoundSettings())
            {
                // SelectedIndex - 1 reverses the +1 in UpdateWaveInDevices. When validation fails,
                // nothing is written and the dialog stays open.
                this.micWaveInDevice = new PultWaveInDevice
                {
                    Checked = this.micCheckBox.Checked,
                    DeviceNumber = this.micComboBox.SelectedIndex - 1,
                    DeviceName = this.micComboBox.Text
                };
                this.lineInWaveInDevice = new PultWaveInDevice
                {
                    Checked = this.lineInCheckBox.Checked,
                    DeviceNumber = this.lineInComboBox.SelectedIndex - 1,
                    DeviceName = this.lineInComboBox.Text
                };
                DialogResult = DialogResult.OK;
            }
        }

        private void micCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            micComboBox.Enabled = micCheckBox.Checked;
            lastChanged = LastChangedWaveIn.Mic;
            ResetError();
        }

        private void lineInCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            lineInComboBox.Enabled = lineInCheckBox.Checked;
            lastChanged = LastChangedWaveIn.LineIn;
            ResetError();
        }

        private bool ValidSoundSettings()
        {
            bool valid = true;
            // Equal indexes mean equal device numbers, since both lists are built alike. For
            // example, both boxes checked with both combos at index 2 is a clash, and unchecking
            // either box removes it.
            if (micCheckBox.Checked && lineInCheckBox.Checked && micComboBox.SelectedIndex == lineInComboBox.SelectedIndex)
            {
                valid = false;
                // If lastChanged is neither value, no label is shown, but OK is still disabled.
                if (lastChanged == LastChangedWaveIn.Mic)
                {
                    micErrorLabel.Text = "Совпадает с линейным входом";
                    micErrorLabel.Visible = true;
                    micComboBox.BackColor = Color.MistyRose;
                    micComboBox.ForeColor = Color.Red;
                }
                else if (lastChanged == LastChangedWaveIn.LineIn)
                {
                    lineInErrorLabel.Text = "Совпадает с микрофоном";
                    lineInErrorLabel.Visible = true;
                    lineInComboBox.BackColor = Color.MistyRose;
                    lineInComboBox.ForeColor = Color.Red;
                }
                this.soundSettingsOkButton.Enabled = false;
            }
            return valid;
        }

        void ResetError()
        {
            micErrorLabel.Visible = false;
            lineInErrorLabel.Visible = false;
            micComboBox.BackColor = SystemColors.Window;
            micComboBox.ForeColor = SystemColors.WindowText;
            lineInComboBox.BackColor = SystemColors.Window;
            lineInComboBox.ForeColor = SystemColors.WindowText;
            this.soundSettingsOkButton.Enabled = true;
        }

        private void micComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            lastChanged = LastChangedWaveIn.Mic;
            ResetError();
        }

        private void lineInComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            lastChanged = LastChangedWaveIn.LineIn;
            ResetError();
        }

        private void SoundSettingsForm_Shown(object sender, EventArgs e)
        {
            Text = "Настройки звука";
        }
    }
}
