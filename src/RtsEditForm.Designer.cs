using System.ComponentModel;
using System.Windows.Forms;
using RTSPult.Utils;

namespace RTSPult
{
    partial class RtsEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
			this.groupBoxRtsEdit = new System.Windows.Forms.GroupBox();
			this.textBoxRtsEditDesc = new System.Windows.Forms.TextBox();
			this.textBoxRtsEditIPAddr = new System.Windows.Forms.TextBox();
			this.labelRtsEditDesc = new System.Windows.Forms.Label();
			this.labelRtsEditIPAddrError = new System.Windows.Forms.Label();
			this.labelRtsEditIPAddr = new System.Windows.Forms.Label();
			this.buttonRtsEditOk = new System.Windows.Forms.Button();
			this.buttonRtsEditCancel = new System.Windows.Forms.Button();
            this.textBoxRtsEditIPAddr23 = new System.Windows.Forms.TextBox();
            this.labelRtsEditIPAddrError23 = new System.Windows.Forms.Label();
            this.labelRtsEditIPAddr23 = new System.Windows.Forms.Label();
			this.groupBoxRtsEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxRtsEdit
            // 
            this.groupBoxRtsEdit.Controls.Add(this.textBoxRtsEditIPAddr23);
            this.groupBoxRtsEdit.Controls.Add(this.labelRtsEditIPAddrError23);
            this.groupBoxRtsEdit.Controls.Add(this.labelRtsEditIPAddr23);
			this.groupBoxRtsEdit.Controls.Add(this.textBoxRtsEditDesc);
			this.groupBoxRtsEdit.Controls.Add(this.textBoxRtsEditIPAddr);
			this.groupBoxRtsEdit.Controls.Add(this.labelRtsEditDesc);
			this.groupBoxRtsEdit.Controls.Add(this.labelRtsEditIPAddrError);
			this.groupBoxRtsEdit.Controls.Add(this.labelRtsEditIPAddr);
			this.groupBoxRtsEdit.Location = new System.Drawing.Point(8, 3);
			this.groupBoxRtsEdit.Name = "groupBoxRtsEdit";
			this.groupBoxRtsEdit.Size = new System.Drawing.Size(281, 171);
			this.groupBoxRtsEdit.TabIndex = 0;
			this.groupBoxRtsEdit.TabStop = false;
			this.groupBoxRtsEdit.Text = "Узел РТС";
			// 
			// textBoxRtsEditDesc
			// 
			this.textBoxRtsEditDesc.Location = new System.Drawing.Point(10, 35);
			this.textBoxRtsEditDesc.MaxLength = 50;
			this.textBoxRtsEditDesc.Name = "textBoxRtsEditDesc";
			this.textBoxRtsEditDesc.Size = new System.Drawing.Size(255, 20);
			this.textBoxRtsEditDesc.TabIndex = 1;
			// 
			// textBoxRtsEditIPAddr
			// 
			this.textBoxRtsEditIPAddr.Location = new System.Drawing.Point(9, 78);
			this.textBoxRtsEditIPAddr.MaxLength = 15;
			this.textBoxRtsEditIPAddr.Name = "textBoxRtsEditIPAddr";
			this.textBoxRtsEditIPAddr.Size = new System.Drawing.Size(255, 20);
			this.textBoxRtsEditIPAddr.TabIndex = 0;
			this.textBoxRtsEditIPAddr.TextChanged += new System.EventHandler(this.textBoxRtsEditIPAddr_TextChanged);
			// 
			// labelRtsEditDesc
			// 
			this.labelRtsEditDesc.AutoSize = true;
			this.labelRtsEditDesc.Location = new System.Drawing.Point(7, 19);
			this.labelRtsEditDesc.Name = "labelRtsEditDesc";
			this.labelRtsEditDesc.Size = new System.Drawing.Size(57, 13);
			this.labelRtsEditDesc.TabIndex = 2;
			this.labelRtsEditDesc.Text = "Название";
			// 
			// labelRtsEditIPAddrError
			// 
            this.labelRtsEditIPAddrError.AutoSize = true;
			this.labelRtsEditIPAddrError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelRtsEditIPAddrError.ForeColor = System.Drawing.Color.DarkRed;
			this.labelRtsEditIPAddrError.Location = new System.Drawing.Point(114, 101);
			this.labelRtsEditIPAddrError.Name = "labelRtsEditIPAddrError";
			this.labelRtsEditIPAddrError.Size = new System.Drawing.Size(150, 13);
			this.labelRtsEditIPAddrError.TabIndex = 1;
			this.labelRtsEditIPAddrError.Text = "Недопустимый IP-адрес";
			this.labelRtsEditIPAddrError.Visible = false;
			// 
			// labelRtsEditIPAddr
			// 
			this.labelRtsEditIPAddr.AutoSize = true;
			this.labelRtsEditIPAddr.Location = new System.Drawing.Point(6, 61);
			this.labelRtsEditIPAddr.Name = "labelRtsEditIPAddr";
			this.labelRtsEditIPAddr.Size = new System.Drawing.Size(74, 13);
			this.labelRtsEditIPAddr.TabIndex = 0;
			this.labelRtsEditIPAddr.Text = "IP-адрес ПР1";
			// 
			// buttonRtsEditOk
			// 
			this.buttonRtsEditOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRtsEditOk.Location = new System.Drawing.Point(133, 182);
			this.buttonRtsEditOk.Name = "buttonRtsEditOk";
			this.buttonRtsEditOk.Size = new System.Drawing.Size(75, 23);
			this.buttonRtsEditOk.TabIndex = 2;
			this.buttonRtsEditOk.Text = "ОК";
			this.buttonRtsEditOk.UseVisualStyleBackColor = true;
			this.buttonRtsEditOk.Click += new System.EventHandler(this.buttonRtsEditOk_Click);
			// 
			// buttonRtsEditCancel
			// 
			this.buttonRtsEditCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRtsEditCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonRtsEditCancel.Location = new System.Drawing.Point(214, 182);
			this.buttonRtsEditCancel.Name = "buttonRtsEditCancel";
			this.buttonRtsEditCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonRtsEditCancel.TabIndex = 3;
			this.buttonRtsEditCancel.Text = "Отмена";
			this.buttonRtsEditCancel.UseVisualStyleBackColor = true;
            // 
            // textBoxRtsEditIPAddr23
            // 
            this.textBoxRtsEditIPAddr23.Location = new System.Drawing.Point(9, 124);
            this.textBoxRtsEditIPAddr23.MaxLength = 15;
            this.textBoxRtsEditIPAddr23.Name = "textBoxRtsEditIPAddr23";
            this.textBoxRtsEditIPAddr23.Size = new System.Drawing.Size(255, 20);
            this.textBoxRtsEditIPAddr23.TabIndex = 3;
            this.textBoxRtsEditIPAddr23.TextChanged += new System.EventHandler(this.textBoxRtsEditIPAddr23_TextChanged);
            // 
            // labelRtsEditIPAddrError23
            // 
            this.labelRtsEditIPAddrError23.AutoSize = true;
            this.labelRtsEditIPAddrError23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelRtsEditIPAddrError23.ForeColor = System.Drawing.Color.DarkRed;
            this.labelRtsEditIPAddrError23.Location = new System.Drawing.Point(114, 147);
            this.labelRtsEditIPAddrError23.Name = "labelRtsEditIPAddrError23";
            this.labelRtsEditIPAddrError23.Size = new System.Drawing.Size(150, 13);
            this.labelRtsEditIPAddrError23.TabIndex = 5;
            this.labelRtsEditIPAddrError23.Text = "Недопустимый IP-адрес";
            this.labelRtsEditIPAddrError23.Visible = false;
            // 
            // labelRtsEditIPAddr23
            // 
            this.labelRtsEditIPAddr23.AutoSize = true;
            this.labelRtsEditIPAddr23.Location = new System.Drawing.Point(6, 107);
            this.labelRtsEditIPAddr23.Name = "labelRtsEditIPAddr23";
            this.labelRtsEditIPAddr23.Size = new System.Drawing.Size(80, 13);
            this.labelRtsEditIPAddr23.TabIndex = 4;
            this.labelRtsEditIPAddr23.Text = "IP-адрес ПР23";
            // 
            // RtsEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(297, 212);
			this.Controls.Add(this.buttonRtsEditCancel);
			this.Controls.Add(this.buttonRtsEditOk);
			this.Controls.Add(this.groupBoxRtsEdit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RtsEditForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RtsEditForm";
			this.Shown += new System.EventHandler(this.RtsEditForm_Shown);
			this.groupBoxRtsEdit.ResumeLayout(false);
			this.groupBoxRtsEdit.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion

		private System.Windows.Forms.GroupBox groupBoxRtsEdit;
		private System.Windows.Forms.Button buttonRtsEditOk;
		private System.Windows.Forms.Button buttonRtsEditCancel;
		private System.Windows.Forms.Label labelRtsEditIPAddr;
		private System.Windows.Forms.Label labelRtsEditIPAddrError;
		private System.Windows.Forms.Label labelRtsEditDesc;
		private System.Windows.Forms.TextBox textBoxRtsEditDesc;
		private System.Windows.Forms.TextBox textBoxRtsEditIPAddr;
        private System.Windows.Forms.TextBox textBoxRtsEditIPAddr23;
        private System.Windows.Forms.Label labelRtsEditIPAddrError23;
        private System.Windows.Forms.Label labelRtsEditIPAddr23;
    }
}
