using System;
using System.Reflection;
using System.Windows.Forms;

using ez_Wheel.ezComm;
using ez_Wheel.ezDico;

namespace App_ezConfigS160.Composants
{
    /// <summary>
    /// The external button of the box, entry 8,20: a push button (False) or an On/Off bistable
    /// button (True).
    /// </summary>
    public partial class ExtButton_Comp : UserControl
    {
        public ExtButton_Comp()
        {
            InitializeComponent();
        }

        public bool isValid()
        {
            return radioButton_PushButton.Checked || radioButton_OnOffButton.Checked;
        }

        public void RefreshControl(DicoConf dConf)
        {
            EntryConf eConf = dConf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 20);
            if (eConf != null)
            {
                if (eConf.getValueString() == "True")
                    radioButton_OnOffButton.Checked = true;
                else
                    radioButton_PushButton.Checked = true;
            }
        }

        public DicoConf ToDicoConf()
        {
            DicoDesc dDesc = new DicoDesc(Assembly.GetExecutingAssembly().GetManifestResourceStream("ez_Config.Resources.DicoAll_F_ezC.ezDesc"));
            EntryConf newConf = new EntryConf(dDesc.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 20));
            newConf.setValueString(radioButton_OnOffButton.Checked.ToString());

            DicoConf dConf = new DicoConf();
            dConf.addEntryConf(newConf);
            return dConf;
        }

        public string ToText()
        {
            string myStringStream = "";
            myStringStream += (" External button") + Environment.NewLine;
            myStringStream += (" ***************") + Environment.NewLine;
            if (radioButton_OnOffButton.Checked) { myStringStream += ("    External button type    : On/Off bistable button") + Environment.NewLine; }
            else { myStringStream += ("    External button type    : Push button") + Environment.NewLine; }
            myStringStream += Environment.NewLine;
            return myStringStream;
        }
    }
}
