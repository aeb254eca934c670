/*
 * Tells the user the camera is ready and shows a note on power delivery; its texts come from
 * StringManager at load, not from the designer. Ticking the check box and pressing OK turns the
 * dialog off for later through JsonUtil.
 */
using CameraCommunicationUtility.Logic;
using CameraCommunicationUtility.Properties;
using System;
using System.Windows.Forms;

namespace CameraCommunicationUtility.View
{
    public partial class CameraReadyForm : Form
    {
        public CameraReadyForm()
        {
            InitializeComponent();
        }

        private void CameraReadyForm_Load(object sender, EventArgs e)
        {
            Text = StringManager.getString(Resources.Common_ApplicationName);
            cameraReadyLabel.Text = StringManager.getString(Resources.CameraReady_CameraReady);
            powerDeliveryLabel.Text = StringManager.getString(Resources.CameraReady_PowerDelivery);
            dontShowCheckBox.Text = StringManager.getString(Resources.Common_DontShowMessage);
            okButton.Text = StringManager.getString(Resources.Common_OK);
        }

        // OKボタン押下
        private void okButton_Click(object sender, EventArgs e)
        {
            // The box is read only here, so closing the window any other way saves nothing.
            if (dontShowCheckBox.Checked)
            {
                JsonUtil.setIsShowCameraReadyDialog(false);
            }
            Close();
        }
    }
}
