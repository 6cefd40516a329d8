/*
 * Holds received signal values for three frames as plain value-type records, one struct per frame
 * whose ID appears in the type name. Each struct's one-argument constructor writes the same number
 * into every field.
 */
using UDS_CAN_UpperComputer.CAN_Driver;
using System.Windows.Forms;

namespace UDS_CAN_UpperComputer.CAN_Data
{
    //Dcdc CAN 信息结构体
    public struct DcdcCanSignalRxMessageId_0x39B
    {
        public ushort Dcdc_IntTemp;
        /// <summary>
        /// This field is a uint, unlike the ushort fields beside it, so the constructor's cast
        /// keeps any non-negative int argument whole.
        /// </summary>
        public uint Dcdc_LvMaxI;
        public ushort Dcdc_DTC;
        public ushort ACChrCCsig;



        /// <summary>
        /// Narrows the int by casting: in an unchecked context 65537 becomes 1 in the ushort fields
        /// but stays 65537 in Dcdc_LvMaxI.
        /// </summary>
        public DcdcCanSignalRxMessageId_0x39B(int i)
        {
            Dcdc_IntTemp = (ushort)i;
            Dcdc_LvMaxI = (uint)i;
            Dcdc_DTC = (ushort)i;
            ACChrCCsig = (ushort)i;
        }
    }
    public struct DcdcCanSignalRxMessageId_0x39E
    {
        public ushort Dcdc_LvOutp_I;
        public ushort Dcdc_LvOutp_U;
        public ushort Dcdc_HVInp_I;
        public ushort Dcdc_HVInp_U;
        public ushort Dcdc_SysSts;



        public DcdcCanSignalRxMessageId_0x39E(int i)
        {
            Dcdc_LvOutp_I = (ushort)i;
            Dcdc_LvOutp_U = (ushort)i;
            Dcdc_HVInp_I = (ushort)i;
            Dcdc_HVInp_U = (ushort)i;
            Dcdc_SysSts = (ushort)i;
        }
    }

    public struct DcdcCanSignalRxMessageId_0x6FA
    {
        public ushort Dcdc_SoftWare_Version;



        public DcdcCanSignalRxMessageId_0x6FA(int i)
        {
            Dcdc_SoftWare_Version = (ushort)i;
        }
    }
}
