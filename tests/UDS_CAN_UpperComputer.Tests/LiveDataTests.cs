using System.Windows.Forms;
using UDS_CAN_UpperComputer.CAN_Data;
using Xunit;

namespace UDS_CAN_UpperComputer.Tests
{
    public class LiveDataTests
    {
        //与接收线程一样，在窗口线程调用数据解析
        private static void Rx(uint id, params byte[] data)
        {
            Ui.Do(() => CanDataAnalysis.CanData_Analysis_Process_Function(ref data, ref id));
        }

        private static object Cell(DataGridView grid, int row, string column)
        {
            return grid.Rows[row].Cells[column].Value;
        }

        [Fact]
        public void Dcdc_FromPeerThroughReceivePath_ModeVoltageCurrentFault()
        {
            DataGridView g = Ui.Form.D_Dcdc_GridView;
            using (Peer peer = new Peer())
            {
                Ui.OpenAnalyzer();
                // Sent through the device port, so parsing runs on the receive path. Until waits
                // for the value to appear.
                peer.Send("39E#00083F8C11000FA0\n");
                Assert.True(Ui.Until(() => "14.00".Equals(Cell(g, 1, "Dcdc_Column_Value"))));
            }
            // The earlier 0x39E values stay in the grid and are checked together with this frame.
            Rx(0x39B, 0, 0, 0, 0, 0, 0x85, 0, 0);
            Ui.Do(() =>
            {
                Assert.Equal("工作", Cell(g, 0, "Dcdc_Column_Value"));
                Assert.Equal("13.20", Cell(g, 2, "Dcdc_Column_Value"));
                Assert.Equal("400.00", Cell(g, 3, "Dcdc_Column_Value"));
                Assert.Equal("OverCurrentLV", Cell(g, 6, "Dcdc_Column_Value"));
            });
        }

        [Fact]
        public void Obc_ModeStateVoltagesCcAndSwitchTexts()
        {
            DataGridView g = Ui.Form.D_Obc_GridView;
            // Each frame fills different rows. The cells are read only after all four have been
            // parsed.
            Rx(0x37B, 0x00, 0x64, 0x0F, 0xA0, 0, 0, 0x12, 0);
            Rx(0x200, 0x08, 0x98, 0, 0, 4, 0, 0, 50);
            Rx(0x202, 0x15, 0, 0, 0, 0, 2, 0, 0);
            Rx(0x204, 0x00, 0x64, 42, 0, 0, 0, 0, 0);
            Ui.Do(() =>
            {
                Assert.Equal("普通", Cell(g, 0, "Obc_Column_Value"));
                Assert.Equal("充电执行中", Cell(g, 1, "Obc_Column_Value"));
                Assert.Equal("智能逆变", Cell(g, 3, "Obc_Column_Value"));
                Assert.Equal("220.00", Cell(g, 4, "Obc_Column_Value"));
                Assert.Equal("10.00", Cell(g, 5, "Obc_Column_Value"));
                Assert.Equal("10.00", Cell(g, 7, "Obc_Column_Value"));
                Assert.Equal("680Ω", Cell(g, 10, "Obc_Column_Value"));
                Assert.Equal("50%", Cell(g, 11, "Obc_Column_Value"));
                Assert.Equal("4.20", Cell(g, 12, "Obc_Column_Value"));
                Assert.Equal("上锁", Cell(g, 13, "Obc_Column_Value"));
                Assert.Equal("闭合", Cell(g, 14, "Obc_Column_Value"));
                Assert.Equal("给出", Cell(g, 15, "Obc_Column_Value"));
            });
        }

        [Fact]
        public void Arm_Pages012_StatesTemperaturesVersionGunModeAndCpRows()
        {
            Form1 f = Ui.Form;
            DataGridView g = f.D_Arm_GridView;
            // The first data byte is the page index, 0 to 2.
            Rx(0x01, 0, 0x31, 0x29, 0, 0x52, 65, 66, 67);
            Rx(0x01, 1, 40, 41, 42, 43, 44, 45, 46);
            Rx(0x01, 2, 0x85, 0x01, 0x2C, 90, 3, 16, 10);
            Ui.Do(() =>
            {
                Assert.Equal("正向开机", Cell(g, 0, "Arm_Column_Value_1"));
                Assert.Equal("充电中", Cell(g, 1, "Arm_Column_Value_1"));
                Assert.Equal("正向开机", Cell(g, 2, "Arm_Column_Value_1"));
                Assert.Equal("正向软起", Cell(g, 3, "Arm_Column_Value_1"));
                Assert.Equal("闭合", Cell(g, 4, "Arm_Column_Value_1"));
                Assert.Equal("运行", Cell(g, 7, "Arm_Column_Value_1"));
                Assert.Equal("充电运行", Cell(g, 8, "Arm_Column_Value_1"));
                Assert.Equal("300.00", Cell(g, 9, "Arm_Column_Value_1"));
                Assert.Equal("CP电压采样值", Cell(g, 10, "Arm_Column_Name_1"));
                Assert.Equal("90.00", Cell(g, 10, "Arm_Column_Value_1"));
                Assert.Equal("CP电压挡位", Cell(g, 11, "Arm_Column_Name_1"));
                Assert.Equal("3.00", Cell(g, 11, "Arm_Column_Value_1"));
                Assert.Equal("25", Cell(g, 0, "Arm_Column_Value_2"));
                Assert.Equal("0", Cell(g, 3, "Arm_Column_Value_2"));
                Assert.Equal("6", Cell(g, 9, "Arm_Column_Value_2"));
                Assert.Equal("V1.05", f.F_VersionTest.Text);
                Assert.Equal("不检测充电枪测试模式", f.t_ShieldedChargingGun_Display.Text);
            });
        }

        [Fact]
        public void Faults_SetBitLogsNameWithTime_ClearedBitLogsRecovery()
        {
            TextBox log = Ui.Form.F_Text_Error_Display;
            // Both pages are zeroed first so no bit is left set from another test, then the log is
            // cleared.
            Rx(0x02, 0, 0, 0, 0, 0, 0, 0, 0);
            Rx(0x02, 1, 0, 0, 0, 0, 0, 0, 0);
            Ui.Do(() => log.Clear());

            Rx(0x02, 0, 0, 0, 0, 0, 0, 0, 0x10);
            Rx(0x02, 1, 0, 0, 0, 0, 0, 0, 0x01);
            Assert.Contains("DCDC输出过流 -Time:", Ui.Do(() => log.Text));
            Assert.Contains("PFC交流过压 -Time:", Ui.Do(() => log.Text));

            // Only page 0 is cleared. The page 1 bit stays set, so no PFC recovery line may
            // appear.
            Rx(0x02, 0, 0, 0, 0, 0, 0, 0, 0);
            Assert.Contains("DCDC输出过流--故障恢复 -Time:", Ui.Do(() => log.Text));
            Assert.DoesNotContain("PFC交流过压--故障恢复", Ui.Do(() => log.Text));
        }
    }
}
