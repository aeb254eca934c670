/*
 * Asks for the ID and password of one camera, prefilled from what JsonUtil keeps for its uuid, and
 * attempts the connection itself when Connect is pressed. On failure it warns the user, clears
 * CameraManager's trying camera and stays open for another attempt. Cancel only sets DialogResult
 * to Cancel.
 */
using CameraCommunicationUtility.Logic;
using CameraCommunicationUtility.Properties;
using System;
using System.Windows.Forms;

namespace CameraCommunicationUtility.View
{
    public partial class DigestAuthenticationForm : Form
    {
        /// <summary>
        /// This is the caller's object, held by reference: the typed ID and password are written
        /// into it before connecting, so they stay there even when the connection fails.
        /// </summary>
        private CameraInfo cameraInfo;

        public DigestAuthenticationForm(CameraInfo cameraInfo)
        {
            InitializeComponent();
            this.cameraInfo = cameraInfo;
        }

        private void DigestAuthenticationForm_Load(object sender, EventArgs e)
        {
            Text = StringManager.getString(Resources.Authentication_Title);
            confirmationMessageLabel.Text = StringManager.getString(Resources.Authentication_ConfirmationMessage);
            idLabel.Text = StringManager.getString(Resources.Authentication_Id);
            passwordLabel.Text = StringManager.getString(Resources.Authentication_Password);
            saveLabel.Text = StringManager.getString(Resources.Authentication_SaveLabel);
            connectButton.Text = StringManager.getString(Resources.Authentication_ConnectButton);
            cancelButton.Text = StringManager.getString(Resources.Common_Cancel);

            // A camera signed in before is filled in from the setting file; a new one gets empty boxes.
            (idTextBox.Text, passwordTextBox.Text) = JsonUtil.getIdAndPassword(cameraInfo.uuid);
        }

        // 接続ボタン押下
        private void connectButton_Click(object sender, EventArgs e)
        {
            // If either box is empty, the handler stops here with a warning, and the camera status
            // and the credentials in cameraInfo are left unchanged.
            if (idTextBox.Text == "" || passwordTextBox.Text == "")
            {
                Program.showMessageBox(StringManager.getString(Resources.Authentication_EmptyIdOrPassword), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The credentials are kept in the camera info, which is saved once the camera is connected.
            cameraInfo.digestId = idTextBox.Text;
            cameraInfo.digestPassword = passwordTextBox.Text;
            CameraManager instance = CameraManager.GetInstance();
            instance.updateCameraStatus(CameraStatus.ConnectProcessing);
            // connectCamera receives the typed values both inside cameraInfo and as its two
            // separate arguments.
            if (instance.connectCamera(cameraInfo, cameraInfo.digestId, cameraInfo.digestPassword))
            {
                // Setting DialogResult on a form shown with ShowDialog closes it, so the caller
                // sees OK only after connectCamera returned true.
                DialogResult = DialogResult.OK;
            }
            else
            {
                Program.showMessageBox(StringManager.getString(Resources.Authentication_Failure), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                instance.clearTryConnectingCamera();
            }
        }

        // キャンセルボタン押下
        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
