namespace RTSPult
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private System.Windows.Forms.GroupBox GroupsGroupBox;
		private System.Windows.Forms.Timer timerDisconnect;
		private NAudio.Gui.VolumeMeter mainVolumeMeter;
		private System.Windows.Forms.DataGridView groupDataGridView;
		private System.Data.DataSet dataSetRtsOk;
		private System.Data.DataTable dataTableRtsOks;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Windows.Forms.GroupBox SourcesGroupBox;
		private System.Windows.Forms.StatusStrip statusStripMain;
		private System.Windows.Forms.MenuStrip menuStripMain;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStrip toolStripRtsOk;
		private System.Windows.Forms.ToolStripButton addGroupToolStripButton;
		private System.Windows.Forms.ToolStripButton delGroupToolStripButton;
		private System.Windows.Forms.ToolStripButton editGroupToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton upGroupToolStripButton;
		private System.Windows.Forms.ToolStripButton downGroupToolStripButton;
		private System.Windows.Forms.ToolStripMenuItem modeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem modeEditorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem modeRunToolStripMenuItem;
		private System.Windows.Forms.GroupBox MicGroupBox;
		private System.Windows.Forms.GroupBox VolumeGroupBox;
		private System.Windows.Forms.GroupBox playlistGroupBox;
		private System.Windows.Forms.ToolStrip fileToolStrip;
		private System.Windows.Forms.ToolStripButton addFileToolStripButton;
		private System.Windows.Forms.ToolStripButton delFileToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton upFileToolStripButton;
		private System.Windows.Forms.ToolStripButton downFileToolStripButton;
		private System.Windows.Forms.DataGridView fileDataGridView;
		private System.Windows.Forms.GroupBox LineInGroupBox;
		private System.Windows.Forms.ToolStripButton playFileToolStripButton;
		private System.Windows.Forms.ToolStripButton pauseFileToolStripButton;
		private System.Windows.Forms.ToolStripButton stopFileToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.CheckBox radioCheckBox;
		private System.Windows.Forms.CheckBox alarmCheckBox;
		private System.Windows.Forms.CheckBox micCheckBox;
		private System.Windows.Forms.CheckBox lineInCheckBox;
		private System.Windows.Forms.ImageList micImageList;
		private System.Windows.Forms.ImageList lineInImageList;
		private System.Windows.Forms.ToolStripStatusLabel modeToolStripStatusLabel;
		private System.Windows.Forms.OpenFileDialog openFileDialogRtsGroups;
		private System.Windows.Forms.SaveFileDialog saveFileDialogRtsGroup;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcEnabled;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGroupDesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGroupStatus;
		private System.Windows.Forms.OpenFileDialog openFileDialogMedia;
		private System.Windows.Forms.ToolStripMenuItem playlistToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem plNewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem plOpenToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem plSaveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem plSaveAsToolStripMenuItem;
		private System.Windows.Forms.GroupBox ModeGroupBox;
		private System.Windows.Forms.CheckBox modeCheckBox;
		private System.Windows.Forms.OpenFileDialog openFileDialogPlaylist;
		private System.Windows.Forms.SaveFileDialog saveFileDialogPlaylist;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFileName;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFileDuration;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFullFileName;
		private System.Windows.Forms.ToolStripStatusLabel fileToolStripStatusLabel;
		private System.Windows.Forms.Timer timerMediaFileStatus;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripTextBox fileVolToolStripTextBox;
		private System.Windows.Forms.GroupBox ProgramsGroupBox;
		private System.Windows.Forms.CheckBox Pr3CheckBox;
		private System.Windows.Forms.CheckBox Pr2CheckBox;
		private System.Windows.Forms.CheckBox Pr1CheckBox;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.GroupsGroupBox = new System.Windows.Forms.GroupBox();
			this.toolStripRtsOk = new System.Windows.Forms.ToolStrip();
			this.addGroupToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.delGroupToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.editGroupToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.upGroupToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.downGroupToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.groupDataGridView = new System.Windows.Forms.DataGridView();
			this.dgvcEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dgvcGroupDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcGroupStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.timerDisconnect = new System.Windows.Forms.Timer(this.components);
			this.mainVolumeMeter = new NAudio.Gui.VolumeMeter();
			this.dataSetRtsOk = new System.Data.DataSet();
			this.dataTableRtsOks = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.SourcesGroupBox = new System.Windows.Forms.GroupBox();
			this.alarmCheckBox = new System.Windows.Forms.CheckBox();
			this.radioCheckBox = new System.Windows.Forms.CheckBox();
			this.statusStripMain = new System.Windows.Forms.StatusStrip();
			this.modeToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.fileToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.menuStripMain = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.playlistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.plNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.plOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.plSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.plSaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.modeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.modeEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.modeRunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MicGroupBox = new System.Windows.Forms.GroupBox();
			this.micCheckBox = new System.Windows.Forms.CheckBox();
			this.micImageList = new System.Windows.Forms.ImageList(this.components);
			this.VolumeGroupBox = new System.Windows.Forms.GroupBox();
			this.playlistGroupBox = new System.Windows.Forms.GroupBox();
			this.fileToolStrip = new System.Windows.Forms.ToolStrip();
			this.playFileToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.pauseFileToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.stopFileToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.addFileToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.delFileToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.upFileToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.downFileToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.fileVolToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.fileDataGridView = new System.Windows.Forms.DataGridView();
			this.dgvcFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcFileDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcFullFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LineInGroupBox = new System.Windows.Forms.GroupBox();
			this.lineInCheckBox = new System.Windows.Forms.CheckBox();
			this.lineInImageList = new System.Windows.Forms.ImageList(this.components);
			this.openFileDialogRtsGroups = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialogRtsGroup = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialogMedia = new System.Windows.Forms.OpenFileDialog();
			this.ModeGroupBox = new System.Windows.Forms.GroupBox();
			this.modeCheckBox = new System.Windows.Forms.CheckBox();
			this.openFileDialogPlaylist = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialogPlaylist = new System.Windows.Forms.SaveFileDialog();
			this.timerMediaFileStatus = new System.Windows.Forms.Timer(this.components);
			this.ProgramsGroupBox = new System.Windows.Forms.GroupBox();
			this.Pr1CheckBox = new System.Windows.Forms.CheckBox();
			this.Pr2CheckBox = new System.Windows.Forms.CheckBox();
			this.Pr3CheckBox = new System.Windows.Forms.CheckBox();
			this.GroupsGroupBox.SuspendLayout();
			this.toolStripRtsOk.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetRtsOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableRtsOks)).BeginInit();
			this.SourcesGroupBox.SuspendLayout();
			this.statusStripMain.SuspendLayout();
			this.menuStripMain.SuspendLayout();
			this.MicGroupBox.SuspendLayout();
			this.VolumeGroupBox.SuspendLayout();
			this.playlistGroupBox.SuspendLayout();
			this.fileToolStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fileDataGridView)).BeginInit();
			this.LineInGroupBox.SuspendLayout();
			this.ModeGroupBox.SuspendLayout();
			this.ProgramsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupsGroupBox
			// 
			this.GroupsGroupBox.Controls.Add(this.toolStripRtsOk);
			this.GroupsGroupBox.Controls.Add(this.groupDataGridView);
			this.GroupsGroupBox.Location = new System.Drawing.Point(12, 112);
			this.GroupsGroupBox.Name = "GroupsGroupBox";
			this.GroupsGroupBox.Size = new System.Drawing.Size(565, 212);
			this.GroupsGroupBox.TabIndex = 0;
			this.GroupsGroupBox.TabStop = false;
			this.GroupsGroupBox.Text = "Группы";
			// 
			// toolStripRtsOk
			// 
			this.toolStripRtsOk.CanOverflow = false;
			this.toolStripRtsOk.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripRtsOk.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.addGroupToolStripButton,
									this.delGroupToolStripButton,
									this.editGroupToolStripButton,
									this.toolStripSeparator3,
									this.upGroupToolStripButton,
									this.downGroupToolStripButton});
			this.toolStripRtsOk.Location = new System.Drawing.Point(3, 16);
			this.toolStripRtsOk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.toolStripRtsOk.Name = "toolStripRtsOk";
			this.toolStripRtsOk.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStripRtsOk.Size = new System.Drawing.Size(559, 25);
			this.toolStripRtsOk.TabIndex = 2;
			// 
			// addGroupToolStripButton
			// 
			this.addGroupToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.addGroupToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("addGroupToolStripButton.Image")));
			this.addGroupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.addGroupToolStripButton.Name = "addGroupToolStripButton";
			this.addGroupToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.addGroupToolStripButton.ToolTipText = "Добавить группу";
			this.addGroupToolStripButton.Click += new System.EventHandler(this.addGroupToolStripButton_Click);
			// 
			// delGroupToolStripButton
			// 
			this.delGroupToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.delGroupToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("delGroupToolStripButton.Image")));
			this.delGroupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.delGroupToolStripButton.Name = "delGroupToolStripButton";
			this.delGroupToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.delGroupToolStripButton.ToolTipText = "Удалить группу";
			this.delGroupToolStripButton.Click += new System.EventHandler(this.delGroupToolStripButton_Click);
			// 
			// editGroupToolStripButton
			// 
			this.editGroupToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.editGroupToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("editGroupToolStripButton.Image")));
			this.editGroupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.editGroupToolStripButton.Name = "editGroupToolStripButton";
			this.editGroupToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.editGroupToolStripButton.Text = "Изменить РТС";
			this.editGroupToolStripButton.ToolTipText = "Изменить группу";
			this.editGroupToolStripButton.Click += new System.EventHandler(this.editGroupToolStripButton_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// upGroupToolStripButton
			// 
			this.upGroupToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.upGroupToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("upGroupToolStripButton.Image")));
			this.upGroupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.upGroupToolStripButton.Name = "upGroupToolStripButton";
			this.upGroupToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.upGroupToolStripButton.ToolTipText = "Сдвинуть вверх";
			this.upGroupToolStripButton.Click += new System.EventHandler(this.upGroupToolStripButton_Click);
			// 
			// downGroupToolStripButton
			// 
			this.downGroupToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.downGroupToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("downGroupToolStripButton.Image")));
			this.downGroupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.downGroupToolStripButton.Name = "downGroupToolStripButton";
			this.downGroupToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.downGroupToolStripButton.ToolTipText = "Сдвинуть вниз";
			this.downGroupToolStripButton.Click += new System.EventHandler(this.downGroupToolStripButton_Click);
			// 
			// groupDataGridView
			// 
			this.groupDataGridView.AllowUserToAddRows = false;
			this.groupDataGridView.AllowUserToDeleteRows = false;
			this.groupDataGridView.AllowUserToResizeColumns = false;
			this.groupDataGridView.AllowUserToResizeRows = false;
			this.groupDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
			this.groupDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.groupDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.groupDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.dgvcEnabled,
									this.dgvcGroupDesc,
									this.dgvcGroupStatus});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightGoldenrodYellow;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.groupDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
			this.groupDataGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.groupDataGridView.Location = new System.Drawing.Point(3, 41);
			this.groupDataGridView.MultiSelect = false;
			this.groupDataGridView.Name = "groupDataGridView";
			this.groupDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.groupDataGridView.RowHeadersVisible = false;
			this.groupDataGridView.RowHeadersWidth = 24;
			this.groupDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.groupDataGridView.Size = new System.Drawing.Size(559, 168);
			this.groupDataGridView.TabIndex = 0;
			this.groupDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupDataGridView_CellClick);
			this.groupDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupDataGridView_CellDoubleClick);
			// 
			// dgvcEnabled
			// 
			this.dgvcEnabled.HeaderText = "";
			this.dgvcEnabled.MinimumWidth = 24;
			this.dgvcEnabled.Name = "dgvcEnabled";
			this.dgvcEnabled.ReadOnly = true;
			this.dgvcEnabled.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvcEnabled.Width = 24;
			// 
			// dgvcGroupDesc
			// 
			this.dgvcGroupDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgvcGroupDesc.HeaderText = "Группа";
			this.dgvcGroupDesc.MinimumWidth = 120;
			this.dgvcGroupDesc.Name = "dgvcGroupDesc";
			this.dgvcGroupDesc.ReadOnly = true;
			this.dgvcGroupDesc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvcGroupDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcGroupStatus
			// 
			this.dgvcGroupStatus.HeaderText = "Выбрано";
			this.dgvcGroupStatus.MinimumWidth = 62;
			this.dgvcGroupStatus.Name = "dgvcGroupStatus";
			this.dgvcGroupStatus.ReadOnly = true;
			this.dgvcGroupStatus.Width = 62;
			// 
			// timerDisconnect
			// 
			this.timerDisconnect.Enabled = true;
			this.timerDisconnect.Interval = 500;
			this.timerDisconnect.Tick += new System.EventHandler(this.timerDisconnect_Tick);
			// 
			// mainVolumeMeter
			// 
			this.mainVolumeMeter.Amplitude = 0F;
			this.mainVolumeMeter.ForeColor = System.Drawing.SystemColors.Highlight;
			this.mainVolumeMeter.Location = new System.Drawing.Point(10, 16);
			this.mainVolumeMeter.MaxDb = 3F;
			this.mainVolumeMeter.MinDb = -50F;
			this.mainVolumeMeter.Name = "mainVolumeMeter";
			this.mainVolumeMeter.Size = new System.Drawing.Size(10, 268);
			this.mainVolumeMeter.TabIndex = 19;
			// 
			// dataSetRtsOk
			// 
			this.dataSetRtsOk.DataSetName = "NewDataSet";
			this.dataSetRtsOk.Tables.AddRange(new System.Data.DataTable[] {
									this.dataTableRtsOks});
			// 
			// dataTableRtsOks
			// 
			this.dataTableRtsOks.Columns.AddRange(new System.Data.DataColumn[] {
									this.dataColumn1,
									this.dataColumn2,
									this.dataColumn3});
			this.dataTableRtsOks.TableName = "RtsOk";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "RtsOkChecked";
			this.dataColumn1.DataType = typeof(bool);
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "RrtOkIPAddress";
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "RtsOkName";
			// 
			// SourcesGroupBox
			// 
			this.SourcesGroupBox.Controls.Add(this.alarmCheckBox);
			this.SourcesGroupBox.Controls.Add(this.radioCheckBox);
			this.SourcesGroupBox.Location = new System.Drawing.Point(105, 27);
			this.SourcesGroupBox.Name = "SourcesGroupBox";
			this.SourcesGroupBox.Size = new System.Drawing.Size(405, 74);
			this.SourcesGroupBox.TabIndex = 1;
			this.SourcesGroupBox.TabStop = false;
			this.SourcesGroupBox.Text = "Зоны";
			// 
			// alarmCheckBox
			// 
			this.alarmCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
			this.alarmCheckBox.FlatAppearance.BorderSize = 0;
			this.alarmCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.Wheat;
			this.alarmCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.alarmCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.alarmCheckBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.alarmCheckBox.Image = global::RTSPult.Properties.Resources.ExtSpeaker;
			this.alarmCheckBox.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.alarmCheckBox.Location = new System.Drawing.Point(199, 16);
			this.alarmCheckBox.Name = "alarmCheckBox";
			this.alarmCheckBox.Size = new System.Drawing.Size(194, 48);
			this.alarmCheckBox.TabIndex = 1;
			this.alarmCheckBox.Text = "ОПОВЕЩЕНИЕ";
			this.alarmCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.alarmCheckBox.UseVisualStyleBackColor = true;
			this.alarmCheckBox.CheckedChanged += new System.EventHandler(this.alarmCheckBox_CheckedChanged);
			// 
			// radioCheckBox
			// 
			this.radioCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioCheckBox.FlatAppearance.BorderSize = 0;
			this.radioCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.Wheat;
			this.radioCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.radioCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.radioCheckBox.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.radioCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("radioCheckBox.Image")));
			this.radioCheckBox.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.radioCheckBox.Location = new System.Drawing.Point(11, 16);
			this.radioCheckBox.Name = "radioCheckBox";
			this.radioCheckBox.Size = new System.Drawing.Size(180, 48);
			this.radioCheckBox.TabIndex = 1;
			this.radioCheckBox.Text = " РАДИОВЕЩАНИЕ";
			this.radioCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.radioCheckBox.UseVisualStyleBackColor = true;
			this.radioCheckBox.CheckedChanged += new System.EventHandler(this.radioCheckBox_CheckedChanged);
			this.radioCheckBox.Click += new System.EventHandler(this.radioCheckBox_Click);
			// 
			// statusStripMain
			// 
			this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.modeToolStripStatusLabel,
									this.fileToolStripStatusLabel});
			this.statusStripMain.Location = new System.Drawing.Point(0, 533);
			this.statusStripMain.Name = "statusStripMain";
			this.statusStripMain.Size = new System.Drawing.Size(627, 22);
			this.statusStripMain.TabIndex = 22;
			this.statusStripMain.Text = "statusStripMain";
			// 
			// modeToolStripStatusLabel
			// 
			this.modeToolStripStatusLabel.AutoSize = false;
			this.modeToolStripStatusLabel.Name = "modeToolStripStatusLabel";
			this.modeToolStripStatusLabel.Size = new System.Drawing.Size(90, 17);
			this.modeToolStripStatusLabel.Text = "modeToolStripStatusLabel";
			this.modeToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fileToolStripStatusLabel
			// 
			this.fileToolStripStatusLabel.Name = "fileToolStripStatusLabel";
			this.fileToolStripStatusLabel.Size = new System.Drawing.Size(522, 17);
			this.fileToolStripStatusLabel.Spring = true;
			this.fileToolStripStatusLabel.Text = "fileToolStripStatusLabel";
			this.fileToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// menuStripMain
			// 
			this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fileToolStripMenuItem,
									this.playlistToolStripMenuItem,
									this.modeToolStripMenuItem,
									this.helpToolStripMenuItem});
			this.menuStripMain.Location = new System.Drawing.Point(0, 0);
			this.menuStripMain.Name = "menuStripMain";
			this.menuStripMain.Size = new System.Drawing.Size(627, 24);
			this.menuStripMain.TabIndex = 23;
			this.menuStripMain.Text = "menuStripMain";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.newToolStripMenuItem,
									this.openToolStripMenuItem,
									this.toolStripSeparator,
									this.saveToolStripMenuItem,
									this.saveAsToolStripMenuItem,
									this.toolStripSeparator1,
									this.optionsToolStripMenuItem,
									this.toolStripSeparator2,
									this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.fileToolStripMenuItem.Text = "Файл";
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
			this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.newToolStripMenuItem.Text = "Очистить";
			this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
			this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.openToolStripMenuItem.Text = "Открыть";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(172, 6);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
			this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.saveToolStripMenuItem.Text = "Сохранить";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.saveAsToolStripMenuItem.Text = "Сохранить как...";
			this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(172, 6);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("optionsToolStripMenuItem.Image")));
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.optionsToolStripMenuItem.Text = "Настройки звука...";
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(172, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.exitToolStripMenuItem.Text = "Выход";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// playlistToolStripMenuItem
			// 
			this.playlistToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.plNewToolStripMenuItem,
									this.plOpenToolStripMenuItem,
									this.toolStripSeparator5,
									this.plSaveToolStripMenuItem,
									this.plSaveAsToolStripMenuItem});
			this.playlistToolStripMenuItem.Name = "playlistToolStripMenuItem";
			this.playlistToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
			this.playlistToolStripMenuItem.Text = "Плейлист";
			// 
			// plNewToolStripMenuItem
			// 
			this.plNewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("plNewToolStripMenuItem.Image")));
			this.plNewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.plNewToolStripMenuItem.Name = "plNewToolStripMenuItem";
			this.plNewToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
			this.plNewToolStripMenuItem.Text = "Очистить плейлист";
			this.plNewToolStripMenuItem.Click += new System.EventHandler(this.plNewToolStripMenuItem_Click);
			// 
			// plOpenToolStripMenuItem
			// 
			this.plOpenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("plOpenToolStripMenuItem.Image")));
			this.plOpenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.plOpenToolStripMenuItem.Name = "plOpenToolStripMenuItem";
			this.plOpenToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
			this.plOpenToolStripMenuItem.Text = "Открыть плейлист";
			this.plOpenToolStripMenuItem.Click += new System.EventHandler(this.plOpenToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(214, 6);
			// 
			// plSaveToolStripMenuItem
			// 
			this.plSaveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("plSaveToolStripMenuItem.Image")));
			this.plSaveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.plSaveToolStripMenuItem.Name = "plSaveToolStripMenuItem";
			this.plSaveToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
			this.plSaveToolStripMenuItem.Text = "Сохранить плейлист";
			this.plSaveToolStripMenuItem.Click += new System.EventHandler(this.plSaveToolStripMenuItem_Click);
			// 
			// plSaveAsToolStripMenuItem
			// 
			this.plSaveAsToolStripMenuItem.Name = "plSaveAsToolStripMenuItem";
			this.plSaveAsToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
			this.plSaveAsToolStripMenuItem.Text = "Сохранить плейлист как...";
			this.plSaveAsToolStripMenuItem.Click += new System.EventHandler(this.plSaveAsToolStripMenuItem_Click);
			// 
			// modeToolStripMenuItem
			// 
			this.modeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.modeEditorToolStripMenuItem,
									this.modeRunToolStripMenuItem});
			this.modeToolStripMenuItem.Name = "modeToolStripMenuItem";
			this.modeToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			this.modeToolStripMenuItem.Text = "Режим";
			// 
			// modeEditorToolStripMenuItem
			// 
			this.modeEditorToolStripMenuItem.Name = "modeEditorToolStripMenuItem";
			this.modeEditorToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.modeEditorToolStripMenuItem.Text = "Редактор";
			this.modeEditorToolStripMenuItem.Click += new System.EventHandler(this.modeEditorToolStripMenuItem_Click);
			// 
			// modeRunToolStripMenuItem
			// 
			this.modeRunToolStripMenuItem.Name = "modeRunToolStripMenuItem";
			this.modeRunToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.modeRunToolStripMenuItem.Text = "Пульт";
			this.modeRunToolStripMenuItem.Click += new System.EventHandler(this.modeRunToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
			this.helpToolStripMenuItem.Text = "Помощь";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.aboutToolStripMenuItem.Text = "О программе";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// MicGroupBox
			// 
			this.MicGroupBox.Controls.Add(this.micCheckBox);
			this.MicGroupBox.Location = new System.Drawing.Point(525, 330);
			this.MicGroupBox.Name = "MicGroupBox";
			this.MicGroupBox.Size = new System.Drawing.Size(90, 94);
			this.MicGroupBox.TabIndex = 24;
			this.MicGroupBox.TabStop = false;
			this.MicGroupBox.Text = "Микрофон";
			// 
			// micCheckBox
			// 
			this.micCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
			this.micCheckBox.FlatAppearance.BorderSize = 0;
			this.micCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightPink;
			this.micCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.micCheckBox.ImageIndex = 0;
			this.micCheckBox.ImageList = this.micImageList;
			this.micCheckBox.Location = new System.Drawing.Point(14, 19);
			this.micCheckBox.Name = "micCheckBox";
			this.micCheckBox.Size = new System.Drawing.Size(64, 64);
			this.micCheckBox.TabIndex = 23;
			this.micCheckBox.UseVisualStyleBackColor = true;
			this.micCheckBox.CheckedChanged += new System.EventHandler(this.micCheckBox_CheckedChanged);
			// 
			// micImageList
			// 
			this.micImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("micImageList.ImageStream")));
			this.micImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.micImageList.Images.SetKeyName(0, "if_microphone_10481.png");
			this.micImageList.Images.SetKeyName(1, "if_microphone red_10479.png");
			// 
			// VolumeGroupBox
			// 
			this.VolumeGroupBox.Controls.Add(this.mainVolumeMeter);
			this.VolumeGroupBox.Location = new System.Drawing.Point(585, 27);
			this.VolumeGroupBox.Name = "VolumeGroupBox";
			this.VolumeGroupBox.Size = new System.Drawing.Size(30, 294);
			this.VolumeGroupBox.TabIndex = 25;
			this.VolumeGroupBox.TabStop = false;
			// 
			// playlistGroupBox
			// 
			this.playlistGroupBox.Controls.Add(this.fileToolStrip);
			this.playlistGroupBox.Controls.Add(this.fileDataGridView);
			this.playlistGroupBox.Location = new System.Drawing.Point(12, 330);
			this.playlistGroupBox.Name = "playlistGroupBox";
			this.playlistGroupBox.Size = new System.Drawing.Size(501, 194);
			this.playlistGroupBox.TabIndex = 3;
			this.playlistGroupBox.TabStop = false;
			this.playlistGroupBox.Text = "Плейлист";
			// 
			// fileToolStrip
			// 
			this.fileToolStrip.CanOverflow = false;
			this.fileToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.fileToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.playFileToolStripButton,
									this.pauseFileToolStripButton,
									this.stopFileToolStripButton,
									this.toolStripSeparator7,
									this.addFileToolStripButton,
									this.delFileToolStripButton,
									this.toolStripSeparator4,
									this.upFileToolStripButton,
									this.downFileToolStripButton,
									this.toolStripSeparator6,
									this.fileVolToolStripTextBox});
			this.fileToolStrip.Location = new System.Drawing.Point(3, 16);
			this.fileToolStrip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.fileToolStrip.Name = "fileToolStrip";
			this.fileToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.fileToolStrip.Size = new System.Drawing.Size(495, 25);
			this.fileToolStrip.TabIndex = 2;
			// 
			// playFileToolStripButton
			// 
			this.playFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.playFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("playFileToolStripButton.Image")));
			this.playFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.playFileToolStripButton.Name = "playFileToolStripButton";
			this.playFileToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.playFileToolStripButton.ToolTipText = "Старт";
			this.playFileToolStripButton.Click += new System.EventHandler(this.playFileToolStripButton_Click);
			// 
			// pauseFileToolStripButton
			// 
			this.pauseFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.pauseFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pauseFileToolStripButton.Image")));
			this.pauseFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pauseFileToolStripButton.Name = "pauseFileToolStripButton";
			this.pauseFileToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.pauseFileToolStripButton.ToolTipText = "Пауза";
			this.pauseFileToolStripButton.Click += new System.EventHandler(this.pauseFileToolStripButton_Click);
			// 
			// stopFileToolStripButton
			// 
			this.stopFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.stopFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("stopFileToolStripButton.Image")));
			this.stopFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.stopFileToolStripButton.Name = "stopFileToolStripButton";
			this.stopFileToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.stopFileToolStripButton.ToolTipText = "Стоп";
			this.stopFileToolStripButton.Click += new System.EventHandler(this.stopFileToolStripButton_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
			// 
			// addFileToolStripButton
			// 
			this.addFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.addFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("addFileToolStripButton.Image")));
			this.addFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.addFileToolStripButton.Name = "addFileToolStripButton";
			this.addFileToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.addFileToolStripButton.ToolTipText = "Добавить файл";
			this.addFileToolStripButton.Click += new System.EventHandler(this.addFileToolStripButton_Click);
			// 
			// delFileToolStripButton
			// 
			this.delFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.delFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("delFileToolStripButton.Image")));
			this.delFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.delFileToolStripButton.Name = "delFileToolStripButton";
			this.delFileToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.delFileToolStripButton.ToolTipText = "Удалить файл";
			this.delFileToolStripButton.Click += new System.EventHandler(this.delFileToolStripButton_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// upFileToolStripButton
			// 
			this.upFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.upFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("upFileToolStripButton.Image")));
			this.upFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.upFileToolStripButton.Name = "upFileToolStripButton";
			this.upFileToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.upFileToolStripButton.ToolTipText = "Сдвинуть вверх";
			this.upFileToolStripButton.Click += new System.EventHandler(this.upFileToolStripButton_Click);
			// 
			// downFileToolStripButton
			// 
			this.downFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.downFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("downFileToolStripButton.Image")));
			this.downFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.downFileToolStripButton.Name = "downFileToolStripButton";
			this.downFileToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.downFileToolStripButton.ToolTipText = "Сдвинуть вниз";
			this.downFileToolStripButton.Click += new System.EventHandler(this.downFileToolStripButton_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// fileVolToolStripTextBox
			// 
			this.fileVolToolStripTextBox.AutoSize = false;
			this.fileVolToolStripTextBox.MaxLength = 2;
			this.fileVolToolStripTextBox.Name = "fileVolToolStripTextBox";
			this.fileVolToolStripTextBox.Size = new System.Drawing.Size(30, 25);
			this.fileVolToolStripTextBox.Text = "50";
			// 
			// fileDataGridView
			// 
			this.fileDataGridView.AllowUserToAddRows = false;
			this.fileDataGridView.AllowUserToDeleteRows = false;
			this.fileDataGridView.AllowUserToResizeColumns = false;
			this.fileDataGridView.AllowUserToResizeRows = false;
			this.fileDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
			this.fileDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.fileDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.fileDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.dgvcFileName,
									this.dgvcFileDuration,
									this.dgvcFullFileName});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightGoldenrodYellow;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.fileDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
			this.fileDataGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.fileDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.fileDataGridView.Location = new System.Drawing.Point(3, 47);
			this.fileDataGridView.MultiSelect = false;
			this.fileDataGridView.Name = "fileDataGridView";
			this.fileDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.fileDataGridView.RowHeadersVisible = false;
			this.fileDataGridView.RowHeadersWidth = 24;
			this.fileDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.fileDataGridView.Size = new System.Drawing.Size(495, 144);
			this.fileDataGridView.TabIndex = 0;
			this.fileDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fileDataGridView_CellClick);
			this.fileDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fileDataGridView_CellDoubleClick);
			// 
			// dgvcFileName
			// 
			this.dgvcFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgvcFileName.HeaderText = "Файл";
			this.dgvcFileName.MinimumWidth = 100;
			this.dgvcFileName.Name = "dgvcFileName";
			this.dgvcFileName.ReadOnly = true;
			this.dgvcFileName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvcFileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcFileDuration
			// 
			this.dgvcFileDuration.HeaderText = "Длит.";
			this.dgvcFileDuration.MinimumWidth = 50;
			this.dgvcFileDuration.Name = "dgvcFileDuration";
			this.dgvcFileDuration.Width = 50;
			// 
			// dgvcFullFileName
			// 
			this.dgvcFullFileName.HeaderText = "Полное имя файла";
			this.dgvcFullFileName.Name = "dgvcFullFileName";
			this.dgvcFullFileName.Visible = false;
			// 
			// LineInGroupBox
			// 
			this.LineInGroupBox.Controls.Add(this.lineInCheckBox);
			this.LineInGroupBox.Location = new System.Drawing.Point(525, 430);
			this.LineInGroupBox.Name = "LineInGroupBox";
			this.LineInGroupBox.Size = new System.Drawing.Size(90, 94);
			this.LineInGroupBox.TabIndex = 25;
			this.LineInGroupBox.TabStop = false;
			this.LineInGroupBox.Text = "Лин. вход";
			// 
			// lineInCheckBox
			// 
			this.lineInCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
			this.lineInCheckBox.FlatAppearance.BorderSize = 0;
			this.lineInCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightPink;
			this.lineInCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lineInCheckBox.ImageIndex = 0;
			this.lineInCheckBox.ImageList = this.lineInImageList;
			this.lineInCheckBox.Location = new System.Drawing.Point(14, 19);
			this.lineInCheckBox.Name = "lineInCheckBox";
			this.lineInCheckBox.Size = new System.Drawing.Size(64, 64);
			this.lineInCheckBox.TabIndex = 24;
			this.lineInCheckBox.UseVisualStyleBackColor = true;
			this.lineInCheckBox.CheckedChanged += new System.EventHandler(this.lineInCheckBox_CheckedChanged);
			// 
			// lineInImageList
			// 
			this.lineInImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("lineInImageList.ImageStream")));
			this.lineInImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.lineInImageList.Images.SetKeyName(0, "if_audio-input-line_8848_off.png");
			this.lineInImageList.Images.SetKeyName(1, "if_audio-input-line_8848.png");
			// 
			// openFileDialogRtsGroups
			// 
			this.openFileDialogRtsGroups.DefaultExt = "json";
			this.openFileDialogRtsGroups.Filter = "JSON files|*.json";
			// 
			// saveFileDialogRtsGroup
			// 
			this.saveFileDialogRtsGroup.DefaultExt = "json";
			this.saveFileDialogRtsGroup.Filter = "JSON files|*.json";
			// 
			// openFileDialogMedia
			// 
			this.openFileDialogMedia.Filter = "Звуковые файлы|*.mp3;*.wav|Все файлы|*.*";
			// 
			// ModeGroupBox
			// 
			this.ModeGroupBox.Controls.Add(this.modeCheckBox);
			this.ModeGroupBox.Location = new System.Drawing.Point(12, 27);
			this.ModeGroupBox.Name = "ModeGroupBox";
			this.ModeGroupBox.Size = new System.Drawing.Size(87, 74);
			this.ModeGroupBox.TabIndex = 26;
			this.ModeGroupBox.TabStop = false;
			this.ModeGroupBox.Text = "Режим";
			// 
			// modeCheckBox
			// 
			this.modeCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
			this.modeCheckBox.AutoCheck = false;
			this.modeCheckBox.FlatAppearance.BorderColor = System.Drawing.Color.OrangeRed;
			this.modeCheckBox.FlatAppearance.BorderSize = 0;
			this.modeCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
			this.modeCheckBox.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.modeCheckBox.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.modeCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.modeCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.modeCheckBox.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.modeCheckBox.Location = new System.Drawing.Point(7, 16);
			this.modeCheckBox.Name = "modeCheckBox";
			this.modeCheckBox.Size = new System.Drawing.Size(74, 48);
			this.modeCheckBox.TabIndex = 0;
			this.modeCheckBox.Text = "ЭФИР!";
			this.modeCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.modeCheckBox.UseVisualStyleBackColor = true;
			// 
			// openFileDialogPlaylist
			// 
			this.openFileDialogPlaylist.DefaultExt = "json";
			this.openFileDialogPlaylist.Filter = "JSON files|*.json";
			// 
			// saveFileDialogPlaylist
			// 
			this.saveFileDialogPlaylist.DefaultExt = "json";
			this.saveFileDialogPlaylist.Filter = "JSON files|*.json";
			// 
			// timerMediaFileStatus
			// 
			this.timerMediaFileStatus.Enabled = true;
			this.timerMediaFileStatus.Tick += new System.EventHandler(this.timerMediaFileStatus_Tick);
			// 
			// ProgramsGroupBox
			// 
			this.ProgramsGroupBox.Controls.Add(this.Pr3CheckBox);
			this.ProgramsGroupBox.Controls.Add(this.Pr2CheckBox);
			this.ProgramsGroupBox.Controls.Add(this.Pr1CheckBox);
			this.ProgramsGroupBox.Location = new System.Drawing.Point(517, 27);
			this.ProgramsGroupBox.Name = "ProgramsGroupBox";
			this.ProgramsGroupBox.Size = new System.Drawing.Size(57, 74);
			this.ProgramsGroupBox.TabIndex = 27;
			this.ProgramsGroupBox.TabStop = false;
			this.ProgramsGroupBox.Text = "Пр.";
			// 
			// Pr1CheckBox
			// 
			this.Pr1CheckBox.AutoSize = true;
			this.Pr1CheckBox.Checked = true;
			this.Pr1CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Pr1CheckBox.Location = new System.Drawing.Point(11, 16);
			this.Pr1CheckBox.Name = "Pr1CheckBox";
			this.Pr1CheckBox.Size = new System.Drawing.Size(32, 17);
			this.Pr1CheckBox.TabIndex = 0;
			this.Pr1CheckBox.Text = "1";
			this.Pr1CheckBox.UseVisualStyleBackColor = true;
			// 
			// Pr2CheckBox
			// 
			this.Pr2CheckBox.AutoSize = true;
			this.Pr2CheckBox.Checked = true;
			this.Pr2CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Pr2CheckBox.Location = new System.Drawing.Point(11, 36);
			this.Pr2CheckBox.Name = "Pr2CheckBox";
			this.Pr2CheckBox.Size = new System.Drawing.Size(32, 17);
			this.Pr2CheckBox.TabIndex = 1;
			this.Pr2CheckBox.Text = "2";
			this.Pr2CheckBox.UseVisualStyleBackColor = true;
			// 
			// Pr3CheckBox
			// 
			this.Pr3CheckBox.AutoSize = true;
			this.Pr3CheckBox.Checked = true;
			this.Pr3CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Pr3CheckBox.Location = new System.Drawing.Point(11, 55);
			this.Pr3CheckBox.Name = "Pr3CheckBox";
			this.Pr3CheckBox.Size = new System.Drawing.Size(32, 17);
			this.Pr3CheckBox.TabIndex = 2;
			this.Pr3CheckBox.Text = "3";
			this.Pr3CheckBox.UseVisualStyleBackColor = true;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(627, 555);
			this.Controls.Add(this.ProgramsGroupBox);
			this.Controls.Add(this.ModeGroupBox);
			this.Controls.Add(this.LineInGroupBox);
			this.Controls.Add(this.playlistGroupBox);
			this.Controls.Add(this.VolumeGroupBox);
			this.Controls.Add(this.MicGroupBox);
			this.Controls.Add(this.menuStripMain);
			this.Controls.Add(this.statusStripMain);
			this.Controls.Add(this.SourcesGroupBox);
			this.Controls.Add(this.GroupsGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = "Пульт РТС";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.GroupsGroupBox.ResumeLayout(false);
			this.GroupsGroupBox.PerformLayout();
			this.toolStripRtsOk.ResumeLayout(false);
			this.toolStripRtsOk.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetRtsOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTableRtsOks)).EndInit();
			this.SourcesGroupBox.ResumeLayout(false);
			this.statusStripMain.ResumeLayout(false);
			this.statusStripMain.PerformLayout();
			this.menuStripMain.ResumeLayout(false);
			this.menuStripMain.PerformLayout();
			this.MicGroupBox.ResumeLayout(false);
			this.VolumeGroupBox.ResumeLayout(false);
			this.playlistGroupBox.ResumeLayout(false);
			this.playlistGroupBox.PerformLayout();
			this.fileToolStrip.ResumeLayout(false);
			this.fileToolStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fileDataGridView)).EndInit();
			this.LineInGroupBox.ResumeLayout(false);
			this.ModeGroupBox.ResumeLayout(false);
			this.ProgramsGroupBox.ResumeLayout(false);
			this.ProgramsGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
	}
}
