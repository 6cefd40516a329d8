using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using UDS_CAN_UpperComputer.CAN_Driver;
using Xunit;

namespace UDS_CAN_UpperComputer.Tests
{
    public class CanDriverTests
    {
        [Fact]
        public void OpenAnalyzer_SendsDcdcObcAndLockFrames_ThenCloses()
        {
            Form1 f = Ui.Form;
            using (Peer peer = new Peer())
            {
                Ui.OpenAnalyzer();
                Ui.Do(() =>
                {
                    Assert.Equal(Color.LimeGreen, f.B_CanOpenStatus.ButtonColorTop);
                    Assert.True(f.B_Vcu_Dcdc_Set.Enabled && f.B_Bms_Obc_Set.Enabled && f.B_Tbox_OBCLockReq.Enabled && f.B_Switch_NoChargingMode.Enabled);
                    Ui.Find<ComboBox>("Box_VCU_DcDcEnable").SelectedItem = "0x1: 开机工作";
                    Ui.Find<NumericUpDown>("N_VCU_DcDcVoltSetpoint").Value = 13.5m;
                    Ui.Click(f.B_Vcu_Dcdc_Set);
                });
                Assert.Equal("139#0001870000000000", peer.Next());

                Ui.Do(() =>
                {
                    Ui.Find<ComboBox>("Box_Vcu_OutputModeReq").SelectedItem = "0x03:允许充电";
                    Ui.Find<NumericUpDown>("N_BMS_OutputCurrReq").Value = 10.0m;
                    Ui.Find<NumericUpDown>("N_BMS_OutputVoltReq").Value = 400.0m;
                    Ui.Find<ComboBox>("Box_Vcu_StpIvtV2VCmd").SelectedItem = "0x3:允许逆变";
                    Ui.Click(f.B_Bms_Obc_Set);
                });
                Assert.Equal("17B#0FA00000F0006400", peer.Next());

                Ui.Do(() => Ui.Click(f.B_Tbox_OBCLockReq));
                Assert.Equal("17A#0000000000000800", peer.Next());
            }

            Ui.Do(() =>
            {
                Ui.Click(f.B_CanOpenStatus);
                Assert.Equal(Color.Red, f.B_CanOpenStatus.ButtonColorTop);
                Assert.False(f.B_Vcu_Dcdc_Set.Enabled || f.B_Bms_Obc_Set.Enabled || f.B_Tbox_OBCLockReq.Enabled || f.B_Switch_NoChargingMode.Enabled);
                Assert.True(f.B_OpenCanAnalyzer.Enabled);
            });
        }

        [Fact]
        public void CanLog_ShowsReceivedFramesOnlyWhileOn_AndClears()
        {
            Form1 f = Ui.Form;
            using (Peer peer = new Peer())
            {
                Ui.OpenAnalyzer();
                Ui.Do(() =>
                {
                    if (!Can_Bsp.Can_Read_LogDisplayFlag_Value())
                    {
                        Ui.Click(f.F_Switch_CanLog);
                    }
                    Ui.Click(Ui.Find<Button>("F_Clear_CanLog"));
                });

                peer.Send("39B#0000000000860000");
                Assert.True(Ui.Until(() => f.F_Text_CanLog.Text.Trim() == "ID:0x39B Data:00 00 00 00 00 86 00 00"));

                Ui.Do(() => Ui.Click(f.F_Switch_CanLog));
                Assert.Equal(Color.Black, Ui.Do(() => f.F_Switch_CanLog.ButtonColorTop));
                peer.Send("39B#0000000000870000");
                Assert.True(Ui.Until(() => "OverTemperature;".Equals(f.D_Dcdc_GridView.Rows[6].Cells["Dcdc_Column_Value"].Value)));
                Assert.Equal("ID:0x39B Data:00 00 00 00 00 86 00 00", Ui.Do(() => f.F_Text_CanLog.Text.Trim()));

                Ui.Do(() =>
                {
                    Ui.Click(f.F_Switch_CanLog);
                    Assert.Equal(Color.Cyan, f.F_Switch_CanLog.ButtonColorTop);
                    Ui.Click(Ui.Find<Button>("F_Clear_CanLog"));
                    Assert.Equal("", f.F_Text_CanLog.Text);
                });
            }
        }

        [Fact]
        public void PassCharging_WrongPassword_ShowsWarnAndSendsNothing()
        {
            using (Peer peer = new Peer())
            {
                Ui.OpenAnalyzer();
                Ui.Do(() => Ui.Find<TextBox>("T_PassCharging_Password").Text = "wrong");
                Assert.Equal("Warn", Ui.WithBox(() => Ui.Click(Ui.Form.B_Switch_NoChargingMode)));
                Assert.Null(peer.Next(300));
                Assert.Equal("", Ui.Do(() => Ui.Find<TextBox>("T_PassCharging_Password").Text));
            }
        }

        [Fact]
        public void AnalyzerAbsent_OpenFails_SendButtonsStayDisabled()
        {
            Form1 f = Ui.Form;
            Ui.OpenAnalyzer();
            Ui.Do(() => Ui.Click(f.B_CanOpenStatus));
            using (new UdpClient(new IPEndPoint(IPAddress.Loopback, 50100)))
            {
                Assert.Equal("错误", Ui.WithBox(() => Ui.Click(f.B_OpenCanAnalyzer)));
            }
            Ui.Do(() =>
            {
                Assert.Equal(0, Form1.f_Canalyst_II_OpenStatus);
                Assert.Equal(Color.Red, f.B_CanOpenStatus.ButtonColorTop);
                Assert.False(f.B_Vcu_Dcdc_Set.Enabled || f.B_Bms_Obc_Set.Enabled || f.B_Tbox_OBCLockReq.Enabled || f.B_Switch_NoChargingMode.Enabled);
            });
        }
    }
}
