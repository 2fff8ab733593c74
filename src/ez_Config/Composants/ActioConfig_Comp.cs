using System;
using System.Reflection;
using System.Windows.Forms;

using ez_Config;
using ez_Wheel.ezComm;
using ez_Wheel.ezDico;

namespace App_ezConfigS160.Composants
{
    /// <summary>
    /// The control type of the box, entry 8,2, with the codes of Form_ezConfig.RemoteType.
    /// </summary>
    public partial class ActioConfig_Comp : UserControl
    {
        public ActioConfig_Comp()
        {
            InitializeComponent();
            comboBox_ControlType.Items.AddRange(Enum.GetNames(typeof(Form_ezConfig.RemoteType)));
            comboBox_ControlType.SelectedItem = Form_ezConfig.RemoteType.Box.ToString();
        }

        private Form_ezConfig.RemoteType SelectedType
        {
            get { return (Form_ezConfig.RemoteType)Enum.Parse(typeof(Form_ezConfig.RemoteType), (string)comboBox_ControlType.SelectedItem); }
        }

        public void RefreshControl(DicoConf dConf)
        {
            EntryConf eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 2);
            int code;
            if (eConf != null && int.TryParse(eConf.getValueString(), out code) && Enum.IsDefined(typeof(Form_ezConfig.RemoteType), code))
            {
                comboBox_ControlType.SelectedItem = ((Form_ezConfig.RemoteType)code).ToString();
            }
        }

        public DicoConf ToDicoConf()
        {
            DicoDesc dDesc = new DicoDesc(Assembly.GetExecutingAssembly().GetManifestResourceStream("ez_Config.Resources.DicoAll_F_ezC.ezDesc"));
            EntryConf newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 2));
            newConf.setValueString(((int)SelectedType).ToString());

            DicoConf dConf = new DicoConf();
            dConf.addEntryConf(newConf);
            return dConf;
        }

        public string ToText()
        {
            string myStringStream = "";
            myStringStream += (" Control parameters") + Environment.NewLine;
            myStringStream += (" ******************") + Environment.NewLine;
            myStringStream += ("    Control type            : " + SelectedType.ToString()) + Environment.NewLine;
            myStringStream += Environment.NewLine;
            return myStringStream;
        }
    }
}
