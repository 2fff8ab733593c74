/*
 * Exercises the main window's save, load, text export, range check and key filtering without any
 * box. FilledForm sets a known value in each section. The save and export handlers run through
 * FormDriver.Answering, so their file dialogs get a path under the temporary folder. The tests
 * then read that file or load it into a fresh form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using App_ezConfigS160.Composants;
using Xunit;

namespace ez_Config.Tests
{
    public class FormTests
    {
        static T Control<T>(object owner, string name)
        {
            return FormDriver.Get<T>(owner, name);
        }

        static void Click(Form_ezConfig form, string handler)
        {
            // Invokes the private handler with a null sender; any dialog it opens is answered only
            // when the call is wrapped in FormDriver.Answering.
            FormDriver.Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// The values used here: 6.5 and 4 km/h, sleep timer 0, limiter 30, acceleration 3,
        /// motor brake, 2 wheels (1 left, 2 left), control type Timon, On/Off button.
        /// </summary>
        static Form_ezConfig FilledForm()
        {
            Form_ezConfig form = new Form_ezConfig();
            // 6.5 is formatted with the current culture, so the text holds that culture's decimal
            // separator.
            Control<TextBox>(form, "textBox_Frontkmh").Text = 6.5.ToString();
            Control<TextBox>(form, "textBox_Reversekmh").Text = "4";
            Control<TextBox>(form, "textBox_SleepTimer").Text = "0";
            Control<TextBox>(form, "textBox_TimeLimiter").Text = "30";
            Control<TrackBar>(form, "trackBar_Acceleration").Value = 3;
            Control<RadioButton>(form, "radioButton_DecelMotorBrake").Checked = true;
            Control<ComboBox>(form, "comboBox_NumberWheels").Text = "2";
            Control<RadioButton>(form, "radioButton_Wheel2Left").Checked = true;
            Control<ComboBox>(Control<ActioConfig_Comp>(form, "actioConfig_Comp1"), "comboBox_ControlType").SelectedItem = "Timon";
            Control<RadioButton>(Control<ExtButton_Comp>(form, "extButton_Comp1"), "radioButton_OnOffButton").Checked = true;
            return form;
        }

        [Fact]
        public void SavedConfigurationLoadsBackIntoFreshForm()
        {
            // A unique .ezC path that nothing creates before the save dialog is answered.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ezC");
            try
            {
                using (Form_ezConfig form = FilledForm())
                {
                    // The form is disposed before the load, so the second form sees only what the
                    // file holds.
                    FormDriver.Answering(() => Click(form, "button_SaveConfig_Click"), file);
                }
                Assert.True(File.Exists(file));

                using (Form_ezConfig form = new Form_ezConfig())
                {
                    List<string> seen = FormDriver.Answering(() => Click(form, "button_OpenConfig_Click"), file);
                    // The load asks before replacing the current editing; Answering accepts with
                    // the first button.
                    Assert.Contains("Do you want to cancel your current editing and load the configuration saved in your PC ?", seen);

                    Assert.Equal(6.5.ToString(), Control<TextBox>(form, "textBox_Frontkmh").Text);
                    Assert.Equal("4", Control<TextBox>(form, "textBox_Reversekmh").Text);
                    Assert.Equal("0", Control<TextBox>(form, "textBox_SleepTimer").Text);
                    Assert.Equal("30", Control<TextBox>(form, "textBox_TimeLimiter").Text);
                    Assert.Equal(3, Control<TrackBar>(form, "trackBar_Acceleration").Value);
                    Assert.True(Control<RadioButton>(form, "radioButton_DecelMotorBrake").Checked);
                    Assert.Equal("2", Control<ComboBox>(form, "comboBox_NumberWheels").Text);
                    // FilledForm never sets wheel 1's side; left is still expected after the load.
                    Assert.True(Control<RadioButton>(form, "radioButton_Wheel1Left").Checked);
                    Assert.True(Control<RadioButton>(form, "radioButton_Wheel2Left").Checked);
                    Assert.Equal("Timon", Control<ComboBox>(Control<ActioConfig_Comp>(form, "actioConfig_Comp1"), "comboBox_ControlType").SelectedItem);
                    Assert.True(Control<RadioButton>(Control<ExtButton_Comp>(form, "extButton_Comp1"), "radioButton_OnOffButton").Checked);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TextExportHoldsEverySection()
        {
            // GetTempFileName creates an empty file; deleting it keeps only a unique name for the
            // export to create.
            string file = Path.GetTempFileName();
            File.Delete(file);
            try
            {
                using (Form_ezConfig form = FilledForm())
                {
                    FormDriver.Answering(() => Click(form, "button_SaveToText_Click"), file);
                }
                string text = File.ReadAllText(file);

                Assert.Contains(" Box identity" + Environment.NewLine, text);
                // The speed is joined to the text in the current culture, the same way FilledForm
                // typed it.
                Assert.Contains("    Maximum front speed     : " + 6.5 + " km/h", text);
                Assert.Contains("    Acceleration duration   : 3 seconds", text);
                Assert.Contains("    Deceleration mode       : Motor brake", text);
                // A sleep timer of 0 is exported as Not activated, not as a number.
                Assert.Contains("    Sleep timer             : Not activated", text);
                Assert.Contains("    Start time limiter      : 30 seconds", text);
                // Checks the whole control block, including the title underline and the trailing
                // blank line.
                Assert.Contains(" Control parameters" + Environment.NewLine + " ******************" + Environment.NewLine
                                + "    Control type            : Timon" + Environment.NewLine + Environment.NewLine, text);
                Assert.Contains("    External button type    : On/Off bistable button", text);
                Assert.Contains("    Wheel 2 Fix side        : Left", text);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void OutOfRangeSpeedTurnsRedAndIsNotSaved()
        {
            using (Form_ezConfig form = FilledForm())
            {
                TextBox front = Control<TextBox>(form, "textBox_Frontkmh");
                front.Text = "20";
                // The colour changes as soon as the text is set; no save or button is needed.
                Assert.Equal(System.Drawing.Color.Red, front.ForeColor);

                // Only the error message appears and no dialog title, so the save stops before any
                // file dialog opens; the file name given is never used.
                List<string> seen = FormDriver.Answering(() => Click(form, "button_SaveConfig_Click"), "unused.ezC");
                Assert.Equal(new[] { "Unable to save the configuration file" }, seen);
                // With these arguments, FormtoConf gives null while the front speed is out of
                // range.
                Assert.Null(FormDriver.Call(form, "FormtoConf", false, true));
            }
        }

        [Fact]
        public void SpeedKeysTypeTheCultureDecimalSeparator()
        {
            using (Form_ezConfig form = new Form_ezConfig())
            {
                // Both separators, typed into the front speed box, become the first character of
                // the current culture's decimal separator and are left unhandled, so they are
                // typed.
                foreach (char key in new[] { '.', ',' })
                {
                    KeyPressEventArgs press = new KeyPressEventArgs(key);
                    FormDriver.Call(form, "textBox_Frontkmh_KeyPress", null, press);
                    Assert.Equal(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0], press.KeyChar);
                    Assert.False(press.Handled);
                }
                // A letter in the reverse speed box is marked handled, so it is not typed.
                KeyPressEventArgs letter = new KeyPressEventArgs('a');
                FormDriver.Call(form, "textBox_Reversekmh_KeyPress", null, letter);
                Assert.True(letter.Handled);
            }
        }
    }
}
