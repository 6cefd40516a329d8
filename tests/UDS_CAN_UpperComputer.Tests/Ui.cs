using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace UDS_CAN_UpperComputer.Tests
{
    /* 测试共用的 Form1：在自己的窗口线程上显示，按键和读取都经 Invoke 在窗口线程执行 */
    static class Ui
    {
        /// <summary>
        /// One window for all tests, created on first use.
        /// </summary>
        private static Form1 form;

        public static Form1 Form
        {
            get
            {
                if (form == null)
                {
                    ManualResetEventSlim ready = new ManualResetEventSlim();
                    // Application.Run without a form keeps the loop alive whatever window closes.
                    // Background and STA let the process exit and the dialogs work.
                    Thread thread = new Thread(() =>
                    {
                        form = new Form1();
                        form.Show();
                        ready.Set();
                        Application.Run();
                    });
                    thread.IsBackground = true;
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    // Invoke needs the handle, so callers wait until the form is shown.
                    ready.Wait();
                }
                return form;
            }
        }

        public static T Do<T>(Func<T> f)
        {
            // Invoke blocks until f has run on the window thread and rethrows its exception here.
            return (T)Form.Invoke(f);
        }

        public static void Do(Action a)
        {
            Form.Invoke(a);
        }

        public static T Find<T>(string name) where T : Control
        {
            // If no control has that name, [0] throws IndexOutOfRangeException.
            return (T)Form.Controls.Find(name, true)[0];
        }

        //像用户一样点击：先切到按键所在的页
        public static void Click(Button button)
        {
            // Must run on the window thread. Every enclosing tab is selected, nested ones
            // included.
            for (Control c = button; c != null; c = c.Parent)
            {
                if (c is TabPage)
                {
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                }
            }
            // PerformClick does nothing unless the button can be selected, which is why its page
            // is shown first.
            button.PerformClick();
        }

        //执行 act，期间弹出的对话框被关闭；返回对话框的标题（没有弹出则为 null）
        public static string WithBox(Action act)
        {
            return Do(() =>
            {
                string caption = null;
                // A window-thread timer ticks only while act pumps messages, for example inside a
                // modal box. If several boxes close, the caption of the last one is returned.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form box in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => !(f is Form1)).ToList())
                    {
                        caption = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                act();
                timer.Dispose();
                return caption;
            });
        }

        public static void OpenAnalyzer()
        {
            Do(() =>
            {
                // Ota Mode must be left first. Only status 0 reaches the open button.
                if (Form1.f_Canalyst_II_OpenStatus == 2)
                {
                    Click(Form.B_Uds_Ota_Master_Start);
                }
                if (Form1.f_Canalyst_II_OpenStatus == 0)
                {
                    Click(Form.B_OpenCanAnalyzer);
                }
            });
        }

        public static bool Until(Func<bool> condition)
        {
            // 150 polls × 20 ms, about 3 s.
            for (int i = 0; i < 150; i++)
            {
                if (Do(condition))
                {
                    return true;
                }
                Thread.Sleep(20);
            }
            return false;
        }
    }

    /* 总线对端：绑定设备替代的对端端口，收发 "ID#DATA" 文本帧 */
    sealed class Peer : IDisposable
    {
        /// <summary>
        /// Only one Peer can exist at a time, since this port is bound exclusively.
        /// </summary>
        private readonly UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 50101));

        public void Send(string frame)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(frame);
            udp.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Loopback, 50100));
        }

        public string Next(int ms = 3000)
        {
            // Set on every call because Next(300) and the default 3000 ms alternate.
            udp.Client.ReceiveTimeout = ms;
            try
            {
                IPEndPoint from = null;
                return Encoding.ASCII.GetString(udp.Receive(ref from));
            }
            catch (SocketException)
            {
                // A timeout gives null, which tests use to assert that no frame was sent.
                return null;
            }
        }

        public void Dispose()
        {
            udp.Close();
        }
    }
}
