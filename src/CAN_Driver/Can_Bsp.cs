/*
 * Drives a USB CAN adapter through the native controlcan.dll. It opens, configures and starts one
 * channel, then runs a background thread that reads frames and hands each one to the UI thread.
 * Every frame goes to the general CAN analysis, and frames with ID 0x797 also go to the OTA
 * master's handler. Device and receive state live in static fields, so open, close and read calls
 * share one device whichever instance started the thread. A clear, latch and read trio lets other
 * code wait for the next 0x797 frame: clear the flag, let the buffer process copy one frame, then
 * read it back.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using UDS_CAN_UpperComputer.CAN_Data;
using UDS_CAN_UpperComputer.UDS_Ota_Master;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace UDS_CAN_UpperComputer.CAN_Driver
{
    partial class Can_Bsp
    {
        //并发处理块总用
        public delegate void SetControlValue(string value); //声明一个委托，签名不能改
        //并发处理块总用
        private static bool Uds_Rx_Can_Success_Flag = true;
        /// <summary>
        /// Filled by each read on the receive thread and passed by reference to every handler, so
        /// all handlers see the same eight bytes until the next read.
        /// </summary>
        private static byte[] rxDataBuf = new byte[8];
        /// <summary>
        /// Holds the one 0x797 frame latched after the flag is cleared. It starts as eight zero
        /// bytes, and because the flag starts true, a read before the first clear returns those
        /// zeros.
        /// </summary>
        private static byte[] Uds_RxData_Buf = new byte[8];
        /// <summary>
        /// Identifier of the most recent frame. Both the receive dispatch and the latch compare it
        /// with 0x797.
        /// </summary>
        private static uint rxID = 0;
        public static int currentCount = 0; //CAN接收数量
        private Thread Can_Bsp_Rx_thread_;
        //Can设备Bsp函数
        private const int DEV_USBCAN = 3;
        private const int DEV_USBCAN2 = 4;

        #region USBCAN相关函数
        [System.Runtime.InteropServices.DllImport("controlcan.dll")]
        static extern uint VCI_OpenDevice(uint DeviceType, uint DeviceInd, uint Reserved);
        [System.Runtime.InteropServices.DllImport("controlcan.dll")]
        static extern uint VCI_CloseDevice(uint DeviceType, uint DeviceInd);
        [System.Runtime.InteropServices.DllImport("controlcan.dll")]
        static extern uint VCI_InitCAN(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_INIT_CONFIG pInitConfig);
        [System.Runtime.InteropServices.DllImport("controlcan.dll")]
        static extern uint VCI_ReadBoardInfo(uint DeviceType, uint DeviceInd, ref VCI_BOARD_INFO pInfo);
        [System.Runtime.InteropServices.DllImport("controlcan.dll")]
        static extern uint VCI_GetReceiveNum(uint DeviceType, uint DeviceInd, uint CANInd);
        [System.Runtime.InteropServices.DllImport("controlcan.dll")]
        static extern uint VCI_ClearBuffer(uint DeviceType, uint DeviceInd, uint CANInd);
        [System.Runtime.InteropServices.DllImport("controlcan.dll")]
        static extern uint VCI_StartCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [System.Runtime.InteropServices.DllImport("controlcan.dll")]
        static extern uint VCI_ResetCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [System.Runtime.InteropServices.DllImport("controlcan.dll")]
        static extern uint VCI_Transmit(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_CAN_OBJ pSend, uint Len);
        [System.Runtime.InteropServices.DllImport("controlcan.dll")]
        static extern uint VCI_Receive(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_CAN_OBJ pReceive, uint Len, int WaitTime);
        [System.Runtime.InteropServices.DllImport("controlcan.dll")]
        static extern uint VCI_ConnectDevice(uint DevType, uint DevIndex);
        [System.Runtime.InteropServices.DllImport("controlcan.dll")]
        static extern uint VCI_UsbDeviceReset(uint DevType, uint DevIndex, uint Reserved);
        /*find devices*/
        [System.Runtime.InteropServices.DllImport("controlcan.dll")]
        static extern uint VCI_FindUsbDevice2(ref VCI_BOARD_INFO pInfo);
        #endregion
        //USB CAN定义
        static uint m_devtype = DEV_USBCAN2;    //USB CAN分析仪  0为其余的分析仪类型
        /// <summary>
        /// Set to 1 only after VCI_OpenDevice succeeds and reset to 0 on each close. The open
        /// functions test it to toggle the device.
        /// </summary>
        static uint m_bOpen = 0;                //是否打开USBCAN
        /// <summary>
        /// Both open functions reset the index and the channel to 0 before use, so every native
        /// call targets the first adapter and its first channel.
        /// </summary>
        static uint m_devind = 0;              //indnum
        static uint m_canind = 0;              //第几路CAN，通道号

        //接收数据处理
        static VCI_CAN_OBJ[] m_recobj = new VCI_CAN_OBJ[1000];
        static uint[] m_arrdevtype = new uint[20];              //保存不同类型的CAN分析仪类型

        //CAN打开关闭
        static bool Can_LogDisplayFlag = true;       //是否有CAN记录日志更新flag
        /// <summary>
        /// Gate for the receive loop. While it is false the thread keeps running but skips reads.
        /// Can_Rxthread_setStart sets it true, and Can_Rxthread_Switch can change it.
        /// </summary>
        static bool Can_Bsp_Rxthread_Status = false;         //是否继续运行Rx线程

        //Can接收状态flag改变函数
        public static void Can_Change_LogDisplayFlag_Function(bool flag)
        {
            Can_LogDisplayFlag = flag;
        }
        //Can接收状态获取函数
        public static bool Can_Read_LogDisplayFlag_Value()
        {
            return Can_LogDisplayFlag;
        }

        //关闭CAN操作
        public static void Can_Closed_Device_Function()
        {
            // Does nothing when already closed, so calling it twice has no further effect.
            if (m_bOpen == 1)
            {
                VCI_CloseDevice(m_devtype, m_devind);
                m_bOpen = 0;
            }
        }

        //打开设备
        public static int Can_Open_Device_Function()
        {
            VCI_INIT_CONFIG vic;


            // Acts as a toggle: an open device is closed and 0 is returned, the same value a
            // failed open returns, so the return value alone does not tell the two apart.
            if (m_bOpen == 1)       //若设备已打开
            {
                VCI_CloseDevice(m_devtype, m_devind);
                m_bOpen = 0;
                return 0;
            }

            m_devtype = DEV_USBCAN2;
            m_devind = 0;
            m_canind = 0;

            //调用动态链接库函数 并打开设备,设置CAN工作模式并启动
            if (VCI_OpenDevice(m_devtype, m_devind, 0) == 0)           //调用动态链接库的 VCI_OpenDevice 函数打开设备
            {
                MessageBox.Show("打开设备失败,请检查设备类型和设备索引号是否正确", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }
            //三种设备，USBCAN，USBCAN2和USBAN4，调用 VCI_OpenDevice函数时，需要对应的设置相应的参数。USBCAN的“_dwDevType”参数取值可为 3，USBCAN2可为 4，USBAN4可为 21。
            m_bOpen = 1;
            vic = new VCI_INIT_CONFIG();
            // These two acceptance values are the only settings that differ from the OTA open.
            // Timing, filter and mode are the same in both.
            vic.AccCode = Convert.ToUInt32("0x00000000", 16);     // 设置接受代码，验收码
            vic.AccMask = Convert.ToUInt32("0xFFFFFFFF", 16);     // 验收屏蔽码
            vic.Timing0 = Convert.ToByte("0x00", 16);           // 波特率250K
            vic.Timing1 = Convert.ToByte("0x1C", 16);

            vic.Filter = 1;                                     // 只接受标准帧
            vic.Mode = 0;                                       // 正常工作模式
            //VCI_InitCAN 函数主要是对 CAN 参数进行设置，必须先对设备进行初始化，否则设备将无法正常工作。
            //通知设备开始工作，打开好设备，设置好设备的工作模式后，就可以通知设备开始工作了，只有在设备开始工作之后，才能进行数据的收发。
            if ((VCI_InitCAN(m_devtype, m_devind, m_canind, ref vic) != 1) || (VCI_StartCAN(m_devtype, m_devind, m_canind) != 1))
            {
                // The open flag was set to 1 right after VCI_OpenDevice succeeded, so this close
                // really releases the device before the error box appears.
                Can_Closed_Device_Function();
                MessageBox.Show("打开设备失败,请检查设备类型和设备索引号是否正确", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }
            // 1 means the device was opened, initialised and started. Every other path returns 0.
            return 1;
        }

        /// <summary>
        /// Same sequence and toggle behaviour as Can_Open_Device_Function. Only AccCode and AccMask
        /// differ, so the adapter applies a different hardware filter during the OTA session.
        /// </summary>
        public static int Uds_Ota_Can_Open_Device_Function()
        {
            VCI_INIT_CONFIG vic;


            if (m_bOpen == 1)       //若设备已打开
            {
                VCI_CloseDevice(m_devtype, m_devind);
                m_bOpen = 0;
                return 0;
            }

            m_devtype = DEV_USBCAN2;
            m_devind = 0;
            m_canind = 0;

            //调用动态链接库函数 并打开设备,设置CAN工作模式并启动
            if (VCI_OpenDevice(m_devtype, m_devind, 0) == 0)           //调用动态链接库的 VCI_OpenDevice 函数打开设备
            {
                MessageBox.Show("打开设备失败,请检查设备类型和设备索引号是否正确", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }
            //三种设备，USBCAN，USBCAN2和USBAN4，调用 VCI_OpenDevice函数时，需要对应的设置相应的参数。USBCAN的“_dwDevType”参数取值可为 3，USBCAN2可为 4，USBAN4可为 21。
            m_bOpen = 1;
            vic = new VCI_INIT_CONFIG();
            vic.AccCode = Convert.ToUInt32("0xF2E00000", 16);     // 设置接受代码，验收码
            vic.AccMask = Convert.ToUInt32("0x000FFFFF", 16);     // 验收屏蔽码
            vic.Timing0 = Convert.ToByte("0x00", 16);           // 波特率250K
            vic.Timing1 = Convert.ToByte("0x1C", 16);

            vic.Filter = 1;                                     // 只接受标准帧
            vic.Mode = 0;                                       // 正常工作模式
            //VCI_InitCAN 函数主要是对 CAN 参数进行设置，必须先对设备进行初始化，否则设备将无法正常工作。
            //通知设备开始工作，打开好设备，设置好设备的工作模式后，就可以通知设备开始工作了，只有在设备开始工作之后，才能进行数据的收发。
            if ((VCI_InitCAN(m_devtype, m_devind, m_canind, ref vic) != 1) || (VCI_StartCAN(m_devtype, m_devind, m_canind) != 1))
            {
                Can_Closed_Device_Function();
                MessageBox.Show("打开设备失败,请检查设备类型和设备索引号是否正确", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }
            return 1;
        }






        //接收数据处理函数
        protected void RecvDataFunc()
        {
            // Never exits. As a background thread it does not keep the process alive.
            while (true)
            {

                if (Can_Bsp_Rxthread_Status == true)
                {
                    try
                    {

                        // Dispatch happens only when the read returns 1. Any other return loops
                        // straight back to read again.
                        if (Can_Revice_Data(ref rxDataBuf, ref rxID) == 1)
                        {
                            // Invoke blocks this thread until the delegate finishes on the UI
                            // thread. The next read therefore cannot overwrite rxDataBuf or rxID
                            // while the handlers, which take them by reference, still use them.
                            Form1.form1.Invoke((Action)(() => //在窗口线程处理
                            {
                            //接收指定函数
                            CanDataAnalysis.CanData_Analysis_Process_Function(ref rxDataBuf, ref rxID);
                            // Every frame goes through the general analysis first. Only ID 0x797
                            // also drives the OTA state machine.
                            if (rxID == 0x797)
                            {

                                Uds_Ota_Master_Manage.Uds_Ota_Master_CanRx_Data_Analysis_Process_Function(ref rxDataBuf, ref rxID);
                            }
                            }));

                        }
                    }
                    //打印如果程序报错
                    catch (IndexOutOfRangeException e)
                    {
                        // 捕获异常并打印错误信息
                        Console.WriteLine("Error: " + e.Message);
                    }

                }

            }
        }

        //Rx线程开启
        public void Can_Rxthread_setStart()
        {
            //新开一个线程去接收CAN数据
            Can_Bsp_Rx_thread_ = new Thread(RecvDataFunc);
            // Marked as background so the endless receive loop does not keep the application
            // running after the form closes.
            Can_Bsp_Rx_thread_.IsBackground = true;
            Can_Bsp_Rx_thread_.Start();     //Start Rx线程接收
            // Set after Start, so the new thread may loop a few times without reading before the
            // flag becomes true.
            Can_Bsp_Rxthread_Status = true;
        }
        //接收线程暂停继续开启函数
        public void Can_Rxthread_Switch(ref bool Flag)
        {
            // The flag is passed by ref but only read. The loop sees the new value on its next
            // pass.
            Can_Bsp_Rxthread_Status = Flag;
        }






        //清楚UdsCan接收Flag
        public static void Uds_CanRevice_ClearFlag_Function()
        {
            // Arms the latch: the next 0x797 frame handled by Uds_CanRevice_DataBuffer_Process is
            // copied and sets the flag again.
            Uds_Rx_Can_Success_Flag = false;
        }
        //读取Can接收缓存数据函数
        public static bool Uds_Ret_CanReviceData_Function(ref byte[] Tx_Data)
        {
            //清楚标志位之后能收到OBC返回

            if (Uds_Rx_Can_Success_Flag)
            {

                // Copies only when a frame was latched since the last clear, and Tx_Data needs at
                // least eight elements. The flag is returned so a caller can poll until it becomes
                // true.
                for (int i = 0; i < 8; i++)
                {
                    Tx_Data[i] = Uds_RxData_Buf[i];
                }
            }
            return Uds_Rx_Can_Success_Flag;
        }


        //Can接收函数
        public static void Uds_CanRevice_DataBuffer_Process()
        {

            //清楚标志位之后能收到OBC返回
            if ((rxID == 0x797) && (!Uds_Rx_Can_Success_Flag))
            {
                // Latches only the first 0x797 frame after a clear. Once the flag is true, later
                // frames are ignored until the next clear.
                for (int i = 0; i < 8; i++)
                {
                    Uds_RxData_Buf[i] = rxDataBuf[i];
                }
                Uds_Rx_Can_Success_Flag = true;
            }
           

        }
    }
}
