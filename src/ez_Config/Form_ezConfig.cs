/*
 * Builds, edits, stores and transfers a drive configuration as a DicoConf whose entries are
 * addressed by peripheral, index and subindex. FormtoConf turns the form fields and the two
 * composite controls into a DicoConf. Save writes that DicoConf as XML, and Download sends it to a
 * box over a serial port. ConfToForm_E and its two helpers push a DicoConf from a file or a box
 * back into the controls. Connect records the box serial number in currentBoxSN and shows the
 * login stored in the box's user zone; Download checks against both, writes the current login into
 * that zone and makes up to four attempts until a read-back matches. Visible text comes from RM
 * following the thread's UI culture, which the flag pictures set, and a second thread keeps a wait
 * window alive during transfers until it is aborted.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Management;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using System.Resources;
using System.IO;
using System.IO.Ports;

using ez_Wheel.Lib.Communication.ezSerialPort;
using ez_Wheel.Lib.Communication.rc232;

using ez_Wheel.ezComm;
using System.Linq;
using ez_Wheel.Lib.Communication;
using ez_Wheel.ezDico;

namespace ez_Config
{
    public partial class Form_ezConfig : Form
    {
        /// <summary>
        /// Kinds of control device decoded from entry 8,2 in ConfToForm_userData_E. Its switch maps
        /// only the values 0, 1, 2 and 4 and leaves Box for anything else. Only Timon and TimonHall
        /// enable the emergency reverse choices.
        /// </summary>
        public enum RemoteType
        {
            Box = 0,
            Timon = 1,
            BarreIndus = 2,
            TimonHall = 4,
            ezRPPUC = 5,
            ezR22int = 6
        }

        /// <summary>
        /// Used for every displayed string and message. GetString resolves against the calling
        /// thread's CurrentUICulture at the moment of the call, so a text is only relocalized when
        /// AfficheTexte or the message code runs again.
        /// </summary>
        private ResourceManager RM;
        /// <summary>
        /// Holds the embedded dictionary description stream. It is replaced every time a DicoDesc
        /// is built, in FormtoConf, Download and Connect.
        /// </summary>
        private Stream dicoStream;
        ez_Wheel.Lib.Communication.ezSerialPort.SafeSerialPort spBox = null;
        /// <summary>
        /// Name of the port last picked by Connection or SafeConnection.
        /// </summary>
        string connectedPort = String.Empty;
        /// <summary>
        /// The login padded to at least 16 characters. Download splits its first 16 characters into
        /// two 8-character halves for user zone entries 254,20 and 254,21. Connect compares the
        /// padded zone it reads back against this string.
        /// </summary>
        string UserConf;

        /// <summary>
        /// Serial number found by the last successful Connect, or empty. Download asks for
        /// confirmation only when this is non-empty and differs from the serial number it reads
        /// itself. A failed Connect, or a box with software index below 5, resets it to empty.
        /// </summary>
        string currentBoxSN = string.Empty;

        const short AdcCenter = 1692;
        /// <summary>
        /// Full-scale voltage for TensionToAdcStep, which spreads it over 4096 steps.
        /// </summary>
        const double AdcMaxV = 6.05;

        /// <summary>
        /// RM must exist before AfficheTexte runs, and InitializeComponent must run before any
        /// control is touched, which sets the order of the first steps.
        /// </summary>
        public Form_ezConfig(string login = "PROD")
        {
            RM = new System.Resources.ResourceManager("ez_Config.Langues.ez-Config_MultiLangue", System.Reflection.Assembly.GetExecutingAssembly());
            InitializeComponent();

            // Example: "PROD" becomes "PROD" followed by twelve spaces. A login longer than 16
            // characters is left as is, and only its first 16 characters reach the box.
            UserConf = login.PadRight(16, ' ');
            lab_Login.Text = "Login : " + UserConf;

            // Starts in English whatever the system language. Only the UI culture is set, so
            // number parsing and the decimal key handlers keep the system's CurrentCulture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            AfficheTexte();

            label_BoxSN.Text = String.Empty;

            // The port is chosen through Connection, so these controls stay hidden.
            // ConfToForm_ConfigData still writes the box serial into textBox_ezBoxSN.
            label_CommPort.Visible = false;
            comboBox_CommPort.Visible = false;
            label_ezBoxSN.Visible = false;
            textBox_ezBoxSN.Visible = false;

            // trim de toute valeur précédentes
            textBox_SleepTimer.Text = String.Empty;
            // Clearing the numeric boxes fires TextChanged_ValidateForm, which accepts empty
            // fields, so none turns red. The form thus starts with no values instead of
            // InitializeComponent's 20, 60, 6 and 2.
            textBox_TimeLimiter.Text = String.Empty;
            textBox_Frontkmh.Text = String.Empty;
            textBox_Reversekmh.Text = String.Empty;
            textBox_Workkmh.Text = String.Empty;
            cb_WorkMode.Checked = false;
            textBox_ezBoxSN.Text = String.Empty;
            textBox_Wheel1SN.Text = String.Empty;
            textBox_Wheel2SN.Text = String.Empty;
            textBox_Wheel3SN.Text = String.Empty;
            textBox_Wheel4SN.Text = String.Empty;
            // An empty text falls into the default branch of comboBox_NumberWheels_TextChanged,
            // which hides every wheel panel until a count is chosen or loaded.
            comboBox_NumberWheels.Text = String.Empty;

            trackBar_Acceleration.Value = 1;

            // The track bar already holds 1 from InitializeComponent, so setting 1 raises no
            // ValueChanged. The direct call fills lab_accText with "1 s".
            trackBar_Acceleration_ValueChanged(null, null);
            // Replaces the torque items of the motor list box; see computeMotorPerf.
            computeMotorPerf();

        }

        /// <summary>
        /// Enlarges the chosen flag to 30x30 and shrinks the others to 30x15 on one row, then
        /// switches the UI culture and reloads all texts. The four other flag handlers follow the
        /// same pattern with their own culture.
        /// </summary>
        private void pictureBox_LangEn_Click(object sender, EventArgs e)
        {
            pictureBox_LangEn.SetBounds(387, 22, 30, 30);
            pictureBox_LangFr.SetBounds(421, 22, 30, 15);
            pictureBox_LangDe.SetBounds(458, 22, 30, 15);
            pictureBox_LangEs.SetBounds(494, 22, 30, 15);
            pictureBox_LangIt.SetBounds(530, 22, 30, 15);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            AfficheTexte();
        }

        private void pictureBox_LangFr_Click(object sender, EventArgs e)
        {
            pictureBox_LangEn.SetBounds(387, 22, 30, 15);
            pictureBox_LangFr.SetBounds(421, 22, 30, 30);
            pictureBox_LangDe.SetBounds(458, 22, 30, 15);
            pictureBox_LangEs.SetBounds(494, 22, 30, 15);
            pictureBox_LangIt.SetBounds(530, 22, 30, 15);
            // As with the other flags, CurrentCulture stays unchanged, so the decimal key handlers
            // keep inserting the system's separator.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
            AfficheTexte();
        }

        private void pictureBox_LangDe_Click(object sender, EventArgs e)
        {
            pictureBox_LangEn.SetBounds(387, 22, 30, 15);
            pictureBox_LangFr.SetBounds(421, 22, 30, 15);
            pictureBox_LangDe.SetBounds(458, 22, 30, 30);
            pictureBox_LangEs.SetBounds(494, 22, 30, 15);
            pictureBox_LangIt.SetBounds(530, 22, 30, 15);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            AfficheTexte();
        }

        private void pictureBox_LangEs_Click(object sender, EventArgs e)
        {
            pictureBox_LangEn.SetBounds(387, 22, 30, 15);
            pictureBox_LangFr.SetBounds(421, 22, 30, 15);
            pictureBox_LangDe.SetBounds(458, 22, 30, 15);
            pictureBox_LangEs.SetBounds(494, 22, 30, 30);
            pictureBox_LangIt.SetBounds(530, 22, 30, 15);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-ES");
            AfficheTexte();
        }

        private void pictureBox_LangIt_Click(object sender, EventArgs e)
        {
            pictureBox_LangEn.SetBounds(387, 22, 30, 15);
            pictureBox_LangFr.SetBounds(421, 22, 30, 15);
            pictureBox_LangDe.SetBounds(458, 22, 30, 15);
            pictureBox_LangEs.SetBounds(494, 22, 30, 15);
            pictureBox_LangIt.SetBounds(530, 22, 30, 30);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("it-IT");
            AfficheTexte();
        }

        /// <summary>
        /// Loads an .ezC file after the user confirms, starting in the Config folder beside the
        /// executable. Entries absent from the file leave their controls as they were.
        /// computeMotorPerf runs whenever a file was picked, even when the confirmation is
        /// cancelled.
        /// </summary>
        private void button_OpenConfig_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "ez-Wheel Config file (*.ezC)|*.ezC|All files (*.*)|*.*";
            openFileDialog.InitialDirectory = Application.StartupPath + "\\Config\\";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (MessageBox.Show(RM.GetString("Msg_OpenConfirmText"),
                                    RM.GetString("Msg_OpenConfirmTitle"),
                                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    DicoConf dConf = new DicoConf(openFileDialog.FileName);
                    bool sysCompatible;
                    ConfToForm_E(dConf, out sysCompatible);
                    // ConfToForm_ConfigData reports false when the file's wheel count or a fixing
                    // side differs from what the form showed. All four serial boxes are then
                    // emptied, so a later Download needs the serials typed again, because
                    // FormtoConf requires exactly 12 characters each.
                    if (!sysCompatible)
                    {
                        textBox_Wheel1SN.Text = "";
                        textBox_Wheel2SN.Text = "";
                        textBox_Wheel3SN.Text = "";
                        textBox_Wheel4SN.Text = "";
                    }
                }

                computeMotorPerf();
            }
        }

        /// <summary>
        /// Checks every user field, painting it black and then red if it fails. It keeps going
        /// after a failure, so all bad fields are marked at once. With allowEmpty an empty field is
        /// skipped; otherwise empty text fails its parse. Speeds must lie between 0.5 and 15 km/h
        /// inclusive: "15" passes, while "15.1" and "0.4" turn red. Timers only need to parse as
        /// int, so "70000" passes here and is rejected later by the ushort parse in FormtoConf.
        /// </summary>
        private bool isValidForm(bool allowEmpty)
        {
            bool result = true;

            textBox_Frontkmh.ForeColor = Color.Black;
            if (!allowEmpty || textBox_Frontkmh.Text != "")
            {
                double fkmh;
                // The comparisons are written in negated form so that NaN also fails. TryParse
                // uses the thread's CurrentCulture, which the language buttons never change.
                if (!double.TryParse(textBox_Frontkmh.Text, out fkmh) || !(fkmh >= 0.5) || !(fkmh <= 15))
                {
                    result = false;
                    textBox_Frontkmh.ForeColor = Color.Red;
                }
            }

            textBox_Reversekmh.ForeColor = Color.Black;
            if (!allowEmpty || textBox_Reversekmh.Text != "")
            {
                double fkmh;
                if (!double.TryParse(textBox_Reversekmh.Text, out fkmh) || !(fkmh >= 0.5) || !(fkmh <= 15))
                {
                    result = false;
                    textBox_Reversekmh.ForeColor = Color.Red;
                }
            }

            textBox_TimeLimiter.ForeColor = Color.Black;
            if (!allowEmpty || textBox_TimeLimiter.Text != "")
            {
                int timeLimiter;
                if (!int.TryParse(textBox_TimeLimiter.Text, out timeLimiter))
                {
                    result = false;
                    textBox_TimeLimiter.ForeColor = Color.Red;
                }
            }

            textBox_SleepTimer.ForeColor = Color.Black;
            if (!allowEmpty || textBox_SleepTimer.Text != "")
            {
                int sleepTimer;
                if (!int.TryParse(textBox_SleepTimer.Text, out sleepTimer))
                {
                    result = false;
                    textBox_SleepTimer.ForeColor = Color.Red;
                }
            }


            // The extension button control decides its own validity. It colors nothing here but
            // makes the whole result false.
            if (!extButton_Comp1.isValid())
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Returns true without checking anything.
        /// </summary>
        private bool isValidSysInfos()
        {
            bool result = true;

            return result;
        }

        /// <summary>
        /// Saves to .ezC XML. FormtoConf(false, true) leaves out wheel serials and skips empty
        /// fields, so a partly filled form can still be saved; Download later needs the complete
        /// set. FormtoConf can still return null after isValidForm passes, for example on a timer
        /// above 65535, and both failures show the same message.
        /// </summary>
        private void button_SaveConfig_Click(object sender, EventArgs e)
        {
            if (isValidForm(true))
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                saveFileDialog.Filter = "ez-Wheel Config file (*.ezC)|*.ezC|All files (*.*)|*.*";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    DicoConf dConf = FormtoConf(false, true);
                    if (dConf != null)
                    {
                        dConf.toXml(saveFileDialog.FileName);
                    }
                    else
                    {
                        MessageBox.Show(RM.GetString("Msg_SaveErrorText"));
                    }
                }
            }
            else
            {
                MessageBox.Show(RM.GetString("Msg_SaveErrorText"));
            }
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Converts a km/h text and a diameter text in mm into a whole rpm text. It returns "" for
        /// unparsable input or a negative speed. Example: "6" and "200" give 6 000 000 / 60 = 100
        /// 000 mm/min; divided by a circumference of 628.32 mm that is about 159.15, so the result
        /// is "159".
        /// </summary>
        private string computeRpmString(string kmhString, string diameterString)
        {
            string result = "";

            double kmh;
            if (double.TryParse(kmhString, out kmh))
            {
                if (kmh < 0)
                    result = "";
                else
                {
                    long dia;
                    if (long.TryParse(diameterString, out dia))
                        result = kmhTorpm(kmh, dia).ToString();
                    else
                        result = "";
                }
            }
            else
                result = "";

            return result;
        }

        private long kmhTorpm(double speedKmh, long diametermm)
        {
            long result = 0;

            // km/h times 10^6 gives mm per hour, dividing by 60 gives mm per minute, and dividing
            // by the circumference π·d gives turns per minute. Math.Round rounds halves to even.
            result = (long)Math.Round((speedKmh * 1000.0 * 1000.0) / 60 / (Math.PI * diametermm));

            return result;
        }

        /// <summary>
        /// Inverse of computeRpmString, formatted with one decimal in CurrentCulture. Example:
        /// "159" and "200" give 159 × 60 × 628.32 / 10^6 ≈ 5.994, shown as "6.0".
        /// </summary>
        private string computekmhString(string rpmString, string diameterString)
        {
            string result = "";

            long rpm;
            if (long.TryParse(rpmString, out rpm))
            {
                if (rpm < 0)
                    result = "";
                else
                {
                    long dia;
                    if (long.TryParse(diameterString, out dia))
                        result = rpmTokmh(rpm, dia).ToString("0.0");
                    else
                        result = "";
                }
            }
            else
                result = "";

            return result;
        }

        private double rpmTokmh(long speedRpm, long diametermm)
        {
            double result = 0;

            // rpm times the circumference gives mm per minute, times 60 gives mm per hour, and
            // dividing by 10^6 gives km per hour.
            result = ((double)speedRpm * 60 * (Math.PI * diametermm)) / (1000.0 * 1000.0);

            return result;
        }

        /// <summary>
        /// Returns true without checking anything.
        /// </summary>
        private bool IsValidUserConfig()
        {
            bool result = true;

            return result;
        }

        /// <summary>
        /// Rereads each localized string through RM for the current UI culture and assigns it.
        /// Controls not listed here, such as the emergency reverse groups, the wireless checkbox
        /// and the Advanced tab, keep the English text set in InitializeComponent.
        /// </summary>
        private void AfficheTexte()
        {
            this.Text = RM.GetString("Text_TitreAppli");
            tabPage_UserParams.Text = RM.GetString("Tab_UserParams");
            groupBox_Deceleration.Text = RM.GetString("Group_Deceleration");
            group_Speed.Text = RM.GetString("Text_MaxSpeed");

            label_Acceleration.Text = RM.GetString("Text_Acceleration");
            radioButton_DecelFreeWheel.Text = RM.GetString("Text_FreeWheel");
            radioButton_DecelMotorBrake.Text = RM.GetString("Text_MotorBrake");
            label_FrontMaxSpeed.Text = RM.GetString("Group_FrontDir");
            label_ReverseMaxSpeed.Text = RM.GetString("Group_ReverseDir");
            cb_WorkMode.Text = RM.GetString("Working_direction");

            label_TimeLimiter.Text = RM.GetString("Text_TimeLimiter");
            label_SleepTimer.Text = RM.GetString("Timer_SleepTimer");

            group_ChangeDir.Text = RM.GetString("Group_ChangeDir");
            radioButton_ChangeDirDecel.Text = RM.GetString("rb_ChangeDirDecel");
            radioButton_ChangeDirInvert.Text = RM.GetString("rb_ChangeDirInvert");

            tabPage_ControlParams.Text = RM.GetString("Tab_ControlParams");

            tabPage_SysParams.Text = RM.GetString("Tab_SysParams");
            label_CommPort.Text = RM.GetString("Text_CommPort");
            label_ezBoxSN.Text = RM.GetString("Text_BoxSN");
            label_NumberWheels.Text = RM.GetString("Text_NumberWheels");

            label_Wheel1SN.Text = RM.GetString("Text_WheelSN");
            label_Wheel2SN.Text = RM.GetString("Text_WheelSN");
            label_Wheel3SN.Text = RM.GetString("Text_WheelSN");
            label_Wheel4SN.Text = RM.GetString("Text_WheelSN");
            radioButton_Wheel1Left.Text = RM.GetString("Text_Left");
            radioButton_Wheel2Left.Text = RM.GetString("Text_Left");
            radioButton_Wheel3Left.Text = RM.GetString("Text_Left");
            radioButton_Wheel4Left.Text = RM.GetString("Text_Left");
            radioButton_Wheel1Right.Text = RM.GetString("Text_Right");
            radioButton_Wheel2Right.Text = RM.GetString("Text_Right");
            radioButton_Wheel3Right.Text = RM.GetString("Text_Right");
            radioButton_Wheel4Right.Text = RM.GetString("Text_Right");
            lab_FixSide.Text = RM.GetString("Text_FixSide");            

            button_Connect.Text = RM.GetString("Text_Connect");
            button_Download.Text = RM.GetString("Text_Download");
            button_OpenConfig.Text = RM.GetString("Text_OpenConf");
            button_SaveConfig.Text = RM.GetString("Text_SaveConf");
            button_SaveToText.Text = RM.GetString("Text_SaveTxt");
        }

        /// <summary>
        /// Rewrites the items at index 2 and 3 of listBox_MotorDesc, which InitializeComponent
        /// fills with four items. maxSpeed is a local fixed at 0, so the first branch always runs
        /// and fNominal is Math.Min(17, 57) = 17. The items become "17 Nm nom" and "57 Nm peak".
        /// </summary>
        private void computeMotorPerf()
        {
            int fNominal, fPeak;
            int maxSpeed = 0;

            if (maxSpeed == 0)
                fNominal = Math.Min(17, 57);
            else
                fNominal = Math.Min(Math.Min(17, 57), (int)(300 / maxSpeed));
            fPeak = Math.Min((int)(57 * maxSpeed), 1000);

            this.listBox_MotorDesc.Items[2] = fNominal.ToString() + " Nm nom";
            this.listBox_MotorDesc.Items[3] = "57" + " Nm peak";
        }

        private void trackBar_MaxPower_Scroll(object sender, EventArgs e)
        {
            computeMotorPerf();
        }

        /// <summary>
        /// Scales a voltage to a 12-bit step count over AdcMaxV. Example: 3.025 V × 4096 / 6.05 =
        /// 2048.
        /// </summary>
        private short TensionToAdcStep(double tension)
        {
            double adc = tension * 4096 / AdcMaxV;
            short result = (short)Math.Round(adc);
            return result;
        }

        /// <summary>
        /// Builds the full configuration, checks it against the connected box, writes it, and
        /// verifies it by reading it back. FormtoConf(true, false) refuses any empty field and any
        /// wheel serial that is not exactly 12 characters, so a null result covers both invalid and
        /// incomplete forms.
        /// </summary>
        private void button_Download_Click(object sender, EventArgs e)
        {
            DicoConf dConf = FormtoConf(true, false);
            if (dConf == null)
            {
                MessageBox.Show(RM.GetString("Msg_DownloadErrorText"));
                return;
            }

            // The two-wheel warning applies only when the emergency reverse group is enabled and
            // Move forward is chosen; the group is enabled when a Timon or TimonHall configuration
            // was loaded. Any wheel count text other than "1" triggers it, and Cancel stops before
            // a port is opened.
            if (group_EmergencyReverse.Enabled)
            {
                if (radioButton_ER_GoFront.Checked)
                {
                    if (comboBox_NumberWheels.Text != "1")
                    {
                        if (MessageBox.Show("Emergency Reverse \"Move Forward\" is activated with two wheels. This may create brisk movement of the machine.\nUse this configuration on your own risk.", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }
            }

            // Null when the port selector was cancelled without a retry.
            SerialPort serialportBox = Connection();
            if (serialportBox == null)
            {
                MessageBox.Show(RM.GetString("Msg_SerialErrorText"));
                return;
            }

            // Download always uses the F dictionary description, which Connect also switches to
            // for software index 6 and above.
            dicoStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ez_Config.Resources.DicoAll_F_ezC.ezDesc");
            DicoDesc dDesc = new DicoDesc(dicoStream);

            ezBox box = new ezBox(dDesc, false);

            string currentSnBox;
            try
            {
                // Returns the box serial number, or empty when no box answered. A thrown exception
                // is reported as a serial error and ends the download.
                currentSnBox = box.SearchCommTypeBox(serialportBox);
            }
            catch (Exception)
            {
                MessageBox.Show(RM.GetString("Msg_SerialErrorText")); return;
            }

            // When no box answers, only the message is shown: the whole else branch, and with it
            // any write, is skipped.
            if (currentSnBox == String.Empty)
            {
                currentSnBox = "Erreur Comm";
                MessageBox.Show(RM.GetString("Msg_NoBoxText"));
            }
            else
            {
                // Asks only when an earlier Connect recorded a serial number that differs from
                // this box. OK continues and Cancel ends without writing. Without a prior Connect
                // there is no prompt.
                if (currentBoxSN != String.Empty)
                if (currentBoxSN != currentSnBox)
                        if (MessageBox.Show(RM.GetString("Msg_DownloadError1Text"),
                                 RM.GetString("Msg_DownloadError1Title"),
                                 MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            return;

                // A software index below 6 is refused, and the box is not written.
                if (box.indiceSoft >= 6)
                {
                    // An exception anywhere in this block is caught below, which stops the wait
                    // window, closes the port and shows the download error. This includes a file
                    // that lacks entry 8,2 or 8,20.
                    Thread TPleaseWait = null;
                    try
                    {
                        // Entry 8,2 read from the box must equal, as text, the one in the built
                        // configuration. A box that returns nothing for it also fails.
                        EntryDesc idVersionDesc = dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 2);
                        EntryConf idVersionBox = box.getEntryConfig(idVersionDesc, serialportBox);

                        EntryConf idVersionConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 2);

                        if (idVersionBox == null || idVersionConf.getValueString() != idVersionBox.getValueString())
                        {
                            MessageBox.Show("Hardware is not compatible", "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // When the box's 8,2 value is not "0", entry 8,20 must match as well.
                        if (idVersionBox.getValueString() != "0")
                        {
                            idVersionBox = box.getEntryConfig(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 20), serialportBox);
                            idVersionConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 20);
                            if (idVersionBox == null || idVersionConf.getValueString() != idVersionBox.getValueString())
                            {
                                MessageBox.Show("On/Off modification is not allowed for this product. ", "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // Reads 8,20 from the built configuration whichever branch ran above.
                        // Example: 8,20 "True" with sleep timer "20" is refused, while "0" passes.
                        idVersionConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 20);
                        EntryConf SleepTimer = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 7);

                        if (idVersionConf != null && SleepTimer != null && idVersionConf.getValueString() == "True" && SleepTimer.getValueString() != "0")
                        {
                            MessageBox.Show("\"Sleep timer\" field must be set to 0 when using On/Off Bistable button.", "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }


                        // The wait window starts only after every early return above, so none of
                        // those returns leaves the thread running.
                        TPleaseWait = new Thread(pleaseWait);
                        TPleaseWait.Start();
                        bool flag_config_box = true;
                        int loop_number = 0;
                        // Each attempt opens the port, writes the configuration and both user zone
                        // halves, stores to flash, reads everything back and closes the port. The
                        // loop stops at the first matching read-back or after four attempts.
                        // Mismatches on attempts 1 to 4 leave flag_config_box false and show the
                        // download error.
                        do
                        {
                            serialportBox.Open();
                            box.setConfig(serialportBox, dConf);
                            UserConf = UserConf.PadRight(16, ' ');
                            // stocker dans Zone utilisateur
                            EntryConf userZone01 = new EntryConf(new EntryDesc(ezDicoPeriph.e_CmdMSP,
                                                                               254,
                                                                               20,
                                                                               8,
                                                                               (EntryType)eEntryType.e_Array10bytes,
                                                                               1));
                            // With login "PROD" this writes "PROD" plus four spaces, and the
                            // second half below is eight spaces.
                            userZone01.setValueString(UserConf.Substring(0, 8));
                            box.setEntryConfig(userZone01, serialportBox, true);
                            userZone01.setValueString("");
                            userZone01 = box.getEntryConfig(new EntryDesc(ezDicoPeriph.e_CmdMSP,
                                                                          254,
                                                                          20,
                                                                          8,
                                                                          (EntryType)eEntryType.e_Array10bytes,
                                                                          1), serialportBox);

                            EntryConf userZone02 = new EntryConf(new EntryDesc(ezDicoPeriph.e_CmdMSP,
                                                                               254,
                                                                               21,
                                                                               8,
                                                                               (EntryType)eEntryType.e_Array10bytes,
                                                                               1));
                            userZone02.setValueString(UserConf.Substring(8, 8));
                            box.setEntryConfig(userZone02, serialportBox, true);

                            // saveUserFlash_E_Box sits between two 500 ms pauses, so each attempt
                            // lasts at least one second beyond the serial traffic.
                            Thread.Sleep(500);

                            box.saveUserFlash_E_Box(serialportBox);

                            Thread.Sleep(500);

                            // Reads the box configuration with the same description and compares
                            // it to dConf; false triggers another attempt.
                            DicoConf dConf2 = box.getConfig(serialportBox, dDesc);

                            
                            serialportBox.Close();

                            flag_config_box = dConf2.CompareTo(dConf, false);
                            loop_number++;

                        } while (!flag_config_box && loop_number < 4);  // 4 tentatives
                        // Aborting runs the wait thread's finally blocks, which dispose the
                        // window. Activate then brings this form back to the front.
                        TPleaseWait.Abort();
                        Activate();
                        if (!flag_config_box)
                        {
                            MessageBox.Show(RM.GetString("Text_ErreurDownload"));
                        }
                        else
                        {
                            MessageBox.Show("Download completed");
                        }
                    }
                    catch (Exception)
                    {
                        // TPleaseWait is still null when the exception comes from the
                        // compatibility checks, before the thread starts.
                        if (TPleaseWait != null)
                            TPleaseWait.Abort();
                        // Closes the port after a failure inside an attempt; closing a port that
                        // is already closed raises no error.
                        serialportBox.Close();
                        MessageBox.Show(RM.GetString("Text_ErreurDownload"));
                    }
                }
                else
                {
                    MessageBox.Show(RM.GetString("Msg_InvalidVer"), "Version Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }

        }

        // -------------------------------------------------------------------
        // Convert Gui's config to file's config
        // -------------------------------------------------------------------
        private DicoConf FormtoConf(bool includeSys, bool allowEmpty)
        {
            // Returns null at the first field that is invalid, or that is empty while allowEmpty
            // is false, and callers show an error in that case. includeSys adds the wheel serial
            // numbers. Each call loads a fresh description from the embedded resource.
            dicoStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ez_Config.Resources.DicoAll_F_ezC.ezDesc");
            DicoDesc dDesc = new DicoDesc(dicoStream);

            DicoConf dConf = new DicoConf();

            // Runs the coloring checks first; the parses below repeat them and add the ushort
            // limits.
            if (!isValidForm(allowEmpty)) { return null; }

            EntryConf newConf;

            if (textBox_Frontkmh.Text == "")
            {
                if (!allowEmpty) { return null; }
            }
            else
            {
                double fkmh;
                if (!double.TryParse(textBox_Frontkmh.Text, out fkmh))
                    return null;

                if (fkmh < 0.5 || fkmh > 15)
                    return null;

                // Speeds are stored in tenths of km/h: "6" gives 60, and "6.25" gives
                // Math.Round(62.5) = 62 because halves round to even.
                newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 4));
                ushort frontSpeedValue = (ushort)Math.Round(fkmh * 10);
                newConf.setValueString(frontSpeedValue.ToString());
                dConf.addEntryConf(newConf);

                // Entry 8,30 receives the same front speed value; textBox_Workkmh is not read by
                // this method.
                newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 30));
                ushort cur_frontSpeedValue = (ushort)Math.Round(fkmh * 10);
                newConf.setValueString(cur_frontSpeedValue.ToString());
                dConf.addEntryConf(newConf);
            }

            if (textBox_Reversekmh.Text == "")
            {
                if (!allowEmpty) { return null; }
            }
            else
            {
                double rkmh;
                if (!double.TryParse(textBox_Reversekmh.Text, out rkmh))
                    return null;

                if (rkmh < 0.5 || rkmh > 15)
                    return null;

                newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 5));
                ushort revSpeedValue = (ushort)Math.Round(rkmh * 10);
                newConf.setValueString(revSpeedValue.ToString());
                dConf.addEntryConf(newConf);
            }

            //Current Work Mode
            newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 32));
            newConf.setValueString(true.ToString());
            dConf.addEntryConf(newConf);
           
            //Set LNN_Beep_Level_Selected fields applies only if Periphtype = Box
            if (tb_typePeriBox.Text == "0")
            {
                // LNN_Beep_Level_Selected_1
                EntryDesc eDesc_1 = new EntryDesc(ezDicoPeriph.e_CmdMSP,
                                                  1,
                                                  24,
                                                  10,
                                                  (EntryType)eEntryType.e_Array5ushorts,
                                                  5);
                newConf = new EntryConf(eDesc_1);
                newConf.setValueString("0;337;338;3045;3999");
                dConf.addEntryConf(newConf);

                // LNN_Beep_Level_Selected_2
                EntryDesc eDesc_2 = new EntryDesc(ezDicoPeriph.e_CmdMSP,
                                                  1,
                                                  25,
                                                  10,
                                                  (EntryType)eEntryType.e_Array5ushorts,
                                                  5);
                newConf = new EntryConf(eDesc_2);
                newConf.setValueString("4000;4001;4002;4003;4096");
                dConf.addEntryConf(newConf);

                // LNN_Beep_Current_Pitch_1
                EntryDesc eDesc_3 = new EntryDesc(ezDicoPeriph.e_CmdMSP,
                                                  1,
                                                  26,
                                                  10,
                                                  (EntryType)eEntryType.e_Array5ushorts,
                                                  5);
                newConf = new EntryConf(eDesc_3);
                newConf.setValueString("0;0;15;100;100");
                dConf.addEntryConf(newConf);

                // LNN_Beep_Current_Volume_1
                EntryDesc eDesc_4 = new EntryDesc(ezDicoPeriph.e_CmdMSP,
                                                  1,
                                                  27,
                                                  10,
                                                  (EntryType)eEntryType.e_Array5ushorts,
                                                  5);
                newConf = new EntryConf(eDesc_4);
                newConf.setValueString("100;100;100;100;100");
                dConf.addEntryConf(newConf);
            }

            // "True" when motor brake deceleration is selected and "False" for free wheel.
            // ConfToForm treats any value other than "False" as motor brake.
            newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 17));
            newConf.setValueString(radioButton_DecelMotorBrake.Checked.ToString());
            dConf.addEntryConf(newConf);

            newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 18));
            // "True" for deceleration on direction change and "False" for inversion.
            newConf.setValueString(radioButton_ChangeDirDecel.Checked.ToString());
            dConf.addEntryConf(newConf);

            // Written only when the group is enabled, which ConfToForm_userData_E allows for Timon
            // and TimonHall. Free wheel is written as "0" and motor brake as "4". Move forward is
            // "6" in the front direction or "7" in both, and no selection falls back to "4".
            if (group_EmergencyReverse.Enabled)
            {
                String reverseMode = "4";
                newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 29));
                if (radioButton_ER_MotorBrake.Checked) { reverseMode = "4"; }
                else if (radioButton_ER_FreeWheel.Checked) { reverseMode = "0"; }
                else if (radioButton_ER_GoFront.Checked) 
                {
                    if (rb_ForwardBoth.Checked) { reverseMode = "7"; }
                    else { reverseMode = "6"; }
                }
                else { reverseMode = "4"; }


                if (newConf != null) { newConf.setValueString(reverseMode); }
                dConf.addEntryConf(newConf);
            }

            // Acceleration
            newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 10));
            // Stored in tenths of a second: track bar value 3 gives 30. The track bar runs from 1
            // to 10, with Maximum left at its default, so the stored value runs from 10 to 100.
            ushort accel = (ushort)(trackBar_Acceleration.Value * 10);
            newConf.setValueString(accel.ToString());
            dConf.addEntryConf(newConf);

            // The ushort parse rejects values above 65535 that isValidForm let through. The entry
            // keeps the typed text, so "020" is stored as "020", while the time limiter below
            // stores its parsed value "20".
            ushort sleepTimer = 0;
            if (textBox_SleepTimer.Text == "")
            {
                if (!allowEmpty) { return null; }
            }
            else
            {
                if (!ushort.TryParse(textBox_SleepTimer.Text, out sleepTimer))
                    return null;

                newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 7));
                newConf.setValueString(textBox_SleepTimer.Text);
                dConf.addEntryConf(newConf);
            }

            ushort timeLimiter = 0;
            if (textBox_TimeLimiter.Text == "")
            {
                if (!allowEmpty) { return null; }
            }
            else
            {
                if (!ushort.TryParse(textBox_TimeLimiter.Text, out timeLimiter))
                    return null;

                newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 16));
                newConf.setValueString(timeLimiter.ToString());
                dConf.addEntryConf(newConf);
                // Activation du time limiter
                newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 31));
                newConf.setValueString("True");
                dConf.addEntryConf(newConf);
            }

            // Radio only
            newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 22));
            if (!cb_WirelessDis.Checked)
            {
                newConf.setValueString("False");
            }
            else
            {
                newConf.setValueString("True");
            }
            dConf.addEntryConf(newConf);

            // Number of wheels
            ushort numberWheels;
            // Only "1" or "2" survive comboBox_NumberWheels_TextChanged, so both pass the 1 to 4
            // check. Fixing side is "1" for left and "0" for right. With includeSys each serial
            // must be exactly 12 characters and is padded with "0000" to 16; ConfToForm_ConfigData
            // keeps the first 12. An unparsable or empty count writes 5,2 as "0" and no wheel
            // entries.
            if (ushort.TryParse(comboBox_NumberWheels.Text, out numberWheels))
            {
                if (numberWheels < 1 || numberWheels > 4)
                    return null;
                else if (numberWheels >= 1)
                {
                    newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 5, 100));
                    if (radioButton_Wheel1Left.Checked) { newConf.setValueString("1"); } else { newConf.setValueString("0"); }
                    dConf.addEntryConf(newConf);
                    if (includeSys)
                    {
                        if (textBox_Wheel1SN.Text.Length == 12)
                        {
                            newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 5, 103));
                            newConf.setValueString(textBox_Wheel1SN.Text + "0000");
                            dConf.addEntryConf(newConf);
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
                if (numberWheels >= 2)
                {
                    newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 5, 105));
                    if (radioButton_Wheel2Left.Checked) { newConf.setValueString("1"); } else { newConf.setValueString("0"); }
                    dConf.addEntryConf(newConf);
                    if (includeSys)
                    {
                        if (textBox_Wheel2SN.Text.Length == 12)
                        {
                            newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 5, 108));
                            newConf.setValueString(textBox_Wheel2SN.Text + "0000");
                            dConf.addEntryConf(newConf);
                        }
                        else
                        {
                            return null;
                        }
                    }
                }

                // The count is stored as the combo box text, "1" or "2".
                newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 5, 2));
                newConf.setValueString(comboBox_NumberWheels.Text);
                dConf.addEntryConf(newConf);
            }
            else
            {
                newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 5, 2));
                newConf.setValueString("0");
                dConf.addEntryConf(newConf);
            }

            // Entries from the control composite are appended after the form's own entries.
            DicoConf actioConfig = actioConfig_Comp1.ToDicoConf();

           
            foreach (EntryConf conf in actioConfig._entries)
            {
                dConf.addEntryConf(conf);
            }

            // The extension control is checked again, and its entries are added only when
            // ToDicoConf returns something.
            if (!extButton_Comp1.isValid())
            {
                return null;
            }

            DicoConf extButtonConfig = extButton_Comp1.ToDicoConf();
            if (extButtonConfig != null)
            {
                foreach (EntryConf conf in extButtonConfig._entries)
                {
                    dConf.addEntryConf(conf);
                }
            }

            return dConf;
        }

        // -------------------------------------------------------------------
        // Convert File's Conf to GUI
        // -------------------------------------------------------------------
        private void ConfToForm_E(DicoConf dConf, out bool sysCompatible)
        {
            // User values are applied first, then wheel and system values, which set
            // sysCompatible, then the two composite controls.
            sysCompatible = true;

            ConfToForm_userData_E(dConf);

            ConfToForm_ConfigData(dConf, out sysCompatible);

            actioConfig_Comp1.RefreshControl(dConf);
            extButton_Comp1.RefreshControl(dConf);

        }

        /// <summary>
        /// A missing entry leaves its control unchanged, so loading a partial file keeps earlier
        /// values. ushort.Parse and short.Parse throw on text that is not a number, and the
        /// exception leaves this method.
        /// </summary>
        private void ConfToForm_userData_E(DicoConf dConf)
        {
            EntryConf eConf;

            // RPM front
            eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 4);
            if (eConf != null)
            {
                ushort speedLimPCurValue = ushort.Parse(eConf.getValueString());
                // Tenths go back to km/h: "62" shows "6.2", formatted with CurrentCulture.
                textBox_Frontkmh.Text = Math.Round(speedLimPCurValue / 10.0, 1).ToString();
            }
            // RPM reverse
            eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 5);
            if (eConf != null)
            {
                ushort speedLimNCurValue = ushort.Parse(eConf.getValueString());
                textBox_Reversekmh.Text = Math.Round(speedLimNCurValue / 10.0, 1).ToString();
            }
            // Current Work Mode
            eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 32);
            if (eConf != null)
            {
                if (eConf.getValueString() == "True")
                {
                    cb_WorkMode.Checked = true;
                }
                else
                {
                    cb_WorkMode.Checked = false;
                }
            }
            // Checking cb_WorkMode enables textBox_Workkmh through its handler. When it is
            // unchecked, the work speed text is cleared.
            if (cb_WorkMode.Checked)
            {
                // Current Work RPM
                eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 30);
                if (eConf != null)
                {
                    ushort cur_speedLimNCurValue = ushort.Parse(eConf.getValueString());
                    textBox_Workkmh.Text = Math.Round(cur_speedLimNCurValue / 10.0, 1).ToString();
                }
            }
            else 
            {
                textBox_Workkmh.Text = "";
            }

            // Acceleration
            eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 10);
            if (eConf != null)
            {
                // Example: "30" gives 3 and "3 s". "35" sets the track bar to 3, but the label
                // reads "3.5 s", because the label assignment below overwrites the whole seconds
                // written by ValueChanged. "250" is clamped to the Maximum of 10, and values below
                // 10 clamp to the Minimum of 1.
                double duration = short.Parse(eConf.getValueString()) / 10.0;

                if (duration > trackBar_Acceleration.Maximum)
                    duration = trackBar_Acceleration.Maximum;
                else if (duration < trackBar_Acceleration.Minimum)
                    duration = trackBar_Acceleration.Minimum;
                trackBar_Acceleration.Value = (int)duration;

                lab_accText.Text = duration.ToString() + " s";
            }

            // Deceleration
            eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 17);
            if (eConf != null)
            {
                if (eConf.getValueString() == "False")
                    radioButton_DecelFreeWheel.Checked = true;
                else
                    radioButton_DecelMotorBrake.Checked = true;
            }

            // "False" selects inversion; any other value selects deceleration.
            eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 18);
            if (eConf != null)
            {
                if (eConf.getValueString() == "False")
                    radioButton_ChangeDirInvert.Checked = true;
                else
                    radioButton_ChangeDirDecel.Checked = true;
            }

            // Stays Box when 8,2 is absent or not a whole number, and tb_typePeriBox then keeps
            // its earlier text.
            RemoteType remoteType = RemoteType.Box;

            eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 2);
            int iConf;
            if (eConf != null && int.TryParse(eConf.getValueString(), out iConf))
            {
                // FormtoConf later reads this text to decide whether to add the beep entries.
                tb_typePeriBox.Text = iConf.ToString();

                switch (iConf)
                {
                    case 0: 
                        remoteType = RemoteType.Box;
                        break;
                    case 1: 
                        remoteType = RemoteType.Timon;
                        break;
                    case 2: 
                        remoteType = RemoteType.BarreIndus;
                        break;
                    case 4: 
                        remoteType = RemoteType.TimonHall;
                        break;
                    default:
                        break;
                }
            }

            // All three buttons are cleared first, so a file without 8,29, or with a remote type
            // other than Timon or TimonHall, leaves none checked. Clearing Move forward runs
            // radioButton_ER_GoFront_CheckedChanged, which disables the advanced group and selects
            // the front direction. An unlisted mode such as "3" also leaves none checked, and
            // FormtoConf would then write "4".
            eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 29);
            radioButton_ER_FreeWheel.Checked = false;
            radioButton_ER_MotorBrake.Checked = false;
            radioButton_ER_GoFront.Checked = false;
            if (eConf != null)
            {
                if (remoteType == RemoteType.Timon || remoteType == RemoteType.TimonHall)
                {
                    group_EmergencyReverse.Enabled = true;
                    String reverseMode = eConf.getValueString();

                    if (reverseMode == "0") { radioButton_ER_FreeWheel.Checked = true; }
                    else if (reverseMode == "4") { radioButton_ER_MotorBrake.Checked = true; }
                    else if (reverseMode == "7")
                    {
                        radioButton_ER_GoFront.Checked = true;
                        rb_ForwardBoth.Checked = true;
                    }
                    else if (reverseMode == "2" || reverseMode == "6")
                    {
                        // Both "2" and "6" load as move forward in the front direction, and
                        // FormtoConf writes such a selection back as "6".
                        radioButton_ER_GoFront.Checked = true;
                        rb_ForwardFront.Checked = true;
                    }
                    // For Timon and TimonHall the wireless checkbox cannot be changed; other types
                    // re-enable it.
                    cb_WirelessDis.Enabled = false;
                }
                else
                {
                    group_EmergencyReverse.Enabled = false;
                    cb_WirelessDis.Enabled = true;
                }
            }
            else
            {
                group_EmergencyReverse.Enabled = false;
                cb_WirelessDis.Enabled = true;
            }


            // Start time limiter
            eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 16);
            // Both timers are copied as stored text, without conversion.
            if (eConf != null)
            {
                textBox_TimeLimiter.Text = eConf.getValueString();
            }

            // Sleep timer
            eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 7);
            if (eConf != null)
            {
                textBox_SleepTimer.Text = eConf.getValueString();
            }


        }

        /// <summary>
        /// Sets sysCompatible to false when the file's wheel count or a fixing side differs from
        /// what the form showed, then applies the file's value. Example: form "1" and file "2" give
        /// false and show the second wheel panel.
        /// </summary>
        private void ConfToForm_ConfigData(DicoConf dConf, out bool sysCompatible)
        {
            sysCompatible = true;

            // Wheels count
            EntryConf eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 5, 2);
            if (eConf != null && comboBox_NumberWheels.Text != eConf.getValueString())
            {
                sysCompatible = false;
                comboBox_NumberWheels.Text = eConf.getValueString();
            }
            // A file holding "3" sets the combo box, the TextChanged handler empties it, and this
            // falls back to "1", so the Parse calls below always see "1" or "2".
            if (comboBox_NumberWheels.Text == "")
                comboBox_NumberWheels.Text = "1";

            // "0" means right and any other value means left, matching FormtoConf.
            if (ushort.Parse(comboBox_NumberWheels.Text) >= 1)
            {
                eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 5, 100);
                if (eConf != null)
                {
                    if (eConf.getValueString() == "0")
                    {
                        if(!radioButton_Wheel1Right.Checked)
                        {
                            sysCompatible = false;
                            radioButton_Wheel1Right.Checked = true; 
                        }
                    }
                    else
                    {
                        if (!radioButton_Wheel1Left.Checked)
                        {
                            sysCompatible = false;
                            radioButton_Wheel1Left.Checked = true;
                        }
                    }
                }
                eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 5, 103);
                if (eConf != null)
                {
                    // The stored 16-character serial is cut back to 12 characters; a shorter value
                    // throws here.
                    textBox_Wheel1SN.Text = eConf.getValueString().Substring(0, 12);
                }
       
            }

            if (ushort.Parse(comboBox_NumberWheels.Text) >= 2)
            {
                eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 5, 105);
                if (eConf != null)
                {
                    if (eConf.getValueString() == "0")
                    { 
                        if(!radioButton_Wheel2Right.Checked)
                        {
                            sysCompatible = false;
                            radioButton_Wheel2Right.Checked = true; 
                        }
                    }
                    else {
                        if(!radioButton_Wheel2Left.Checked)
                        {
                            sysCompatible = false;
                            radioButton_Wheel2Left.Checked = true; 
                        }
                    }
                }
                eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 5, 108);
                if (eConf != null)
                {
                    textBox_Wheel2SN.Text = eConf.getValueString().Substring(0, 12);
                }
            }

            eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 5, 5);
            if (eConf != null)
            {
                // The box serial goes into the hidden textBox_ezBoxSN.
                textBox_ezBoxSN.Text = eConf.getValueString().Substring(0, 12);
            }

            // Winreless is disabled
            eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 22);
            // Runs after the wheel count. Checking the box forces the count to "1" through
            // cb_WirelessDis_CheckStateChanged, so a file with two wheels and wireless disabled
            // ends up showing one wheel.
            if (eConf == null || eConf.getValueString() == "False")
            {
                cb_WirelessDis.Checked = false;
            }
            else
            {
                cb_WirelessDis.Checked = true;
            }
        }

        /// <summary>
        /// Identifies the box on the chosen port and shows its serial number, software version and
        /// the login stored in its user zone. On Yes, it then loads the box configuration into the
        /// form. A failure in either stage clears currentBoxSN, so a later Download skips the
        /// serial comparison.
        /// </summary>
        private void button_Connect_Click(object sender, EventArgs e)
        {
            SerialPort mySerialport = Connection();

            // Identification uses the E description. For software index 6 and up it is replaced by
            // F before the configuration is read, while index 5 keeps E.
            dicoStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ez_Config.Resources.DicoAll_E_ezC.ezDesc");
            DicoDesc myDicoDesc = new DicoDesc(dicoStream);

            ezBox myEzBox = new ezBox(myDicoDesc, false);

            try
            {
                currentBoxSN = myEzBox.SearchCommTypeBox(mySerialport);

                // Read configurationn (may be different from product default ;) ) 
                string uzone = "";
                // MajEntryConfig fills eConf from the box. Each half is padded to 8 so the second
                // one starts at offset 8, and the joined text is padded to 16 to compare with
                // UserConf. Example: "PROD" and "" give "PROD" plus twelve spaces, which equals
                // UserConf for login "PROD".
                EntryConf eConf = new EntryConf(new EntryDesc(ezDicoPeriph.e_CmdMSP,
                                                              254,
                                                              20,
                                                              8,
                                                              (EntryType)eEntryType.e_Array10bytes,
                                                              1));
                myEzBox.MajEntryConfig(eConf, mySerialport);
                uzone = eConf.getValueString();
                uzone = uzone.PadRight(8, ' ');

                eConf = new EntryConf(new EntryDesc(ezDicoPeriph.e_CmdMSP,
                                                    254,
                                                    21,
                                                    8,
                                                    (EntryType)eEntryType.e_Array10bytes,
                                                    1));
                myEzBox.MajEntryConfig(eConf, mySerialport);

                uzone += eConf.getValueString();
                uzone = uzone.PadRight(16, ' ');

                // A serial number shorter than 12 characters throws here and goes to the catch
                // below, which clears everything and shows the serial error.
                label_BoxSN.Text = currentBoxSN.Substring(0, 12);
                if (label_BoxSN.Text == String.Empty)
                {
                    lab_versionBox.Text = "";
                    lab_ProductConf.Text = "";
                    lab_ProductConf.Visible = false;
                    label4.Visible = false;
                }
                else
                {
                    // Adding '@' (code 64) turns the index into a letter: 6 gives 'F' and 7 gives
                    // 'G', so index 6 with sub-index 2 reads "F.2".
                    lab_versionBox.Text = ((char)(myEzBox.indiceSoft + '@')).ToString() + "."+ myEzBox.ssindiceSoft;
                    lab_ProductConf.Text = uzone;
                    lab_ProductConf.Visible = true;
                    label4.Visible = true;
                }

                // Change color if other config user
                if (uzone != this.UserConf)
                {
                    lab_ProductConf.ForeColor = Color.Red;
                }
                else
                {
                    lab_ProductConf.ForeColor = Color.Black;
                }
            }
            catch (Exception)
            {
                currentBoxSN = String.Empty;
                label_BoxSN.Text = String.Empty;
                lab_versionBox.Text = String.Empty;
                lab_ProductConf.Text = "";
                label4.Visible = false;
                MessageBox.Show(RM.GetString("Msg_SerialErrorText"));
                return;
            }

            Thread TPleaseWait = null;
            try
            {
                if (label_BoxSN.Text == String.Empty)
                {
                    MessageBox.Show(RM.GetString("Msg_NoBoxText"));
                }
                else
                {
                    // The configuration is read only if the user answers Yes. No keeps the form as
                    // it is, while the serial number stays recorded.
                    DialogResult result1 = MessageBox.Show(RM.GetString("Msg_BoxText"),
                                                           RM.GetString("Msg_BoxTitle"),
                                                           MessageBoxButtons.YesNo);
                    if (result1 == DialogResult.Yes)
                    {
                        bool sysCompatible;

                        TPleaseWait = new Thread(pleaseWait);
                        TPleaseWait.Start();
                        // Index 5 hides both emergency reverse groups, 6 shows only the basic one,
                        // and 7 and above show both.
                        if (myEzBox.indiceSoft == 5)
                        {
                            group_EmergencyReverse.Visible = false;
                            group_EmergencyReverse_Adv.Visible = false;
                        }
                        else if (myEzBox.indiceSoft == 6 )
                        {
                            group_EmergencyReverse.Visible = true;
                            group_EmergencyReverse_Adv.Visible = false;
                            dicoStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ez_Config.Resources.DicoAll_F_ezC.ezDesc");
                            myDicoDesc = new DicoDesc(dicoStream);
                        }
                        else if (myEzBox.indiceSoft >= 7)
                        {
                            group_EmergencyReverse.Visible = true;
                            group_EmergencyReverse_Adv.Visible = true;
                            dicoStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ez_Config.Resources.DicoAll_F_ezC.ezDesc");
                            myDicoDesc = new DicoDesc(dicoStream);
                        }
                        // Below index 5 the configuration is not read, the version error is shown
                        // and the serial number is forgotten.
                        if (myEzBox.indiceSoft >= 5)
                        {
                            mySerialport.Open();
                            // The port is opened only around the configuration read.
                            DicoConf dConf = myEzBox.getConfig(mySerialport, myDicoDesc);
                            mySerialport.Close();

                            ConfToForm_E(dConf, out sysCompatible);
                            TPleaseWait.Abort();
                            Activate();
                        }
                        else
                        {
                            TPleaseWait.Abort();
                            Activate();
                            MessageBox.Show(RM.GetString("Msg_InvalidVer"), "Version Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            currentBoxSN = String.Empty;
                            label_BoxSN.Text = String.Empty;
                        }

                    }
                }
            }
            catch (Exception)
            {
                // Also catches failures from getConfig and from ConfToForm_E parsing. The port is
                // closed and the box forgotten, as in the first catch.
                if (TPleaseWait != null)
                    TPleaseWait.Abort();
                mySerialport.Close();
                currentBoxSN = String.Empty;
                label_BoxSN.Text = String.Empty;
                lab_versionBox.Text = String.Empty;
                MessageBox.Show(RM.GetString("Msg_SerialErrorText"));
            }
        }

        /// <summary>
        /// Runs on its own thread and creates WaitForm there, so that thread's DoEvents keeps the
        /// window painted while the UI thread is busy with serial transfers. The loop has no exit:
        /// it ends only when the caller aborts the thread, after which the outer finally disposes
        /// the window.
        /// </summary>
        private void pleaseWait()
        {
            WaitForm WP = new WaitForm();
            try
            {
                // The window is shown and served only inside finally blocks, which Thread.Abort
                // waits for: under Mono an abort that lands in the window's own code hangs the
                // program. A modal loop would also leave every other form disabled.
                try { } finally { WP.Show(); }
                // A new thread does not take the UI culture the flag buttons set on the main
                // thread, so this text follows the default UI culture.
                WP.label_PleaseWait.Text = RM.GetString("label_PleaseWait");
                while(true)
                {
                    try { } finally { Application.DoEvents(); }
                    Thread.Sleep(50);
                }
            }
            finally
            {
                WP.Dispose();
            }
        }

        /// <summary>
        /// Keeps searching until a port is chosen or the user gives up. When exactly one USB port
        /// is found it is taken directly; zero or several ports open PortSelector. Confirming takes
        /// the selected name. Cancelling returns null unless the selector reports retryAsked, which
        /// starts another search.
        /// </summary>
        private SerialPort Connection()
        {
            bool retryAsked = true;
            string port = "";
            while (port == "" && retryAsked != false)
            {
                List<string> ListPort = ez_Wheel.Lib.Communication.ezSerialPort.ezPortSearcher.searchezUsbPort();

                int totalPort = ListPort.Count;
                if (totalPort == 1)
                {
                    port = ListPort.ElementAt(0);
                }
                else
                {
                    // Windows selection
                    PortSelector portSelector = new PortSelector(ListPort);
                    {
                        portSelector.ShowDialog(this);
                        if (portSelector.confirmed)
                            port = portSelector.SelectedPortName;
                        else
                        {
                            retryAsked = portSelector.retryAsked;
                            continue;
                        }
                    }
                }
            }

            if (port == "")
                return null;

            connectedPort = port;
            // connectedPort is recorded before ezBox.SafeInitPort builds the port object returned
            // to the caller.
            return ez_Wheel.ezComm.ezBox.SafeInitPort(port);

        }

        /// <summary>
        /// Keeps the combo box at "1", "2" or empty: any other text, typed or loaded, is cleared
        /// and every wheel panel hidden. Panels 3 and 4 stay hidden in all cases. Clearing raises
        /// the handler once more with "", which takes the same branch and stops there because the
        /// text no longer changes.
        /// </summary>
        private void comboBox_NumberWheels_TextChanged(object sender, EventArgs e)
        {
            switch (comboBox_NumberWheels.Text)
            {
                case "1":
                    panel_Wheel1.Show();
                    panel_Wheel3.Hide();
                    panel_Wheel2.Hide();
                    panel_Wheel4.Hide();
                    break;
                case "2":
                    panel_Wheel1.Show();
                    panel_Wheel3.Hide();
                    panel_Wheel2.Show();
                    panel_Wheel4.Hide();
                    break;
                default:
                    comboBox_NumberWheels.Text = "";
                    panel_Wheel1.Hide();
                    panel_Wheel3.Hide();
                    panel_Wheel2.Hide();
                    panel_Wheel4.Hide();
                    break;
            }
        }

        /// <summary>
        /// Either '.' or ',' becomes the first character of CurrentCulture's decimal separator, so
        /// double.TryParse in isValidForm and FormtoConf accepts the result. Example: with a French
        /// system culture, '.' becomes ','. Digits and backspace pass and every other key is
        /// dropped, so no sign can be typed.
        /// </summary>
        private void textBox_Frontkmh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
            }
            else
            {
                // allow backspace
                if (e.KeyChar == '\b')
                { }// allow 0-9           
                else if (Char.IsDigit(e.KeyChar) == true)
                { }// tous cas Interdits
                else
                  e.Handled = true;
            }
        }

        /// <summary>
        /// Also handles textBox_Workkmh.
        /// </summary>
        private void textBox_Reversekmh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
            }
            else
            {
                // allow backspace
                if (e.KeyChar == '\b')
                { }// allow 0-9           
                else if (Char.IsDigit(e.KeyChar) == true)
                { }// tous cas Interdits
                else
                  e.Handled = true;
            }
        }

        /// <summary>
        /// Only digits and backspace pass, so no minus sign or separator can be typed. The sleep
        /// timer and the wheel count use the same filter.
        /// </summary>
        private void textBox_TimeLimiter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allow backspace
            if (e.KeyChar == '\b')
            { }// allow 0-9           
            else if (Char.IsDigit(e.KeyChar) == true)
            { }// tous cas Interdits
            else
                e.Handled = true;
        }

        private void textBox_SleepTimer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allow backspace
            if (e.KeyChar == '\b')
            { }// allow 0-9           
            else if (Char.IsDigit(e.KeyChar) == true)
            { }// tous cas Interdits
            else
                e.Handled = true;
        }

        private void comboBox_NumberWheels_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allow backspace
            if (e.KeyChar == '\b')
            { }// allow 0-9           
            else if (Char.IsDigit(e.KeyChar) == true)
            { }// tous cas Interdits
            else
                e.Handled = true;
        }

        private void textBox_WheelDiameter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allow backspace
            if (e.KeyChar == '\b')
            { }// allow 0-9           
            else if (Char.IsDigit(e.KeyChar) == true)
            { }// tous cas Interdits
            else
                e.Handled = true;
        }

        /// <summary>
        /// Accepts hexadecimal characters and upper-cases letters; char.IsNumber also lets through
        /// other Unicode numeric characters. MaxLength 12 caps the length, and FormtoConf requires
        /// exactly 12 for a download. The three other serial handlers are identical.
        /// </summary>
        private void textBox_Wheel1SN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allow backspace
            if (e.KeyChar == '\b')
            { }// allow 0-9 and a-f
            else if (char.IsNumber(e.KeyChar) || (char.ToLower(e.KeyChar) >= 'a' && char.ToLower(e.KeyChar) <= 'f'))
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }// tous cas Interdits
            else
                e.Handled = true;
        }

        private void textBox_Wheel2SN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allow backspace
            if (e.KeyChar == '\b')
            { }// allow 0-9 and a-f
            else if (char.IsNumber(e.KeyChar) || (char.ToLower(e.KeyChar) >= 'a' && char.ToLower(e.KeyChar) <= 'f'))
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }// tous cas Interdits
            else
                e.Handled = true;
        }

        private void textBox_Wheel3SN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allow backspace
            if (e.KeyChar == '\b')
            { }// allow 0-9 and a-f
            else if (char.IsNumber(e.KeyChar) || (char.ToLower(e.KeyChar) >= 'a' && char.ToLower(e.KeyChar) <= 'f'))
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }// tous cas Interdits
            else
                e.Handled = true;
        }

        private void textBox_Wheel4SN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allow backspace
            if (e.KeyChar == '\b')
            { }// allow 0-9 and a-f
            else if (char.IsNumber(e.KeyChar) || (char.ToLower(e.KeyChar) >= 'a' && char.ToLower(e.KeyChar) <= 'f'))
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }// tous cas Interdits
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same port search as Connection.
        /// </summary>
        private ez_Wheel.Lib.Communication.ezSerialPort.SafeSerialPort SafeConnection()
        {
            bool retryAsked = true;
            string port = "";
            while (port == "" && retryAsked != false)
            {
                List<string> ListPort = ez_Wheel.Lib.Communication.ezSerialPort.ezPortSearcher.searchezUsbPort();

                int totalPort = ListPort.Count;
                if (totalPort == 1)
                {
                    port = ListPort.ElementAt(0);
                }
                else
                {
                    // Windows selection
                    PortSelector portSelector = new PortSelector(ListPort);
                    {
                        portSelector.ShowDialog(this);
                        if (portSelector.confirmed)
                            port = portSelector.SelectedPortName;
                        else
                        {
                            retryAsked = portSelector.retryAsked;
                            continue;
                        }
                    }
                }
            }

            if (port == "")
                return null;

            connectedPort = port;
            return ez_Wheel.ezComm.ezBox.SafeInitPort(port);
        }

        /// <summary>
        /// Closes spBox if it holds a port.
        /// </summary>
        private void Form_ezConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (spBox != null)
                spBox.Close();

        }

        private void tb_BoxCanal_E_MouseClick(object sender, MouseEventArgs e)
        {
            ((TextBox)sender).Enabled = true;
        }


        /// <summary>
        /// The work speed box is editable only while work mode is checked.
        /// </summary>
        private void cb_WorkMode_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_WorkMode.Checked) 
            {
                textBox_Workkmh.Enabled = true;
            }
            else
            {
                textBox_Workkmh.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the track bar value as whole seconds, for example 3 becomes "3 s".
        /// </summary>
        private void trackBar_Acceleration_ValueChanged(object sender, EventArgs e)
        {
            lab_accText.Text = trackBar_Acceleration.Value.ToString()+ " s";
        }

        private void cb_ControlReverse_CheckedChanged(object sender, EventArgs e)
        {
            AfficheTexte();
        }

        /// <summary>
        /// Writes a plain text report in four parts: box identity, user parameters, the two
        /// composite controls' own text, and wheels. The box serial is cut to 12 characters.
        /// Emergency reverse appears only when its group is enabled, the second wheel only when the
        /// count is "2", and a timer of "0" is written as "Not activated". Close is called both at
        /// the end of the try and in finally, and closing a StreamWriter twice is allowed.
        /// </summary>
        private void button_SaveToText_Click(object sender, EventArgs e)
        {
            if (isValidForm(true))
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;


                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {

                    StreamWriter file = new StreamWriter(saveFileDialog.FileName, false);

                    try
                    {
                        string myStringStream = "";

                        myStringStream += (" Box identity") + Environment.NewLine;
                        myStringStream += (" ************") + Environment.NewLine;
                        if (label_BoxSN.Text.Length > 12)
                        {
                            myStringStream += ("    Serial Number           : " + label_BoxSN.Text.Substring(0, 12)) + Environment.NewLine;
                        }
                        else
                        {
                            myStringStream += ("    Serial Number           : " + label_BoxSN.Text) + Environment.NewLine;
                        }
                        if (cb_WirelessDis.Checked)
                        {
                            // When wireless is not disabled, only a blank line follows the serial
                            // number.
                            myStringStream += "    Wireless communication  : Disabled";
                        }
                        myStringStream += Environment.NewLine ;

                        file.Write(myStringStream);
                        myStringStream = "";


                        myStringStream += (" User parameters ") + Environment.NewLine;
                        myStringStream += (" ****************") + Environment.NewLine;
                        myStringStream += ("    Maximum front speed     : " + textBox_Frontkmh.Text + " km/h") + Environment.NewLine;
                        myStringStream += ("    Maximum reverse speed   : " + textBox_Reversekmh.Text + " km/h") + Environment.NewLine;
                        myStringStream += ("    Acceleration duration   : " + (trackBar_Acceleration.Value).ToString() + " seconds") + Environment.NewLine;
                        if (radioButton_DecelMotorBrake.Checked) { myStringStream += ("    Deceleration mode       : Motor brake") + Environment.NewLine; }
                        else { myStringStream += ("    Deceleration mode       : Free wheel") + Environment.NewLine; }
                        if (radioButton_ChangeDirDecel.Checked) { myStringStream += ("    Change direction mode   : Deceleration") + Environment.NewLine; }
                        else { myStringStream += ("    Change direction mode   : Invertion") + Environment.NewLine; }

                        if (group_EmergencyReverse.Enabled)
                        {
                            if (radioButton_ER_FreeWheel.Checked) { myStringStream += ("    Emergency reverse mode  : Free Wheel") + Environment.NewLine; }
                            else if (radioButton_ER_MotorBrake.Checked) { myStringStream += ("    Emergency reverse mode  : Motor Brake") + Environment.NewLine; }
                            else if (radioButton_ER_GoFront.Checked) 
                            {
                                if (rb_ForwardBoth.Checked) { myStringStream += ("    Emergency reverse mode  : Move Forward in both directions") + Environment.NewLine; }
                                else { myStringStream += ("    Emergency reverse mode  : Move Forward in front direction") + Environment.NewLine; }
                            }
                        }

                        myStringStream += ("    Start time limiter      : ");
                        if (textBox_TimeLimiter.Text == "0") { myStringStream += "Not activated" + Environment.NewLine; }
                        else { myStringStream += textBox_TimeLimiter.Text + " seconds" + Environment.NewLine; }

                        myStringStream += ("    Sleep timer             : ");
                        if (textBox_SleepTimer.Text == "0") { myStringStream += "Not activated" + Environment.NewLine; }
                        else { myStringStream += textBox_SleepTimer.Text + " seconds" + Environment.NewLine; }
                        myStringStream += Environment.NewLine;

                        file.Write(myStringStream);
                        file.Write(actioConfig_Comp1.ToText());
                        file.Write(extButton_Comp1.ToText());
                        myStringStream = "";

                        myStringStream += (" Wheels Configuration ") + Environment.NewLine;
                        myStringStream += (" ********************") + Environment.NewLine;
                        myStringStream += ("    Wheel 1 Serial Number   : " + textBox_Wheel1SN.Text) + Environment.NewLine;
                        if (radioButton_Wheel1Left.Checked) { myStringStream += ("    Wheel 1 Fix side        : Left") + Environment.NewLine; }
                        else { myStringStream += ("    Wheel 1 Fix side        : Right") + Environment.NewLine; }

                        if (comboBox_NumberWheels.Text == "2")
                        {
                            myStringStream += ("    Wheel 2 Serial Number   : " + textBox_Wheel2SN.Text) + Environment.NewLine;
                            if (radioButton_Wheel2Left.Checked) { myStringStream += ("    Wheel 2 Fix side        : Left") + Environment.NewLine; }
                            else { myStringStream += ("    Wheel 2 Fix side        : Right") + Environment.NewLine; }
                        }
                        myStringStream += Environment.NewLine;

                        file.Write(myStringStream);

                        file.Close();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Unexpected error while writing file");
                    }
                    finally
                    {
                        file.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show(RM.GetString("Msg_SaveErrorText"));
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recolors the numeric fields as the user types and accepts empty ones.
        /// </summary>
        private void TextChanged_ValidateForm(object sender, EventArgs e)
        {
            isValidForm(true);
        }

        /// <summary>
        /// Disabled wireless forces a single wheel: setting "1" shows only panel 1, and the combo
        /// box stays locked until the box is unchecked.
        /// </summary>
        private void cb_WirelessDis_CheckStateChanged(object sender, EventArgs e)
        {
            if (cb_WirelessDis.Checked)
            { 
                comboBox_NumberWheels.Text = "1";
                comboBox_NumberWheels.Enabled = false;
            }
            else
            {
                comboBox_NumberWheels.Enabled = true;
            }
        }

        /// <summary>
        /// The advanced choice between front-only and both directions is available only with Move
        /// forward. Leaving Move forward resets it to the front direction, so FormtoConf writes "7"
        /// only while both buttons are set. This also fires when ConfToForm_userData_E clears the
        /// buttons.
        /// </summary>
        private void radioButton_ER_GoFront_CheckedChanged(object sender, EventArgs e)
        {
            group_EmergencyReverse_Adv.Enabled = radioButton_ER_GoFront.Checked;
            if (!group_EmergencyReverse_Adv.Enabled)
            {
                rb_ForwardFront.Checked = true;
            }
        }
    }
}
