/*
 * Edits three application settings, Port1Tel, SMSGateFolder and SMSGatePort, kept in the
 * executable's configuration file. The constructor fills the fields through ClientMain.SMSSetting;
 * Save passes them to the static SaveSettings, which can also be called without the form and
 * returns null on success or a message.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using zennoNo.Common.StringHelper;

namespace zennoNo.App.SMSForm
{
    /// <summary>
    /// 服务配置：本机号码（Port1Tel）和短信设备的文件夹、端口，存在程序的配置文件中
    /// </summary>
    public partial class SMSConfig : Form
    {
        private ClientMain cClientMain;

        public SMSConfig(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
            InitializeComponent();
            txtPort1Tel.Text = ClientMain.SMSSetting("Port1Tel");
            txtSMSGateFolder.Text = ClientMain.SMSSetting("SMSGateFolder");
            // If the stored port is not one of the list items, IndexOf gives -1 and Math.Max
            // clamps it to 0, selecting "1".
            dropSMSGatePort.SelectedIndex = Math.Max(0, dropSMSGatePort.Items.IndexOf(ClientMain.SMSSetting("SMSGatePort")));
        }

        /// <summary>
        /// 保存设置，成功时返回null，否则返回提示
        /// </summary>
        public static string SaveSettings(string port1Tel, string folder, string port)
        {
            // Only the folder is required; the phone number may be empty.
            if (Validator.IsEmpty(folder))
            {
                return "设备文件夹不能为空！";
            }
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            string[,] values = { { "Port1Tel", port1Tel.Trim() }, { "SMSGateFolder", folder.Trim() }, { "SMSGatePort", port } };
            for (int i = 0; i < values.GetLength(0); i++)
            {
                // Missing keys are added and existing ones overwritten, so the first save creates
                // the entries.
                if (config.AppSettings.Settings[values[i, 0]] == null)
                {
                    config.AppSettings.Settings.Add(values[i, 0], values[i, 1]);
                }
                else
                {
                    config.AppSettings.Settings[values[i, 0]].Value = values[i, 1];
                }
            }
            config.Save(ConfigurationSaveMode.Modified);
            // Refreshing the section lets later AppSettings reads see the new values without
            // restarting.
            ConfigurationManager.RefreshSection("appSettings");
            return null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string msg = SaveSettings(txtPort1Tel.Text, txtSMSGateFolder.Text, dropSMSGatePort.Text);
            // One message box serves for error and success; on error the form stays open for
            // correction.
            MessageBox.Show(msg ?? "设置已保存！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (msg == null)
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
