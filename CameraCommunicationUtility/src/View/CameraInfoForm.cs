/*
 * Shows details of the camera that the CameraManager singleton reports as currently connecting.
 * The Load handler replaces the designer's placeholder texts with localized captions followed by
 * that camera's values, and OK closes the form.
 */
using CameraCommunicationUtility.Logic;
using CameraCommunicationUtility.Properties;
using System;
using System.Windows.Forms;

namespace CameraCommunicationUtility.View
{
    public partial class CameraInfoForm : Form
    {
        public CameraInfoForm()
        {
            InitializeComponent();
        }

        private void CameraInfoForm_Load(object sender, EventArgs e)
        {
            // The camera shown is fetched from the manager here rather than passed in, so one must
            // be connected before this form loads.
            CameraItem cameraItem = CameraManager.GetInstance().getCurrentConnectingCamera();

            Text = StringManager.getString(Resources.CameraInfo_Title);
            okButton.Text = StringManager.getString(Resources.Common_OK);

            // Each label text is the localized caption, one space, then the field, e.g. the
            // manufacturer caption + " " + makerName.
            manufactereNameLabel.Text = StringManager.getString(Resources.CameraInfo_Manufacturer) + " " + cameraItem.cameraInfo.makerName;
            productNameLabel.Text = StringManager.getString(Resources.CameraInfo_ProductName) + " " + cameraItem.cameraInfo.modelName;
            serialNumberLabel.Text = StringManager.getString(Resources.CameraInfo_SerialNumber) + " " + cameraItem.cameraInfo.serialNumber;
            firmwareVersionLabel.Text = StringManager.getString(Resources.CameraInfo_FirmwareVersion) + " " + cameraItem.cameraInfo.firmwareVersion;
            nickNameLabel.Text = StringManager.getString(Resources.CameraInfo_Nickname) + " " + cameraItem.cameraInfo.nickName;
        }

        // OKボタン押下
        private void okButton_Click(object sender, EventArgs e)
        {
            // Closing ends the caller's ShowDialog.
            Close();
        }
    }
}
