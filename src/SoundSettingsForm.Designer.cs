using System.ComponentModel;
using System.Windows.Forms;

namespace RTSPult
{
	partial class SoundSettingsForm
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.micErrorLabel = new System.Windows.Forms.Label();
			this.lineInErrorLabel = new System.Windows.Forms.Label();
			this.lineInComboBox = new System.Windows.Forms.ComboBox();
			this.micComboBox = new System.Windows.Forms.ComboBox();
			this.lineInCheckBox = new System.Windows.Forms.CheckBox();
			this.micCheckBox = new System.Windows.Forms.CheckBox();
			this.soundSettingsCancelButton = new System.Windows.Forms.Button();
			this.soundSettingsOkButton = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.micErrorLabel);
			this.groupBox1.Controls.Add(this.lineInErrorLabel);
			this.groupBox1.Controls.Add(this.lineInComboBox);
			this.groupBox1.Controls.Add(this.micComboBox);
			this.groupBox1.Controls.Add(this.lineInCheckBox);
			this.groupBox1.Controls.Add(this.micCheckBox);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(335, 113);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Источники звука";
			// 
			// micErrorLabel
			// 
			this.micErrorLabel.AutoSize = true;
			this.micErrorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.micErrorLabel.ForeColor = System.Drawing.Color.DarkRed;
			this.micErrorLabel.Location = new System.Drawing.Point(115, 45);
			this.micErrorLabel.Name = "micErrorLabel";
			this.micErrorLabel.Size = new System.Drawing.Size(90, 13);
			this.micErrorLabel.TabIndex = 6;
			this.micErrorLabel.Text = "Текст ошибки";
			this.micErrorLabel.Visible = false;
			// 
			// lineInErrorLabel
			// 
			this.lineInErrorLabel.AutoSize = true;
			this.lineInErrorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lineInErrorLabel.ForeColor = System.Drawing.Color.DarkRed;
			this.lineInErrorLabel.Location = new System.Drawing.Point(115, 91);
			this.lineInErrorLabel.Name = "lineInErrorLabel";
			this.lineInErrorLabel.Size = new System.Drawing.Size(90, 13);
			this.lineInErrorLabel.TabIndex = 5;
			this.lineInErrorLabel.Text = "Текст ошибки";
			this.lineInErrorLabel.Visible = false;
			// 
			// lineInComboBox
			// 
			this.lineInComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lineInComboBox.FormattingEnabled = true;
			this.lineInComboBox.Location = new System.Drawing.Point(118, 67);
			this.lineInComboBox.Name = "lineInComboBox";
			this.lineInComboBox.Size = new System.Drawing.Size(207, 21);
			this.lineInComboBox.TabIndex = 3;
			this.lineInComboBox.SelectedIndexChanged += new System.EventHandler(this.lineInComboBox_SelectedIndexChanged);
			// 
			// micComboBox
			// 
			this.micComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.micComboBox.FormattingEnabled = true;
			this.micComboBox.Location = new System.Drawing.Point(118, 21);
			this.micComboBox.Name = "micComboBox";
			this.micComboBox.Size = new System.Drawing.Size(207, 21);
			this.micComboBox.TabIndex = 2;
			this.micComboBox.SelectedIndexChanged += new System.EventHandler(this.micComboBox_SelectedIndexChanged);
			// 
			// lineInCheckBox
			// 
			this.lineInCheckBox.AutoSize = true;
			this.lineInCheckBox.Location = new System.Drawing.Point(11, 69);
			this.lineInCheckBox.Name = "lineInCheckBox";
			this.lineInCheckBox.Size = new System.Drawing.Size(107, 17);
			this.lineInCheckBox.TabIndex = 1;
			this.lineInCheckBox.Text = "Линейный вход:";
			this.lineInCheckBox.UseVisualStyleBackColor = true;
			this.lineInCheckBox.CheckedChanged += new System.EventHandler(this.lineInCheckBox_CheckedChanged);
			// 
			// micCheckBox
			// 
			this.micCheckBox.AutoSize = true;
			this.micCheckBox.Location = new System.Drawing.Point(11, 23);
			this.micCheckBox.Name = "micCheckBox";
			this.micCheckBox.Size = new System.Drawing.Size(82, 17);
			this.micCheckBox.TabIndex = 0;
			this.micCheckBox.Text = "Микрофон:";
			this.micCheckBox.UseVisualStyleBackColor = true;
			this.micCheckBox.CheckedChanged += new System.EventHandler(this.micCheckBox_CheckedChanged);
			// 
			// soundSettingsCancelButton
			// 
			this.soundSettingsCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.soundSettingsCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.soundSettingsCancelButton.Location = new System.Drawing.Point(272, 140);
			this.soundSettingsCancelButton.Name = "soundSettingsCancelButton";
			this.soundSettingsCancelButton.Size = new System.Drawing.Size(75, 23);
			this.soundSettingsCancelButton.TabIndex = 11;
			this.soundSettingsCancelButton.Text = "Отмена";
			this.soundSettingsCancelButton.UseVisualStyleBackColor = true;
			// 
			// soundSettingsOkButton
			// 
			this.soundSettingsOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.soundSettingsOkButton.Location = new System.Drawing.Point(191, 140);
			this.soundSettingsOkButton.Name = "soundSettingsOkButton";
			this.soundSettingsOkButton.Size = new System.Drawing.Size(75, 23);
			this.soundSettingsOkButton.TabIndex = 10;
			this.soundSettingsOkButton.Text = "ОК";
			this.soundSettingsOkButton.UseVisualStyleBackColor = true;
			this.soundSettingsOkButton.Click += new System.EventHandler(this.soundSettingsOkButton_Click);
			// 
			// SoundSettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(359, 175);
			this.Controls.Add(this.soundSettingsCancelButton);
			this.Controls.Add(this.soundSettingsOkButton);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "SoundSettingsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SoundSettingsForm";
			this.Shown += new System.EventHandler(this.SoundSettingsForm_Shown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		private GroupBox groupBox1;
		private ComboBox lineInComboBox;
		private ComboBox micComboBox;
		private CheckBox lineInCheckBox;
		private CheckBox micCheckBox;
		private Button soundSettingsCancelButton;
		private Button soundSettingsOkButton;
		private Label micErrorLabel;
		private Label lineInErrorLabel;
	}
}
