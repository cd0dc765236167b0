/*
 * Dialog that edits one group: its name and an ordered list of RTS nodes held in the grid. The
 * caller sets NewValue, GroupDescription and RtsOks before showing it. The Shown handler then
 * fills the name box. Toolbar buttons and grid clicks add, remove, edit, reorder and toggle nodes,
 * opening RtsEditForm for entry. OK runs ValidGroupDesc and writes GroupDescription back. The
 * caller reads RtsOks afterwards; Cancel closes through the button's DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RTSPult.Utils;


namespace RTSPult
{
    public partial class GroupEditForm : Form
    {
        public string GroupDescription
        {
            get;
            set;
        }

        public List<string> RtsGroups
        {
            get;
            set;
        }

        public bool NewValue
        {
            get;
            set;
        }

        /// <summary>
        /// The grid is the only store for the node list. The getter builds a new list on every
        /// call, in current row order, so changing the returned objects does not touch the grid.
        /// </summary>
        public List<RtsOk> RtsOks
        {
            get
            {
                List<RtsOk> tempRtsOks = new List<RtsOk>();
                foreach (DataGridViewRow row in rtsDataGridView.Rows)
                {
                    // Convert turns an empty cell into false or an empty string rather than
                    // throwing. Cells are looked up by column name, so the grid's column order
                    // does not matter here.
                    if (!row.IsNewRow)
                        tempRtsOks.Add(new RtsOk() { Checked = Convert.ToBoolean(row.Cells[dgvcRtsEnabled.Name].Value), Description = Convert.ToString(row.Cells[dgvcRtsName.Name].Value), IPAddress = Convert.ToString(row.Cells[dgvcRtsIPAddress.Name].Value), IPAddress23 = Convert.ToString(row.Cells[dgvcRtsIPAddress23.Name].Value) });
                }
                return tempRtsOks;
            }
            set
            {
                // Assigning replaces all rows rather than appending. Rows.Add takes values
                // positionally, so the argument order must match the column order: enabled, name,
                // IP, IP23.
                rtsDataGridView.Rows.Clear();
                foreach (RtsOk rtsOk in value)
                    rtsDataGridView.Rows.Add(rtsOk.Checked, rtsOk.Description, rtsOk.IPAddress, rtsOk.IPAddress23 );
            }
        }

        public GroupEditForm()
        {
            InitializeComponent();
        }

        private void GroupEditForm_Shown(object sender, EventArgs e)
        {
            // Runs after the caller has set NewValue and GroupDescription, so both must be
            // assigned before ShowDialog. For a new group the name box stays empty.
            if (NewValue)
            {
                this.Text = "Новая группа";
            }
            else
            {
                this.Text = "Редактор группы";
                groupDescTextBox.Text = GroupDescription;
            }
        }

        /// <summary>
        /// Undoes the error styling from ValidGroupDesc, so OK becomes usable again as soon as the
        /// user edits the name.
        /// </summary>
        private void groupDescTextBox_TextChanged(object sender, EventArgs e)
        {
            labelGroupRtsEditDescError.Visible = false;
            groupDescTextBox.BackColor = SystemColors.Window;
            groupDescTextBox.ForeColor = SystemColors.WindowText;
            okButton.Enabled = true;
        }

        private void addRtsToolStripButton_Click(object sender, EventArgs e)
        {
            // New nodes are added already checked. The child form is disposed explicitly because
            // ShowDialog does not dispose it.
            RtsEditForm form = new RtsEditForm();
            if (form.ShowDialog(this) == DialogResult.OK)
                rtsDataGridView.Rows.Add(true, form.rtsDescription, form.rtsIpAddr, form.rtsIpAddr23);

            form.Dispose();
        }

        private void delRtsToolStripButton_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so this removes at most one row.
            foreach (DataGridViewRow row in rtsDataGridView.SelectedRows)
                if (!row.IsNewRow)
                    rtsDataGridView.Rows.Remove(row);
        }

        private void editRtsToolStripButton_Click(object sender, EventArgs e)
        {
            // Only the name and the two addresses are replaced; the row's checked state is kept.
            if (rtsDataGridView.SelectedRows.Count == 1)
            {
                DataGridViewRow row = rtsDataGridView.SelectedRows[0];
                string rowName = Convert.ToString(row.Cells[dgvcRtsName.Name].Value);
                string rowIp = Convert.ToString(row.Cells[dgvcRtsIPAddress.Name].Value);
                string rowIp23 = Convert.ToString(row.Cells[dgvcRtsIPAddress23.Name].Value);

                RtsEditForm form = new RtsEditForm();
                form.rtsDescription = rowName;
                form.rtsIpAddr = rowIp;
                form.rtsIpAddr23 = rowIp23;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    row.Cells[dgvcRtsName.Name].Value = form.rtsDescription;
                    row.Cells[dgvcRtsIPAddress.Name].Value = form.rtsIpAddr;
                    row.Cells[dgvcRtsIPAddress23.Name].Value = form.rtsIpAddr23;

                }

                form.Dispose();
            }
        }

        private void upRtsToolStripButton_Click(object sender, EventArgs e)
        {
            RTSGenericUtils.MoveUpRow(rtsDataGridView);
        }

        private void downRtsToolStripButton_Click(object sender, EventArgs e)
        {
            RTSGenericUtils.MoveDownRow(rtsDataGridView);
        }

        private void rtsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid edits only programmatically and the column is read-only, so clicks do not
            // toggle the box themselves; this handler flips it. Header clicks give RowIndex -1 and
            // are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                DataGridViewCell cell = rtsDataGridView.Rows[e.RowIndex].Cells[0];
                cell.Value = !Convert.ToBoolean(cell.Value);
            }
        }

        private void rtsDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any column except the checkbox opens the same editor as the edit
            // button.
            if (e.RowIndex >= 0 && e.ColumnIndex > 0)
            {
                DataGridViewRow row = rtsDataGridView.Rows[e.RowIndex];
                string rowName = Convert.ToString(row.Cells[dgvcRtsName.Name].Value);
                string rowIp = Convert.ToString(row.Cells[dgvcRtsIPAddress.Name].Value);
                string rowIp23 = Convert.ToString(row.Cells[dgvcRtsIPAddress23.Name].Value);

                RtsEditForm form = new RtsEditForm();
                form.rtsDescription = rowName;
                form.rtsIpAddr = rowIp;
                form.rtsIpAddr23 = rowIp23;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    row.Cells[dgvcRtsName.Name].Value = form.rtsDescription;
                    row.Cells[dgvcRtsIPAddress.Name].Value = form.rtsIpAddr;
                    row.Cells[dgvcRtsIPAddress23.Name].Value = form.rtsIpAddr23;
                }

                form.Dispose();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // If validation fails, the dialog stays open with OK disabled until the name text
            // changes.
            if (ValidGroupDesc())
            {
                GroupDescription = groupDescTextBox.Text;
                this.DialogResult = DialogResult.OK;
            }
        }

        private bool ValidGroupDesc()
        {
            bool valid = true;

            // Trimming first means, for example, "  North " is stored and checked as "North". The
            // trim can raise TextChanged, but the error styling below is set after it, so that
            // styling survives.
            groupDescTextBox.Text = groupDescTextBox.Text.Trim();
            if (String.IsNullOrWhiteSpace(groupDescTextBox.Text))
            {
                valid = false;
                labelGroupRtsEditDescError.Text = "Поле не пожет быть пустым";
            }
            else
            {
                // The name of another group is refused, for a new group and when editing; an
                // edited group may keep its own name. Owner must be a MainForm or this cast
                // throws.
                if ((NewValue || groupDescTextBox.Text != GroupDescription) && ((MainForm)Owner).GroupExists(groupDescTextBox.Text))
                {
                    valid = false;
                    labelGroupRtsEditDescError.Text = "Такая группа уже есть";
                }
            }

            if (!valid)
            {
                labelGroupRtsEditDescError.Visible = true;
                groupDescTextBox.BackColor = Color.MistyRose;
                groupDescTextBox.ForeColor = Color.Red;
                okButton.Enabled = false;
            }
            return valid;
        }
    }
}
