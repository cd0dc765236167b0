/*
 * Dialog that edits one node's description and two IPv4 addresses, where the second address may be
 * left empty. The caller sets the three public fields before showing it, and the Shown handler
 * copies them into the boxes. On OK the fields are overwritten from the boxes only if both
 * addresses pass. A failed check marks the bad box and disables OK until either address box is
 * edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RTSPult.Utils;

namespace RTSPult
{
    public partial class RtsEditForm : Form
    {
        public string rtsDescription;
        public string rtsIpAddr;
        public string rtsIpAddr23;

		/// <summary>
		/// Marks the first address box as invalid when IsIPv4 rejects its text. It never clears the
		/// mark; the TextChanged handler does that.
		/// </summary>
		bool ValidIpAddrEntered()
		{
		    var ipValid = textBoxRtsEditIPAddr.Text.IsIPv4();
		    if (!ipValid)
		    {
		        labelRtsEditIPAddrError.Visible = true;
		        textBoxRtsEditIPAddr.BackColor = Color.MistyRose;
		        textBoxRtsEditIPAddr.ForeColor = Color.Red;
		    }

		    return ipValid;
		}

	    /// <summary>
	    /// An empty second address counts as valid whatever IsIPv4 says, so only the first address
	    /// is required.
	    /// </summary>
	    bool ValidIpAddr23Entered()
	    {
	        var ip23 = textBoxRtsEditIPAddr23.Text;
	        var emptyIp = String.IsNullOrEmpty(ip23);
	        if (emptyIp)
	        {
	            textBoxRtsEditIPAddr23.Text = "";
	        }

	        var ipValid = ip23.IsIPv4() || emptyIp;
	        if (!ipValid)
	        {
	            labelRtsEditIPAddrError23.Visible = true;
	            textBoxRtsEditIPAddr23.BackColor = Color.MistyRose;
	            textBoxRtsEditIPAddr23.ForeColor = Color.Red;
	        }

	        return ipValid;
	    }

		public RtsEditForm()
		{
			InitializeComponent();
		}

        private void RtsEditForm_Shown(object sender, EventArgs e)
        {
            // An empty or null first address means a new node, so the boxes stay blank. Otherwise
            // the stored values are shown, and filling the address boxes fires their TextChanged
            // handlers.
            if (String.IsNullOrEmpty(rtsIpAddr))
            {
                Text = "Новый РТС";
            }
            else
            {
                Text = "Редактор РТС";
                textBoxRtsEditDesc.Text = rtsDescription;
                textBoxRtsEditIPAddr.Text = rtsIpAddr;
                textBoxRtsEditIPAddr23.Text = rtsIpAddr23;
            }
        }

		private void textBoxRtsEditIPAddr_TextChanged(object sender, EventArgs e)
		{
			labelRtsEditIPAddrError.Visible = false;
			textBoxRtsEditIPAddr.BackColor = SystemColors.Window;
			textBoxRtsEditIPAddr.ForeColor = SystemColors.WindowText;
			this.buttonRtsEditOk.Enabled = true;
		}

	    private void textBoxRtsEditIPAddr23_TextChanged(object sender, EventArgs e)
	    {
	        labelRtsEditIPAddrError23.Visible = false;
	        textBoxRtsEditIPAddr23.BackColor = SystemColors.Window;
	        textBoxRtsEditIPAddr23.ForeColor = SystemColors.WindowText;
	        buttonRtsEditOk.Enabled = true;
	    }

	    private void buttonRtsEditOk_Click(object sender, EventArgs e)
		{
			// Both checks run before the test, so both invalid boxes get marked at once rather
			// than only the first.
			var validIpAddr = ValidIpAddrEntered();
		    var validIpAddr23 = ValidIpAddr23Entered();
		    if (validIpAddr && validIpAddr23)
		    {
		        this.rtsDescription = this.textBoxRtsEditDesc.Text;
		        this.rtsIpAddr = this.textBoxRtsEditIPAddr.Text;
		        this.rtsIpAddr23 = this.textBoxRtsEditIPAddr23.Text;
		        DialogResult = DialogResult.OK;
		    }
		    else
		    {
		        this.buttonRtsEditOk.Enabled = false;
		    }
		}

	}
}
