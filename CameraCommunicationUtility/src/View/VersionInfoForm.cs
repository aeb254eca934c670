/*
 * Shows the application name and the version of the running assembly, with localized texts filled
 * in at load, and closes on OK.
 */
using CameraCommunicationUtility.Logic;
using CameraCommunicationUtility.Properties;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace CameraCommunicationUtility.View
{
    public partial class VersionInfoForm : Form
    {
        public VersionInfoForm()
        {
            InitializeComponent();
        }

        private void VersionInfoForm_Load(object sender, EventArgs e)
        {
            Text = StringManager.getString(Resources.VersionInfo_Title);
            okButton.Text = StringManager.getString(Resources.Common_OK);
            applicationNameLabel.Text = StringManager.getString(Resources.Common_ApplicationName);
            versionLabel.Text = StringManager.getString(Resources.VersionInfo_Version) + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
        }

        // OKボタン押下
        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
