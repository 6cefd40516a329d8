/*
 * Decodes incoming CAN frames into static per-message structs and shows the decoded values in
 * three DataGridView tables and a fault log on the shared Form1 instance. CanDataGridView_Init
 * must run first: it creates the grid rows and writes the label column, and the display methods
 * later write values into those same rows by fixed index. Each frame goes to
 * CanData_Analysis_Process_Function, which fills the struct that matches its identifier. That
 * method then refreshes every grid from all the structs, whatever the identifier was. Fault bits
 * from frame 0x02 are turned into timestamped text lines, and per-bit flag arrays remember which
 * faults were active so that a later clear can be logged as a recovery.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TextBoxExBorder;
using System.IO.Ports;

namespace UDS_CAN_UpperComputer.CAN_Data
{
    /// <summary>
    /// All members are static, so the decoded signal values, the fault flags and the fault names
    /// form one shared state for the whole program. Every method reaches its controls through the
    /// static Form1.form1 reference, so that form and its grids must exist before any of these
    /// methods is called.
    /// </summary>
    class CanDataAnalysis
    {
        
        /******************************************CAN接收数据—DBC文件（CAN接口）*****************************************/
        //-------------------------------------------------------------间接全局变量CAN数据结构体---------------------------------------------------------------//
        
        /* DCDC结构体 */
        public static DcdcCanSignalRxMessageId_0x39B m_DcdcCanSignalRxMessageId_0x39B = new DcdcCanSignalRxMessageId_0x39B(0);                                      //DCDC母线电流上限，DCDC芯片内部温度，故障代码
        /// <summary>
        /// Filled from frame 0x39E with the work mode and the raw input and output voltage and
        /// current. Only the DCDC display reads it, and it scales the raw numbers there, not at
        /// decode time.
        /// </summary>
        public static DcdcCanSignalRxMessageId_0x39E m_DcdcCanSignalRxMessageId_0x39E = new DcdcCanSignalRxMessageId_0x39E(0);                                      //DCDC工作模式，DCDC输出电压，DCDC输出电流，DCDC输入电压，DCDC输入电流
        /// <summary>
        /// Frame 0x6FA stores only a software version byte here; none of the display methods in
        /// this class shows it.
        /// </summary>
        public static DcdcCanSignalRxMessageId_0x6FA m_DcdcCanSignalRxMessageId_0x6FA = new DcdcCanSignalRxMessageId_0x6FA(0);
        /* OBC结构体 */
        public static ObcCanSignalRxMessageId_0x200 m_ObcCanSignalRxMessageId_0x200 = new ObcCanSignalRxMessageId_0x200(0);                                      //解析的数据_1
        /// <summary>
        /// Filled from frame 0x202. It supplies the status request, the maximum output current and
        /// the lock, S2 and wakeup bits for the OBC grid. The temperature bytes it also stores are
        /// not displayed.
        /// </summary>
        public static ObcCanSignalRxMessageId_0x202 m_ObcCanSignalRxMessageId_0x202 = new ObcCanSignalRxMessageId_0x202(0);
        /// <summary>
        /// Filled from frame 0x204 with the inverter AC current and the CP voltage. Both are
        /// divided by 10 when shown.
        /// </summary>
        public static ObcCanSignalRxMessageId_0x204 m_ObcCanSignalRxMessageId_0x204 = new ObcCanSignalRxMessageId_0x204(0);
        /// <summary>
        /// Filled from frame 0x206 with the L2 and L3 voltages and currents; the OBC grid shows
        /// none of them.
        /// </summary>
        public static ObcCanSignalRxMessageId_0x206 m_ObcCanSignalRxMessageId_0x206 = new ObcCanSignalRxMessageId_0x206(0);
        /// <summary>
        /// Filled from frame 0x37B. The charge mode and charge state nibbles, the HV output current
        /// and the charger fault byte are read from it for display.
        /// </summary>
        public static ObcCanSignalRxMessageId_0x37B m_ObcCanSignalRxMessageId_0x37B = new ObcCanSignalRxMessageId_0x37B(0);
        /* ARM结构体 */
        public static ArmCanSignalRxMessageId_0x001 m_ArmCanSignalRxMessageId_0x001 = new ArmCanSignalRxMessageId_0x001(0);
        /// <summary>
        /// Filled from two pages of frame 0x02: page 0 gives the electronic lock value and the Arm
        /// and DCDC fault words, and page 1 gives the OBC fault word. FaultCacheCode keeps the last
        /// sum of the three fault words so that the fault log runs only when that sum changes.
        /// </summary>
        public static ArmFaultCodeCanSignalRxMessageId_0x002 m_ArmFaultCodeCanSignalRxMessageId_0x002 = new ArmFaultCodeCanSignalRxMessageId_0x002(0);
        //---------------------------------------------------------------------------------------------------------------------------------------------//

        //---------------------------------------------Can解析-Arm故障码与仿真故障缓存信息存储实例化----------------------------------------------------//
        public static byte[] d_ArmFaultCodeRecoverBuffer_Arm = new byte[20];    //Arm故障码故障恢复缓存消息
        /// <summary>
        /// Each byte is a flag for one fault bit index: it is set to 1 while that bit is active and
        /// reset to 0 once the clear has been logged. That is how a recovery line gets written only
        /// once per fault. The fault loops use at most 10 of the 20 entries.
        /// </summary>
        public static byte[] d_ArmFaultCodeRecoverBuffer_PFc = new byte[20];    //Arm故障码故障恢复缓存消息
        public static byte[] d_ArmFaultCodeRecoverBuffer_LLc = new byte[20];    //Arm故障码故障恢复缓存消息
        public static byte[] d_ArmFaultCodeRecoverBuffer_Dcdc = new byte[20];   //Arm故障码故障恢复缓存消息
                                                                                          //---------------------------------------------Can解析-Arm故障码与仿真故障缓存信息-end----------------------------------------------------//

        //---------------------------------------------Can解析——Arm故障码-end------------------------------------------------//
        public static string[] s_Deubg_Arm_FaultCodeNameBuffer  = new string[20];   //控制器故障码buffer
        /// <summary>
        /// Each array maps a fault bit index to its display name, and Arm_DebugFaultCodeNameInit
        /// fills it. Indices it does not assign stay null.
        /// </summary>
        public static string[] s_Deubg_Dcdc_FaultCodeNameBuffer = new string[20];   //DCDC故障码buffer
        public static string[] s_Deubg_PFc_FaultCodeNameBuffer  = new string[20];   //PFC故障码buffer  
        public static string[] s_Deubg_LLc_FaultCodeNameBuffer  = new string[20];   //LLC故障码buffer
        //---------------------------------------------Can解析——Arm故障码-end------------------------------------------------//


        //---------------------------------------------CAN配置ListView-DGV---------------------------------------------//
        public static void CanDataGridView_Init()
        {
            // One running index is reused as the row cursor for each grid. Every label block
            // resets it to 0, so labels go into rows 0, 1, 2 and so on in the order written.
            int i = 0;

            // Centres both header and body text. This is styling only and does not affect the row
            // indexing.
            Form1.form1.D_Dcdc_GridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;        //列头内容
            Form1.form1.D_Dcdc_GridView.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;                 //行内容
            // The bound is inclusive, so i2 runs 0..6 and adds 7 rows, one for each of the seven
            // DCDC labels below. The rows must exist before Rows[i] is indexed, or DataGridView
            // throws ArgumentOutOfRangeException.
            for (byte i2 = 0; i2 <= 6; i2++) Form1.form1.D_Dcdc_GridView.Rows.Add();
            // The label order here fixes the row numbers that
            // DCDC_CanRxData_Dbc_Analysis_Form1_Display_Process writes to: 0 is the work mode, 1–4
            // are the voltages and currents, 5 is the bus current limit and 6 is the fault.
            // Reordering these labels without changing that method puts values next to the wrong
            // names.
            i = 0;//仿真数据接收
            Form1.form1.D_Dcdc_GridView.Rows[i++].Cells["Dcdc_Column_Name"].Value = "DCDC工作模式";          //DCDC工作模式
            Form1.form1.D_Dcdc_GridView.Rows[i++].Cells["Dcdc_Column_Name"].Value = "DCDC输出电压(V)";        //DCDC输出电压
            Form1.form1.D_Dcdc_GridView.Rows[i++].Cells["Dcdc_Column_Name"].Value = "DCDC输出电流(A)";        //DCDC输出电流
            Form1.form1.D_Dcdc_GridView.Rows[i++].Cells["Dcdc_Column_Name"].Value = "DCDC输入电压(V)";        //DCDC输入电压
            Form1.form1.D_Dcdc_GridView.Rows[i++].Cells["Dcdc_Column_Name"].Value = "DCDC输入电流(A)";        //DCDC输入电流
            Form1.form1.D_Dcdc_GridView.Rows[i++].Cells["Dcdc_Column_Name"].Value = "DCDC母线最大电流（降额）";//DCDC母线电流
            Form1.form1.D_Dcdc_GridView.Rows[i++].Cells["Dcdc_Column_Name"].Value = "DCDC故障";        


            // Same centring as the DCDC grid, applied to the OBC grid.
            Form1.form1.D_Obc_GridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;        //列头内容
            Form1.form1.D_Obc_GridView.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;                 //行内容
            // i3 runs 0..17 inclusive and adds 18 rows. The labels below fill rows 0–16.
            for (byte i3 = 0; i3 <= 17; i3++) Form1.form1.D_Obc_GridView.Rows.Add();
            // Labels go into rows 0–16 in this order, and
            // OBC_CanRxData_Dbc_Analysis_Form1_Display_Process writes by the same fixed indices,
            // with the charger fault code going into row 16.
            i = 0;//仿真数据接收
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "充电模式";           //OBC工作模式
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "充电状态";
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "慢充插枪信号";           //插枪确认狀態
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "状态请求指令";
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "(Ac)输入电压(V)";      //OBC交流输入电压
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "(Ac)输入电流(A)";      //OBC交流输入电流
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "(Hv)电池/输出电压(V)";      //OBC高压输出电压
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "(Hv)输出电流(A)";      //OBC高压输出电流
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "(Bus)PFC电压(V)";      //OBC母线电压
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "最大输出电流(A)";      //最大输出电流
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "CC阻值挡位";            //CC阻值指示
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "CP占空比";              //CP信号占空比
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "逆变CP电压(V)";             //CP采样电压值
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "电子锁状态";               //电子锁状态
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "S2开关状态";               //S2开关状态
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "唤醒信号状态";            //唤醒确认
            Form1.form1.D_Obc_GridView.Rows[i++].Cells["Obc_Column_Name"].Value  = "充电机故障码";            //充电机故障码


            // The Arm grid has two name/value column pairs that share the same rows. Column 1
            // holds converter states and charging samples, and column 2 holds temperatures.
            Form1.form1.D_Arm_GridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;        //列头内容
            Form1.form1.D_Arm_GridView.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;                 //行内容

            //这两行相当于取消DataGridView对列头视觉方案的模拟，必须在自定义列头BackColor之前完成
            Form1.form1.D_Arm_GridView.EnableHeadersVisualStyles = false;//开启自定义列头样式
            Form1.form1.D_Arm_GridView.ColumnHeadersDefaultCellStyle.BackColor = Color.WhiteSmoke; //为列头的BackColor属性赋值
            // i4 runs 0..26 and adds 27 rows. Each new row's Isolation cell is painted gray as
            // soon as the row is added, so the whole column gets the colour.
            for (byte i4 = 0; i4 <= 26; i4++)
            {
                Form1.form1.D_Arm_GridView.Rows.Add();
                Form1.form1.D_Arm_GridView.Rows[i4].Cells["Isolation"].Style.BackColor = Color.Gray;
            }

            // Column 1 labels take rows 0–14. Arm_Debug_CanRxData_Analysis_Form1_Display_Process
            // writes Arm_Column_Value_1 by these indices: 7 and 8 are the two state machines, 9–13
            // are the CC/CP and current values, and 14 is the lock sample.
            i = 0;
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "DCDC信号";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "DCDC运行";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "PFC信号";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "PFC运行";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "PFC继电";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "CLLC信号";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "CLLC运行";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "Dcdc状态机";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "Obc状态机";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "CC电阻采样值";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "CP电压采样值";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "CP电压挡位";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "充电最大电流";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "逆变最大电流";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_1"].Value = "电子锁采样值";

            // The cursor restarts at 0 because column 2 reuses the same rows. Temperature labels
            // fill rows 0–9 next to the column 1 entries.
            i = 0;
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_2"].Value = "Ac温度_1";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_2"].Value = "Ac温度_2";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_2"].Value = "Ac温度_3";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_2"].Value = "Hv温度_1";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_2"].Value = "Hv温度_2";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_2"].Value = "Hv温度_3";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_2"].Value = "Arm温度_1";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_2"].Value = "Arm温度_2";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_2"].Value = "Arm温度_3";
            Form1.form1.D_Arm_GridView.Rows[i++].Cells["Arm_Column_Name_2"].Value = "Arm温度_4";
        }
        //---------------------------------------------CAN配置ListView-DGV---------------------------------------------//


        //---------------------------------------------Can解析——电池-DCDC信号-------------------------------------//
        public static void DCDC_CanRxData_Dbc_Analysis_Form1_Display_Process()
        {

            //DCDC工作模式
            if (m_DcdcCanSignalRxMessageId_0x39E.Dcdc_SysSts == 0)        //DCDC工作模式
            {
                // Dcdc_SysSts is the high nibble of byte 4 of frame 0x39E, so it can range from 0
                // to 15. Codes 0–3 have names, and every other code shows "Error".
                Form1.form1.D_Dcdc_GridView.Rows[0].Cells["Dcdc_Column_Value"].Value = "待机";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39E.Dcdc_SysSts == 1)   //DCDC工作模式
            {
                Form1.form1.D_Dcdc_GridView.Rows[0].Cells["Dcdc_Column_Value"].Value = "工作";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39E.Dcdc_SysSts == 2)   //DCDC工作模式
            {
                Form1.form1.D_Dcdc_GridView.Rows[0].Cells["Dcdc_Column_Value"].Value = "限功率";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39E.Dcdc_SysSts == 3)   //DCDC工作模式
            {
                Form1.form1.D_Dcdc_GridView.Rows[0].Cells["Dcdc_Column_Value"].Value = "故障";
            }
            else
            {
                Form1.form1.D_Dcdc_GridView.Rows[0].Cells["Dcdc_Column_Value"].Value = "Error";
            }

            // Output voltage is raw/10 with no offset, so byte 3 of frame 0x39E = 140 shows
            // "14.00". The multiply by 1.0 forces floating-point division; without it the integer
            // division would drop the fraction.
            Form1.form1.D_Dcdc_GridView.Rows[1].Cells["Dcdc_Column_Value"].Value = (m_DcdcCanSignalRxMessageId_0x39E.Dcdc_LvOutp_U * 1.0 / 10).ToString("F2");         //DCDC输出电压
            // Currents use raw/5 − 409. A 12-bit raw value of 2045 shows 409 − 409 = "0.00", raw
            // 2545 shows "100.00", and raw 0 shows "-409.00".
            Form1.form1.D_Dcdc_GridView.Rows[2].Cells["Dcdc_Column_Value"].Value = (m_DcdcCanSignalRxMessageId_0x39E.Dcdc_LvOutp_I * 1.0 / 5 - 409).ToString("F2");    //DCDC输出电流
            Form1.form1.D_Dcdc_GridView.Rows[3].Cells["Dcdc_Column_Value"].Value = (m_DcdcCanSignalRxMessageId_0x39E.Dcdc_HVInp_U * 1.0 / 10).ToString("F2");         //DCDC输入电压
            Form1.form1.D_Dcdc_GridView.Rows[4].Cells["Dcdc_Column_Value"].Value = (m_DcdcCanSignalRxMessageId_0x39E.Dcdc_HVInp_I * 1.0 / 5 - 409).ToString("F2");    //DCDC输入电流
            // The bus current limit is the 12-bit field from frame 0x39B and uses the same /5 −
            // 409 scaling as the currents above.
            Form1.form1.D_Dcdc_GridView.Rows[5].Cells["Dcdc_Column_Value"].Value = (m_DcdcCanSignalRxMessageId_0x39B.Dcdc_LvMaxI * 1.0 / 5 - 409).ToString("F2");     //DCDC母线电流上限
            // Dcdc_DTC is byte 5 of frame 0x39B. 0 means normal and 0x81–0x88, 0x92 and 0x93 have
            // names. Any other code matches no branch, so row 6 keeps whatever text it showed
            // before.
            if (m_DcdcCanSignalRxMessageId_0x39B.Dcdc_DTC == 0)                                              //DCDC故障
            {
                Form1.form1.D_Dcdc_GridView.Rows[6].Cells["Dcdc_Column_Value"].Value = "正常";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39B.Dcdc_DTC == 0x81)  //DCDC故障
            {
                Form1.form1.D_Dcdc_GridView.Rows[6].Cells["Dcdc_Column_Value"].Value = "OverVoltageHV";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39B.Dcdc_DTC == 0x82)    //DCDC故障
            {
                Form1.form1.D_Dcdc_GridView.Rows[6].Cells["Dcdc_Column_Value"].Value = "UnderVoltageHV";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39B.Dcdc_DTC == 0x83)    //DCDC故障
            {
                Form1.form1.D_Dcdc_GridView.Rows[6].Cells["Dcdc_Column_Value"].Value = "OverVoltageLV";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39B.Dcdc_DTC == 0x84)   //DCDC故障
            {
                Form1.form1.D_Dcdc_GridView.Rows[6].Cells["Dcdc_Column_Value"].Value = "UnderVoltageLV";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39B.Dcdc_DTC == 0x85)   //DCDC故障
            {
                Form1.form1.D_Dcdc_GridView.Rows[6].Cells["Dcdc_Column_Value"].Value = "OverCurrentLV";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39B.Dcdc_DTC == 0x86)   //DCDC故障
            {
                Form1.form1.D_Dcdc_GridView.Rows[6].Cells["Dcdc_Column_Value"].Value = "ShortCircuitLV";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39B.Dcdc_DTC == 0x87)  //DCDC故障
            {
                Form1.form1.D_Dcdc_GridView.Rows[6].Cells["Dcdc_Column_Value"].Value = "OverTemperature;";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39B.Dcdc_DTC == 0x88)   //DCDC故障
            {
                Form1.form1.D_Dcdc_GridView.Rows[6].Cells["Dcdc_Column_Value"].Value = "芯片内部电压故障";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39B.Dcdc_DTC == 0x92)  //DCDC故障
            {
                Form1.form1.D_Dcdc_GridView.Rows[6].Cells["Dcdc_Column_Value"].Value = "温度采样故障";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39B.Dcdc_DTC == 0x93) //DCDC故障
            {
                Form1.form1.D_Dcdc_GridView.Rows[6].Cells["Dcdc_Column_Value"].Value = "输出端二极管故障";
            }
        }


        //---------------------------------------------Can解析——电池-OBC信号-------------------------------------//
        public static void OBC_CanRxData_Dbc_Analysis_Form1_Display_Process()
       {
            //OBC工作模式
            if (m_ObcCanSignalRxMessageId_0x37B.ChgMod == 0)                 //OBC工作模式
            {
                // ChgMod is the low nibble of byte 6 of frame 0x37B. Only 0–2 have names, and
                // everything else shows "Error".
                Form1.form1.D_Obc_GridView.Rows[0].Cells["Obc_Column_Value"].Value = "待机";
            }
            else if (m_ObcCanSignalRxMessageId_0x37B.ChgMod == 1)            //OBC工作模式
            {
                Form1.form1.D_Obc_GridView.Rows[0].Cells["Obc_Column_Value"].Value = "6A恒流";
            }
            else if (m_ObcCanSignalRxMessageId_0x37B.ChgMod == 2)            //OBC工作模式
            {
                Form1.form1.D_Obc_GridView.Rows[0].Cells["Obc_Column_Value"].Value = "普通";
            }
            else
            {
                Form1.form1.D_Obc_GridView.Rows[0].Cells["Obc_Column_Value"].Value = "Error";
            }

            //充电状态
            if (m_ObcCanSignalRxMessageId_0x37B.ChgStaCHR == 0)                 //充电状态
            {
                // ChgStaCHR is the high nibble of the same byte 6. 0 means finished with the gun
                // still in, 1 means charging and 2 means not charging.
                Form1.form1.D_Obc_GridView.Rows[1].Cells["Obc_Column_Value"].Value = "完成(未拔枪)";
            }
            else if (m_ObcCanSignalRxMessageId_0x37B.ChgStaCHR == 1)            //充电状态
            {
                Form1.form1.D_Obc_GridView.Rows[1].Cells["Obc_Column_Value"].Value = "充电执行中";
            }
            else if (m_ObcCanSignalRxMessageId_0x37B.ChgStaCHR == 2)            //充电状态
            {
                Form1.form1.D_Obc_GridView.Rows[1].Cells["Obc_Column_Value"].Value = "未充电";
            }
            else
            {
                Form1.form1.D_Obc_GridView.Rows[1].Cells["Obc_Column_Value"].Value = "Error";
            }

            //慢充插枪信号
            if (m_DcdcCanSignalRxMessageId_0x39B.ACChrCCsig == 0)                 //慢充插枪信号
            {
                // The plug-in signal is read from the DCDC 0x39B struct, not from an OBC message.
                // Values other than 0 and 1 leave row 2 unchanged because there is no else branch.
                Form1.form1.D_Obc_GridView.Rows[2].Cells["Obc_Column_Value"].Value = "未插枪";
            }
            else if (m_DcdcCanSignalRxMessageId_0x39B.ACChrCCsig == 1)            //慢充插枪信号
            {
                Form1.form1.D_Obc_GridView.Rows[2].Cells["Obc_Column_Value"].Value = "慢充插枪";
            }

            //状态请求指令
            if (m_ObcCanSignalRxMessageId_0x202.OBCStatusReq == 0)                 //状态请求指令
            {
                // OBCStatusReq is masked to 2 bits when frame 0x202 is decoded, so only 0–3 can
                // arrive. The "Error" branch only catches values written to the struct some other
                // way.
                Form1.form1.D_Obc_GridView.Rows[3].Cells["Obc_Column_Value"].Value = "默认充电";
            }
            else if (m_ObcCanSignalRxMessageId_0x202.OBCStatusReq == 1)            //状态请求指令
            {
                Form1.form1.D_Obc_GridView.Rows[3].Cells["Obc_Column_Value"].Value = "非智能逆变";
            }
            else if (m_ObcCanSignalRxMessageId_0x202.OBCStatusReq == 2)            //状态请求指令
            {
                Form1.form1.D_Obc_GridView.Rows[3].Cells["Obc_Column_Value"].Value = "智能逆变";
            }
            else if (m_ObcCanSignalRxMessageId_0x202.OBCStatusReq == 3)            //状态请求指令
            {
                Form1.form1.D_Obc_GridView.Rows[3].Cells["Obc_Column_Value"].Value = "MP5弹窗请求";
            }
            else
            {
                Form1.form1.D_Obc_GridView.Rows[3].Cells["Obc_Column_Value"].Value = "Error";
            }

            // Each of these six signals is a 16-bit raw value divided by 10. For example,
            // OBCDebugACVol bytes 0x08 0xFC give 2300, which shows "230.00".
            Form1.form1.D_Obc_GridView.Rows[4].Cells["Obc_Column_Value"].Value  = (m_ObcCanSignalRxMessageId_0x200.OBCDebugACVol * 1.0 / 10).ToString("F2");          //OBC交流输入电压
            Form1.form1.D_Obc_GridView.Rows[5].Cells["Obc_Column_Value"].Value  = (m_ObcCanSignalRxMessageId_0x204.OBCIvtACCur * 1.0 / 10).ToString("F2");          //OBC交流输入电流
            Form1.form1.D_Obc_GridView.Rows[6].Cells["Obc_Column_Value"].Value  = (m_ObcCanSignalRxMessageId_0x200.OBCDebugBATVol * 1.0 / 10).ToString("F2");         //OBC高压输出电压
            // HV output current is taken from frame 0x37B, while the output voltage in row 6 comes
            // from OBCDebugBATVol of frame 0x200. The HVOptVol field of 0x37B is not shown.
            Form1.form1.D_Obc_GridView.Rows[7].Cells["Obc_Column_Value"].Value  = (m_ObcCanSignalRxMessageId_0x37B.EVCCHVOptCur * 1.0 / 10).ToString("F2");         //OBC高压输出电流
            Form1.form1.D_Obc_GridView.Rows[8].Cells["Obc_Column_Value"].Value  = (m_ObcCanSignalRxMessageId_0x200.OBCDebugPFCVol * 1.0 / 10).ToString("F2");         //OBC母线电压
            Form1.form1.D_Obc_GridView.Rows[9].Cells["Obc_Column_Value"].Value  = (m_ObcCanSignalRxMessageId_0x202.EUMaxCur * 1.0 / 10).ToString("F2");              //OBC最大输出电流
            
            // OBCDebugCCResis is byte 4 of frame 0x200 and is used as a gear number. Gears 1–9 map
            // to a connection state or a resistance label, and 0 or anything above 9 shows
            // "Error".
            if (m_ObcCanSignalRxMessageId_0x200.OBCDebugCCResis == 1)                                                                                              //CC阻值指示
            {
                Form1.form1.D_Obc_GridView.Rows[10].Cells["Obc_Column_Value"].Value = "未连接";
            }
            else if (m_ObcCanSignalRxMessageId_0x200.OBCDebugCCResis == 2)                                                                                           //CC阻值指示
            {
                Form1.form1.D_Obc_GridView.Rows[10].Cells["Obc_Column_Value"].Value = "半连接";
            }
            else if (m_ObcCanSignalRxMessageId_0x200.OBCDebugCCResis == 3)                                                                                           //CC阻值指示
            {
                Form1.form1.D_Obc_GridView.Rows[10].Cells["Obc_Column_Value"].Value = "1500Ω";
            }
            else if (m_ObcCanSignalRxMessageId_0x200.OBCDebugCCResis == 4)                                                                                           //CC阻值指示
            {
                Form1.form1.D_Obc_GridView.Rows[10].Cells["Obc_Column_Value"].Value = "680Ω";
            }
            else if (m_ObcCanSignalRxMessageId_0x200.OBCDebugCCResis == 5)                                                                                           //CC阻值指示
            {
                Form1.form1.D_Obc_GridView.Rows[10].Cells["Obc_Column_Value"].Value = "220Ω";
            }
            else if (m_ObcCanSignalRxMessageId_0x200.OBCDebugCCResis == 6)                                                                                           //CC阻值指示
            {
                Form1.form1.D_Obc_GridView.Rows[10].Cells["Obc_Column_Value"].Value = "100Ω";
            }
            else if (m_ObcCanSignalRxMessageId_0x200.OBCDebugCCResis == 7)                                                                                           //CC阻值指示
            {
                Form1.form1.D_Obc_GridView.Rows[10].Cells["Obc_Column_Value"].Value = "短接";
            }
            else if (m_ObcCanSignalRxMessageId_0x200.OBCDebugCCResis == 8)                                                                                           //CC阻值指示
            {
                Form1.form1.D_Obc_GridView.Rows[10].Cells["Obc_Column_Value"].Value = "2KΩ";
            }
            else if (m_ObcCanSignalRxMessageId_0x200.OBCDebugCCResis == 9)                                                                                           //CC阻值指示
            {
                Form1.form1.D_Obc_GridView.Rows[10].Cells["Obc_Column_Value"].Value = "2.6KΩ";
            }
            else
            {
                Form1.form1.D_Obc_GridView.Rows[10].Cells["Obc_Column_Value"].Value = "Error";
            }

            // The duty cycle byte is shown unscaled with a percent sign, so raw 53 shows "53%".
            Form1.form1.D_Obc_GridView.Rows[11].Cells["Obc_Column_Value"].Value = m_ObcCanSignalRxMessageId_0x200.OBCDebugCPDutyCyc.ToString("F0") + "%";              //CP信号占空比
            Form1.form1.D_Obc_GridView.Rows[12].Cells["Obc_Column_Value"].Value = (m_ObcCanSignalRxMessageId_0x204.OBCIvtACCPVol * 1.0 / 10).ToString("F2");         //CP采样电压值


            
            // OBCLockSta keeps bit 0x10 unshifted, so it holds 0 or 16. The zero/non-zero test
            // here is what makes the unshifted mask work.
            if (m_ObcCanSignalRxMessageId_0x202.OBCLockSta == 0)                                                                                              //电子锁状态
            {
                Form1.form1.D_Obc_GridView.Rows[13].Cells["Obc_Column_Value"].Value = "未上锁";
            }
            else
            {
                Form1.form1.D_Obc_GridView.Rows[13].Cells["Obc_Column_Value"].Value = "上锁";
            }

            // Besides the grid text, the S2 state recolours the OBCLockReq button: PaleGreen when
            // the switch is open, red when it is closed. Both gradient colours are set so the
            // button is one solid colour.
            if (m_ObcCanSignalRxMessageId_0x202.OBCSwh2Sta == 0)                                                                                              //S2开关状态
            {
                Form1.form1.B_Tbox_OBCLockReq.ButtonColorBottom = Color.PaleGreen;
                Form1.form1.B_Tbox_OBCLockReq.ButtonColorTop = Color.PaleGreen;
                Form1.form1.D_Obc_GridView.Rows[14].Cells["Obc_Column_Value"].Value = "未闭合";
            }
            else
            {
                Form1.form1.B_Tbox_OBCLockReq.ButtonColorBottom = Color.Red;
                Form1.form1.B_Tbox_OBCLockReq.ButtonColorTop = Color.Red;
                Form1.form1.D_Obc_GridView.Rows[14].Cells["Obc_Column_Value"].Value = "闭合";
            }

            // OBCWkupSta holds 0 or 4 (mask 0x04, unshifted), so any non-zero value counts as the
            // wakeup being given.
            if (m_ObcCanSignalRxMessageId_0x202.OBCWkupSta == 0)                                                                                              //唤醒信号状态
            {
                Form1.form1.D_Obc_GridView.Rows[15].Cells["Obc_Column_Value"].Value = "未给出";
            }
            else
            {
                Form1.form1.D_Obc_GridView.Rows[15].Cells["Obc_Column_Value"].Value = "给出";
            }

            // The fault byte is printed with two decimals, so raw 3 shows "3.00".
            Form1.form1.D_Obc_GridView.Rows[16].Cells["Obc_Column_Value"].Value = m_ObcCanSignalRxMessageId_0x37B.ChgDTC.ToString("F2");              //OBC充电机故障
        }



        //---------------------------------------------Can解析——Temp温度信号-------------------------------------//
        //用不到s
        public static void Temp_CanRxData_Dbc_Analysis_Form1_Display_Process()
        {

        }

        //---------------------------------------------Can解析——Arm调试信号-begin-----------------------//
        public static void Arm_Debug_CanRxData_Analysis_Form1_Display_Process()
        {
            // The DCDC signal is a 4-bit field, but only 0 and 1 have text. Other values leave row
            // 0 as it was.
            if (m_ArmCanSignalRxMessageId_0x001.DCDC_Sinal_Status == 0)
            {
                Form1.form1.D_Arm_GridView.Rows[0].Cells["Arm_Column_Value_1"].Value = "关机";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.DCDC_Sinal_Status == 1)
            {
                Form1.form1.D_Arm_GridView.Rows[0].Cells["Arm_Column_Value_1"].Value = "正向开机";
            }


            // DCDC run states 0–5 are named, and any other nibble value shows "数据异常" instead of
            // keeping stale text.
            if (m_ArmCanSignalRxMessageId_0x001.DCDC_Run_Status == 0)
            {
                Form1.form1.D_Arm_GridView.Rows[1].Cells["Arm_Column_Value_1"].Value = "待机";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.DCDC_Run_Status == 1)
            {
                Form1.form1.D_Arm_GridView.Rows[1].Cells["Arm_Column_Value_1"].Value = "预充";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.DCDC_Run_Status == 2)
            {
                Form1.form1.D_Arm_GridView.Rows[1].Cells["Arm_Column_Value_1"].Value = "软起";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.DCDC_Run_Status == 3)
            {
                Form1.form1.D_Arm_GridView.Rows[1].Cells["Arm_Column_Value_1"].Value = "充电中";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.DCDC_Run_Status == 4)
            {
                Form1.form1.D_Arm_GridView.Rows[1].Cells["Arm_Column_Value_1"].Value = "关机";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.DCDC_Run_Status == 5)
            {
                Form1.form1.D_Arm_GridView.Rows[1].Cells["Arm_Column_Value_1"].Value = "故障保护";
            }
            else
            {
                Form1.form1.D_Arm_GridView.Rows[1].Cells["Arm_Column_Value_1"].Value = "数据异常";
            }


            // The PFC signal is masked to 3 bits (0–7) when decoded, and only 0–2 are named here.
            if (m_ArmCanSignalRxMessageId_0x001.PFC_Sinal_Status == 0)
            {
                Form1.form1.D_Arm_GridView.Rows[2].Cells["Arm_Column_Value_1"].Value = "关机";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.PFC_Sinal_Status == 1)
            {
                Form1.form1.D_Arm_GridView.Rows[2].Cells["Arm_Column_Value_1"].Value = "正向开机";

            }
            else if (m_ArmCanSignalRxMessageId_0x001.PFC_Sinal_Status == 2)
            {
                Form1.form1.D_Arm_GridView.Rows[2].Cells["Arm_Column_Value_1"].Value = "逆向关机";
            }

            // PFC and CLLC run states share one scheme: 1–5 are the forward steps and 6–10 the
            // matching reverse steps. Values 11–15 have no branch, so the cell keeps its old text.
            if (m_ArmCanSignalRxMessageId_0x001.PFC_Run_Status == 0)
            {
                Form1.form1.D_Arm_GridView.Rows[3].Cells["Arm_Column_Value_1"].Value = "待机";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.PFC_Run_Status == 1)
            {
                Form1.form1.D_Arm_GridView.Rows[3].Cells["Arm_Column_Value_1"].Value = "正向预充";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.PFC_Run_Status == 2)
            {
                Form1.form1.D_Arm_GridView.Rows[3].Cells["Arm_Column_Value_1"].Value = "正向软起";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.PFC_Run_Status == 3)
            {
                Form1.form1.D_Arm_GridView.Rows[3].Cells["Arm_Column_Value_1"].Value = "正向充电中";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.PFC_Run_Status == 4)
            {
                Form1.form1.D_Arm_GridView.Rows[3].Cells["Arm_Column_Value_1"].Value = "正向关机";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.PFC_Run_Status == 5)
            {
                Form1.form1.D_Arm_GridView.Rows[3].Cells["Arm_Column_Value_1"].Value = "正向故障保护";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.PFC_Run_Status == 6)
            {
                Form1.form1.D_Arm_GridView.Rows[3].Cells["Arm_Column_Value_1"].Value = "逆向预充";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.PFC_Run_Status == 7)
            {
                Form1.form1.D_Arm_GridView.Rows[3].Cells["Arm_Column_Value_1"].Value = "逆向软起";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.PFC_Run_Status == 8)
            {
                Form1.form1.D_Arm_GridView.Rows[3].Cells["Arm_Column_Value_1"].Value = "逆向充电中";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.PFC_Run_Status == 9)
            {
                Form1.form1.D_Arm_GridView.Rows[3].Cells["Arm_Column_Value_1"].Value = "逆向关机";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.PFC_Run_Status == 10)
            {
                Form1.form1.D_Arm_GridView.Rows[3].Cells["Arm_Column_Value_1"].Value = "逆向故障保护";
            }

            // The relay bit is bit 3 of byte 2, shifted down to 0 or 1, so both values are always
            // covered.
            if (m_ArmCanSignalRxMessageId_0x001.PFC_Switch_Status == 0)
            {
                Form1.form1.D_Arm_GridView.Rows[4].Cells["Arm_Column_Value_1"].Value = "断开";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.PFC_Switch_Status == 1)
            {
                Form1.form1.D_Arm_GridView.Rows[4].Cells["Arm_Column_Value_1"].Value = "闭合";
            }

            //CLLC
            if (m_ArmCanSignalRxMessageId_0x001.CLLC_Sinal_Status == 0)
            {
                Form1.form1.D_Arm_GridView.Rows[5].Cells["Arm_Column_Value_1"].Value = "关机";

            }
            else if (m_ArmCanSignalRxMessageId_0x001.CLLC_Sinal_Status == 1)
            {
                Form1.form1.D_Arm_GridView.Rows[5].Cells["Arm_Column_Value_1"].Value = "正向开机";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.CLLC_Sinal_Status == 2)
            {
                Form1.form1.D_Arm_GridView.Rows[5].Cells["Arm_Column_Value_1"].Value = "逆向关机";
            }

            if (m_ArmCanSignalRxMessageId_0x001.CLLC_Run_Status == 0)
            {
                Form1.form1.D_Arm_GridView.Rows[6].Cells["Arm_Column_Value_1"].Value = "待机";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.CLLC_Run_Status == 1)
            {
                Form1.form1.D_Arm_GridView.Rows[6].Cells["Arm_Column_Value_1"].Value = "正向预充";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.CLLC_Run_Status == 2)
            {
                Form1.form1.D_Arm_GridView.Rows[6].Cells["Arm_Column_Value_1"].Value = "正向软起";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.CLLC_Run_Status == 3)
            {
                Form1.form1.D_Arm_GridView.Rows[6].Cells["Arm_Column_Value_1"].Value = "正向充电中";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.CLLC_Run_Status == 4)
            {
                Form1.form1.D_Arm_GridView.Rows[6].Cells["Arm_Column_Value_1"].Value = "正向关机";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.CLLC_Run_Status == 5)
            {
                Form1.form1.D_Arm_GridView.Rows[6].Cells["Arm_Column_Value_1"].Value = "正向故障保护";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.CLLC_Run_Status == 6)
            {
                Form1.form1.D_Arm_GridView.Rows[6].Cells["Arm_Column_Value_1"].Value = "逆向预充";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.CLLC_Run_Status == 7)
            {
                Form1.form1.D_Arm_GridView.Rows[6].Cells["Arm_Column_Value_1"].Value = "逆向软起";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.CLLC_Run_Status == 8)
            {
                Form1.form1.D_Arm_GridView.Rows[6].Cells["Arm_Column_Value_1"].Value = "逆向充电中";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.CLLC_Run_Status == 9)
            {
                Form1.form1.D_Arm_GridView.Rows[6].Cells["Arm_Column_Value_1"].Value = "逆向关机";
            }
            else if (m_ArmCanSignalRxMessageId_0x001.CLLC_Run_Status == 10)
            {
                Form1.form1.D_Arm_GridView.Rows[6].Cells["Arm_Column_Value_1"].Value = "逆向故障保护";
            }

            //控制器状态机
            if ((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0x0f) == 0)
            {
                // The low nibble of Arm_Power_Status is the controller state machine. Only 0–2 are
                // named, so for example 0x52 shows "运行" here.
                Form1.form1.D_Arm_GridView.Rows[7].Cells["Arm_Column_Value_1"].Value = "故障";
            }
            else if ((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0x0f) == 1)
            {
                Form1.form1.D_Arm_GridView.Rows[7].Cells["Arm_Column_Value_1"].Value = "待机";
            }
            else if ((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0x0f) == 2)
            {
                Form1.form1.D_Arm_GridView.Rows[7].Cells["Arm_Column_Value_1"].Value = "运行";
            }

            //OBC状态机

            if (((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0xf0) >> 4) == 0)
            {
                // The high nibble of the same byte is the OBC state machine. For 0x52, (0x52 &
                // 0xF0) >> 4 = 5, which shows "充电运行". Values 11–15 keep the old text.
                Form1.form1.D_Arm_GridView.Rows[8].Cells["Arm_Column_Value_1"].Value = "故障";
            }
            else if (((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0xf0) >> 4) == 1)
            {
                Form1.form1.D_Arm_GridView.Rows[8].Cells["Arm_Column_Value_1"].Value = "待机";
            }
            else if (((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0xf0) >> 4) == 2)
            {
                Form1.form1.D_Arm_GridView.Rows[8].Cells["Arm_Column_Value_1"].Value = "充电枪连接";
            }
            else if (((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0xf0) >> 4) == 3)
            {
                Form1.form1.D_Arm_GridView.Rows[8].Cells["Arm_Column_Value_1"].Value = "充电唤醒Vcu";
            }
            else if (((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0xf0) >> 4) == 4)
            {
                Form1.form1.D_Arm_GridView.Rows[8].Cells["Arm_Column_Value_1"].Value = "S2开关";
            }
            else if (((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0xf0) >> 4) == 5)
            {
                Form1.form1.D_Arm_GridView.Rows[8].Cells["Arm_Column_Value_1"].Value = "充电运行";
            }
            else if (((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0xf0) >> 4) == 6)
            {
                Form1.form1.D_Arm_GridView.Rows[8].Cells["Arm_Column_Value_1"].Value = "充电结束";
            }
            else if (((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0xf0) >> 4) == 7)
            {
                Form1.form1.D_Arm_GridView.Rows[8].Cells["Arm_Column_Value_1"].Value = "V2L准备";
            }
            else if (((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0xf0) >> 4) == 8)
            {
                Form1.form1.D_Arm_GridView.Rows[8].Cells["Arm_Column_Value_1"].Value = "V2L唤醒Vcu";
            }
            else if (((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0xf0) >> 4) == 9)
            {
                Form1.form1.D_Arm_GridView.Rows[8].Cells["Arm_Column_Value_1"].Value = "V2L开始";
            }
            else if (((m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status & 0xf0) >> 4) == 10)
            {
                Form1.form1.D_Arm_GridView.Rows[8].Cells["Arm_Column_Value_1"].Value = "V2L结束";
            }


            // These values are shown with two decimals and no scaling, so the raw CC ADC count
            // 1234 shows "1234.00". The row indices match the column 1 labels, so writing row 11
            // before row 10 has no effect on the result.
            Form1.form1.D_Arm_GridView.Rows[9].Cells["Arm_Column_Value_1"].Value   = m_ArmCanSignalRxMessageId_0x001.CcRegister_adc.ToString("F2");                         //CC电阻采样值
            Form1.form1.D_Arm_GridView.Rows[11].Cells["Arm_Column_Value_1"].Value  = m_ArmCanSignalRxMessageId_0x001.CpVoltage_Gear.ToString("F2");                           //CP电压挡位
            Form1.form1.D_Arm_GridView.Rows[10].Cells["Arm_Column_Value_1"].Value  = m_ArmCanSignalRxMessageId_0x001.CpVoltage_Estimates.ToString("F2");                       //CP采样电压
            Form1.form1.D_Arm_GridView.Rows[12].Cells["Arm_Column_Value_1"].Value  = m_ArmCanSignalRxMessageId_0x001.Rectifier_Mode_AcMaxCrrent.ToString("F2");                 //充电最大电流
            Form1.form1.D_Arm_GridView.Rows[13].Cells["Arm_Column_Value_1"].Value  = m_ArmCanSignalRxMessageId_0x001.Inversion_Mode_AcMaxCrrent.ToString("F2");                 //逆变最大电流
            // The electronic lock sample comes from page 0 of frame 0x02, not from frame 0x01 like
            // the other rows.
            Form1.form1.D_Arm_GridView.Rows[14].Cells["Arm_Column_Value_1"].Value  = m_ArmFaultCodeCanSignalRxMessageId_0x002.Elock_adValue.ToString("F2");                      //电子锁采样值

            // Temperatures are stored as raw bytes with an offset of 40, so raw 65 shows "25" and
            // raw 0 shows "-40". Each raw value is a single byte, so the range shown is -40 to
            // 215.
            Form1.form1.D_Arm_GridView.Rows[0].Cells["Arm_Column_Value_2"].Value = (m_ArmCanSignalRxMessageId_0x001.AC_Temp_1 - 40).ToString("F0");                          //AC温度1
            Form1.form1.D_Arm_GridView.Rows[1].Cells["Arm_Column_Value_2"].Value = (m_ArmCanSignalRxMessageId_0x001.AC_Temp_2 - 40).ToString("F0");                          //AC温度2
            Form1.form1.D_Arm_GridView.Rows[2].Cells["Arm_Column_Value_2"].Value = (m_ArmCanSignalRxMessageId_0x001.AC_Temp_3 - 40).ToString("F0");                          //AC温度3
            Form1.form1.D_Arm_GridView.Rows[3].Cells["Arm_Column_Value_2"].Value = (m_ArmCanSignalRxMessageId_0x001.HV_Temp_1 - 40).ToString("F0");                          //HV温度1
            Form1.form1.D_Arm_GridView.Rows[4].Cells["Arm_Column_Value_2"].Value = (m_ArmCanSignalRxMessageId_0x001.HV_Temp_2 - 40).ToString("F0");                          //HV温度2
            Form1.form1.D_Arm_GridView.Rows[5].Cells["Arm_Column_Value_2"].Value = (m_ArmCanSignalRxMessageId_0x001.HV_Temp_3 - 40).ToString("F0");                          //HV温度3
            Form1.form1.D_Arm_GridView.Rows[6].Cells["Arm_Column_Value_2"].Value = (m_ArmCanSignalRxMessageId_0x001.ARM_Temp_1 - 40).ToString("F0");                         //控制器温度1
            Form1.form1.D_Arm_GridView.Rows[7].Cells["Arm_Column_Value_2"].Value = (m_ArmCanSignalRxMessageId_0x001.ARM_Temp_2 - 40).ToString("F0");                         //控制器温度2
            Form1.form1.D_Arm_GridView.Rows[8].Cells["Arm_Column_Value_2"].Value = (m_ArmCanSignalRxMessageId_0x001.ARM_Temp_3 - 40).ToString("F0");                         //控制器温度3
            Form1.form1.D_Arm_GridView.Rows[9].Cells["Arm_Column_Value_2"].Value = (m_ArmCanSignalRxMessageId_0x001.ARM_Temp_4 - 40).ToString("F0");                         //控制器温度4

        }
       //-------------------------------------------------Can解析——Arm-end----------------------------------------//

        //--------------------------------------------------Can解析——Arm故障恢复名储存区-begin-----------------//
        //Arm故障值处理函数
        public static void Arm_DebugFaultCodeNameInit()
        {


            //队列故障名存储


            //交流侧pfc故障
            s_Deubg_PFc_FaultCodeNameBuffer[0] = "PFC交流过压";
            // The index in each name array is the bit position in the matching fault word. For
            // PFC, bit 0 of Obc_FaultCode is AC overvoltage and bit 8 is the hardware fault.
            s_Deubg_PFc_FaultCodeNameBuffer[1] = "PFC交流欠压";
            s_Deubg_PFc_FaultCodeNameBuffer[2] = "PFC交流过流";
            s_Deubg_PFc_FaultCodeNameBuffer[3] = "PFC交流短路";

            //高压侧PFC故障
            s_Deubg_PFc_FaultCodeNameBuffer[4] = "PFC母线过压";
            s_Deubg_PFc_FaultCodeNameBuffer[5] = "PFC母线欠压";
            s_Deubg_PFc_FaultCodeNameBuffer[6] = "PFC环温过温";
            s_Deubg_PFc_FaultCodeNameBuffer[7] = "PFC通信超时";
            s_Deubg_PFc_FaultCodeNameBuffer[8] = "PFC硬件故障";



            //LLc
            s_Deubg_LLc_FaultCodeNameBuffer[0] = "LLC母线过压";
            // LLC names are indexed by bit position after Obc_FaultCode is shifted right by 16.
            // Name 0 is bit 16 and name 9 is bit 25.
            s_Deubg_LLc_FaultCodeNameBuffer[1] = "LLC母线欠压";
            s_Deubg_LLc_FaultCodeNameBuffer[2] = "LLC电池过压";
            s_Deubg_LLc_FaultCodeNameBuffer[3] = "LLC电池欠压";
            s_Deubg_LLc_FaultCodeNameBuffer[4] = "LLC电池过流";
            s_Deubg_LLc_FaultCodeNameBuffer[5] = "LLC电池短路";
            s_Deubg_LLc_FaultCodeNameBuffer[6] = "LLC腔体过流";
            s_Deubg_LLc_FaultCodeNameBuffer[7] = "LLC环境温度过温";
            s_Deubg_LLc_FaultCodeNameBuffer[8] = "LLC通信超时";
            s_Deubg_LLc_FaultCodeNameBuffer[9] = "LLC硬件故障";

            //Dcdc
            s_Deubg_Dcdc_FaultCodeNameBuffer[0] = "DCDC输入过压";
            // DCDC names cover bits 0–8 of Dcdc_FaultCode, which the fault loop walks with 9
            // iterations.
            s_Deubg_Dcdc_FaultCodeNameBuffer[1] = "DCDC输入欠压";
            s_Deubg_Dcdc_FaultCodeNameBuffer[2] = "DCDC输出过压";
            s_Deubg_Dcdc_FaultCodeNameBuffer[3] = "DCDC输出欠压";
            s_Deubg_Dcdc_FaultCodeNameBuffer[4] = "DCDC输出过流";
            s_Deubg_Dcdc_FaultCodeNameBuffer[5] = "DCDC输出短路";
            s_Deubg_Dcdc_FaultCodeNameBuffer[6] = "DCDC腔体短路";
            s_Deubg_Dcdc_FaultCodeNameBuffer[7] = "DCDC环境过温";
            s_Deubg_Dcdc_FaultCodeNameBuffer[8] = "DCDC通信超时";


            //Arm
            s_Deubg_Arm_FaultCodeNameBuffer[0] = "Arm串口通信超时";    
            // Arm names are indexed by bit position in Arm_FaultCode. Only indices 0 and 1 are
            // assigned here.
            s_Deubg_Arm_FaultCodeNameBuffer[1] = "Arm逆变绝缘故障";    

  }

        /// <summary>
        /// Turns changes in the three fault words into lines appended to the error text box. A set
        /// bit writes its name and a timestamp. A bit that has cleared after being logged as set
        /// writes the name with a recovery suffix once.
        /// </summary>
        public static void Arm_Debug_Fault_Code_CanRxData_Analysis_Form1_Display_Process()
        {
            // The timestamp is taken once per call, so every line written in one pass carries the
            // same time.
            string formattedTime = " -Time:" + DateTime.Now.ToString("HH:mm:ss.fff");
            string recover = "--故障恢复";
            int i = 0;

            // Change detection uses the sum of the three fault words. The loops run only when that
            // sum differs from the cached one, so repeated frames with the same faults write
            // nothing.
            if (m_ArmFaultCodeCanSignalRxMessageId_0x002.FaultCacheCode != (m_ArmFaultCodeCanSignalRxMessageId_0x002.Dcdc_FaultCode +
                                                                            m_ArmFaultCodeCanSignalRxMessageId_0x002.Obc_FaultCode +
                                                                            m_ArmFaultCodeCanSignalRxMessageId_0x002.Arm_FaultCode))
            {
                // The new sum is cached before logging, so the next call with the same words skips
                // the loops.
                m_ArmFaultCodeCanSignalRxMessageId_0x002.FaultCacheCode = m_ArmFaultCodeCanSignalRxMessageId_0x002.Dcdc_FaultCode + m_ArmFaultCodeCanSignalRxMessageId_0x002.Obc_FaultCode + m_ArmFaultCodeCanSignalRxMessageId_0x002.Arm_FaultCode;
                // The name arrays are refilled on every detected change. The strings are always
                // the same, so this only ensures they are set before they are looked up below.
                Arm_DebugFaultCodeNameInit();

                i = 0;  //故障名码-Pfc
                // Bits 0–8 of Obc_FaultCode are the PFC faults. Because the whole block runs on
                // any change of the sum, a fault that stays set is logged again each time any
                // fault word changes.
                for(int a = 0; a < 9; a++)                 //PFC故障，9位
                {
                    // Operator precedence puts the shift before the &, so this reads bit i.
                    // Example: Obc_FaultCode = 0x5 sets flags 0 and 2 and logs AC overvoltage and
                    // AC short.
                    if ((m_ArmFaultCodeCanSignalRxMessageId_0x002.Obc_FaultCode >> i & 1) == 1) {
                        d_ArmFaultCodeRecoverBuffer_PFc[i] = 1;
                        Form1.form1.F_Text_Error_Display.AppendText(s_Deubg_PFc_FaultCodeNameBuffer[i] + formattedTime + Environment.NewLine);
                    }
                    else if (d_ArmFaultCodeRecoverBuffer_PFc[i] == 1) {
                        // A bit that is now clear but was flagged gets one recovery line.
                        // Resetting the flag stops that line from being written again on later
                        // passes.
                        d_ArmFaultCodeRecoverBuffer_PFc[i] = 0;
                        Form1.form1.F_Text_Error_Display.AppendText(s_Deubg_PFc_FaultCodeNameBuffer[i] + recover + formattedTime + Environment.NewLine);
                    }
                    i++;
                }

                i = 0; //故障名码-LLc
                // LLC uses 10 bits starting at bit 16 of the same OBC word. The loop index a only
                // counts iterations, and i is the bit and array index.
                for (int a = 0; a < 10; a++)                 //LLc故障，10位
                {
                    // Shifting by 16 first means i = 0 reads bit 16. For example, 0x00010000 flags
                    // LLC bus overvoltage.
                    if (((m_ArmFaultCodeCanSignalRxMessageId_0x002.Obc_FaultCode >> 16) >> i & 1) == 1) {
                        d_ArmFaultCodeRecoverBuffer_LLc[i] = 1;
                        Form1.form1.F_Text_Error_Display.AppendText(s_Deubg_LLc_FaultCodeNameBuffer[i] + formattedTime + Environment.NewLine);
                    }
                    else if (d_ArmFaultCodeRecoverBuffer_LLc[i] == 1) {
                        d_ArmFaultCodeRecoverBuffer_LLc[i] = 0;
                        Form1.form1.F_Text_Error_Display.AppendText(s_Deubg_LLc_FaultCodeNameBuffer[i] + recover + formattedTime + Environment.NewLine);
                    }
                    i++;
                }

                i = 0; //故障名码-Dcdc
                // DCDC faults are bits 0–8 of Dcdc_FaultCode. They use the same set, log and
                // recover pattern with their own flag array.
                for (int a = 0; a < 9; a++)                 //Dcdc故障，9位
                {
                    if ((m_ArmFaultCodeCanSignalRxMessageId_0x002.Dcdc_FaultCode >> i & 1) == 1) {
                        d_ArmFaultCodeRecoverBuffer_Dcdc[i] = 1;
                        Form1.form1.F_Text_Error_Display.AppendText(s_Deubg_Dcdc_FaultCodeNameBuffer[i] + formattedTime + Environment.NewLine);
                    }
                    else if (d_ArmFaultCodeRecoverBuffer_Dcdc[i] == 1)
                    {
                        d_ArmFaultCodeRecoverBuffer_Dcdc[i] = 0;
                        Form1.form1.F_Text_Error_Display.AppendText(s_Deubg_Dcdc_FaultCodeNameBuffer[i] + recover + formattedTime + Environment.NewLine);
                    }
                    i++;
                }


                i = 0;//故障名码-控制器
                // Controller faults walk bits 0–2 of Arm_FaultCode against
                // s_Deubg_Arm_FaultCodeNameBuffer.
                for (int a = 0; a < 3; a++)                 //控制器故障，3位
                {
                    // A set bit marks its flag so that the recovery line can be written when the
                    // bit later clears.
                    if ((m_ArmFaultCodeCanSignalRxMessageId_0x002.Arm_FaultCode >> i & 1) == 1) {
                        d_ArmFaultCodeRecoverBuffer_Arm[i] = 1;
                        Form1.form1.F_Text_Error_Display.AppendText(s_Deubg_Arm_FaultCodeNameBuffer[i] + formattedTime + Environment.NewLine);
                    }
                    else if (d_ArmFaultCodeRecoverBuffer_Arm[i] == 1)    
                    {
                        d_ArmFaultCodeRecoverBuffer_Arm[i] = 0;
                        Form1.form1.F_Text_Error_Display.AppendText(s_Deubg_Arm_FaultCodeNameBuffer[i] + recover + formattedTime + Environment.NewLine);
                    }
                    i++;
                }

            }
        }
        //---------------------------------------------Can解析——Arm故障恢复名储存区-end------------------------------------------------//


        //--------------------------------------------------Can数据处理----------------------------//
        public static void CanData_Analysis_Process_Function(ref byte[] rx_Data,ref uint ID)
        {

            /**************************************************Dbc解析——OBC——数据包*********************************************/
            if (ID == 0x200)
            {

                //解析的数据_1
                m_ObcCanSignalRxMessageId_0x200.OBCDebugACVol       = (ushort)((rx_Data[0] << 8) + rx_Data[1]);           //OBC交流输入电压
                // Frame 0x200 is decoded with the high byte first: bytes 0x08 0xFC give 0x08 << 8
                // + 0xFC = 2300. rx_Data and ID are taken by ref but only read. Each branch
                // indexes fixed byte positions, up to byte 7 for most IDs, so a shorter array
                // throws IndexOutOfRangeException.
                m_ObcCanSignalRxMessageId_0x200.OBCDebugPFCVol      = (ushort)((rx_Data[2] << 8) + rx_Data[3]);           //OBCPFC电压
                m_ObcCanSignalRxMessageId_0x200.OBCDebugCCResis     = rx_Data[4];                                         //电阻挡位
                m_ObcCanSignalRxMessageId_0x200.OBCDebugBATVol      = (ushort)((rx_Data[5] << 8) + rx_Data[6]);           //输出电压
                m_ObcCanSignalRxMessageId_0x200.OBCDebugCPDutyCyc   = rx_Data[7];                                         //CP信号占空比
                
            }

            else if (ID == 0x202)
            {

                //解析的数据_2
                m_ObcCanSignalRxMessageId_0x202.OBCSwh2Sta          = (ushort)(rx_Data[0] & 0x01);                         //S2开关状态
                // The flag bits are masked but not shifted: the wakeup flag stores 0 or 4 and the
                // lock flag 0 or 16. The display only tests these for zero.
                m_ObcCanSignalRxMessageId_0x202.OBCWkupSta          = (ushort)(rx_Data[0] & 0x04);                         //唤醒信号状态
                m_ObcCanSignalRxMessageId_0x202.OBCLockSta          = (ushort)(rx_Data[0] & 0x10);                         //电子锁状态
                m_ObcCanSignalRxMessageId_0x202.OBCOutletTemp       = rx_Data[1];                                          //出口温度
                m_ObcCanSignalRxMessageId_0x202.OBCCtrlerTemp       = rx_Data[2];                                          //控制器温度
                m_ObcCanSignalRxMessageId_0x202.OBCStatusReq        = (ushort)(rx_Data[5] & 0x03);                         //状态请求指令
                // The maximum output current is big-endian over bytes 6–7 and is divided by 10 on
                // display.
                m_ObcCanSignalRxMessageId_0x202.EUMaxCur            = (ushort)((rx_Data[6] << 8) + rx_Data[7]);            //最大输出电流
                
            }

            else if (ID == 0x204)
            {

                //电流电压
                m_ObcCanSignalRxMessageId_0x204.OBCIvtACCur         = (ushort)((rx_Data[0] << 8) + rx_Data[1]);           //OBC交流输入电流
                // The CP voltage is a single byte, later shown as raw/10.
                m_ObcCanSignalRxMessageId_0x204.OBCIvtACCPVol       = rx_Data[2];                                         //OBCCP采样电压值

            }

            else if (ID == 0x206)
            {
                // L2 voltage takes byte 0 as the high byte. The L3 fields and both currents take
                // the higher-numbered byte as the high byte, for example bytes 2 and 3.
                m_ObcCanSignalRxMessageId_0x206.OBCDebugACVolL2     = (ushort)((rx_Data[0] << 8) + rx_Data[1]);          //交流电压L2
                m_ObcCanSignalRxMessageId_0x206.OBCDebugACVolL3     = (ushort)((rx_Data[3] << 8) + rx_Data[2]);          //交流电压L3
                m_ObcCanSignalRxMessageId_0x206.OBCDebugACCurL2     = (ushort)((rx_Data[5] << 8) + rx_Data[4]);          //交流电流L2         
                m_ObcCanSignalRxMessageId_0x206.OBCDebugACCurL3     = (ushort)((rx_Data[7] << 8) + rx_Data[6]);          //交流电流L3

            }

            /**************************************************Dbc解析——DCDC数据包*********************************************/
            else if (ID == 0x39B) 
            {
                // Byte 5 is the fault code, which the DCDC display maps to a name. The internal
                // temperature in byte 2 is stored but not displayed.
                m_DcdcCanSignalRxMessageId_0x39B.Dcdc_DTC           = rx_Data[5];                                       //故障代码
                // A 12-bit value: the low nibble of byte 3 becomes bits 8–11 and byte 4 fills bits
                // 0–7. The maximum raw value is 4095, which shows 4095/5 − 409 = 410.
                m_DcdcCanSignalRxMessageId_0x39B.Dcdc_LvMaxI        = (ushort)(((rx_Data[3] & 0x0f) << 8) + rx_Data[4]);//DCDC母线电流上限
                m_DcdcCanSignalRxMessageId_0x39B.Dcdc_IntTemp       = rx_Data[2];                                       //DCDC芯片内部温度

            }

            else if (ID == 0x37B) 
            {
                m_ObcCanSignalRxMessageId_0x37B.EVCCHVOptCur        = (ushort)((rx_Data[0] << 8) + rx_Data[1]);       //OBC高压输出电流
                m_ObcCanSignalRxMessageId_0x37B.HVOptVol            = (ushort)((rx_Data[2] << 8) + rx_Data[3]);       //OBC高压输出电压
                m_ObcCanSignalRxMessageId_0x37B.ChgTpt              = rx_Data[5];                                     //充电机温度
                // Byte 6 packs two nibbles: for 0x21, ChgMod = 1 and ChgStaCHR = 2.
                m_ObcCanSignalRxMessageId_0x37B.ChgMod              = (ushort)(rx_Data[6] & 0x0F);                    //OBC工作模式
                m_ObcCanSignalRxMessageId_0x37B.ChgStaCHR           = (ushort)((rx_Data[6] & 0xF0) >> 4);             //充电状态
                m_ObcCanSignalRxMessageId_0x37B.ChgDTC              = rx_Data[7];                                     //OBC充电机故障
            }
            /**************************************************Dbc解析——DCDC数据包*********************************************/
            else if (ID == 0x39E)
            {
                // Byte 4 is shared: its low nibble is the top of the 12-bit input current, and its
                // high nibble is Dcdc_SysSts below.
                m_DcdcCanSignalRxMessageId_0x39E.Dcdc_LvOutp_I      = (ushort)(((rx_Data[1] & 0x0f) << 8) + rx_Data[2]);//DCDC输出电流
                m_DcdcCanSignalRxMessageId_0x39E.Dcdc_LvOutp_U      = rx_Data[3];                                       //DCDC输出电压
                m_DcdcCanSignalRxMessageId_0x39E.Dcdc_HVInp_I       = (ushort)(((rx_Data[4] & 0x0f) << 8) + rx_Data[5]);//DCDC输入电流
                m_DcdcCanSignalRxMessageId_0x39E.Dcdc_HVInp_U       = (ushort)(((rx_Data[6] & 0x3f) << 8) + rx_Data[7]);//DCDC输入电压
                // Masking with 0xf0 before shifting already limits the result to 0–15, so the
                // trailing & 0x0f does not change it.
                m_DcdcCanSignalRxMessageId_0x39E.Dcdc_SysSts        = (byte)(((rx_Data[4] & 0xf0) >> 4) & 0x0f);        //DCDC工作模式
            }

            /**************************************************Dbc解析——DCDC数据包*********************************************/
            else if (ID == 0x6FA)
            {
                // Only byte 4 is kept from this frame.
                m_DcdcCanSignalRxMessageId_0x6FA.Dcdc_SoftWare_Version = rx_Data[4];                                    //软件版本
            }

            /**************************************************Dbc解析——Arm调试信息——CAN数据包——Data-start-**************************************/

            else if (ID == 0x01)                           //Arm反馈信息——1
            {
                // Frame 0x01 is multiplexed: byte 0 selects the page, and each page fills
                // different fields of the same struct. A page number above 2 changes nothing,
                // although the grids are still refreshed below.
                if (rx_Data[0] == 0)
                {
                    m_ArmCanSignalRxMessageId_0x001.DCDC_Sinal_Status = (byte)((rx_Data[1] & 0b_0000_1111) >> 0);       //DCDC信号
                    m_ArmCanSignalRxMessageId_0x001.DCDC_Run_Status = (byte)((rx_Data[1] & 0b_1111_0000) >> 4);        //DCDC运行状态
                    m_ArmCanSignalRxMessageId_0x001.PFC_Sinal_Status = (byte)((rx_Data[2] & 0b_0000_0111) >> 0);       //PFC信号
                    m_ArmCanSignalRxMessageId_0x001.PFC_Run_Status = (byte)((rx_Data[2] & 0b_1111_0000) >> 4);        //PFC运行状态
                    m_ArmCanSignalRxMessageId_0x001.PFC_Switch_Status = (byte)((rx_Data[2] & 0b_0000_1000) >> 3);     //PFC继电状态
                    m_ArmCanSignalRxMessageId_0x001.CLLC_Sinal_Status = (byte)((rx_Data[3] & 0b_0000_1111) >> 0);     //CLLC信号
                    m_ArmCanSignalRxMessageId_0x001.CLLC_Run_Status = (byte)((rx_Data[3] & 0b_1111_0000) >> 4);       //CLLC运行状态
                    m_ArmCanSignalRxMessageId_0x001.Arm_Power_Status = rx_Data[4];                                    //Arm充电状态
                    m_ArmCanSignalRxMessageId_0x001.AC_Temp_1 = rx_Data[5];                                           //Ac温度1
                    m_ArmCanSignalRxMessageId_0x001.AC_Temp_2 = rx_Data[6];                                           //Ac温度2
                    m_ArmCanSignalRxMessageId_0x001.AC_Temp_3 = rx_Data[7];                                           //Ac温度3

                }
                else if (rx_Data[0] == 1)
                {
                    // Page 1 carries the seven remaining temperatures as raw bytes. The display
                    // subtracts 40 from each.
                    m_ArmCanSignalRxMessageId_0x001.HV_Temp_1 = rx_Data[1];                                           //Hv温度1
                    m_ArmCanSignalRxMessageId_0x001.HV_Temp_2 = rx_Data[2];                                           //Hv温度2
                    m_ArmCanSignalRxMessageId_0x001.HV_Temp_3 = rx_Data[3];                                           //Hv温度3
                    m_ArmCanSignalRxMessageId_0x001.ARM_Temp_1 = rx_Data[4];                                          //Arm温度1
                    m_ArmCanSignalRxMessageId_0x001.ARM_Temp_2 = rx_Data[5];                                          //Arm温度2
                    m_ArmCanSignalRxMessageId_0x001.ARM_Temp_3 = rx_Data[6];                                          //Arm温度3
                    m_ArmCanSignalRxMessageId_0x001.ARM_Temp_4 = rx_Data[7];                                          //Arm温度4
                }
                else if (rx_Data[0] == 2)
                {
                    // Bits 0–6 of byte 1 are printed as the minor version with two digits, so 0x85
                    // gives "V1.05". The top bit of the same byte is the gun-shield flag below.
                    Form1.form1.F_VersionTest.Text = string.Format("V1.{0:D2}", (rx_Data[1] & 0b_0111_1111));

                    // For byte 1 = 0x85, the flag is 1, so the label below shows the test mode
                    // that does not check the charging gun.
                    m_ArmCanSignalRxMessageId_0x001.ShieldedChargingGunStatus = (ushort)((rx_Data[1] & 0b_1000_0000) >> 7);  //屏蔽充电枪信号
                    m_ArmCanSignalRxMessageId_0x001.CcRegister_adc = (ushort)((rx_Data[2] << 8) + rx_Data[3]);               //CC采样电阻电压
                    m_ArmCanSignalRxMessageId_0x001.CpVoltage_Estimates = (rx_Data[4]);                                       //CP采样电压
                    m_ArmCanSignalRxMessageId_0x001.CpVoltage_Gear = (rx_Data[5]);                                            //CP采样电压挡位
                    m_ArmCanSignalRxMessageId_0x001.Rectifier_Mode_AcMaxCrrent = (rx_Data[6]);                                //充电模式最大电流
                    m_ArmCanSignalRxMessageId_0x001.Inversion_Mode_AcMaxCrrent = (rx_Data[7]);                                //逆变模式最大电流

                    // Unlike the grid values, this label is updated immediately while the frame is
                    // decoded, not by a display method.
                    if (m_ArmCanSignalRxMessageId_0x001.ShieldedChargingGunStatus == 0)
                    {
                        Form1.form1.t_ShieldedChargingGun_Display.Text = "检测充电枪模式";
                    }
                    else
                    {
                        Form1.form1.t_ShieldedChargingGun_Display.Text = "不检测充电枪测试模式";
                    }
                }
            }
            else if (ID == 0x02)
            {
                // Frame 0x02 is also paged by byte 0. Page 0 carries the lock ADC value and the
                // Arm and DCDC fault words, and page 1 carries the OBC fault word.
                if (rx_Data[0] == 0)
                {
                    m_ArmFaultCodeCanSignalRxMessageId_0x002.Elock_adValue = rx_Data[1];
                    // The Arm fault word is 16 bits from bytes 2 (high) and 3 (low). Only its low
                    // 3 bits are logged.
                    m_ArmFaultCodeCanSignalRxMessageId_0x002.Arm_FaultCode = ((UInt32)(rx_Data[2] << 8) & 0xff00) | (UInt32)(rx_Data[3]);
                    // The DCDC fault word is assembled big-endian from bytes 4–7: bytes 00 00 01
                    // 05 give 0x00000105, which sets bits 0, 2 and 8.
                    m_ArmFaultCodeCanSignalRxMessageId_0x002.Dcdc_FaultCode = (UInt32)((rx_Data[4] << 24) & 0xff000000) +
                                                                              (UInt32)((rx_Data[5] << 16) & 0x00ff0000) +
                                                                              (UInt32)((rx_Data[6] << 8) & 0x0000ff00) +
                                                                              (UInt32)((rx_Data[7] << 0) & 0x000000ff);
                }
                else if (rx_Data[0] == 1)
                {
                    // The OBC word uses the same layout. The PFC bits sit in the low half and the
                    // LLC bits start at bit 16, so for example 0x00010001 means PFC AC overvoltage
                    // plus LLC bus overvoltage.
                    m_ArmFaultCodeCanSignalRxMessageId_0x002.Obc_FaultCode = (UInt32)((rx_Data[4] << 24) & 0xff000000) +
                                                                             (UInt32)((rx_Data[5] << 16) & 0x00ff0000) +
                                                                             (UInt32)((rx_Data[6] << 8) & 0x0000ff00) +
                                                                             (UInt32)((rx_Data[7] << 0) & 0x000000ff);
                }
            }
            /**************************************************Dbc解析——Arm调试信息——CAN数据包——Data-end-****************************************/

            DCDC_CanRxData_Dbc_Analysis_Form1_Display_Process();
            // All displays are refreshed after every frame, whatever its ID, so every grid always
            // shows the latest stored value of each signal. The fault logger writes only when the
            // summed fault words have changed.
            OBC_CanRxData_Dbc_Analysis_Form1_Display_Process();
            Temp_CanRxData_Dbc_Analysis_Form1_Display_Process();
            Arm_Debug_CanRxData_Analysis_Form1_Display_Process();
            Arm_Debug_Fault_Code_CanRxData_Analysis_Form1_Display_Process();

        }


    }
}
