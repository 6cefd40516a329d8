/*
 * Loads an Intel HEX file into a flat image buffer indexed from the file's lowest address, and
 * keeps each data record's absolute address and length so the image can be listed record by
 * record. The clear routine refills the image with 0xFF and resets the shared state. HexFileRead
 * fills the buffers and sets the start address and span that the getters return, and byteToHexStr
 * reads through the same lengths list and start address. The lengths list only grows during a
 * read, so clearing must come before each load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UDS_CAN_UpperComputer.UDS_Ota_Master
{
    class Uds_Analysis_hex_Manage
    {
        private static int HexDataMemoryAddressStartValue = 0;   //Hex文件的起始地址（最低地址）
        private static uint HexDataBufferAdrValue = 0;           //起始地址到最高地址的字节数
        /// <summary>
        /// Entry k holds the byte count of the record whose absolute address is address[k].
        /// </summary>
        private static List<int> HexDataRecordLength = new List<int>();  //每条数据记录的长度，与地址缓存一一对应

        //Hex文件数据清空
        public static void ClearHexDataHexDataMemoryAddressBufferFunction()
        {
            for (int i = 0; i < Form1.Uds_buffer_Form_Data.Length; i++)
            {
                // Gaps between records keep 0xFF, matching erased flash.
                Form1.Uds_buffer_Form_Data[i] = 0xFF;//擦除后的Flash值
            }
            Array.Clear(Form1.Uds_buffer_Form_Address, 0, Form1.Uds_buffer_Form_Address.Length);
            HexDataRecordLength.Clear();
            HexDataMemoryAddressStartValue = 0;
            HexDataBufferAdrValue = 0;
        }

        //读取Intel Hex文件：数据放到 data[绝对地址 - 起始地址]，address 按文件顺序记录每条数据记录的绝对地址
        public static void HexFileRead(string path, uint[] address, byte[] data)
        {
            List<byte[]> records = new List<byte[]>();
            uint baseAddress = 0;
            uint lowAddress = uint.MaxValue;
            uint highAddress = 0;

            foreach (string text in File.ReadAllLines(path))
            {
                string line = text.Trim();
                if (!line.StartsWith(":"))
                {
                    continue;
                }
                // Intel HEX uses fixed columns, all in hex: count at 1, offset at 3, type at 7,
                // and data from 9.
                int length = Convert.ToInt32(line.Substring(1, 2), 16);
                uint offset = Convert.ToUInt32(line.Substring(3, 4), 16);
                int type = Convert.ToInt32(line.Substring(7, 2), 16);
                byte[] bytes = new byte[length];
                for (int i = 0; i < length; i++)
                {
                    bytes[i] = Convert.ToByte(line.Substring(9 + i * 2, 2), 16);
                }

                if (type == 0x00)       //数据记录
                {
                    uint absolute = baseAddress + offset;
                    // address needs one slot per data record, and data needs at least high - low +
                    // 1 bytes.
                    address[records.Count] = absolute;
                    records.Add(bytes);
                    HexDataRecordLength.Add(length);
                    lowAddress = Math.Min(lowAddress, absolute);
                    // For example, a 16-byte record at 0x08001000 raises highAddress to
                    // 0x0800100F.
                    highAddress = Math.Max(highAddress, (uint)(absolute + length - 1));
                }
                else if (type == 0x01)  //文件结束
                {
                    break;
                }
                else if (type == 0x02)  //扩展段地址
                {
                    // The segment base is the value times 16, so 0x1234 gives 0x12340.
                    baseAddress = (uint)((bytes[0] << 8) | bytes[1]) << 4;
                }
                else if (type == 0x04)  //扩展线性地址
                {
                    // These are the upper 16 address bits: 0x0800 gives base 0x08000000, so offset
                    // 0x1000 maps to 0x08001000.
                    baseAddress = (uint)((bytes[0] << 8) | bytes[1]) << 16;
                }
                //0x03、0x05 起始地址记录不含数据
            }
            // With no data records, the stored start and size keep their previous values.
            if (records.Count == 0)
            {
                return;
            }

            HexDataMemoryAddressStartValue = (int)lowAddress;
            // For example, low 0x08000000 and high 0x0800100F give a span of 0x1010 bytes.
            HexDataBufferAdrValue = highAddress - lowAddress + 1;
            for (int k = 0; k < records.Count; k++)
            {
                // Record k is placed at its absolute address minus the lowest address.
                Array.Copy(records[k], 0, data, address[k] - lowAddress, records[k].Length);
            }
        }

        //获取Hex文件起始地址
        public static int GetHexDataMemoryAddressStartValue()
        {
            return HexDataMemoryAddressStartValue;
        }

        //获取Hex数据大小（起始地址到最高地址）
        public static uint GetbufferAdrValue()
        {
            return HexDataBufferAdrValue;
        }

        //Hex数据转字符串显示：每行以该行第一个字节的绝对地址开头
        public static string byteToHexStr(byte[] data, uint[] address)
        {
            StringBuilder text = new StringBuilder();
            for (int k = 0; k < HexDataRecordLength.Count; k++)
            {
                text.Append(address[k].ToString("X8") + ":");
                for (int i = 0; i < HexDataRecordLength[k]; i++)
                {
                    // The index is the absolute address minus the start plus i, so a record at
                    // 0x08001000 with start 0x08000000 reads from index 0x1000.
                    text.Append(" " + data[address[k] - HexDataMemoryAddressStartValue + i].ToString("X2"));
                }
                text.Append(Environment.NewLine);
            }
            return text.ToString();
        }
    }
}
