namespace RTSPult
{
    partial class GroupEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupEditForm));
            this.groupBoxGroupEdit = new System.Windows.Forms.GroupBox();
            this.labelGroupRtsEditDescError = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStripRtsOk = new System.Windows.Forms.ToolStrip();
            this.addRtsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.delRtsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.editRtsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.upRtsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.downRtsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.rtsDataGridView = new System.Windows.Forms.DataGridView();
            this.groupDescTextBox = new System.Windows.Forms.TextBox();
            this.labelGroupEditDesc = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.dgvcRtsEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcRtsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRtsIPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRtsIPAddress23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxGroupEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStripRtsOk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxGroupEdit
            // 
            this.groupBoxGroupEdit.Controls.Add(this.labelGroupRtsEditDescError);
            this.groupBoxGroupEdit.Controls.Add(this.groupBox1);
            this.groupBoxGroupEdit.Controls.Add(this.groupDescTextBox);
            this.groupBoxGroupEdit.Controls.Add(this.labelGroupEditDesc);
            this.groupBoxGroupEdit.Location = new System.Drawing.Point(8, 3);
            this.groupBoxGroupEdit.Name = "groupBoxGroupEdit";
            this.groupBoxGroupEdit.Size = new System.Drawing.Size(493, 375);
            this.groupBoxGroupEdit.TabIndex = 0;
            this.groupBoxGroupEdit.TabStop = false;
            this.groupBoxGroupEdit.Text = "Группа узлов";
            // 
            // labelGroupRtsEditDescError
            // 
            this.labelGroupRtsEditDescError.AutoSize = true;
            this.labelGroupRtsEditDescError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelGroupRtsEditDescError.ForeColor = System.Drawing.Color.DarkRed;
            this.labelGroupRtsEditDescError.Location = new System.Drawing.Point(297, 39);
            this.labelGroupRtsEditDescError.Name = "labelGroupRtsEditDescError";
            this.labelGroupRtsEditDescError.Size = new System.Drawing.Size(90, 13);
            this.labelGroupRtsEditDescError.TabIndex = 4;
            this.labelGroupRtsEditDescError.Text = "Текст ошибки";
            this.labelGroupRtsEditDescError.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toolStripRtsOk);
            this.groupBox1.Controls.Add(this.rtsDataGridView);
            this.groupBox1.Location = new System.Drawing.Point(6, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(479, 305);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Узлы РТС";
            // 
            // toolStripRtsOk
            // 
            this.toolStripRtsOk.CanOverflow = false;
            this.toolStripRtsOk.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripRtsOk.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRtsToolStripButton,
            this.delRtsToolStripButton,
            this.editRtsToolStripButton,
            this.toolStripSeparator3,
            this.upRtsToolStripButton,
            this.downRtsToolStripButton});
            this.toolStripRtsOk.Location = new System.Drawing.Point(3, 16);
            this.toolStripRtsOk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.toolStripRtsOk.Name = "toolStripRtsOk";
            this.toolStripRtsOk.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripRtsOk.Size = new System.Drawing.Size(473, 25);
            this.toolStripRtsOk.TabIndex = 1;
            this.toolStripRtsOk.Text = "toolStrip1";
            // 
            // addRtsToolStripButton
            // 
            this.addRtsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.addRtsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("addRtsToolStripButton.Image")));
            this.addRtsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addRtsToolStripButton.Name = "addRtsToolStripButton";
            this.addRtsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.addRtsToolStripButton.ToolTipText = "Добавить РТС";
            this.addRtsToolStripButton.Click += new System.EventHandler(this.addRtsToolStripButton_Click);
            // 
            // delRtsToolStripButton
            // 
            this.delRtsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.delRtsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("delRtsToolStripButton.Image")));
            this.delRtsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.delRtsToolStripButton.Name = "delRtsToolStripButton";
            this.delRtsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.delRtsToolStripButton.ToolTipText = "Удалить РТС";
            this.delRtsToolStripButton.Click += new System.EventHandler(this.delRtsToolStripButton_Click);
            // 
            // editRtsToolStripButton
            // 
            this.editRtsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.editRtsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("editRtsToolStripButton.Image")));
            this.editRtsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editRtsToolStripButton.Name = "editRtsToolStripButton";
            this.editRtsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.editRtsToolStripButton.Text = "Изменить РТС";
            this.editRtsToolStripButton.Click += new System.EventHandler(this.editRtsToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // upRtsToolStripButton
            // 
            this.upRtsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.upRtsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("upRtsToolStripButton.Image")));
            this.upRtsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.upRtsToolStripButton.Name = "upRtsToolStripButton";
            this.upRtsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.upRtsToolStripButton.ToolTipText = "Сдвинуть вверх";
            this.upRtsToolStripButton.Click += new System.EventHandler(this.upRtsToolStripButton_Click);
            // 
            // downRtsToolStripButton
            // 
            this.downRtsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.downRtsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("downRtsToolStripButton.Image")));
            this.downRtsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.downRtsToolStripButton.Name = "downRtsToolStripButton";
            this.downRtsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.downRtsToolStripButton.ToolTipText = "Сдвинуть вниз";
            this.downRtsToolStripButton.Click += new System.EventHandler(this.downRtsToolStripButton_Click);
            // 
            // rtsDataGridView
            // 
            this.rtsDataGridView.AllowUserToAddRows = false;
            this.rtsDataGridView.AllowUserToDeleteRows = false;
            this.rtsDataGridView.AllowUserToResizeColumns = false;
            this.rtsDataGridView.AllowUserToResizeRows = false;
            this.rtsDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.rtsDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.rtsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rtsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcRtsEnabled,
            this.dgvcRtsName,
            this.dgvcRtsIPAddress,
            this.dgvcRtsIPAddress23});
            this.rtsDataGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.rtsDataGridView.Location = new System.Drawing.Point(3, 41);
            this.rtsDataGridView.MultiSelect = false;
            this.rtsDataGridView.Name = "rtsDataGridView";
            this.rtsDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.rtsDataGridView.RowHeadersVisible = false;
            this.rtsDataGridView.RowHeadersWidth = 24;
            this.rtsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.rtsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rtsDataGridView.Size = new System.Drawing.Size(473, 261);
            this.rtsDataGridView.TabIndex = 0;
            this.rtsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.rtsDataGridView_CellClick);
            this.rtsDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.rtsDataGridView_CellDoubleClick);
            // 
            // groupDescTextBox
            // 
            this.groupDescTextBox.Location = new System.Drawing.Point(6, 36);
            this.groupDescTextBox.MaxLength = 50;
            this.groupDescTextBox.Name = "groupDescTextBox";
            this.groupDescTextBox.Size = new System.Drawing.Size(285, 20);
            this.groupDescTextBox.TabIndex = 1;
            this.groupDescTextBox.TextChanged += new System.EventHandler(this.groupDescTextBox_TextChanged);
            // 
            // labelGroupEditDesc
            // 
            this.labelGroupEditDesc.AutoSize = true;
            this.labelGroupEditDesc.Location = new System.Drawing.Point(3, 20);
            this.labelGroupEditDesc.Name = "labelGroupEditDesc";
            this.labelGroupEditDesc.Size = new System.Drawing.Size(96, 13);
            this.labelGroupEditDesc.TabIndex = 2;
            this.labelGroupEditDesc.Text = "Название группы";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(345, 384);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "ОК";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(426, 384);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Отмена";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // dgvcRtsEnabled
            // 
            this.dgvcRtsEnabled.FalseValue = "false";
            this.dgvcRtsEnabled.FillWeight = 24F;
            this.dgvcRtsEnabled.HeaderText = "";
            this.dgvcRtsEnabled.MinimumWidth = 24;
            this.dgvcRtsEnabled.Name = "dgvcRtsEnabled";
            this.dgvcRtsEnabled.ReadOnly = true;
            this.dgvcRtsEnabled.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcRtsEnabled.TrueValue = "true";
            this.dgvcRtsEnabled.Width = 24;
            // 
            // dgvcRtsName
            // 
            this.dgvcRtsName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcRtsName.HeaderText = "Название";
            this.dgvcRtsName.Name = "dgvcRtsName";
            this.dgvcRtsName.ReadOnly = true;
            this.dgvcRtsName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcRtsName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcRtsIPAddress
            // 
            this.dgvcRtsIPAddress.HeaderText = "IP-адрес ПР1";
            this.dgvcRtsIPAddress.MinimumWidth = 120;
            this.dgvcRtsIPAddress.Name = "dgvcRtsIPAddress";
            this.dgvcRtsIPAddress.ReadOnly = true;
            this.dgvcRtsIPAddress.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcRtsIPAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcRtsIPAddress.Width = 120;
            // 
            // dgvcRtsIPAddress23
            // 
            this.dgvcRtsIPAddress23.HeaderText = "IP-адрес ПР23";
            this.dgvcRtsIPAddress23.MinimumWidth = 120;
            this.dgvcRtsIPAddress23.Name = "dgvcRtsIPAddress23";
            this.dgvcRtsIPAddress23.ReadOnly = true;
            this.dgvcRtsIPAddress23.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcRtsIPAddress23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcRtsIPAddress23.Width = 120;
            // 
            // GroupEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 414);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.groupBoxGroupEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupEditForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GroupEditForm";
            this.Shown += new System.EventHandler(this.GroupEditForm_Shown);
            this.groupBoxGroupEdit.ResumeLayout(false);
            this.groupBoxGroupEdit.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStripRtsOk.ResumeLayout(false);
            this.toolStripRtsOk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtsDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxGroupEdit;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label labelGroupEditDesc;
        private System.Windows.Forms.TextBox groupDescTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip toolStripRtsOk;
        private System.Windows.Forms.ToolStripButton addRtsToolStripButton;
        private System.Windows.Forms.ToolStripButton delRtsToolStripButton;
        private System.Windows.Forms.ToolStripButton editRtsToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.DataGridView rtsDataGridView;
        private System.Windows.Forms.ToolStripButton upRtsToolStripButton;
        private System.Windows.Forms.ToolStripButton downRtsToolStripButton;
        private System.Windows.Forms.Label labelGroupRtsEditDescError;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcRtsEnabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRtsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRtsIPAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRtsIPAddress23;
    }
}
