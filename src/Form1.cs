/*
 * Drives the main window of a CAN bench tool. It opens a CAN adapter either in plain monitoring
 * mode or in UDS flashing mode, sends hand-built 8-byte frames from the control panel, and loads a
 * hex image for an upgrade. The static field f_Canalyst_II_OpenStatus is the shared mode flag (0,
 * 1 or 2): every open or close handler reads it before acting and rewrites it afterwards.
 * Can_Bsp_rx_data_thread_ is the single receive worker; it is created on the first successful open
 * and afterwards only switched on or off. Static buffers and the static form1 reference expose
 * parsed hex data and this window to the rest of the program. A hex file must be imported before
 * Start is enabled.
 */
using System;
using System.IO;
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
        /// <summary>
        /// Holds 10*1024*1024/2 = 5,242,880 bytes. Every import passes this same array to
        /// HexFileRead instead of allocating a new one.
        /// </summary>
        public static byte[] Uds_buffer_Form_Data = new byte[10 * 1024 * 1024 / 2];    //存储Hex文件的数据
        /// <summary>
        /// Has 1024*1024 entries. It is always passed together with the data buffer, both when the
        /// hex is parsed and when it is dumped to hex_log.
        /// </summary>
        public static uint[] Uds_buffer_Form_Address = new uint[1024 * 1024];//存储Hex文件的起始地址 

        /// <summary>
        /// Eight bytes, the payload size of a classic CAN frame.
        /// </summary>
        public static byte[] Can_Rx_Data = new byte[8];//Can接收数据缓冲区
        /// <summary>
        /// Set when an upgrade starts, from the parsed image size; see B_Uds_StartUpgrade_Click.
        /// </summary>
        public static int BarMaximumValue = 0;
        public static uint Can_Rx_ID = 0x00;

        string Uds_HexPath;  //文件路径
        string Uds_HexName;  //文件名

        public static int Version_information;//版本信息判断
        public static byte[] MCU_Version = new byte[10];
        public static byte MCU_Version_Lenght = 0;

        /// <summary>
        /// Assigned in the constructor right after InitializeComponent, so any static code that
        /// reaches controls through it must not run before the window is built.
        /// </summary>
        public static Form1 form1; // 声明调用Form1窗口的时候不会出现指向null的问题

        /// <summary>
        /// Created on the first successful open and then kept; later opens and closes only toggle
        /// it through Can_Rxthread_Switch.
        /// </summary>
        private CAN_Driver.Can_Bsp Can_Bsp_rx_data_thread_;// Can底层线程实例

        /// <summary>
        /// Mode 1 is entered only from F_OpenCanAnalyzer_Click, and mode 2 only from
        /// B_Uds_Ota_Master_Start_Click.
        /// </summary>
        public static int f_Canalyst_II_OpenStatus = 0;// 0: CanDevice Closed 1: Can Analyse II Open 2: Can UDS Master Open 
        public Form1()
        {

            InitializeComponent();

            form1 = this;
            // This call also disables hex import and Start whatever the argument is. The upgrade
            // buttons therefore stay off until OTA mode and a successful import enable them again.
            Set_Vcu_And_Bms_Enable_Switch_Status_Function(false);//未上线情况下禁止切换

            /* Can数据流分析表格初始化函数 */
            CanDataAnalysis.CanDataGridView_Init();
        }
        /// <summary>
        /// Needed because the tab control uses OwnerDrawFixed; without this handler the left-side
        /// tabs would show no captions. The selected tab gets a steel-blue fill with white text,
        /// and the others get the default background and e.ForeColor.
        /// </summary>
        private void MainTabControl_DrawItem(Object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Brush brush;
            TabPage tabPage = MainTabControl.TabPages[e.Index];
            Rectangle tabRectangle = MainTabControl.GetTabRect(e.Index);
            if (e.State == DrawItemState.Selected)
            {
                brush = new SolidBrush(Color.White);
                g.FillRectangle(Brushes.SteelBlue, e.Bounds);
            }
            else
            {
                brush = new SolidBrush(e.ForeColor);
                e.DrawBackground();
            } 

            // Pixel units keep the caption size fixed regardless of font scaling. The font, brush
            // and string format are created on every paint and disposed at the end.
            Font tabFont = new Font("Times New Roman", 15.0F, FontStyle.Bold, GraphicsUnit.Pixel);

            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;

            g.DrawString(tabPage.Text, tabFont, brush, tabRectangle, stringFormat);
            brush.Dispose();
            tabFont.Dispose();
            stringFormat.Dispose();
        }
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The device is closed before the message box appears, so the adapter is released
            // while the dialog is still open.
            CAN_Driver.Can_Bsp.Can_Closed_Device_Function();
            MessageBox.Show("关闭上位机 o(╥﹏╥)o ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /* 第一行：Canalyst II状态切换 */
        private void F_Change_CanOpenStatus_Color(System.Drawing.Color color)
        {
            B_CanOpenStatus.ButtonColorBottom = color;
            B_CanOpenStatus.ButtonColorTop = color;
            B_CanOpenStatus.FocusColor = color;
            B_CanOpenStatus.PulseColor = color;
        }
        /* 第二行：Can数据开启关闭打印 */
        private void F_Change_Switch_CanLog_Color(System.Drawing.Color color)
        {

            F_Switch_CanLog.ButtonColorBottom = color;
            F_Switch_CanLog.ButtonColorTop = color;
            F_Switch_CanLog.FocusColor = color;
            F_Switch_CanLog.PulseColor = color;
        }
        private void F_OpenCanAnalyzer_Click(object sender, EventArgs e)
        {
            bool enable = true;
            // Only a return value of 1 counts as success; any other value leaves the mode, colours
            // and buttons unchanged.
            if (CAN_Driver.Can_Bsp.Can_Open_Device_Function() == 1)
            {
                // The first open starts the receive worker. After a close, the same worker is
                // re-enabled rather than a second one being started.
                if (Can_Bsp_rx_data_thread_ == null)
                {
                    Can_Bsp_rx_data_thread_ = new Can_Bsp();
                    Can_Bsp_rx_data_thread_.Can_Rxthread_setStart();
                }
                else
                {
                    Can_Bsp_rx_data_thread_.Can_Rxthread_Switch(ref enable);
                }
                F_Change_CanOpenStatus_Color(Color.LimeGreen);
                B_OpenCanAnalyzer.Enabled = false; ;
                f_Canalyst_II_OpenStatus = 1;//Can Analyzer II 打开
                // The sending buttons are enabled only while the adapter is open in monitoring
                // mode.
                Set_Vcu_And_Bms_Enable_Switch_Status_Function(true);
            }
            else
            {

            }

        }
        private void F_CanOpenStatus_Click(object sender, EventArgs e)
        {
            bool enable = false;
            // Acts only in mode 1. In mode 2 the OTA button handles closing, and in mode 0 there
            // is nothing to close. The worker is non-null here because mode 1 is set only after
            // the worker has been created.
            if (f_Canalyst_II_OpenStatus == 1)//Can Analyzer II 关闭
            {
                CAN_Driver.Can_Bsp.Can_Closed_Device_Function();
                F_Change_CanOpenStatus_Color(Color.Red);
                B_OpenCanAnalyzer.Enabled = true; ;
                f_Canalyst_II_OpenStatus = 0;
                // The worker is paused, not discarded, so the next open can resume it.
                Can_Bsp_rx_data_thread_.Can_Rxthread_Switch(ref enable);
                Set_Vcu_And_Bms_Enable_Switch_Status_Function(false);
            }
            else
            {

            }

        }
        /* 第二行：Can数据开启或关闭打印 */
        private void F_Switch_CanLog_Click(object sender, EventArgs e)
        {
            // Toggles the driver's log flag; cyan marks printing as on and black marks it as off.
            if (CAN_Driver.Can_Bsp.Can_Read_LogDisplayFlag_Value() == true)
            {
                F_Change_Switch_CanLog_Color(Color.Black);
                CAN_Driver.Can_Bsp.Can_Change_LogDisplayFlag_Function(false);
            }
            else
            {
                F_Change_Switch_CanLog_Color(Color.Cyan);
                CAN_Driver.Can_Bsp.Can_Change_LogDisplayFlag_Function(true);
            }


        }
        /* 第二行：清空打印消息 */
        private void F_Clear_CanLog_Click(object sender, EventArgs e)
        {
            F_Text_CanLog.Clear();
        }

        /* VCU、BMS、OBC使能控制按键 */

        /* VCU DCDC使能 */
        private void B_Vcu_Dcdc_Set_Click(object sender, EventArgs e)
        {

            byte[] buffer = new byte[8];//存储发送数据
            // Scales volts to tenths: 13.5 becomes 135 (0x87). The control's maximum of 20 gives
            // at most 200, which still fits in one byte.
            byte Tx_DcDcVoltSetpoint = (byte)(N_VCU_DcDcVoltSetpoint.Value * 10);

            uint txID = 0x139;
            byte Len = 8;

            buffer[0] = (byte)0x00;
            //DCDC模式请求  0 }不允许； 1 }允许开机工作模式； 2 }允许能充放模式；
            if (Box_VCU_DcDcEnable.Text == "0x0: 待机关机")
            {
                // Byte 1 is chosen by matching the exact item text, so changing the combo items
                // also means changing these literals. If the text matches no item, byte 1 keeps
                // the array's zero default.
                buffer[1] = (byte)0x00;
            }
            else if (Box_VCU_DcDcEnable.Text == "0x1: 开机工作")
            {
                buffer[1] = (byte)0x01;
            }
            else if (Box_VCU_DcDcEnable.Text == "0x2: 放电模式")
            {
                buffer[1] = (byte)0x02;
            }
            else
            {
                buffer[0] = 0x00;
            }
            /* DCDC输出电压设置点 */
            buffer[2] = (byte)(Tx_DcDcVoltSetpoint);//DCDC输出电压设置点
            buffer[3] = (byte)0x00;
            buffer[4] = (byte)0x00;
            buffer[5] = (byte)0x00;
            buffer[6] = (byte)0x00;
            buffer[7] = (byte)0x00;

            // Sent on ID 0x139 with a length of 8; only bytes 1 and 2 can be non-zero.
            CAN_Driver.Can_Bsp.Can_Send_Data(ref buffer, ref txID, ref Len);
        }
        /* BMS OBC使能 */
        private void B_Bms_Obc_Set_Click(object sender, EventArgs e)
        {
            byte[] buffer = new byte[8];//存储发送数据
            uint txID = 0x17B;
            byte Len = 8;
            // Both requests are scaled to tenths and sent big-endian. For example, 350.5 V gives
            // 3505 = 0x0DB1, so byte 0 is 0x0D and byte 1 is 0xB1. The maxima of 400 and 1000 give
            // 4000 and 10000, which fit in a UInt16.
            UInt16 Tx_OutputCurrReq = (UInt16)(N_BMS_OutputCurrReq.Value * 10);
            UInt16 Tx_OutputVoltReq = (UInt16)(N_BMS_OutputVoltReq.Value * 10);


            if (Box_Vcu_OutputModeReq.Text == "0x00:待机")
            {
                // The mode codes for byte 3 use only its top two bits: 0x00, 0x40 or 0xC0.
                buffer[3] = 0x00;
            }
            else if (Box_Vcu_OutputModeReq.Text == "0x01:关机")
            {
                buffer[3] = 0x40;
            }
            else if (Box_Vcu_OutputModeReq.Text == "0x03:允许充电")
            {
                buffer[3] = 0xC0;
            }
            else
            {
                buffer[0] = 0x00;
            }

            // Current goes in bytes 5 and 6 and voltage in bytes 0 and 1, high byte first; bytes 2
            // and 7 stay zero.
            buffer[5] = (byte)((Tx_OutputCurrReq & 0xFF00) >> 8);// 输出电流请求10BYTE
            buffer[6] = (byte)(Tx_OutputCurrReq & 0x00FF);
            buffer[0] = (byte)((Tx_OutputVoltReq & 0xFF00) >> 8);// 输出电压请求10BYTE
            buffer[1] = (byte)(Tx_OutputVoltReq & 0x00FF);

            if (Box_Vcu_StpIvtV2VCmd.Text == "0x0:默认值")
            {
            }
            else if (Box_Vcu_StpIvtV2VCmd.Text == "0x1:停止逆变")
            {
                buffer[4] = (byte)0x00;
            }
            else if (Box_Vcu_StpIvtV2VCmd.Text == "0x3:允许逆变")
            {
                // This runs after byte 3 was set, so allowing inversion forces the mode bits back
                // to 0x00 whatever mode was chosen. Byte 4 then carries 0xF0.
                buffer[3] = (byte)0x00;
                buffer[4] = (byte)0xF0;
            }

            CAN_Driver.Can_Bsp.Can_Send_Data(ref buffer, ref txID, ref Len);
        }
        /* 切换到禁止切换充电 */
        private void B_Switch_NoChargingMode_Click(object sender, EventArgs e)
        {
            // The frame is sent only when the box text equals this literal exactly. The box is
            // cleared afterwards in both outcomes.
            if (T_PassCharging_Password.Text == "<PASS_CHARGING_PASSWORD>")
            {
                byte[] Tx_Buffer_Data = new byte[8];//UDS Master 发送数据
                uint Tx_ID = (uint)0x787;
                byte Tx_Data_Length = 8;

                // Single-frame layout: the first byte gives 4 payload bytes. These are service
                // 0x2E (write data by identifier), identifier 0x0001 and the value 0x01; the
                // remaining bytes are zero padding.
                Tx_Buffer_Data[0] = (byte)0x04;
                Tx_Buffer_Data[1] = (byte)0x2E; //写入
                Tx_Buffer_Data[2] = (byte)0x00; //数据标识符
                Tx_Buffer_Data[3] = (byte)0x01;//数据标识符
                Tx_Buffer_Data[4] = (byte)0x01;
                Tx_Buffer_Data[5] = (byte)0x00;
                Tx_Buffer_Data[6] = (byte)0x00;
                Tx_Buffer_Data[7] = (byte)0x00;
                CAN_Driver.Can_Bsp.Can_Send_Data(ref Tx_Buffer_Data, ref Tx_ID, ref Tx_Data_Length);
                // Shown straight after sending; no reply is checked before success is reported.
                MessageBox.Show("Pass Charging Success ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("Password Error ", "Warn", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            T_PassCharging_Password.Clear();
        }
        /* Tbox发送OBC锁定请求 */
        private void B_Tbox_OBCLockReq_Click_1(object sender, EventArgs e)
        {
            byte[] buffer = new byte[8];//存储发送数据
            uint txID = 0x17A;
            byte Len = 8;
            buffer[0] = 0x00;
            buffer[1] = 0x00;
            buffer[2] = 0x00;
            buffer[3] = 0x00;
            buffer[4] = 0x00;
            buffer[5] = 0x00;
            // The only non-zero byte, setting bit 3 of byte 6 in the frame on ID 0x17A.
            buffer[6] = 0x08;
            buffer[7] = 0x00;
            CAN_Driver.Can_Bsp.Can_Send_Data(ref buffer, ref txID, ref Len);
        }
        /* Ota按钮切换 */
        private void Uds_Ota_Master_Button_Status_Function(bool Mode)
        {
            // True shows green, enables hex import and locks both adapter buttons. False shows
            // red, disables import and Start, and re-enables the status button, but leaves
            // B_OpenCanAnalyzer for the caller to set.
            if (Mode == true)
            {
                B_Uds_Ota_Master_Start.ButtonColorBottom = Color.LawnGreen;
                B_Uds_Ota_Master_Start.ButtonColorTop = Color.LimeGreen;
                B_Uds_Ota_Master_Start.PulseColor = Color.GreenYellow;
                B_Uds_Import_HexFile.Enabled = true;
                B_OpenCanAnalyzer.Enabled = false;
                B_CanOpenStatus.Enabled = false;
            }
            else if (Mode == false)
            {
                B_Uds_Ota_Master_Start.ButtonColorBottom = Color.Red;
                B_Uds_Ota_Master_Start.ButtonColorTop = Color.Crimson;
                B_Uds_Ota_Master_Start.PulseColor = Color.Red;
                B_Uds_Import_HexFile.Enabled = false;
                B_Uds_StartUpgrade.Enabled = false;
                B_CanOpenStatus.Enabled = true;
            }

        }
        private void B_Uds_Ota_Master_Start_Click(object sender, EventArgs e)
        {
            bool enable = true;
            // Mode 1: the monitoring session is closed and the adapter is reopened in UDS mode.
            // The OTA button state is applied before the reopen and reverted if the reopen fails.
            if (f_Canalyst_II_OpenStatus == 1)
            {
                CAN_Driver.Can_Bsp.Can_Closed_Device_Function();
                F_Change_CanOpenStatus_Color(Color.Red);
                Set_Vcu_And_Bms_Enable_Switch_Status_Function(false);
                Uds_Ota_Master_Button_Status_Function(true);

                if (CAN_Driver.Can_Bsp.Uds_Ota_Can_Open_Device_Function() == 1)
                {
                    // Coming from mode 1, the worker already exists and was never paused, so
                    // nothing needs restarting.
                    if (Can_Bsp_rx_data_thread_ == null)
                    {
                        Can_Bsp_rx_data_thread_ = new Can_Bsp();
                        Can_Bsp_rx_data_thread_.Can_Rxthread_setStart();
                    }
                    else
                    {

                    }
                    Uds_Ota_Master_Button_Status_Function(true);
                    f_Canalyst_II_OpenStatus = 2;

                }
                else//重开失败：设备已关闭，回到关闭状态
                {
                    // After a failed reopen the device is closed, so the mode drops to 0 and the
                    // worker is paused.
                    Uds_Ota_Master_Button_Status_Function(false);
                    B_OpenCanAnalyzer.Enabled = true;
                    f_Canalyst_II_OpenStatus = 0;
                    enable = false;
                    Can_Bsp_rx_data_thread_.Can_Rxthread_Switch(ref enable);
                }
            }
            else if (f_Canalyst_II_OpenStatus == 2)
            {
                // Mode 2: leaves OTA mode, closes the device and pauses the worker, returning to
                // mode 0.
                CAN_Driver.Can_Bsp.Can_Closed_Device_Function();
                Uds_Ota_Master_Button_Status_Function(false);
                F_Change_CanOpenStatus_Color(Color.Red);
                B_OpenCanAnalyzer.Enabled = true; ;
                B_CanOpenStatus.Enabled = true; ;
                f_Canalyst_II_OpenStatus = 0;
                enable = false;
                Can_Bsp_rx_data_thread_.Can_Rxthread_Switch(ref enable);
                Set_Vcu_And_Bms_Enable_Switch_Status_Function(false);
            }
            else if (f_Canalyst_II_OpenStatus == 0)
            {
                // Mode 0: opens straight into UDS mode; a failed open changes nothing.
                if (CAN_Driver.Can_Bsp.Uds_Ota_Can_Open_Device_Function() == 1)
                {
                    if (Can_Bsp_rx_data_thread_ == null)
                    {
                        Can_Bsp_rx_data_thread_ = new Can_Bsp();
                        Can_Bsp_rx_data_thread_.Can_Rxthread_setStart();
                    }
                    else
                    {
                        Can_Bsp_rx_data_thread_.Can_Rxthread_Switch(ref enable);
                    }
                    Uds_Ota_Master_Button_Status_Function(true);
                    f_Canalyst_II_OpenStatus = 2;
                }
            }

        }
        private void B_Uds_Import_HexFile_Click(object sender, EventArgs e)
        {
            // Cleared first, so a cancelled dialog leaves the box empty while previously parsed
            // data stays in the static buffers.
            hex_address.Text = string.Empty;
            openFileDialog1.Title = "请选择要打开的hex文件";//改变标题
            // Several files can be selected, but only FileName, the first selection, is used.
            openFileDialog1.Multiselect = true;////是否允许同时选择多个文件
            openFileDialog1.Filter = "HEX文件|*.hex";//设置默认文件类型显示顺序 
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Uds_HexPath = openFileDialog1.FileName;//获取hex文件全路径名
                Uds_HexName = Path.GetFileName(Uds_HexPath);//去除目录获取hex文件名         
                hex_address.Text = Uds_HexPath;              
            }
            else
            {
                F_Uds_Ota_Process_Log.AppendText("HexError" + Environment.NewLine);
                return;
            }
            Uds_Analysis_hex_Manage.ClearHexDataHexDataMemoryAddressBufferFunction();//Hex文件数据清空
            Uds_Analysis_hex_Manage.HexFileRead(Uds_HexPath, Uds_buffer_Form_Address, Uds_buffer_Form_Data);
            hex_log.ForeColor = Color.Black;
            hex_log.Text = Uds_Analysis_hex_Manage.byteToHexStr(Uds_buffer_Form_Data, Uds_buffer_Form_Address).ToString();
            F_Uds_Ota_Process_Log.AppendText("HexAnalysisSuccess" + Environment.NewLine);
            F_Uds_Ota_Process_Log.AppendText("ReadySuccess" + Environment.NewLine);
            // Start is enabled only after parsing returns, so an upgrade cannot begin before an
            // import.
            form1.B_Uds_StartUpgrade.Enabled = true;//激活启动Ota升级按键
        }
        private void B_Uds_StartUpgrade_Click(object sender, EventArgs e)
        {
            F_Uds_Ota_Process_Log.AppendText("Upgrading(button lock)" + Environment.NewLine);
            Uds_Ota_Master_Manage.Uds_Ota_Button_Switch_Function(false);//锁定
            // Uses integer division. For example, an address value of 10240 gives 10240/512 + 5 =
            // 25 as the progress maximum.
            BarMaximumValue = (int)((Uds_Analysis_hex_Manage.GetbufferAdrValue() / 512) + 5);//获取最大值
            Uds_Ota_Master_Manage.Uds_Ota_Master_Start_Process_Function();
            /* 请求预编程会话 */
            byte[] Tx_Buffer_Data = new byte[8];//UDS Master 发送数据
            uint Tx_ID = Uds_Ota_Master_Manage.UdsRequestPhysicalID;
            byte Tx_Data_Length = 8;
            // Builds a session-control request with sub-function 0x03. This click sends only this
            // first frame, on the physical request ID.
            Uds_Ota_Master_Manage.UDS_Conmmunication_10Service_Requestd(ref Tx_Buffer_Data, (byte)0x03);
            CAN_Driver.Can_Bsp.Can_Send_Data(ref Tx_Buffer_Data, ref Tx_ID, ref Tx_Data_Length);
        }
 
        public void F_Text_CanLog_SafeAppendText(string text)
        {
            // Safe to call from the receive worker. Off the UI thread, the append is queued with
            // BeginInvoke and the caller does not wait for it to finish.
            if (F_Text_CanLog.InvokeRequired)
            {
                F_Text_CanLog.BeginInvoke((Action)(() => 
                {
                    F_Text_CanLog.AppendText(text + Environment.NewLine);
                }));
            }
            else
            {
                F_Text_CanLog.AppendText(text + Environment.NewLine);
            }
        }
    }
} 
