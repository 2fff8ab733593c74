using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ez_Config
{
    public partial class PortSelector : Form
    {
        public bool confirmed = false;
        public bool retryAsked = false;
        public string SelectedPortName = String.Empty;

        public PortSelector(List<string> ports)
        {
            InitializeComponent();
            listBox_Ports.Items.AddRange(ports.ToArray());
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            confirmed = listBox_Ports.SelectedItem != null;
            if (confirmed)
                SelectedPortName = listBox_Ports.SelectedItem.ToString();
            Close();
        }

        private void button_Retry_Click(object sender, EventArgs e)
        {
            retryAsked = true;
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
