/*
 * Runs the main window's Connect and Download handlers against ezBoxSim and checks the message
 * boxes, the fields filled from the box, and the state file ezBoxSim writes on the flash save.
 * Click routes each handler through FormDriver.Answering with the simulator's port, so the port
 * dialog picks that port and every message box is answered with its first button.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using App_ezConfigS160.Composants;
using Xunit;

namespace ez_Config.Tests
{
    /// <summary>
    /// Connect and Transfer through the main window's handlers, against a stand-in whose port has a
    /// USB adapter's name, so that Connection() finds it. The only class that makes such a port.
    /// </summary>
    public class ConnectTransferTests
    {
        static string UsbPort()
        {
            // Each call gives a new unique path, so no two simulators share a port link.
            return "/dev/ttyUSB-ezbox-test-" + Guid.NewGuid().ToString("N");
        }

        static T Control<T>(object owner, string name)
        {
            return FormDriver.Get<T>(owner, name);
        }

        static List<string> Click(Form_ezConfig form, string handler, BoxSimulator sim)
        {
            // Returns the texts of the message boxes, in the order they were answered.
            return FormDriver.Answering(() => FormDriver.Call(form, handler, null, EventArgs.Empty), sim.Port);
        }

        static ComboBox ControlType(Form_ezConfig form)
        {
            return Control<ComboBox>(Control<ActioConfig_Comp>(form, "actioConfig_Comp1"), "comboBox_ControlType");
        }

        [Fact]
        public void ConnectAnsweredYesShowsTheBoxOnEveryTab()
        {
            using (BoxSimulator sim = new BoxSimulator(port: UsbPort()))
            using (Form_ezConfig form = new Form_ezConfig())
            {
                // Timon is set first, so the last assertion shows the connect replacing it with
                // the value read from the box.
                ControlType(form).SelectedItem = "Timon";

                List<string> seen = Click(form, "button_Connect_Click", sim);

                Assert.Equal(new[] { "Please set the Box S/N" }, seen);
                Assert.Equal("0123456789AB", Control<Label>(form, "label_BoxSN").Text);
                Assert.Equal("6", Control<TextBox>(form, "textBox_Frontkmh").Text);
                Assert.Equal("300", Control<TextBox>(form, "textBox_SleepTimer").Text);
                Assert.Equal("112233445566", Control<TextBox>(form, "textBox_Wheel1SN").Text);
                Assert.Equal("Box", ControlType(form).SelectedItem);
            }
        }

        [Fact]
        public void TransferWritesTheBoxAndRefusesAnotherControlType()
        {
            using (BoxSimulator sim = new BoxSimulator(port: UsbPort()))
            using (Form_ezConfig form = new Form_ezConfig("TESTER"))
            {
                Click(form, "button_Connect_Click", sim);
                Control<TextBox>(form, "textBox_Frontkmh").Text = 7.5.ToString();

                Assert.Equal(new[] { "Download completed" }, Click(form, "button_Download_Click", sim));
                // These appear in the state file only because the download ends with the flash
                // save. 4B00 is the bytes 4B 00, which is 75 read little-endian.
                Assert.Equal("4B00", sim.State("3 8 4"));
                Assert.Equal("5445535445522020", sim.State("3 254 20"));

                // A snapshot of the saved state; the refused download below must leave the file
                // exactly as it is.
                string written = File.ReadAllText(sim.StateFile);
                ControlType(form).SelectedItem = "Timon";
                Assert.Equal(new[] { "Hardware is not compatible" }, Click(form, "button_Download_Click", sim));
                Assert.Equal(written, File.ReadAllText(sim.StateFile));
            }
        }

        [Fact]
        public void ABoxFailingMidwayEndsTheWaitAndSaysSo()
        {
            // Entry 8,30 is too long for a frame's length byte, so reading the whole configuration
            // fails after the port is opened.
            using (BoxSimulator sim = new BoxSimulator(editBox: box => box.Replace("3 8 30 3C00", "3 8 30 " + new string('0', 502)), port: UsbPort()))
            using (Form_ezConfig form = new Form_ezConfig())
            {
                // The failure must reach the user as the last message box, and no wait window may
                // stay open.
                Assert.StartsWith("Your products don't seem", Click(form, "button_Connect_Click", sim).Last());
                Assert.Empty(Application.OpenForms.OfType<WaitForm>());
            }

            // The stand-in cannot write its state file on the flash save and stops answering.
            using (BoxSimulator sim = new BoxSimulator(port: UsbPort()))
            using (Form_ezConfig form = new Form_ezConfig())
            {
                Click(form, "button_Connect_Click", sim);
                // With a directory in place of the state file, ezBoxSim's File.WriteAllLines
                // throws on the flash save. Nothing catches it, so the process ends and the
                // download gets no further replies.
                File.Delete(sim.StateFile);
                Directory.CreateDirectory(sim.StateFile);

                List<string> seen = Click(form, "button_Download_Click", sim);
                // Removed before the asserts, so Dispose can delete the path even if an assert
                // fails.
                Directory.Delete(sim.StateFile);
                Assert.Equal(new[] { "Download error" }, seen);
                Assert.Empty(Application.OpenForms.OfType<WaitForm>());
            }
        }
    }
}
