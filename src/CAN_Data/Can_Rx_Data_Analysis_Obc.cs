/*
 * Declares value-type records for received frames: five OBC frames, plus a status and temperature
 * frame and a fault-code frame whose type names start with Arm. Every struct has a constructor
 * that writes its one argument into all of its fields. This lets a caller create a record preset
 * to a single fill value instead of the all-zero default. The OBC structs take an int and narrow
 * it to ushort, while the two Arm structs take their own field type directly.
 */
using System;
using UDS_CAN_UpperComputer.CAN_Driver;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using static UDS_CAN_UpperComputer.UDS_Ota_Master.Uds_Ota_Master_Manage;

namespace UDS_CAN_UpperComputer.CAN_Data
{
    //OBC CAN 信息结构体
    public struct ObcCanSignalRxMessageId_0x200
    {
        public ushort OBCDebugACVol;
        public ushort OBCDebugPFCVol;
        public ushort OBCDebugCCResis;
        public ushort OBCDebugBATVol;
        public ushort OBCDebugCPDutyCyc;



        /// <summary>
        /// Each (ushort)i cast keeps only the low 16 bits when unchecked, so -1 gives 65535 and
        /// 70000 gives 4464. The same narrowing applies to every int-taking constructor in this
        /// file.
        /// </summary>
        public ObcCanSignalRxMessageId_0x200(int i)
        {
            OBCDebugACVol = (ushort)i;
            OBCDebugPFCVol = (ushort)i;
            OBCDebugCCResis = (ushort)i;
            OBCDebugBATVol = (ushort)i;
            OBCDebugCPDutyCyc = (ushort)i;
        }
    }
    /// <summary>
    /// Seven ushort fields mix status values, two temperatures and a current limit, and all of them
    /// are filled from the constructor argument.
    /// </summary>
    public struct ObcCanSignalRxMessageId_0x202
    {
        public ushort OBCLockSta;
        public ushort OBCWkupSta;
        public ushort OBCSwh2Sta;
        public ushort OBCOutletTemp;
        public ushort OBCCtrlerTemp;
        public ushort OBCStatusReq;
        public ushort EUMaxCur;



        public ObcCanSignalRxMessageId_0x202(int i)
        {
            OBCLockSta = (ushort)i;
            OBCWkupSta = (ushort)i;
            OBCSwh2Sta = (ushort)i;
            OBCOutletTemp = (ushort)i;
            OBCCtrlerTemp = (ushort)i;
            OBCStatusReq = (ushort)i;
            EUMaxCur = (ushort)i;
        }
    }
    public struct ObcCanSignalRxMessageId_0x204
    {
        public ushort OBCIvtACCur;
        public ushort OBCIvtACCPVol;



        public ObcCanSignalRxMessageId_0x204(int i)
        {
            OBCIvtACCur = (ushort)i;
            OBCIvtACCPVol = (ushort)i;
        }
    }
    public struct ObcCanSignalRxMessageId_0x206
    {
        public ushort OBCDebugACVolL2;
        public ushort OBCDebugACVolL3;
        public ushort OBCDebugACCurL2;
        public ushort OBCDebugACCurL3;



        public ObcCanSignalRxMessageId_0x206(int i)
        {
            OBCDebugACVolL2 = (ushort)i;
            OBCDebugACVolL3 = (ushort)i;
            OBCDebugACCurL2 = (ushort)i;
            OBCDebugACCurL3 = (ushort)i;
        }
    }

    public struct ObcCanSignalRxMessageId_0x37B
    {
        public ushort EVCCHVOptCur;
        public ushort ChgMod;
        public ushort ChgStaCHR;
        public ushort ChgTpt;
        public ushort HVOptVol;
        public ushort ChgDTC;




        public ObcCanSignalRxMessageId_0x37B(int i)
        {
            EVCCHVOptCur = (ushort)i;
            ChgMod = (ushort)i;
            ChgStaCHR = (ushort)i;
            ChgTpt = (ushort)i;
            HVOptVol = (ushort)i;
            ChgDTC = (ushort)i;
        }
    }

    /// <summary>
    /// Groups run and switch states, temperature readings, CP/CC values and AC current limits into
    /// one record of 24 ushort fields.
    /// </summary>
    public struct ArmCanSignalRxMessageId_0x001
    {
        public ushort ShieldedChargingGunStatus;
        public ushort DCDC_Sinal_Status;
        public ushort DCDC_Run_Status;
        public ushort PFC_Sinal_Status;
        public ushort PFC_Run_Status;
        public ushort PFC_Switch_Status;
        public ushort CLLC_Sinal_Status;
        public ushort CLLC_Run_Status;
        public ushort Arm_Power_Status;
        public ushort AC_Temp_1;
        public ushort AC_Temp_2;
        public ushort AC_Temp_3;
        public ushort HV_Temp_1;
        public ushort HV_Temp_2;
        public ushort HV_Temp_3;
        public ushort ARM_Temp_1;
        public ushort ARM_Temp_2;
        public ushort ARM_Temp_3;
        public ushort ARM_Temp_4;

        public ushort CcRegister_adc;
        public ushort CpVoltage_Estimates;
        public ushort CpVoltage_Gear;
        public ushort Rectifier_Mode_AcMaxCrrent;
        public ushort Inversion_Mode_AcMaxCrrent;




        /// <summary>
        /// Takes a ushort, so no narrowing happens, and the same value lands in all 24 fields.
        /// </summary>
        public ArmCanSignalRxMessageId_0x001(ushort i)
        {
            ShieldedChargingGunStatus = i;
            DCDC_Sinal_Status = i;
            DCDC_Run_Status = i;
            PFC_Sinal_Status = i;
            PFC_Run_Status = i;
            PFC_Switch_Status = i;
            CLLC_Sinal_Status = i;
            CLLC_Run_Status = i;
            Arm_Power_Status = i;
            AC_Temp_1 = i;
            AC_Temp_2 = i;
            AC_Temp_3 = i;
            HV_Temp_1 = i;
            HV_Temp_2 = i;
            HV_Temp_3 = i;
            ARM_Temp_1 = i;
            ARM_Temp_2 = i;
            ARM_Temp_3 = i;
            ARM_Temp_4 = i;

            CcRegister_adc = i;
            CpVoltage_Estimates = i;
            CpVoltage_Gear = i;
            Rectifier_Mode_AcMaxCrrent = i;
            Inversion_Mode_AcMaxCrrent = i;
        }
    }

    /// <summary>
    /// Every field here is a 32-bit unsigned value, including the fault codes, the cache code and
    /// Elock_adValue.
    /// </summary>
    public struct ArmFaultCodeCanSignalRxMessageId_0x002
    {
        public UInt32 Arm_FaultCode;
        public UInt32 Dcdc_FaultCode;
        public UInt32 Obc_FaultCode;
        public UInt32 FaultCacheCode;
        public UInt32 Elock_adValue;


        /// <summary>
        /// Elock_adValue is assigned first rather than in declaration order. The order has no
        /// effect because each assignment is independent, and all five fields end equal to i.
        /// </summary>
        public ArmFaultCodeCanSignalRxMessageId_0x002(UInt32 i)
        {
            Elock_adValue = i;
            Arm_FaultCode = i;
            Dcdc_FaultCode = i;
            Obc_FaultCode = i;
            FaultCacheCode = i;
        }
    }
}
