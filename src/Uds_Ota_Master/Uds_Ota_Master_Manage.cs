/*
 * Runs the flashing side of a UDS-over-CAN session as a state machine driven by each frame
 * received from the ECU. Starting from the reply to session change 10 03, it requests session 02,
 * then sends RequestDownload (34) as a two-frame ISO-TP message. It then sends the image block by
 * block with TransferData (36) as segmented messages paced by flow control, and finishes with
 * RequestTransferExit (37). Each received frame selects one branch by its response bytes, and that
 * branch builds the next request into an eight-byte buffer and sends it on ID 0x787 through
 * Can_Bsp. Progress lives in static fields shared across calls: the read position in
 * Form1.Uds_buffer_Form_Data, the block counter, the segment counter, and two flags that say which
 * request a flow-control frame answers.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using UDS_CAN_UpperComputer.CAN_Driver;
using static System.Windows.Forms.DataFormats;

namespace UDS_CAN_UpperComputer.UDS_Ota_Master
{
    /// <summary>
    /// All members are static, so the class holds the state of one OTA session at a time.
    /// </summary>
    class Uds_Ota_Master_Manage
    {
       /// <summary>
       /// Every request goes out on this ID with a fixed length of 8. Bytes a frame does not use
       /// are padded with 0xAA.
       /// </summary>
       public static uint UdsRequestPhysicalID = 0x787;
        public static byte UdsRequestPhysicaLength = 8;
        /// <summary>
        /// Block sequence counter for 36 requests. It starts at 1 and, being a byte, wraps from
        /// 0xFF to 0x00.
        /// </summary>
        public static byte Uds36ServiceBlockSizeCnt = 0x01;//36服务块号计数器
        /// <summary>
        /// Set by Uds_Ota_Master_Start_Process_Function. It is compared with HexDataBufferNumber to
        /// choose between sending another 36 block and finishing with 37.
        /// </summary>
        public static uint HexDataSize = 0;//hex文件的大小
        /// <summary>
        /// Index of the next consecutive frame within the current 36 message, 0 to 72. It is kept
        /// across calls so that a pause at the block size resumes where it stopped.
        /// </summary>
        public static byte UdsMultiframeCnt = 0;
        public static ushort UdsMultiframedelay = 0;
        public static ushort Uds_Process_Status = 0x0001;
        /// <summary>
        /// Read position in Form1.Uds_buffer_Form_Data. Each 36 message advances it by 512 bytes (4
        /// in the first frame and 508 in the consecutive frames). It returns to 0 only on the 37
        /// reply.
        /// </summary>
        public static uint HexDataBufferNumber = 0;  //hex文件中每一帧的地址记录
        /// <summary>
        /// Set to 1 by each 36 first frame and incremented per consecutive frame. Only its low four
        /// bits are sent, so the frame after 0x2F carries 0x20.
        /// </summary>
        public static ushort Uds_FC_Cnt = 0;
        public static int ProgressBarValue = 0;
        public static int MyBarValueCache = 0;

        /// <summary>
        /// These flags say which request a 0x30 frame answers. The 34 flag is set when the 34 first
        /// frame goes out and cleared after its one consecutive frame. The 36 flag stays set from
        /// the 34 reply until the image is done.
        /// </summary>
        public static bool Uds_36Service_FlowControl_Revice_Flag = false;
        public static bool Uds_34Service_FlowControl_Revice_Flag = false;


        //并发处理块总用
        public delegate void SetControlValue(string value); //声明一个委托，签名不能改
        //并发处理块总用

        //Uds OTA 常用按键禁用或者启用
        public static void Uds_Ota_Button_Switch_Function(bool Mode)
        {

            // False locks these five buttons during an upgrade.
            // Uds_Ota_Over_Button_Switch_Function re-enables only three of them.
            Form1.form1.B_Uds_StartUpgrade.Enabled = Mode;
            Form1.form1.B_Uds_Import_HexFile.Enabled = Mode;
            Form1.form1.B_Uds_Ota_Master_Start.Enabled = Mode;
            Form1.form1.B_CanOpenStatus.Enabled = Mode;
            Form1.form1.B_OpenCanAnalyzer.Enabled = Mode;


        }
        //Uds OTA 常用按键禁用或者启用
        public static void Uds_Ota_Over_Button_Switch_Function()
        {
            Form1.form1.B_Uds_Ota_Master_Start.Enabled = true;
            Form1.form1.B_OpenCanAnalyzer.Enabled = true;
            Form1.form1.B_CanOpenStatus.Enabled = true;
        }

        //收到Flow Control报文
        public static bool UDS_Conmmunication_FlowcControle_Reply(ref byte[] Data)
        {

            // Only an exact 0x30 (flow status continue-to-send) matches. The caller reads block
            // size from byte 1 and STmin from byte 2.
            if ((Data[0] == 0x30))
            {

                return true;
            }
            else return false;
        }
        //发送Session Control报文
        public static void UDS_Conmmunication_10Service_Requestd(ref byte[] Data, byte sub)
        {

            // Single frame of two bytes: service 0x10 followed by the session sub-function.
            Data[0] = 0x02;
            Data[1] = 0x10;
            Data[2] = sub;

            Data[3] = 0xaa;
            Data[4] = 0xaa;
            Data[5] = 0xaa;
            Data[6] = 0xaa;
            Data[7] = 0xaa;



        }


        //收到Session Control报文
        public static bool UDS_Conmmunication_10Service_Reply(ref byte[] Data, byte sub)
        {

            // A positive response is a single frame of length 6: 0x50, the echoed session, then
            // four timing bytes that are not checked.
            if ((Data[0] == 0x06) && (Data[1] == 0x50) && (Data[2] == sub))
            {

                return true;
            }
            else return false;
        }


        //UDS上电并且进入app制定输出FF帧上报
        public static void UDS_Conmmunication_34Service_FF(ref byte[] Data)
        {
            int StartAddress = 0;


            StartAddress = Uds_Analysis_hex_Manage.GetHexDataMemoryAddressStartValue();
             
            // First frame of an 11-byte request: 0x34, data format 0x00, and format 0x44
            // (four-byte address, four-byte size). This frame carries the top three address bytes;
            // for example, address 0x08004000 gives 08 00 40 here and 00 in the consecutive frame.
            Data[0] =(byte)0x10;
            Data[1] =(byte)0x0b;
            Data[2] =(byte)0x34;
            Data[3] = 0;
            Data[4] = (byte)0x44;
            Data[5] =(byte)((StartAddress >> 24) & 0xFF);
            Data[6] =(byte)((StartAddress >> 16) & 0xFF);
            Data[7] = (byte)((StartAddress >> 8) & 0xFF);


        }
        //UDS CF帧上报
        public static void UDS_Conmmunication_34Service_CF(ref byte[] Data)
        {
            int StartAddress = 0;
            uint EndAddress = 0;
            StartAddress = Uds_Analysis_hex_Manage.GetHexDataMemoryAddressStartValue();
            // The four size bytes carry GetbufferAdrValue() minus one. For example, a result of
            // 0x10000 is sent as 00 00 FF FF.
            EndAddress = Uds_Analysis_hex_Manage.GetbufferAdrValue()-0x01;
            // Sequence number 1 of the 34 message. Six payload bytes in the first frame plus five
            // here make the 11 bytes announced.
            Data[0] = 0x21;
            Data[1] = (byte)(StartAddress & 0xFF);

            //准备高2位并发送
            Data[2] = (byte)((EndAddress >> 24) & 0xFF);

            //准备高1位并发送
            Data[3] = (byte)((EndAddress >> 16) & 0xFF);

            //准备低1位并发送
            Data[4] = (byte)((EndAddress >> 8) & 0xFF);
            //准备低2位并发送

            Data[5] = (byte)(EndAddress & 0xFF);
            Data[6] = 0xaa;
            Data[7] = 0xaa;

        }


        //UDS 34服务回复
        public static bool UDS_Conmmunication_34Service_Reply(ref byte[] Data)
        {

            // Only byte 1 is tested against 0x74. The length field returned by the ECU is not
            // read.
            if ((Data[1] == 0x74))
            {

                return true;
            }
            else return false;
        }
        //Flow Control 收到上报
        public static bool UDS_Conmmunication_36_Service_Flow_Control_Reply(ref byte[] Data)
        {
            if ((Data[0] == 0x30))
            {

                return true;
            }
            else return false;
        }
        //UDS 36服务FF制定
        public static void UDS_Conmmunication_36Service_FF(ref byte[] Data, byte BlockSize)
        {
            // First frame of a 514-byte message (length 0x202): 0x36, the block counter and 512
            // image bytes, the first four of which travel in this frame.
            Data[0] = 0x12;
            Data[1] = 0x02;
            Data[2] = 0x36;
            Data[3] = BlockSize;
            Data[4] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber];
            Data[5] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber + 1];
            Data[6] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber + 2];
            Data[7] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber + 3];
            HexDataBufferNumber += 4;
            // Consecutive frame numbering restarts at 1 after each first frame.
            Uds_FC_Cnt = 0x01;
        }
        //UDS 36服务CF帧上报制定
        public static void UDS_Conmmunication_36Service_CF(ref byte[] Data, ref byte Num)
        {
            // Index 0x48 (72) is the last of the 73 consecutive frames and carries 4 data bytes.
            // Indexes 0 to 71 carry 7 each, so 4 + 72*7 + 4 = 512 bytes per block.
            if (Num == 0x48)
            {
                // Example: with Uds_FC_Cnt at 16 this byte is 0x20, and at 17 it is 0x21.
                Data[0] = (byte)((Uds_FC_Cnt & 0x0F) | 0x20);
                Data[1] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber];
                HexDataBufferNumber++;
                Data[2] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber];
                HexDataBufferNumber++;
                Data[3] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber];
                HexDataBufferNumber++;
                Data[4] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber];
                HexDataBufferNumber++;
                Data[5] = 0xaa;
                Data[6] = 0xaa;
                Data[7] = 0xaa;

            }
            else
            {
                Data[0] = (byte)((Uds_FC_Cnt & 0x0F) | 0x20);
                Data[1] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber];
                HexDataBufferNumber++;
                Data[2] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber];
                HexDataBufferNumber++;
                Data[3] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber];
                HexDataBufferNumber++;
                Data[4] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber];
                HexDataBufferNumber++;
                Data[5] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber];
                HexDataBufferNumber++;
                Data[6] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber];
                HexDataBufferNumber++;
                Data[7] = Form1.Uds_buffer_Form_Data[HexDataBufferNumber];
                HexDataBufferNumber++;


            }
            Uds_FC_Cnt++;

        }
        public static bool UDS_Conmmunication_36Service_Reply(ref byte[] Data, ref byte BlockSize)
        {
            // A positive response has length 2 and starts with 0x76. The counter echoed in byte 2
            // is not compared with BlockSize.
            if ((Data[0] == 0x02) && (Data[1] == 0x76))
            {

                return true;
            }
            else return false;
        }
        //Uds进入36服务后，如果成功收到CF报文后需要转发，制定函数
        public static void UDS_Conmmunication_37Service(ref byte[] Data)
        {
            // RequestTransferExit sent as a one-byte single frame.
            Data[0] = 0x02;
            Data[1] = 0x37;
            Data[2] = 0xaa;
            Data[3] = 0xaa;
            Data[4] = 0xaa;
            Data[5] = 0xaa;
            Data[6] = 0xaa;
            Data[7] = 0xaa;



        }
        //Uds进入36服务后，成功收到37回复报文
        public static bool UDS_Conmmunication_37ServiceReply(ref byte[] Data)
        {
            //如果成功收到数据
            if ((Data[0] == 0x01) && (Data[1] == 0x77))
            {

                return true;
            }
            else return false;
        }


        //启动流程，获取hex数据大小
        public static void Uds_Ota_Master_Start_Process_Function()
        {
            // Must run before the first 76 reply arrives. Otherwise HexDataSize stays 0, 0 <= 512
            // holds, and that reply goes straight to 37.
            HexDataSize = Uds_Analysis_hex_Manage.GetbufferAdrValue();
        }
        //处理函数
        public static void Uds_Ota_Master_CanRx_Data_Analysis_Process_Function(ref byte[] Rx_Data, ref uint Rx_Id)
        {
            // A fresh buffer on every call. Each sending branch fills all eight bytes before
            // sending.
            byte[] UDSMessageData = new byte[8];           //Uds 并发块任务帧
          

            //收到流控帧
            if (UDS_Conmmunication_FlowcControle_Reply(ref Rx_Data))
            {
            
               
                //34流控收到，发送CF帧
                if (Uds_34Service_FlowControl_Revice_Flag == true)
                {
                    // The 34 message has a single consecutive frame, so one send completes it and
                    // the flag is cleared at once.
                    UDS_Conmmunication_34Service_CF(ref UDSMessageData);
                    Can_Bsp.Can_Send_Data(ref UDSMessageData, ref UdsRequestPhysicalID, ref UdsRequestPhysicaLength);
                    Uds_34Service_FlowControl_Revice_Flag = false;
                }
                //36流控收到，发送36允许的块数
                else if (Uds_36Service_FlowControl_Revice_Flag == true)
                {

                    // Counts the frames sent since this flow-control frame so that BS (byte 1)
                    // applies per block. BS 0 sends everything remaining.
                    byte Uds_FC_BlockCnt = 0;//本次流控已发CF数
                    // 73 consecutive frames finish one 36 message. UdsMultiframeCnt persists, so a
                    // later flow-control frame continues from where the BS limit stopped.
                    while (UdsMultiframeCnt < 73)
                    {
                        if (Uds_FC_BlockCnt > 0)
                        {
                            // The delay applies only between frames, not before the first one
                            // after a flow control. Any STmin above 0x7F becomes 1 ms.
                            Thread.Sleep(Rx_Data[2] > 0x7F ? 1 : Rx_Data[2]);//STmin：0x00-0x7F毫秒，0xF1-0xF9微秒
                        }
                        UDS_Conmmunication_36Service_CF(ref UDSMessageData, ref UdsMultiframeCnt);
                        Can_Bsp.Can_Send_Data(ref UDSMessageData, ref UdsRequestPhysicalID, ref UdsRequestPhysicaLength);
                        UdsMultiframeCnt++;
                        Uds_FC_BlockCnt++;
                        // Example: BS 8 sends indexes 0 to 7 and returns with UdsMultiframeCnt at
                        // 8. The final test on 73 avoids waiting when a block ends exactly with
                        // the message.
                        if ((Rx_Data[1] != 0) && (Uds_FC_BlockCnt == Rx_Data[1]) && (UdsMultiframeCnt < 73))
                        {
                            return;//BS块大小已发完，等待下一个流控帧
                        }
                    }
                    // Resets for the next 36 message. The 36 flag stays set, so that message's
                    // flow control is handled the same way.
                    UdsMultiframeCnt = 0;
                }
            }
            //10_03服务启动编程系列
            else if (UDS_Conmmunication_10Service_Reply(ref Rx_Data, 0x03))
            {
                Form1.form1.F_Uds_Ota_Process_Log.AppendText("10_03_DiagnosticSessionControl" + Environment.NewLine);
                // The reply to 10 03 triggers the 10 02 request before the download starts.
                UDS_Conmmunication_10Service_Requestd(ref UDSMessageData, 0x02);
                Can_Bsp.Can_Send_Data(ref UDSMessageData, ref UdsRequestPhysicalID, ref UdsRequestPhysicaLength);


            }
            //10_02服务启动编程系列
            else if (UDS_Conmmunication_10Service_Reply(ref Rx_Data, 0x02))
            {
                Form1.form1.F_Uds_Ota_Process_Log.AppendText("10_02_DiagnosticSessionControl" + Environment.NewLine);

                // The 34 first frame goes out, and the flag ties the next flow-control frame to
                // this request.
                UDS_Conmmunication_34Service_FF(ref UDSMessageData);
                Can_Bsp.Can_Send_Data(ref UDSMessageData, ref UdsRequestPhysicalID, ref UdsRequestPhysicaLength);
                Uds_34Service_FlowControl_Revice_Flag = true;

            }


            else if (UDS_Conmmunication_34Service_Reply(ref Rx_Data))
            {
                // Progress starts at 3 units once the download is accepted.
                ProgressBarValue = 3;
                Form1.form1.F_Uds_Ota_Process_Log.AppendText("34_RequestDownload_Success" + Environment.NewLine);
                // The first block uses the counter's current value, which is 1 on a fresh start.
                UDS_Conmmunication_36Service_FF(ref UDSMessageData, Uds36ServiceBlockSizeCnt);
                Can_Bsp.Can_Send_Data(ref UDSMessageData, ref UdsRequestPhysicalID, ref UdsRequestPhysicaLength);
                Uds_36Service_FlowControl_Revice_Flag = true;
          
            }



            else if (UDS_Conmmunication_36Service_Reply(ref Rx_Data, ref Uds36ServiceBlockSizeCnt))
             {

                // Each block has advanced the position by 512. Example: a 1300-byte image sends 37
                // after the third 76 reply, at position 1536.
                if (HexDataSize <= HexDataBufferNumber)
                {
                    ProgressBarValue = Form1.BarMaximumValue;
                    // With the 36 flag cleared, a later flow-control frame sends nothing.
                    Uds_36Service_FlowControl_Revice_Flag = false;
                    UDS_Conmmunication_37Service(ref UDSMessageData);
                    Can_Bsp.Can_Send_Data(ref UDSMessageData, ref UdsRequestPhysicalID, ref UdsRequestPhysicaLength);

                }
                else
                {
                    // One progress unit per accepted block. The counter is logged before it is
                    // incremented, so the log names the block just confirmed.
                    ProgressBarValue++;
                    string s = Uds36ServiceBlockSizeCnt.ToString("X2");
                    Form1.form1.F_Uds_Ota_Process_Log.AppendText("36_" + s + "_TransferData_Success" + Environment.NewLine);
                    Uds36ServiceBlockSizeCnt++;
                    UDS_Conmmunication_36Service_FF(ref UDSMessageData, Uds36ServiceBlockSizeCnt);
                    Can_Bsp.Can_Send_Data(ref UDSMessageData, ref UdsRequestPhysicalID, ref UdsRequestPhysicaLength);

                }




            }
            else if (UDS_Conmmunication_37ServiceReply(ref Rx_Data))
            {

                ProgressBarValue = Form1.BarMaximumValue;
                // Resets the read position. Application.Restart then closes the program and starts
                // a new instance, so all static state begins again.
                HexDataBufferNumber = 0;
                Form1.form1.F_Uds_Ota_Process_Log.AppendText("37_01_RequestTransferExit" + Environment.NewLine);
               

                Application.Restart();

            }


            //改变bar显示大小 
            Control.CheckForIllegalCrossThreadCalls = false;
            // Integer percentage: a progress of 50 against a maximum of 200 gives 25.
            MyBarValueCache = ProgressBarValue * 100 / Form1.BarMaximumValue;
            // The bar is written only when the percentage changes.
            if (Form1.form1.myCircularBar1.Value != MyBarValueCache)
            {
                Form1.form1.myCircularBar1.Value = MyBarValueCache;
            }

        }
    }
}
