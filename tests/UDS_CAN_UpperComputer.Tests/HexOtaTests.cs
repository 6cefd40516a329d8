using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using UDS_CAN_UpperComputer.CAN_Driver;
using UDS_CAN_UpperComputer.UDS_Ota_Master;
using Xunit;

namespace UDS_CAN_UpperComputer.Tests
{
    public class HexOtaTests
    {
        //Intel Hex 记录（含校验和）
        private static string Rec(int type, int address, params byte[] data)
        {
            // Only the low 16 bits of address are kept. Higher bits come from type 2 or type 4
            // records.
            List<byte> bytes = new List<byte> { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type };
            bytes.AddRange(data);
            // Subtraction binds before &, so this is (0x100 - sum) & 0xFF. A sum above 0x100 still
            // works. For Rec(1, 0): sum 0x01 gives checksum 0xFF and ":00000001FF".
            bytes.Add((byte)(0x100 - bytes.Sum(b => b) & 0xFF));
            return ":" + string.Concat(bytes.Select(b => b.ToString("X2")));
        }

        private static void Load(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            //与导入按键相同的调用
            Uds_Analysis_hex_Manage.ClearHexDataHexDataMemoryAddressBufferFunction();
            Uds_Analysis_hex_Manage.HexFileRead(path, Form1.Uds_buffer_Form_Address, Form1.Uds_buffer_Form_Data);
            File.Delete(path);
        }

        private static string Hex(IEnumerable<byte> bytes)
        {
            return string.Concat(bytes.Select(b => b.ToString("X2")));
        }

        [Fact]
        public void HexFileRead_LinearAndSegmentBase_StartIsLowestAddress_GapIsErased()
        {
            // Records are out of order, 0x10 before 0x00. The start is still the lowest address
            // 0x08000000, and the length is 0x10 + 4 = 20. Bytes 4..0x0F and the one past the end
            // read 0xFF.
            Load(Rec(4, 0, 0x08, 0x00), Rec(5, 0, 0x08, 0x00, 0x01, 0x00), Rec(0, 0x0010, 5, 6, 7, 8), Rec(0, 0x0000, 1, 2, 3, 4), Rec(1, 0));
            Assert.Equal(0x08000000, Uds_Analysis_hex_Manage.GetHexDataMemoryAddressStartValue());
            Assert.Equal(20u, Uds_Analysis_hex_Manage.GetbufferAdrValue());
            Assert.Equal("01020304" + string.Concat(Enumerable.Repeat("FF", 12)) + "05060708FF", Hex(Form1.Uds_buffer_Form_Data.Take(21)));
            // The text dump keeps file order, so the 0x10 record comes first.
            Assert.StartsWith("08000010: 05 06 07 08" + Environment.NewLine + "08000000: 01 02 03 04", Uds_Analysis_hex_Manage.byteToHexStr(Form1.Uds_buffer_Form_Data, Form1.Uds_buffer_Form_Address));

            // Segment base 0x1000 × 16 = 0x10000, so data at 4 lands at 0x10004. The record after
            // the end-of-file record is not loaded, leaving one byte, and the next byte reads
            // 0xFF.
            Load(Rec(2, 0, 0x10, 0x00), Rec(0, 0x0004, 0xAA), Rec(1, 0), Rec(0, 0x0000, 0xBB));
            Assert.Equal(0x10004, Uds_Analysis_hex_Manage.GetHexDataMemoryAddressStartValue());
            Assert.Equal(1u, Uds_Analysis_hex_Manage.GetbufferAdrValue());
            Assert.Equal("AAFF", Hex(Form1.Uds_buffer_Form_Data.Take(2)));
        }

