/*
 * Shows the server mode as three radio buttons plus a port box. OK accepts only a port from 1 to
 * 65535, then writes tcpPortNumber and tcpState and closes with OK; a refused port leaves both
 * fields unchanged.
 */
using System;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Chooses how the network (HTTP) server listens: "off", "localhost" or "any" address, and its
    /// port.
    /// </summary>
    public partial class FormEditTcpState : Form
    {
        public Form MyParentForm;
        public string tcpState;
        public int tcpPortNumber;

        public FormEditTcpState(string tcpState, int tcpPortNumber)
        {
            InitializeComponent();
            this.tcpState = tcpState;
            this.tcpPortNumber = tcpPortNumber;
            // Any state other than "off" or "localhost" selects "any".
            if (tcpState == "off") radioButtonOff.Checked = true;
            else if (tcpState == "localhost") radioButtonLocalhost.Checked = true;
            else radioButtonAny.Checked = true;
            textBoxPort.Text = tcpPortNumber.ToString();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            int port;
            // On bad input the method returns and the dialog stays open.
            if (!DialogInput.TryGetInt(textBoxPort, errorProvider1, 1, 65535, out port)) return;
            tcpPortNumber = port;
            if (radioButtonOff.Checked) tcpState = "off";
            else if (radioButtonLocalhost.Checked) tcpState = "localhost";
            else tcpState = "any";
            DialogResult = DialogResult.OK;
        }
    }
}
