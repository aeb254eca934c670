/*
 * Shows a marquee progress dialog while one camera connects, and on load waits a fixed timeout
 * that setCancelToken can cut short. A cancelled wait makes the load handler return with nothing
 * more done. A wait that runs out resets CameraManager's status and trying camera, warns the user,
 * raises updateCameraCheckboxEvent with this camera's uuid and false, then raises timerEvent, and
 * closes the form.
 */
using CameraCommunicationUtility.Logic;
using CameraCommunicationUtility.Properties;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CameraCommunicationUtility.View
{
    public partial class CameraProcessingForm : Form
    {
        public delegate void updateCameraCheckboxDelegate(string cameraUuid, Boolean checkState);
        public delegate void timerDelegate();

        public event updateCameraCheckboxDelegate updateCameraCheckboxEvent;
        public event timerDelegate timerEvent;

        private string cameraUuid;
        private CancellationTokenSource cancelTokenSource = new CancellationTokenSource();

        public CameraProcessingForm(string cameraUuid)
        {
            InitializeComponent();
            this.cameraUuid = cameraUuid;
        }

        /// <summary>
        /// As an async void handler on the UI thread, its code after the await resumes on the UI
        /// thread, so the message box and Close run there.
        /// </summary>
        private async void CameraProcessingForm_Load(object sender, EventArgs e)
        {
            Text = StringManager.getString(Resources.Common_ApplicationName);
            processingLabel.Text = StringManager.getString(Resources.CameraProcessing_CameraConnecting);
            processingProgressBar.MarqueeAnimationSpeed = Constants.CAMERA_PROCESSING_MARQUEE_SPEED;

            // The connected camera closes this dialog through setCancelToken before the timeout.
            try
            {
                await Task.Delay(Constants.CAMERA_PROCESSING_TIMEOUT_MILLISEC, cancelTokenSource.Token);
            }
            catch (TaskCanceledException)
            {
                return;
            }

            // Status goes back to None first, so a connected event that comes late is ignored.
            CameraManager instance = CameraManager.GetInstance();
            instance.updateCameraStatus(CameraStatus.None);
            instance.clearTryConnectingCamera();
            Program.showMessageBox(StringManager.getString(Resources.CameraProcessing_ConnectTimeout), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // Neither event is null-checked, so both need a subscriber before a timeout can occur.
            updateCameraCheckboxEvent(cameraUuid, false);
            timerEvent();
            Close();
        }

        /// <summary>
        /// This can be called even before the dialog loads: Task.Delay given an already cancelled
        /// token fails at once, so the handler leaves through the catch and the timeout path never
        /// runs.
        /// </summary>
        public void setCancelToken()
        {
            cancelTokenSource.Cancel();
        }
    }
}