        [Fact]
        public void OtaUpgrade_RunsUdsSequenceOverTwoBlocks()
        {
            Form1 f = Ui.Form;
            // 700 bytes is not a multiple of 512, so the transfer needs two blocks, and the tail
            // is compared as 0xFF padding up to 1024.
            byte[] image = Enumerable.Range(0, 700).Select(i => (byte)(i * 7 + 1)).ToArray();
            List<string> lines = new List<string> { Rec(4, 0, 0x08, 0x00) };
            for (int off = 0; off < image.Length; off += 16)
            {
                lines.Add(Rec(0, off, image.Skip(off).Take(16).ToArray()));
            }
            lines.Add(Rec(1, 0));
            byte[] flash = image.Concat(Enumerable.Repeat((byte)0xFF, 1024 - 700)).ToArray();

            using (Peer peer = new Peer())
            {
                Ui.Do(() =>
                {
                    Ui.Click(f.B_Uds_Ota_Master_Start);
                    Assert.Equal(2, Form1.f_Canalyst_II_OpenStatus);
                    Assert.True(f.B_Uds_Import_HexFile.Enabled);
                });
                // The box is closed without a file being chosen. The import then logs HexError
                // instead of loading.
                Assert.Equal("请选择要打开的hex文件", Ui.WithBox(() => Ui.Click(f.B_Uds_Import_HexFile)));
                Assert.Contains("HexError", Ui.Do(() => f.F_Uds_Ota_Process_Log.Text));

                Load(lines.ToArray());
                Ui.Do(() =>
                {
                    // Load bypasses the import button, so the upgrade button is enabled by hand.
                    f.B_Uds_StartUpgrade.Enabled = true;
                    Ui.Click(f.B_Uds_StartUpgrade);
                });

                Assert.Equal("787#021003AAAAAAAAAA", peer.Next());
                // The flag is cleared before the 50 03 reply arrives, so the read below must
                // return that reply.
                Can_Bsp.Uds_CanRevice_ClearFlag_Function();
                peer.Send("797#0650030000000000");
                Assert.Equal("787#021002AAAAAAAAAA", peer.Next());
                byte[] reply = new byte[8];
                Assert.True(Can_Bsp.Uds_Ret_CanReviceData_Function(ref reply));
                Assert.Equal("0650030000000000", Hex(reply));
                peer.Send("797#0650020000000000");
                Assert.Equal("787#100B340044080000", peer.Next());
                peer.Send("797#3000000000000000");
                Assert.Equal("787#2100000002BBAAAA", peer.Next());
                // 0x0202 = 514 bytes per TransferData: 512 data bytes plus the service id and the
                // block counter.
                peer.Send("797#0474200202000000");
                for (int block = 1; block <= 2; block++)
                {
                    byte[] data = flash.Skip((block - 1) * 512).Take(512).ToArray();
                    // The first frame carries length 0x202, 36, the counter and 4 data bytes. The
                    // other 508 bytes need 72 consecutive frames of 7 plus one of 4, 73 in all.
                    Assert.Equal("787#120236" + block.ToString("X2") + Hex(data.Take(4)), peer.Next());
                    //第2块：流控 BS=0x20 STmin=10ms，每32帧等下一个流控
                    string fc = block == 1 ? "797#3000000000000000" : "797#30200A0000000000";
                    peer.Send(fc);
                    Stopwatch burst = new Stopwatch();
                    for (int n = 0; n < 73; n++)
                    {
                        if (block == 2 && n % 32 == 0 && n > 0)
                        {
                            // burst restarts when frame 0 arrives. Frames 0..31 leave 31 gaps of
                            // at least 10 ms.
                            Assert.True(burst.ElapsedMilliseconds >= 31 * 10);
                            // After 32 frames the sender must stop until the next flow control.
                            Assert.Null(peer.Next(300));
                            peer.Send(fc);
                        }
                        string payload = n < 72 ? Hex(data.Skip(4 + n * 7).Take(7)) : Hex(data.Skip(508)) + "AAAAAA";
                        // The sequence nibble wraps, so the 16th frame is numbered 0.
                        Assert.Equal("787#2" + ((n + 1) & 0x0F).ToString("X") + payload, peer.Next());
                        if (n % 32 == 0)
                        {
                            burst.Restart();
                        }
                    }
                    peer.Send("797#0276" + block.ToString("X2") + "0000000000");
                }
                Assert.Equal("787#0237AAAAAAAAAAAA", peer.Next());

                Ui.Do(() =>
                {
                    Assert.Equal(100, f.myCircularBar1.Value);
                    Assert.Contains("10_03_DiagnosticSessionControl", f.F_Uds_Ota_Process_Log.Text);
                    Assert.Contains("34_RequestDownload_Success", f.F_Uds_Ota_Process_Log.Text);
                    Assert.Contains("36_01_TransferData_Success", f.F_Uds_Ota_Process_Log.Text);

                    //升级后程序重启（01 77），测试里代之以恢复按键，再按 Ota Mode 离开
                    Uds_Ota_Master_Manage.Uds_Ota_Over_Button_Switch_Function();
                    Ui.Click(f.B_Uds_Ota_Master_Start);
                    // 2 after pressing Ota Mode, 0 again after pressing it a second time.
                    Assert.Equal(0, Form1.f_Canalyst_II_OpenStatus);
                    Assert.False(f.B_Uds_Import_HexFile.Enabled);
                });
            }
        }
    }
}
