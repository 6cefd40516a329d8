/*
 * Defines the sequential-layout structs passed to the native ControlCAN interface and sends or
 * polls single CAN frames through it. Sending builds one standard data frame from the caller's
 * bytes. Receiving polls for one frame, writes its identifier and data back to the caller, calls
 * Uds_CanRevice_DataBuffer_Process and can append the frame to the form's CAN log.
 */
using System;
using System.Runtime.InteropServices;

namespace UDS_CAN_UpperComputer.CAN_Driver
{
    //ControlCAN(Canalyst-II)接口卡信息
    [StructLayout(LayoutKind.Sequential)]
    public struct VCI_BOARD_INFO
    {
        public ushort hw_Version;
        public ushort fw_Version;
        public ushort dr_Version;
        public ushort in_Version;
        public ushort irq_Num;
        public byte can_Num;
        /// <summary>
        /// ByValArray with SizeConst marshals these arrays inline at fixed lengths, so the field
        /// order and sizes here set the native struct layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] str_Serial_Num;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public byte[] str_hw_Type;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public ushort[] Reserved;
    }

    //CAN帧
    [StructLayout(LayoutKind.Sequential)]
    public struct VCI_CAN_OBJ
    {
        public uint ID;
        public uint TimeStamp;
        public byte TimeFlag;
        public byte SendType;       //0:正常发送
        public byte RemoteFlag;     //0:数据帧 1:远程帧
        public byte ExternFlag;     //0:标准帧 1:扩展帧
        public byte DataLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Data;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] Reserved;
    }

    //CAN初始化配置
    [StructLayout(LayoutKind.Sequential)]
    public struct VCI_INIT_CONFIG
    {
        public uint AccCode;
        public uint AccMask;
        public uint Reserved;
        public byte Filter;
        public byte Timing0;
        public byte Timing1;
        public byte Mode;
    }

    partial class Can_Bsp
    {
        //Can发送函数：发送一帧标准数据帧
        public static void Can_Send_Data(ref byte[] data, ref uint id, ref byte len)
        {
            VCI_CAN_OBJ sendobj = new VCI_CAN_OBJ();
            sendobj.ID = id;
            sendobj.SendType = 0;       //正常发送
            sendobj.RemoteFlag = 0;     //数据帧
            sendobj.ExternFlag = 0;     //标准帧
            sendobj.DataLen = len;
            // Data and Reserved are allocated at their declared fixed sizes before marshaling. The
            // copy is clipped to 8 bytes, so data must hold at least min(len, 8) bytes or
            // Array.Copy throws.
            sendobj.Data = new byte[8];
            sendobj.Reserved = new byte[3];
            Array.Copy(data, sendobj.Data, Math.Min(len, (byte)8));

            VCI_Transmit(m_devtype, m_devind, m_canind, ref sendobj, 1);
        }

        //Can接收函数：收到一帧返回1，否则返回0
        public static int Can_Revice_Data(ref byte[] data, ref uint id)
        {
            VCI_CAN_OBJ recobj = new VCI_CAN_OBJ();
            recobj.Data = new byte[8];
            recobj.Reserved = new byte[3];

            // Only a return of exactly 1 counts as a received frame. Any other result returns 0
            // and leaves data and id untouched.
            if (VCI_Receive(m_devtype, m_devind, m_canind, ref recobj, 1, 10) != 1)
            {
                return 0;
            }
            id = recobj.ID;
            // All 8 bytes are copied whatever DataLen says, so data must hold at least 8 bytes. id
            // and data are both written before the processing call below runs.
            Array.Copy(recobj.Data, data, 8);
            currentCount++;
            Uds_CanRevice_DataBuffer_Process();

            //Can数据打印
            if (Can_Read_LogDisplayFlag_Value() == true)
            {
                // Only DataLen bytes, capped at 8, are logged. For example, ID 0x7E8 with DataLen
                // 3 prints "ID:0x7E8 Data:02 10 03".
                Form1.form1.F_Text_CanLog_SafeAppendText("ID:0x" + id.ToString("X3") + " Data:" + BitConverter.ToString(recobj.Data, 0, Math.Min((int)recobj.DataLen, 8)).Replace("-", " "));
            }
            return 1;
        }
    }
}
