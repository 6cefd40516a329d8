using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using UDS_CAN_UpperComputer.UDS_Ota_Master;
using UDS_CAN_UpperComputer.CAN_Driver;
using UDS_CAN_UpperComputer.CAN_Data;

namespace UDS_CAN_UpperComputer
{
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public void Set_Vcu_And_Bms_Enable_Switch_Status_Function(bool Mode)
        {
            B_Vcu_Dcdc_Set.Enabled = Mode;
            B_Bms_Obc_Set.Enabled = Mode;
            B_Tbox_OBCLockReq.Enabled = Mode;
            B_Switch_NoChargingMode.Enabled = Mode;
            B_Uds_Import_HexFile.Enabled = false;
            B_Uds_StartUpgrade.Enabled = false;
        }
 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.Power = new System.Windows.Forms.TabPage();
            this.D_Arm_GridView = new System.Windows.Forms.DataGridView();
            this.Arm_Column_Name_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Arm_Column_Value_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Isolation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Arm_Column_Name_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Arm_Column_Value_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_Obc_GridView = new System.Windows.Forms.DataGridView();
            this.Obc_Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Obc_Column_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D_Dcdc_GridView = new System.Windows.Forms.DataGridView();
            this.Dcdc_Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dcdc_Column_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Configuration = new System.Windows.Forms.TabPage();
            this.myGroupBox1 = new MyGroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.t_ShieldedChargingGun_Display = new System.Windows.Forms.TextBox();
            this.B_Switch_NoChargingMode = new PulseButton.PulseButton();
            this.T_PassCharging_Password = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CalibrationParameters = new System.Windows.Forms.TabPage();
            this.Ota = new System.Windows.Forms.TabPage();
            this.myGroupBox3 = new MyGroupBox();
            this.B_Uds_Ota_Master_Start = new PulseButton.PulseButton();
            this.B_Uds_StartUpgrade = new PulseButton.PulseButton();
            this.myCircularBar1 = new MyCircularBar(this.components);
            this.myGroupBox2 = new MyGroupBox();
            this.F_Uds_Ota_Process_Log = new System.Windows.Forms.TextBox();
            this.HexInit = new MyGroupBox();
            this.hex_address = new TextBoxExBorder.TextBoxExBorder();
            this.B_Uds_Import_HexFile = new PulseButton.PulseButton();
            this.hex_log = new System.Windows.Forms.TextBox();
            this.F_PowerFauitLogDisplay = new MyGroupBox();
            this.F_Text_Error_Display = new System.Windows.Forms.TextBox();
            this.F_CanLogDisplay = new MyGroupBox();
            this.F_Clear_CanLog = new PulseButton.PulseButton();
            this.F_Switch_CanLog = new PulseButton.PulseButton();
            this.F_Text_CanLog = new System.Windows.Forms.TextBox();
            this.Group_Ac_Set = new MyGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.B_Vcu_Dcdc_Set = new PulseButton.PulseButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.N_VCU_DcDcVoltSetpoint = new System.Windows.Forms.NumericUpDown();
            this.N_BMS_OutputVoltReq = new System.Windows.Forms.NumericUpDown();
            this.Box_Vcu_OutputModeReq = new System.Windows.Forms.ComboBox();
            this.Box_VCU_DcDcEnable = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.N_BMS_OutputCurrReq = new System.Windows.Forms.NumericUpDown();
            this.B_Bms_Obc_Set = new PulseButton.PulseButton();
            this.label5 = new System.Windows.Forms.Label();
            this.Box_Vcu_StpIvtV2VCmd = new System.Windows.Forms.ComboBox();
            this.B_Tbox_OBCLockReq = new PulseButton.PulseButton();
            this.CanInit = new MyGroupBox();
            this.label_Arm_Number = new System.Windows.Forms.Label();
            this.B_CanOpenStatus = new PulseButton.PulseButton();
            this.B_OpenCanAnalyzer = new PulseButton.PulseButton();
            this.F_VersionTest = new System.Windows.Forms.TextBox();
            this.MainTabControl.SuspendLayout();
            this.Power.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.D_Arm_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.D_Obc_GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.D_Dcdc_GridView)).BeginInit();
            this.Configuration.SuspendLayout();
            this.myGroupBox1.SuspendLayout();
            this.Ota.SuspendLayout();
            this.myGroupBox3.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.HexInit.SuspendLayout();
            this.F_PowerFauitLogDisplay.SuspendLayout();
            this.F_CanLogDisplay.SuspendLayout();
            this.Group_Ac_Set.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.N_VCU_DcDcVoltSetpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.N_BMS_OutputVoltReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.N_BMS_OutputCurrReq)).BeginInit();
            this.CanInit.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.MainTabControl.AllowDrop = true;
            this.MainTabControl.Controls.Add(this.Power);
            this.MainTabControl.Controls.Add(this.Configuration);
            this.MainTabControl.Controls.Add(this.CalibrationParameters);
            this.MainTabControl.Controls.Add(this.Ota);     
            this.MainTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.MainTabControl.ItemSize = new System.Drawing.Size(40, 100);
            this.MainTabControl.Location = new System.Drawing.Point(5, 75);
            this.MainTabControl.Multiline = true;
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(1110, 875);
            this.MainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.MainTabControl.TabIndex = 2;
            this.MainTabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.MainTabControl_DrawItem);
            // 
            // Power
            //  
            this.Power.Controls.Add(this.D_Arm_GridView);
            this.Power.Controls.Add(this.D_Obc_GridView);
            this.Power.Controls.Add(this.D_Dcdc_GridView);
            this.Power.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Power.Location = new System.Drawing.Point(104, 4);
            this.Power.Name = "Power";
            this.Power.Padding = new System.Windows.Forms.Padding(3);
            this.Power.Size = new System.Drawing.Size(1002, 867);
            this.Power.TabIndex = 0;
            this.Power.Text = "Power";
            this.Power.UseVisualStyleBackColor = true;
            // 
            // D_Arm_GridView
            // 
            this.D_Arm_GridView.AllowUserToAddRows = false;
            this.D_Arm_GridView.AllowUserToDeleteRows = false;
            this.D_Arm_GridView.AllowUserToResizeRows = false;
            this.D_Arm_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.D_Arm_GridView.BackgroundColor = System.Drawing.Color.White;
            this.D_Arm_GridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.D_Arm_GridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.D_Arm_GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.D_Arm_GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Arm_Column_Name_1,
            this.Arm_Column_Value_1,
            this.Isolation,
            this.Arm_Column_Name_2,
            this.Arm_Column_Value_2});
            this.D_Arm_GridView.GridColor = System.Drawing.Color.Black;
            this.D_Arm_GridView.Location = new System.Drawing.Point(421, 6);
            this.D_Arm_GridView.Name = "D_Arm_GridView";
            this.D_Arm_GridView.ReadOnly = true;
            this.D_Arm_GridView.RowHeadersVisible = false;
            this.D_Arm_GridView.RowHeadersWidth = 62;
            this.D_Arm_GridView.RowTemplate.Height = 30;
            this.D_Arm_GridView.Size = new System.Drawing.Size(580, 851);
            this.D_Arm_GridView.TabIndex = 23;
            // 
            // Arm_Column_Name_1
            // 
            this.Arm_Column_Name_1.FillWeight = 50F;
            this.Arm_Column_Name_1.HeaderText = "Arm_Name";
            this.Arm_Column_Name_1.MinimumWidth = 100;
            this.Arm_Column_Name_1.Name = "Arm_Column_Name_1";
            this.Arm_Column_Name_1.ReadOnly = true;
            this.Arm_Column_Name_1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Arm_Column_Name_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Arm_Column_Value_1
            // 
            this.Arm_Column_Value_1.FillWeight = 40F;
            this.Arm_Column_Value_1.HeaderText = "Value";
            this.Arm_Column_Value_1.MinimumWidth = 30;
            this.Arm_Column_Value_1.Name = "Arm_Column_Value_1";
            this.Arm_Column_Value_1.ReadOnly = true;
            this.Arm_Column_Value_1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Arm_Column_Value_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Isolation
            // 
            this.Isolation.FillWeight = 1F;
            this.Isolation.HeaderText = ".";
            this.Isolation.MinimumWidth = 2;
            this.Isolation.Name = "Isolation";
            this.Isolation.ReadOnly = true;
            this.Isolation.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Arm_Column_Name_2
            // 
            this.Arm_Column_Name_2.FillWeight = 30F;
            this.Arm_Column_Name_2.HeaderText = "Temp_Name";
            this.Arm_Column_Name_2.MinimumWidth = 50;
            this.Arm_Column_Name_2.Name = "Arm_Column_Name_2";
            this.Arm_Column_Name_2.ReadOnly = true;
            this.Arm_Column_Name_2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Arm_Column_Name_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Arm_Column_Value_2
            // 
            this.Arm_Column_Value_2.FillWeight = 20F;
            this.Arm_Column_Value_2.HeaderText = "Value";
            this.Arm_Column_Value_2.MinimumWidth = 50;
            this.Arm_Column_Value_2.Name = "Arm_Column_Value_2";
            this.Arm_Column_Value_2.ReadOnly = true;
            this.Arm_Column_Value_2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Arm_Column_Value_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // D_Obc_GridView
            // 
            this.D_Obc_GridView.AllowUserToAddRows = false;
            this.D_Obc_GridView.AllowUserToDeleteRows = false;
            this.D_Obc_GridView.AllowUserToResizeColumns = false;
            this.D_Obc_GridView.AllowUserToResizeRows = false;
            this.D_Obc_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.D_Obc_GridView.BackgroundColor = System.Drawing.Color.White;
            this.D_Obc_GridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.D_Obc_GridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.D_Obc_GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.D_Obc_GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Obc_Column_Name,
            this.Obc_Column_Value});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.D_Obc_GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.D_Obc_GridView.GridColor = System.Drawing.Color.Black;
            this.D_Obc_GridView.Location = new System.Drawing.Point(6, 259);
            this.D_Obc_GridView.Name = "D_Obc_GridView";
            this.D_Obc_GridView.ReadOnly = true;
            this.D_Obc_GridView.RowHeadersVisible = false;
            this.D_Obc_GridView.RowHeadersWidth = 60;
            this.D_Obc_GridView.RowTemplate.Height = 30;
            this.D_Obc_GridView.Size = new System.Drawing.Size(409, 599);
            this.D_Obc_GridView.TabIndex = 21;
            // 
            // Obc_Column_Name
            // 
            this.Obc_Column_Name.FillWeight = 140F;
            this.Obc_Column_Name.HeaderText = "Obc_Name";
            this.Obc_Column_Name.MinimumWidth = 8;
            this.Obc_Column_Name.Name = "Obc_Column_Name";
            this.Obc_Column_Name.ReadOnly = true;
            this.Obc_Column_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Obc_Column_Value
            // 
            this.Obc_Column_Value.FillWeight = 80F;
            this.Obc_Column_Value.HeaderText = "Value";
            this.Obc_Column_Value.MinimumWidth = 8;
            this.Obc_Column_Value.Name = "Obc_Column_Value";
            this.Obc_Column_Value.ReadOnly = true;
            this.Obc_Column_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // D_Dcdc_GridView
            // 
            this.D_Dcdc_GridView.AllowUserToAddRows = false;
            this.D_Dcdc_GridView.AllowUserToDeleteRows = false;
            this.D_Dcdc_GridView.AllowUserToResizeRows = false;
            this.D_Dcdc_GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.D_Dcdc_GridView.BackgroundColor = System.Drawing.Color.White;
            this.D_Dcdc_GridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.D_Dcdc_GridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.D_Dcdc_GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.D_Dcdc_GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Dcdc_Column_Name,
            this.Dcdc_Column_Value});
            this.D_Dcdc_GridView.GridColor = System.Drawing.Color.Black;
            this.D_Dcdc_GridView.Location = new System.Drawing.Point(6, 6);
            this.D_Dcdc_GridView.Name = "D_Dcdc_GridView";
            this.D_Dcdc_GridView.ReadOnly = true;
            this.D_Dcdc_GridView.RowHeadersVisible = false;
            this.D_Dcdc_GridView.RowHeadersWidth = 62;
            this.D_Dcdc_GridView.RowTemplate.Height = 30;
            this.D_Dcdc_GridView.Size = new System.Drawing.Size(409, 247);
            this.D_Dcdc_GridView.TabIndex = 0;
            // 
            // Dcdc_Column_Name
            // 
            this.Dcdc_Column_Name.FillWeight = 140F;
            this.Dcdc_Column_Name.HeaderText = "Dcdc_Name";
            this.Dcdc_Column_Name.MinimumWidth = 8;
            this.Dcdc_Column_Name.Name = "Dcdc_Column_Name";
            this.Dcdc_Column_Name.ReadOnly = true;
            this.Dcdc_Column_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dcdc_Column_Value
            // 
            this.Dcdc_Column_Value.FillWeight = 80F;
            this.Dcdc_Column_Value.HeaderText = "Value";
            this.Dcdc_Column_Value.MinimumWidth = 8;
            this.Dcdc_Column_Value.Name = "Dcdc_Column_Value";
            this.Dcdc_Column_Value.ReadOnly = true;
            this.Dcdc_Column_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Configuration
            // 
            this.Configuration.Controls.Add(this.myGroupBox1);
            this.Configuration.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Configuration.Location = new System.Drawing.Point(104, 4);
            this.Configuration.Name = "Configuration";
            this.Configuration.Padding = new System.Windows.Forms.Padding(3);
            this.Configuration.Size = new System.Drawing.Size(1002, 867);
            this.Configuration.TabIndex = 1;
            this.Configuration.Text = "Config";
            this.Configuration.UseVisualStyleBackColor = true;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.BackColor = System.Drawing.Color.White;
            this.myGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.myGroupBox1.BorderSize = 2;
            this.myGroupBox1.ContentColor = System.Drawing.Color.Black;
            this.myGroupBox1.ContentFont = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myGroupBox1.ContentPosition = MyGroupBox.Position.Top_Left;
            this.myGroupBox1.Context = "Switch_Pass_Charging";
            this.myGroupBox1.Controls.Add(this.label8);
            this.myGroupBox1.Controls.Add(this.t_ShieldedChargingGun_Display);
            this.myGroupBox1.Controls.Add(this.B_Switch_NoChargingMode);
            this.myGroupBox1.Controls.Add(this.T_PassCharging_Password);
            this.myGroupBox1.Controls.Add(this.label7);
            this.myGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.myGroupBox1.Location = new System.Drawing.Point(6, 6);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(990, 153);
            this.myGroupBox1.TabIndex = 21;
            this.myGroupBox1.TabStop = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.DarkBlue;
            this.label8.Location = new System.Drawing.Point(132, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(143, 37);
            this.label8.TabIndex = 22;
            this.label8.Text = "当前模式:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_ShieldedChargingGun_Display
            // 
            this.t_ShieldedChargingGun_Display.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.t_ShieldedChargingGun_Display.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.t_ShieldedChargingGun_Display.ForeColor = System.Drawing.Color.DarkBlue;
            this.t_ShieldedChargingGun_Display.Location = new System.Drawing.Point(281, 46);
            this.t_ShieldedChargingGun_Display.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.t_ShieldedChargingGun_Display.Multiline = true;
            this.t_ShieldedChargingGun_Display.Name = "t_ShieldedChargingGun_Display";
            this.t_ShieldedChargingGun_Display.Size = new System.Drawing.Size(703, 39);
            this.t_ShieldedChargingGun_Display.TabIndex = 21;
            // 
            // B_Switch_NoChargingMode
            // 
            this.B_Switch_NoChargingMode.ButtonColorBottom = System.Drawing.Color.LightSkyBlue;
            this.B_Switch_NoChargingMode.ButtonColorTop = System.Drawing.Color.LightGreen;
            this.B_Switch_NoChargingMode.FocusColor = System.Drawing.Color.White;
            this.B_Switch_NoChargingMode.Font = new System.Drawing.Font("Times New Roman", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Switch_NoChargingMode.ForeColor = System.Drawing.Color.Black;
            this.B_Switch_NoChargingMode.Location = new System.Drawing.Point(6, 26);
            this.B_Switch_NoChargingMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_Switch_NoChargingMode.Name = "B_Switch_NoChargingMode";
            this.B_Switch_NoChargingMode.PulseColor = System.Drawing.Color.Silver;
            this.B_Switch_NoChargingMode.PulseSpeed = 0.5F;
            this.B_Switch_NoChargingMode.PulseWidth = 12;
            this.B_Switch_NoChargingMode.Size = new System.Drawing.Size(120, 120);
            this.B_Switch_NoChargingMode.TabIndex = 18;
            this.B_Switch_NoChargingMode.Text = "   Pass\r\nChrging";
            this.B_Switch_NoChargingMode.UseVisualStyleBackColor = true;
            this.B_Switch_NoChargingMode.Click += new System.EventHandler(this.B_Switch_NoChargingMode_Click);
            // 
            // T_PassCharging_Password
            // 
            this.T_PassCharging_Password.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.T_PassCharging_Password.Font = new System.Drawing.Font("Times New Roman", 15F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.T_PassCharging_Password.Location = new System.Drawing.Point(281, 85);
            this.T_PassCharging_Password.Name = "T_PassCharging_Password";
            this.T_PassCharging_Password.Size = new System.Drawing.Size(703, 42);
            this.T_PassCharging_Password.TabIndex = 20;
            this.T_PassCharging_Password.UseSystemPasswordChar = true;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(127, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(148, 37);
            this.label7.TabIndex = 19;
            this.label7.Text = "请输入密码:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CalibrationParameters
            // 
            this.CalibrationParameters.AutoScroll = true;
            this.CalibrationParameters.BackColor = System.Drawing.Color.White;
            this.CalibrationParameters.Font = new System.Drawing.Font("幼圆", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CalibrationParameters.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CalibrationParameters.Location = new System.Drawing.Point(104, 4);
            this.CalibrationParameters.Name = "CalibrationParameters";
            this.CalibrationParameters.Padding = new System.Windows.Forms.Padding(3);
            this.CalibrationParameters.Size = new System.Drawing.Size(1002, 867);
            this.CalibrationParameters.TabIndex = 2;
            this.CalibrationParameters.Text = "Calibration";
            // 
            // Ota
            // 
            this.Ota.BackColor = System.Drawing.Color.White;
            this.Ota.Controls.Add(this.myGroupBox3);
            this.Ota.Controls.Add(this.myGroupBox2);
            this.Ota.Controls.Add(this.HexInit);
            this.Ota.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Ota.Location = new System.Drawing.Point(104, 4);
            this.Ota.Name = "Ota";
            this.Ota.Padding = new System.Windows.Forms.Padding(3);
            this.Ota.Size = new System.Drawing.Size(1002, 867);
            this.Ota.TabIndex = 3;
            this.Ota.Text = "Ota";
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.myGroupBox3.BorderSize = 3;
            this.myGroupBox3.ContentColor = System.Drawing.Color.Black;
            this.myGroupBox3.ContentFont = new System.Drawing.Font("Times New Roman", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myGroupBox3.ContentPosition = MyGroupBox.Position.Top_Left;
            this.myGroupBox3.Context = "Ota_Switch";
            this.myGroupBox3.Controls.Add(this.B_Uds_Ota_Master_Start);
            this.myGroupBox3.Controls.Add(this.B_Uds_StartUpgrade);
            this.myGroupBox3.Controls.Add(this.myCircularBar1);
            this.myGroupBox3.Location = new System.Drawing.Point(6, 6);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Size = new System.Drawing.Size(990, 345);
            this.myGroupBox3.TabIndex = 23;
            this.myGroupBox3.TabStop = false;
            // 
            // B_Uds_Ota_Master_Start
            // 
            this.B_Uds_Ota_Master_Start.BackColor = System.Drawing.Color.White;
            this.B_Uds_Ota_Master_Start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B_Uds_Ota_Master_Start.ButtonColorBottom = System.Drawing.Color.Red;
            this.B_Uds_Ota_Master_Start.ButtonColorTop = System.Drawing.Color.Crimson;
            this.B_Uds_Ota_Master_Start.FocusColor = System.Drawing.Color.Gainsboro;
            this.B_Uds_Ota_Master_Start.Font = new System.Drawing.Font("Times New Roman", 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Uds_Ota_Master_Start.ForeColor = System.Drawing.Color.Black;
            this.B_Uds_Ota_Master_Start.Location = new System.Drawing.Point(25, 50);
            this.B_Uds_Ota_Master_Start.Name = "B_Uds_Ota_Master_Start";
            this.B_Uds_Ota_Master_Start.NumberOfPulses = 5;
            this.B_Uds_Ota_Master_Start.PulseColor = System.Drawing.Color.Red;
            this.B_Uds_Ota_Master_Start.PulseSpeed = 0.5F;
            this.B_Uds_Ota_Master_Start.PulseWidth = 50;
            this.B_Uds_Ota_Master_Start.Size = new System.Drawing.Size(250, 250);
            this.B_Uds_Ota_Master_Start.TabIndex = 19;
            this.B_Uds_Ota_Master_Start.Text = "   Ota \r\n Mode";
            this.B_Uds_Ota_Master_Start.UseVisualStyleBackColor = false;
            this.B_Uds_Ota_Master_Start.Click += new System.EventHandler(this.B_Uds_Ota_Master_Start_Click);
            // 
            // B_Uds_StartUpgrade
            // 
            this.B_Uds_StartUpgrade.ButtonColorBottom = System.Drawing.Color.Turquoise;
            this.B_Uds_StartUpgrade.ButtonColorTop = System.Drawing.Color.OrangeRed;
            this.B_Uds_StartUpgrade.FocusColor = System.Drawing.Color.Bisque;
            this.B_Uds_StartUpgrade.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Uds_StartUpgrade.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.B_Uds_StartUpgrade.Location = new System.Drawing.Point(675, 50);
            this.B_Uds_StartUpgrade.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_Uds_StartUpgrade.Name = "B_Uds_StartUpgrade";
            this.B_Uds_StartUpgrade.NumberOfPulses = 5;
            this.B_Uds_StartUpgrade.PulseColor = System.Drawing.Color.Khaki;
            this.B_Uds_StartUpgrade.PulseSpeed = 0.3F;
            this.B_Uds_StartUpgrade.PulseWidth = 40;
            this.B_Uds_StartUpgrade.Size = new System.Drawing.Size(250, 250);
            this.B_Uds_StartUpgrade.TabIndex = 16;
            this.B_Uds_StartUpgrade.Text = "Start";
            this.B_Uds_StartUpgrade.UseVisualStyleBackColor = true;
            this.B_Uds_StartUpgrade.Click += new System.EventHandler(this.B_Uds_StartUpgrade_Click);
            // 
            // myCircularBar1
            // 
            this.myCircularBar1.BackColor = System.Drawing.Color.Transparent;
            this.myCircularBar1.BackEllipseColor = System.Drawing.Color.OldLace;
            this.myCircularBar1.CoreEllipseColor = System.Drawing.Color.White;
            this.myCircularBar1.IsShowCoreEllipseBorder = false;
            this.myCircularBar1.Location = new System.Drawing.Point(325, 25);
            this.myCircularBar1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.myCircularBar1.MaxValue = 100;
            this.myCircularBar1.Name = "myCircularBar1";
            this.myCircularBar1.ShowType = MyCircularBar.ValueShowType.Ring;
            this.myCircularBar1.Size = new System.Drawing.Size(300, 300);
            this.myCircularBar1.TabIndex = 22;
            this.myCircularBar1.Value = 0;
            this.myCircularBar1.ValueColor = System.Drawing.Color.Firebrick;
            this.myCircularBar1.ValueMargin = 3;
            this.myCircularBar1.ValueType = MyCircularBar.ValueShowType_One.Percent;
            this.myCircularBar1.ValueWidth = 120;
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.BackColor = System.Drawing.Color.White;
            this.myGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.myGroupBox2.BorderSize = 2;
            this.myGroupBox2.ContentColor = System.Drawing.Color.DarkRed;
            this.myGroupBox2.ContentFont = new System.Drawing.Font("Times New Roman", 15F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myGroupBox2.ContentPosition = MyGroupBox.Position.Top_Left;
            this.myGroupBox2.Context = "Ota Log Display";
            this.myGroupBox2.Controls.Add(this.F_Uds_Ota_Process_Log);
            this.myGroupBox2.Location = new System.Drawing.Point(405, 356);
            this.myGroupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.myGroupBox2.Size = new System.Drawing.Size(591, 501);
            this.myGroupBox2.TabIndex = 21;
            this.myGroupBox2.TabStop = false;
            // 
            // F_Uds_Ota_Process_Log
            // 
            this.F_Uds_Ota_Process_Log.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.F_Uds_Ota_Process_Log.Font = new System.Drawing.Font("Courier New", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.F_Uds_Ota_Process_Log.ForeColor = System.Drawing.Color.Green;
            this.F_Uds_Ota_Process_Log.Location = new System.Drawing.Point(6, 40);
            this.F_Uds_Ota_Process_Log.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.F_Uds_Ota_Process_Log.Multiline = true;
            this.F_Uds_Ota_Process_Log.Name = "F_Uds_Ota_Process_Log";
            this.F_Uds_Ota_Process_Log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.F_Uds_Ota_Process_Log.Size = new System.Drawing.Size(579, 451);
            this.F_Uds_Ota_Process_Log.TabIndex = 8;
            // 
            // HexInit
            // 
            this.HexInit.BackColor = System.Drawing.Color.White;
            this.HexInit.BorderColor = System.Drawing.Color.Black;
            this.HexInit.BorderSize = 2;
            this.HexInit.ContentColor = System.Drawing.Color.Black;
            this.HexInit.ContentFont = new System.Drawing.Font("Times New Roman", 15F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HexInit.ContentPosition = MyGroupBox.Position.Top_Left;
            this.HexInit.Context = "Hex File Import";
            this.HexInit.Controls.Add(this.hex_address);
            this.HexInit.Controls.Add(this.B_Uds_Import_HexFile);
            this.HexInit.Controls.Add(this.hex_log);
            this.HexInit.Location = new System.Drawing.Point(6, 356);
            this.HexInit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.HexInit.Name = "HexInit";
            this.HexInit.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.HexInit.Size = new System.Drawing.Size(393, 501);
            this.HexInit.TabIndex = 20;
            this.HexInit.TabStop = false;
            // 
            // hex_address
            // 
            this.hex_address.BackColor = System.Drawing.Color.White;
            this.hex_address.BorderColor = System.Drawing.Color.Gray;
            this.hex_address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hex_address.DownBorder = true;
            this.hex_address.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hex_address.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.hex_address.LeftBorder = false;
            this.hex_address.Location = new System.Drawing.Point(67, 45);
            this.hex_address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hex_address.Name = "hex_address";
            this.hex_address.OnlyBottom = true;
            this.hex_address.RightBorder = false;
            this.hex_address.Size = new System.Drawing.Size(320, 32);
            this.hex_address.TabIndex = 17;
            this.hex_address.TopBorder = false;
            // 
            // B_Uds_Import_HexFile
            // 
            this.B_Uds_Import_HexFile.ButtonColorBottom = System.Drawing.Color.Aqua;
            this.B_Uds_Import_HexFile.ButtonColorTop = System.Drawing.Color.Plum;
            this.B_Uds_Import_HexFile.CornerRadius = 8;
            this.B_Uds_Import_HexFile.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.B_Uds_Import_HexFile.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.B_Uds_Import_HexFile.Location = new System.Drawing.Point(21, 39);
            this.B_Uds_Import_HexFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_Uds_Import_HexFile.Name = "B_Uds_Import_HexFile";
            this.B_Uds_Import_HexFile.NumberOfPulses = 5;
            this.B_Uds_Import_HexFile.PulseSpeed = 0.5F;
            this.B_Uds_Import_HexFile.PulseWidth = 8;
            this.B_Uds_Import_HexFile.Size = new System.Drawing.Size(40, 40);
            this.B_Uds_Import_HexFile.TabIndex = 17;
            this.B_Uds_Import_HexFile.UseVisualStyleBackColor = true;
            this.B_Uds_Import_HexFile.Click += new System.EventHandler(this.B_Uds_Import_HexFile_Click);
            // 
            // hex_log
            // 
            this.hex_log.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hex_log.Font = new System.Drawing.Font("宋体", 5.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hex_log.Location = new System.Drawing.Point(9, 81);
            this.hex_log.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hex_log.Multiline = true;
            this.hex_log.Name = "hex_log";
            this.hex_log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.hex_log.Size = new System.Drawing.Size(378, 405);
            this.hex_log.TabIndex = 5;
            // 
            // F_PowerFauitLogDisplay
            // 
            this.F_PowerFauitLogDisplay.BorderColor = System.Drawing.Color.Brown;
            this.F_PowerFauitLogDisplay.BorderSize = 2;
            this.F_PowerFauitLogDisplay.ContentColor = System.Drawing.Color.Brown;
            this.F_PowerFauitLogDisplay.ContentFont = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.F_PowerFauitLogDisplay.ContentPosition = MyGroupBox.Position.Top_Left;
            this.F_PowerFauitLogDisplay.Context = "ErrorLogDisplay";
            this.F_PowerFauitLogDisplay.Controls.Add(this.F_Text_Error_Display);
            this.F_PowerFauitLogDisplay.Location = new System.Drawing.Point(1122, 5);
            this.F_PowerFauitLogDisplay.Name = "F_PowerFauitLogDisplay";
            this.F_PowerFauitLogDisplay.Size = new System.Drawing.Size(406, 199);
            this.F_PowerFauitLogDisplay.TabIndex = 19;
            this.F_PowerFauitLogDisplay.TabStop = false;
            // 
            // F_Text_Error_Display
            // 
            this.F_Text_Error_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.F_Text_Error_Display.Font = new System.Drawing.Font("幼圆", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.F_Text_Error_Display.ForeColor = System.Drawing.Color.Black;
            this.F_Text_Error_Display.Location = new System.Drawing.Point(10, 37);
            this.F_Text_Error_Display.Multiline = true;
            this.F_Text_Error_Display.Name = "F_Text_Error_Display";
            this.F_Text_Error_Display.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.F_Text_Error_Display.Size = new System.Drawing.Size(384, 147);
            this.F_Text_Error_Display.TabIndex = 18;
            // 
            // F_CanLogDisplay
            // 
            this.F_CanLogDisplay.BorderColor = System.Drawing.Color.Goldenrod;
            this.F_CanLogDisplay.BorderSize = 2;
            this.F_CanLogDisplay.ContentColor = System.Drawing.Color.Goldenrod;
            this.F_CanLogDisplay.ContentFont = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.F_CanLogDisplay.ContentPosition = MyGroupBox.Position.Top_Left;
            this.F_CanLogDisplay.Context = "CanLogDisplay";
            this.F_CanLogDisplay.Controls.Add(this.F_Clear_CanLog);
            this.F_CanLogDisplay.Controls.Add(this.F_Switch_CanLog);
            this.F_CanLogDisplay.Controls.Add(this.F_Text_CanLog);
            this.F_CanLogDisplay.Location = new System.Drawing.Point(1122, 210);
            this.F_CanLogDisplay.Name = "F_CanLogDisplay";
            this.F_CanLogDisplay.Size = new System.Drawing.Size(406, 347);
            this.F_CanLogDisplay.TabIndex = 18;
            this.F_CanLogDisplay.TabStop = false;
            // 
            // F_Clear_CanLog
            // 
            this.F_Clear_CanLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.F_Clear_CanLog.ButtonColorBottom = System.Drawing.Color.Gray;
            this.F_Clear_CanLog.ButtonColorTop = System.Drawing.Color.DarkGray;
            this.F_Clear_CanLog.FocusColor = System.Drawing.Color.Gray;
            this.F_Clear_CanLog.ForeColor = System.Drawing.Color.DarkGray;
            this.F_Clear_CanLog.Location = new System.Drawing.Point(10, 285);
            this.F_Clear_CanLog.Name = "F_Clear_CanLog";
            this.F_Clear_CanLog.PulseColor = System.Drawing.Color.DimGray;
            this.F_Clear_CanLog.PulseSpeed = 0.5F;
            this.F_Clear_CanLog.PulseWidth = 20;
            this.F_Clear_CanLog.Size = new System.Drawing.Size(50, 50);
            this.F_Clear_CanLog.TabIndex = 20;
            this.F_Clear_CanLog.UseVisualStyleBackColor = true;
            this.F_Clear_CanLog.Click += new System.EventHandler(this.F_Clear_CanLog_Click);
            // 
            // F_Switch_CanLog
            // 
            this.F_Switch_CanLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.F_Switch_CanLog.ButtonColorBottom = System.Drawing.Color.Cyan;
            this.F_Switch_CanLog.ButtonColorTop = System.Drawing.Color.Cyan;
            this.F_Switch_CanLog.FocusColor = System.Drawing.Color.Cyan;
            this.F_Switch_CanLog.ForeColor = System.Drawing.Color.Cyan;
            this.F_Switch_CanLog.Location = new System.Drawing.Point(350, 285);
            this.F_Switch_CanLog.Name = "F_Switch_CanLog";
            this.F_Switch_CanLog.PulseColor = System.Drawing.Color.Cyan;
            this.F_Switch_CanLog.PulseSpeed = 0.5F;
            this.F_Switch_CanLog.PulseWidth = 20;
            this.F_Switch_CanLog.Size = new System.Drawing.Size(50, 50);
            this.F_Switch_CanLog.TabIndex = 19;
            this.F_Switch_CanLog.UseVisualStyleBackColor = true;
            this.F_Switch_CanLog.Click += new System.EventHandler(this.F_Switch_CanLog_Click);
            // 
            // F_Text_CanLog
            // 
            this.F_Text_CanLog.BackColor = System.Drawing.Color.White;
            this.F_Text_CanLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.F_Text_CanLog.Font = new System.Drawing.Font("幼圆", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.F_Text_CanLog.Location = new System.Drawing.Point(10, 33);
            this.F_Text_CanLog.Multiline = true;
            this.F_Text_CanLog.Name = "F_Text_CanLog";
            this.F_Text_CanLog.ReadOnly = true;
            this.F_Text_CanLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.F_Text_CanLog.Size = new System.Drawing.Size(384, 240);
            this.F_Text_CanLog.TabIndex = 17;
            // 
            // Group_Ac_Set
            // 
            this.Group_Ac_Set.BackColor = System.Drawing.Color.White;
            this.Group_Ac_Set.BorderColor = System.Drawing.Color.Black;
            this.Group_Ac_Set.BorderSize = 2;
            this.Group_Ac_Set.ContentColor = System.Drawing.Color.Black;
            this.Group_Ac_Set.ContentFont = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Group_Ac_Set.ContentPosition = MyGroupBox.Position.Top_Left;
            this.Group_Ac_Set.Context = "Enable_Set";
            this.Group_Ac_Set.Controls.Add(this.tableLayoutPanel1);
            this.Group_Ac_Set.Font = new System.Drawing.Font("Times New Roman", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Group_Ac_Set.Location = new System.Drawing.Point(1122, 561);
            this.Group_Ac_Set.Name = "Group_Ac_Set";
            this.Group_Ac_Set.Size = new System.Drawing.Size(406, 390);
            this.Group_Ac_Set.TabIndex = 2;
            this.Group_Ac_Set.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.92019F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.07981F));
            this.tableLayoutPanel1.Controls.Add(this.B_Vcu_Dcdc_Set, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.N_VCU_DcDcVoltSetpoint, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.N_BMS_OutputVoltReq, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.Box_Vcu_OutputModeReq, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.Box_VCU_DcDcEnable, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.N_BMS_OutputCurrReq, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.B_Bms_Obc_Set, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.Box_Vcu_StpIvtV2VCmd, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.B_Tbox_OBCLockReq, 1, 7);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.02165F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.02166F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.74676F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.02166F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.02166F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.02166F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.02052F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.12446F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(394, 354);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // B_Vcu_Dcdc_Set
            // 
            this.B_Vcu_Dcdc_Set.ButtonColorBottom = System.Drawing.Color.PowderBlue;
            this.B_Vcu_Dcdc_Set.ButtonColorTop = System.Drawing.Color.PaleVioletRed;
            this.B_Vcu_Dcdc_Set.FocusColor = System.Drawing.Color.White;
            this.B_Vcu_Dcdc_Set.Font = new System.Drawing.Font("Times New Roman", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Vcu_Dcdc_Set.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.B_Vcu_Dcdc_Set.Location = new System.Drawing.Point(3, 80);
            this.B_Vcu_Dcdc_Set.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_Vcu_Dcdc_Set.Name = "B_Vcu_Dcdc_Set";
            this.B_Vcu_Dcdc_Set.NumberOfPulses = 5;
            this.B_Vcu_Dcdc_Set.PulseColor = System.Drawing.Color.DimGray;
            this.B_Vcu_Dcdc_Set.PulseSpeed = 0.3F;
            this.B_Vcu_Dcdc_Set.ShapeType = PulseButton.PulseButton.Shape.RECTANGLE;
            this.B_Vcu_Dcdc_Set.Size = new System.Drawing.Size(226, 47);
            this.B_Vcu_Dcdc_Set.TabIndex = 20;
            this.B_Vcu_Dcdc_Set.Text = "Dcdc_Enable";
            this.B_Vcu_Dcdc_Set.UseVisualStyleBackColor = true;
            this.B_Vcu_Dcdc_Set.Click += new System.EventHandler(this.B_Vcu_Dcdc_Set_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 31);
            this.label1.TabIndex = 1;
            this.label1.Text = "DCDC使能";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(3, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(226, 31);
            this.label2.TabIndex = 2;
            this.label2.Text = "DCDC电压设置点";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // N_VCU_DcDcVoltSetpoint
            // 
            this.N_VCU_DcDcVoltSetpoint.DecimalPlaces = 1;
            this.N_VCU_DcDcVoltSetpoint.Location = new System.Drawing.Point(235, 42);
            this.N_VCU_DcDcVoltSetpoint.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.N_VCU_DcDcVoltSetpoint.Name = "N_VCU_DcDcVoltSetpoint";
            this.N_VCU_DcDcVoltSetpoint.Size = new System.Drawing.Size(156, 32);
            this.N_VCU_DcDcVoltSetpoint.TabIndex = 3;
            // 
            // N_BMS_OutputVoltReq
            // 
            this.N_BMS_OutputVoltReq.DecimalPlaces = 1;
            this.N_BMS_OutputVoltReq.Location = new System.Drawing.Point(235, 211);
            this.N_BMS_OutputVoltReq.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.N_BMS_OutputVoltReq.Name = "N_BMS_OutputVoltReq";
            this.N_BMS_OutputVoltReq.Size = new System.Drawing.Size(156, 32);
            this.N_BMS_OutputVoltReq.TabIndex = 3;
            // 
            // Box_Vcu_OutputModeReq
            // 
            this.Box_Vcu_OutputModeReq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Box_Vcu_OutputModeReq.Font = new System.Drawing.Font("Times New Roman", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Box_Vcu_OutputModeReq.FormattingEnabled = true;
            this.Box_Vcu_OutputModeReq.Items.AddRange(new object[] {
            "0x00:待机",
            "0x01:关机",
            "0x03:允许充电"});
            this.Box_Vcu_OutputModeReq.Location = new System.Drawing.Point(235, 133);
            this.Box_Vcu_OutputModeReq.Name = "Box_Vcu_OutputModeReq";
            this.Box_Vcu_OutputModeReq.Size = new System.Drawing.Size(156, 29);
            this.Box_Vcu_OutputModeReq.TabIndex = 4;
            // 
            // Box_VCU_DcDcEnable
            // 
            this.Box_VCU_DcDcEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Box_VCU_DcDcEnable.Font = new System.Drawing.Font("Times New Roman", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Box_VCU_DcDcEnable.FormattingEnabled = true;
            this.Box_VCU_DcDcEnable.Items.AddRange(new object[] {
            "0x0: 待机关机",
            "0x1: 开机工作",
            "0x2: 放电模式"});
            this.Box_VCU_DcDcEnable.Location = new System.Drawing.Point(235, 3);
            this.Box_VCU_DcDcEnable.Name = "Box_VCU_DcDcEnable";
            this.Box_VCU_DcDcEnable.Size = new System.Drawing.Size(156, 29);
            this.Box_VCU_DcDcEnable.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(3, 208);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(226, 31);
            this.label4.TabIndex = 2;
            this.label4.Text = "Obc输出电压请求";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(3, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(226, 31);
            this.label3.TabIndex = 1;
            this.label3.Text = "Obc输出模式请求";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(3, 169);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(226, 31);
            this.label6.TabIndex = 7;
            this.label6.Text = "Obc输出电流请求";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // N_BMS_OutputCurrReq
            // 
            this.N_BMS_OutputCurrReq.DecimalPlaces = 1;
            this.N_BMS_OutputCurrReq.Location = new System.Drawing.Point(235, 172);
            this.N_BMS_OutputCurrReq.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.N_BMS_OutputCurrReq.Name = "N_BMS_OutputCurrReq";
            this.N_BMS_OutputCurrReq.Size = new System.Drawing.Size(156, 32);
            this.N_BMS_OutputCurrReq.TabIndex = 10;
            // 
            // B_Bms_Obc_Set
            // 
            this.B_Bms_Obc_Set.ButtonColorBottom = System.Drawing.Color.MediumSlateBlue;
            this.B_Bms_Obc_Set.ButtonColorTop = System.Drawing.Color.PaleGoldenrod;
            this.B_Bms_Obc_Set.FocusColor = System.Drawing.Color.White;
            this.B_Bms_Obc_Set.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Bms_Obc_Set.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.B_Bms_Obc_Set.Location = new System.Drawing.Point(3, 288);
            this.B_Bms_Obc_Set.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_Bms_Obc_Set.Name = "B_Bms_Obc_Set";
            this.B_Bms_Obc_Set.NumberOfPulses = 5;
            this.B_Bms_Obc_Set.PulseColor = System.Drawing.Color.DimGray;
            this.B_Bms_Obc_Set.PulseSpeed = 0.3F;
            this.B_Bms_Obc_Set.ShapeType = PulseButton.PulseButton.Shape.RECTANGLE;
            this.B_Bms_Obc_Set.Size = new System.Drawing.Size(226, 64);
            this.B_Bms_Obc_Set.TabIndex = 21;
            this.B_Bms_Obc_Set.Text = "Obc_Enable";
            this.B_Bms_Obc_Set.UseVisualStyleBackColor = true;
            this.B_Bms_Obc_Set.Click += new System.EventHandler(this.B_Bms_Obc_Set_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(3, 247);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(226, 31);
            this.label5.TabIndex = 22;
            this.label5.Text = "V2L逆变请求";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Box_Vcu_StpIvtV2VCmd
            // 
            this.Box_Vcu_StpIvtV2VCmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Box_Vcu_StpIvtV2VCmd.Font = new System.Drawing.Font("Times New Roman", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Box_Vcu_StpIvtV2VCmd.FormattingEnabled = true;
            this.Box_Vcu_StpIvtV2VCmd.Items.AddRange(new object[] {
            "0x0:默认值",
            "0x1:停止逆变",
            "0x3:允许逆变"});
            this.Box_Vcu_StpIvtV2VCmd.Location = new System.Drawing.Point(235, 250);
            this.Box_Vcu_StpIvtV2VCmd.Name = "Box_Vcu_StpIvtV2VCmd";
            this.Box_Vcu_StpIvtV2VCmd.Size = new System.Drawing.Size(156, 29);
            this.Box_Vcu_StpIvtV2VCmd.TabIndex = 23;
            // 
            // B_Tbox_OBCLockReq
            // 
            this.B_Tbox_OBCLockReq.ButtonColorBottom = System.Drawing.Color.PaleGreen;
            this.B_Tbox_OBCLockReq.ButtonColorTop = System.Drawing.Color.PaleGreen;
            this.B_Tbox_OBCLockReq.FocusColor = System.Drawing.Color.White;
            this.B_Tbox_OBCLockReq.Font = new System.Drawing.Font("Times New Roman", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Tbox_OBCLockReq.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.B_Tbox_OBCLockReq.Location = new System.Drawing.Point(235, 288);
            this.B_Tbox_OBCLockReq.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_Tbox_OBCLockReq.Name = "B_Tbox_OBCLockReq";
            this.B_Tbox_OBCLockReq.NumberOfPulses = 5;
            this.B_Tbox_OBCLockReq.PulseSpeed = 0.5F;
            this.B_Tbox_OBCLockReq.PulseWidth = 5;
            this.B_Tbox_OBCLockReq.Size = new System.Drawing.Size(64, 64);
            this.B_Tbox_OBCLockReq.TabIndex = 25;
            this.B_Tbox_OBCLockReq.Text = "Lock";
            this.B_Tbox_OBCLockReq.UseVisualStyleBackColor = true;
            this.B_Tbox_OBCLockReq.Click += new System.EventHandler(this.B_Tbox_OBCLockReq_Click_1);
            // 
            // CanInit
            // 
            this.CanInit.BorderColor = System.Drawing.Color.Black;
            this.CanInit.BorderSize = 2;
            this.CanInit.CausesValidation = false;
            this.CanInit.ContentColor = System.Drawing.Color.Black;
            this.CanInit.ContentFont = new System.Drawing.Font("Times New Roman", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CanInit.ContentPosition = MyGroupBox.Position.Top_Left;
            this.CanInit.Context = "Can_Switch";
            this.CanInit.Controls.Add(this.label_Arm_Number);
            this.CanInit.Controls.Add(this.B_CanOpenStatus);
            this.CanInit.Controls.Add(this.B_OpenCanAnalyzer);
            this.CanInit.Controls.Add(this.F_VersionTest);
            this.CanInit.Location = new System.Drawing.Point(5, 5);
            this.CanInit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CanInit.Name = "CanInit";
            this.CanInit.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CanInit.Size = new System.Drawing.Size(1110, 70);
            this.CanInit.TabIndex = 12;
            this.CanInit.TabStop = false;
            // 
            // label_Arm_Number
            // 
            this.label_Arm_Number.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Arm_Number.Location = new System.Drawing.Point(822, 20);
            this.label_Arm_Number.Name = "label_Arm_Number";
            this.label_Arm_Number.Size = new System.Drawing.Size(192, 45);
            this.label_Arm_Number.TabIndex = 19;
            this.label_Arm_Number.Text = "Arm软件版本号:";
            this.label_Arm_Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // B_CanOpenStatus
            // 
            this.B_CanOpenStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B_CanOpenStatus.ButtonColorBottom = System.Drawing.Color.Red;
            this.B_CanOpenStatus.ButtonColorTop = System.Drawing.Color.Red;
            this.B_CanOpenStatus.FocusColor = System.Drawing.Color.Red;
            this.B_CanOpenStatus.ForeColor = System.Drawing.Color.Red;
            this.B_CanOpenStatus.Location = new System.Drawing.Point(525, 17);
            this.B_CanOpenStatus.Name = "B_CanOpenStatus";
            this.B_CanOpenStatus.PulseColor = System.Drawing.Color.Red;
            this.B_CanOpenStatus.PulseSpeed = 0.5F;
            this.B_CanOpenStatus.PulseWidth = 20;
            this.B_CanOpenStatus.Size = new System.Drawing.Size(50, 50);
            this.B_CanOpenStatus.TabIndex = 18;
            this.B_CanOpenStatus.UseVisualStyleBackColor = true;
            this.B_CanOpenStatus.Click += new System.EventHandler(this.F_CanOpenStatus_Click);
            // 
            // B_OpenCanAnalyzer
            // 
            this.B_OpenCanAnalyzer.ButtonColorBottom = System.Drawing.Color.PowderBlue;
            this.B_OpenCanAnalyzer.ButtonColorTop = System.Drawing.Color.PaleVioletRed;
            this.B_OpenCanAnalyzer.FocusColor = System.Drawing.Color.White;
            this.B_OpenCanAnalyzer.Font = new System.Drawing.Font("Times New Roman", 10.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_OpenCanAnalyzer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.B_OpenCanAnalyzer.Location = new System.Drawing.Point(133, 19);
            this.B_OpenCanAnalyzer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.B_OpenCanAnalyzer.Name = "B_OpenCanAnalyzer";
            this.B_OpenCanAnalyzer.PulseSpeed = 0.3F;
            this.B_OpenCanAnalyzer.PulseWidth = 2;
            this.B_OpenCanAnalyzer.ShapeType = PulseButton.PulseButton.Shape.RECTANGLE;
            this.B_OpenCanAnalyzer.Size = new System.Drawing.Size(386, 45);
            this.B_OpenCanAnalyzer.TabIndex = 17;
            this.B_OpenCanAnalyzer.Text = "Open Canalyst-II";
            this.B_OpenCanAnalyzer.UseVisualStyleBackColor = true;
            this.B_OpenCanAnalyzer.Click += new System.EventHandler(this.F_OpenCanAnalyzer_Click);
            // 
            // F_VersionTest
            // 
            this.F_VersionTest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.F_VersionTest.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.F_VersionTest.Location = new System.Drawing.Point(1003, 24);
            this.F_VersionTest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.F_VersionTest.Multiline = true;
            this.F_VersionTest.Name = "F_VersionTest";
            this.F_VersionTest.Size = new System.Drawing.Size(98, 42);
            this.F_VersionTest.TabIndex = 11;
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1549, 965);
            this.Controls.Add(this.F_PowerFauitLogDisplay);
            this.Controls.Add(this.F_CanLogDisplay);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.Group_Ac_Set);
            this.Controls.Add(this.CanInit);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "EL05_Dbc_Can_UpperComputer_V1.04";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.MainTabControl.ResumeLayout(false);
            this.Power.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.D_Arm_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.D_Obc_GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.D_Dcdc_GridView)).EndInit();
            this.Configuration.ResumeLayout(false);
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.Ota.ResumeLayout(false);
            this.myGroupBox3.ResumeLayout(false);
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.HexInit.ResumeLayout(false);
            this.HexInit.PerformLayout();
            this.F_PowerFauitLogDisplay.ResumeLayout(false);
            this.F_PowerFauitLogDisplay.PerformLayout();
            this.F_CanLogDisplay.ResumeLayout(false);
            this.F_CanLogDisplay.PerformLayout();
            this.Group_Ac_Set.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.N_VCU_DcDcVoltSetpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.N_BMS_OutputVoltReq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.N_BMS_OutputCurrReq)).EndInit();
            this.CanInit.ResumeLayout(false);
            this.CanInit.PerformLayout();
            this.ResumeLayout(false);

        }
 
        public TextBox F_Text_CanLog;

        #region Windows 窗体设计器生成的代码
        public PulseButton.PulseButton B_OpenCanAnalyzer;
        private OpenFileDialog openFileDialog1;
        public TextBox F_VersionTest;
        private MyGroupBox F_CanLogDisplay;
        private MyGroupBox CanInit;
        private TabControl MainTabControl;
        private TabPage Power;
        private TabPage Configuration;
        private TabPage CalibrationParameters;
        private TabPage Ota;
        private PulseButton.PulseButton F_Clear_CanLog;
        public PulseButton.PulseButton F_Switch_CanLog;
        private MyGroupBox F_PowerFauitLogDisplay;
        public TextBox F_Text_Error_Display;
        public DataGridView D_Dcdc_GridView;
        private MyGroupBox Group_Ac_Set;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private NumericUpDown N_VCU_DcDcVoltSetpoint;
        private ComboBox Box_VCU_DcDcEnable;
        private ComboBox Box_Vcu_OutputModeReq;
        private Label label4;
        private NumericUpDown N_BMS_OutputVoltReq;
        private NumericUpDown N_BMS_OutputCurrReq;
        private Label label6;
        private Label label_Arm_Number;
        public DataGridView D_Obc_GridView;
        private Label label3;
        public PulseButton.PulseButton B_Vcu_Dcdc_Set;
        public PulseButton.PulseButton B_Bms_Obc_Set;
        public DataGridView D_Arm_GridView;
        private DataGridViewTextBoxColumn Obc_Column_Name;
        private DataGridViewTextBoxColumn Obc_Column_Value;
        private Label label5;
        private ComboBox Box_Vcu_StpIvtV2VCmd;
        public PulseButton.PulseButton B_Switch_NoChargingMode;
        private Label label7;
        private TextBox T_PassCharging_Password;
        private MyGroupBox myGroupBox1;
        public TextBox t_ShieldedChargingGun_Display;
        private Label label8;
        public PulseButton.PulseButton B_Tbox_OBCLockReq;
        private DataGridViewTextBoxColumn Dcdc_Column_Name;
        private DataGridViewTextBoxColumn Dcdc_Column_Value;
        private DataGridViewTextBoxColumn Arm_Column_Name_1;
        private DataGridViewTextBoxColumn Arm_Column_Value_1;
        private DataGridViewTextBoxColumn Isolation;
        private DataGridViewTextBoxColumn Arm_Column_Name_2;
        private DataGridViewTextBoxColumn Arm_Column_Value_2;
        private MyGroupBox HexInit;
        private TextBoxExBorder.TextBoxExBorder hex_address;
        public PulseButton.PulseButton B_Uds_Import_HexFile;
        private TextBox hex_log;
        public PulseButton.PulseButton B_Uds_StartUpgrade;
        private MyGroupBox myGroupBox2;
        public TextBox F_Uds_Ota_Process_Log;
        public MyCircularBar myCircularBar1;
        public PulseButton.PulseButton B_Uds_Ota_Master_Start;
        public PulseButton.PulseButton B_CanOpenStatus;
        private MyGroupBox myGroupBox3;
        #endregion
    }
}
