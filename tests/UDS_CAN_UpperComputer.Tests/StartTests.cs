using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace UDS_CAN_UpperComputer.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_OpensWindowWithTabsRowNamesAndIcon()
        {
            Ui.Do(() =>
            {
                Form1 f = Ui.Form;
                Assert.Equal("EL05_Dbc_Can_UpperComputer_V1.04", f.Text);
                Assert.Equal(new[] { "Power", "Config", "Calibration", "Ota" }, Ui.Find<TabControl>("MainTabControl").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal("DCDC输出电压(V)", f.D_Dcdc_GridView.Rows[1].Cells["Dcdc_Column_Name"].Value);
                Assert.Equal("充电模式", f.D_Obc_GridView.Rows[0].Cells["Obc_Column_Name"].Value);
                Assert.Equal("DCDC信号", f.D_Arm_GridView.Rows[0].Cells["Arm_Column_Name_1"].Value);
                Assert.Equal(16, f.Icon.Width);
            });
        }

        [Fact]
        public void CloseWindow_ClosesDeviceAndShowsBox()
        {
            // The analyzer is opened so closing a window has a device to close.
            Ui.OpenAnalyzer();
            string caption = Ui.WithBox(() =>
            {
                Form1 other = new Form1();
                other.Show();
                other.Close();
                // Creating another Form1 changes Form1.form1. Other tests need it to point at the
                // shared window.
                Form1.form1 = Ui.Form;
            });
            Assert.Equal("提示", caption);
            // Binding the device port throws a SocketException if the closed window had not
            // released it.
            using (new UdpClient(new IPEndPoint(IPAddress.Loopback, 50100)))
            {
                //设备端口已释放
            }
            Ui.Do(() => Ui.Click(Ui.Form.B_CanOpenStatus));
        }
    }
}
