/*
 * Sends this window's camera actions to the shared CameraManager: pan, tilt, home, zoom, exposure,
 * auto-tracking and camera sound. On load, the labels get localized text, and the exposure list
 * and both toggle states are read from the manager so the controls start out matching the camera.
 * Each pan or tilt button sends one command per click and keeps repeating it from a timer while it
 * is held. Zoom sends a start command on press and ZoomStop on release. The detail dialog is shown
 * modally and kept in a field, so outside callers can ask whether it is open and close it.
 */
using CameraCommunicationUtility.Logic;
using CameraCommunicationUtility.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

namespace CameraCommunicationUtility.View
{
    public partial class CameraControlForm : Form
    {
        /// <summary>
        /// Obtained through CameraManager.GetInstance, so this form and any other user of that
        /// singleton drive the same camera connection.
        /// </summary>
        private CameraManager cameraManager;
        /// <summary>
        /// Non-null only while the modal detail dialog is open; isShowCameraInfoDialog and
        /// closeCameraInfoDialog rely on this.
        /// </summary>
        private CameraInfoForm cameraInfoForm;

        /// <summary>
        /// Local copy of the camera's auto-tracking setting; it is read once in Load and then
        /// flipped on each toggle click without being read back from the camera.
        /// </summary>
        private bool autoTrackingState;
        private bool beepState;

        private static Logger logger = Logger.GetInstance();

        // PT軸制御用タイマー
        private System.Timers.Timer tiltUpTimer;
        /// <summary>
        /// These timers are started on MouseDown and stopped on MouseUp, so each Elapsed tick
        /// repeats one move command while its button is held.
        /// </summary>
        private System.Timers.Timer tiltDownTimer;
        private System.Timers.Timer panLeftTimer;
        private System.Timers.Timer panRightTimer;

        public CameraControlForm()
        {
            InitializeComponent();

            this.cameraManager = CameraManager.GetInstance();

            // PT軸制御用タイマー
            tiltUpTimer = new System.Timers.Timer(Constants.PAN_TILT_TIMER_INTERVAL);
            // SynchronizingObject is not set, so System.Timers.Timer raises Elapsed on a
            // thread-pool thread, not the UI thread; these handlers only call controlPtz and touch
            // no controls. AutoReset keeps its default of true, so the command repeats every
            // PAN_TILT_TIMER_INTERVAL milliseconds until Stop.
            tiltUpTimer.Elapsed += (sender, e) => cameraManager.controlPtz(CameraPtzCommand.MoveUp);
            tiltDownTimer = new System.Timers.Timer(Constants.PAN_TILT_TIMER_INTERVAL);
            tiltDownTimer.Elapsed += (sender, e) => cameraManager.controlPtz(CameraPtzCommand.MoveDown);
            panLeftTimer = new System.Timers.Timer(Constants.PAN_TILT_TIMER_INTERVAL);
            panLeftTimer.Elapsed += (sender, e) => cameraManager.controlPtz(CameraPtzCommand.MoveLeft);
            panRightTimer = new System.Timers.Timer(Constants.PAN_TILT_TIMER_INTERVAL);
            panRightTimer.Elapsed += (sender, e) => cameraManager.controlPtz(CameraPtzCommand.MoveRight);
        }

        // Form初期化
        private void CameraControlForm_Load(object sender, EventArgs e)
        {
            // Form初期化
            this.Text = StringManager.getString(Resources.Common_ApplicationName);

            // label初期化
            zoomLabel.Text = StringManager.getString(Resources.CameraControl_Zoom);
            autoTrackingLabel.Text = StringManager.getString(Resources.CameraControl_AutoTracking);
            beepLabel.Text = StringManager.getString(Resources.CameraControl_Beep);
            exposureLabel.Text = StringManager.getString(Resources.CameraControl_Exposure);

            // button初期化
            detailButton.Text = StringManager.getString(Resources.CameraControl_DetailButton);
            closeButton.Text = StringManager.getString(Resources.CameraControl_CloseButton);

            // 露出ComboBox初期化
            foreach (string exposure in cameraManager.getAvailableExposureList())
            {
                // Adding items does not raise SelectedIndexChanged; only the selection below can
                // do that.
                exposureComboBox.Items.Add(exposure);
            }
            string currentExposure = cameraManager.getCurrentExposureValue();
            // If currentExposure is in the list, selecting it raises SelectedIndexChanged, which
            // sends that same value back through changeExposureValue during load. If it is not in
            // the list, the DropDownList is left with no selection.
            exposureComboBox.SelectedItem = currentExposure;

            // 自動追尾Toggle初期化
            autoTrackingState = cameraManager.getCurrentAutoTrackingState();
            // The image is chosen from the state just read, so the toggle picture and the state
            // field agree before the first click.
            if (autoTrackingState)
            {
                autoTrackPictureBox.Image = Resources.btn_toggle_on;
            }
            else
            {
                autoTrackPictureBox.Image = Resources.btn_toggle_off;
            }

            // カメラ音Toggle初期化
            beepState = cameraManager.getCurrentBeepState();
            if (beepState)
            {
                beepPictureBox.Image = Resources.btn_toggle_on;
            }
            else
            {
                beepPictureBox.Image = Resources.btn_toggle_off;
            }
        }

        // 上に移動するボタンを押されたら呼ばれる処理
        private void moveUpPictureBox_Click(object sender, EventArgs e)
        {
            // A single click sends one step; a held button also repeats the step through
            // tiltUpTimer, which MouseDown starts and MouseUp stops.
            cameraManager.controlPtz(CameraPtzCommand.MoveUp);
        }

        private void moveUpPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            moveUpPictureBox.Image = Resources.btn_ptz_up_pressed;
            // The first timed move comes one interval after the press, so a quick click sends only
            // the Click step.
            tiltUpTimer.Start();
        }

        private void moveUpPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            moveUpPictureBox.Image = Resources.btn_ptz_up_normal;
            // Stopping here is what ends the repeated moves; a MouseUp that never arrives leaves
            // the timer running.
            tiltUpTimer.Stop();
        }

        private void moveUpPictureBox_MouseEnter(object sender, EventArgs e)
        {
            // The hover image replaces the pressed image, so while the button is held the picture
            // can change without the timer stopping.
            moveUpPictureBox.Image = Resources.btn_ptz_up_selected;
        }

        private void moveUpPictureBox_MouseLeave(object sender, EventArgs e)
        {
            moveUpPictureBox.Image = Resources.btn_ptz_up_normal;
        }

        // 下に移動するボタンを押されたら呼ばれる処理
        private void moveDownPictureBox_Click(object sender, EventArgs e)
        {
            cameraManager.controlPtz(CameraPtzCommand.MoveDown);
        }

        private void moveDownPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            moveDownPictureBox.Image = Resources.btn_ptz_down_pressed;
            // Same press-and-hold pattern as the up button, using tiltDownTimer.
            tiltDownTimer.Start();
        }

        private void moveDownPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            moveDownPictureBox.Image = Resources.btn_ptz_down_normal;
            tiltDownTimer.Stop();
        }

        private void moveDownPictureBox_MouseEnter(object sender, EventArgs e)
        {
            moveDownPictureBox.Image = Resources.btn_ptz_down_selected;
        }

        private void moveDownPictureBox_MouseLeave(object sender, EventArgs e)
        {
            moveDownPictureBox.Image = Resources.btn_ptz_down_normal;
        }

        // 左に移動するボタンを押されたら呼ばれる処理
        private void moveLeftPictureBox_Click(object sender, EventArgs e)
        {
            cameraManager.controlPtz(CameraPtzCommand.MoveLeft);
        }

        private void moveLeftPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            moveLeftPictureBox.Image = Resources.btn_ptz_left_pressed;
            // Same press-and-hold pattern, using panLeftTimer for horizontal movement.
            panLeftTimer.Start();
        }

        private void moveLeftPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            moveLeftPictureBox.Image = Resources.btn_ptz_left_normal;
            panLeftTimer.Stop();
        }

        private void moveLeftPictureBox_MouseEnter(object sender, EventArgs e)
        {
            moveLeftPictureBox.Image = Resources.btn_ptz_left_selected;
        }

        private void moveLeftPictureBox_MouseLeave(object sender, EventArgs e)
        {
            moveLeftPictureBox.Image = Resources.btn_ptz_left_normal;
        }

        // 右に移動するボタンを押されたら呼ばれる処理
        private void moveRightPictureBox_Click(object sender, EventArgs e)
        {
            cameraManager.controlPtz(CameraPtzCommand.MoveRight);
        }

        private void moveRightPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            moveRightPictureBox.Image = Resources.btn_ptz_right_pressed;
            // Same press-and-hold pattern, using panRightTimer.
            panRightTimer.Start();
        }

        private void moveRightPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            moveRightPictureBox.Image = Resources.btn_ptz_right_normal;
            panRightTimer.Stop();
        }

        private void moveRightPictureBox_MouseEnter(object sender, EventArgs e)
        {
            moveRightPictureBox.Image = Resources.btn_ptz_right_selected;
        }

        private void moveRightPictureBox_MouseLeave(object sender, EventArgs e)
        {
            moveRightPictureBox.Image = Resources.btn_ptz_right_normal;
        }

        // ホーム位置に移動するボタンを押されたら呼ばれる処理
        private void moveHomePictureBox_Click(object sender, EventArgs e)
        {
            // Home has no timer: only the click sends MoveHome, and the mouse handlers below just
            // swap images.
            cameraManager.controlPtz(CameraPtzCommand.MoveHome);
        }

        private void moveHomePictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            moveHomePictureBox.Image = Resources.btn_ptz_home_pressed;
        }

        private void moveHomePictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            moveHomePictureBox.Image = Resources.btn_ptz_home_normal;
        }

        private void moveHomePictureBox_MouseEnter(object sender, EventArgs e)
        {
            moveHomePictureBox.Image = Resources.btn_ptz_home_selected;
        }

        private void moveHomePictureBox_MouseLeave(object sender, EventArgs e)
        {
            moveHomePictureBox.Image = Resources.btn_ptz_home_normal;
        }

        // 拡大ボタンを押されたら呼ばれる処理
        private void zoomInPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            zoomInPictureBox.Image = Resources.btn_ptz_tele_pressed;
            // Zoom uses no timer and has no Click handler. One ZoomIn starts the motion, and the
            // ZoomStop sent on MouseUp ends it.
            cameraManager.controlPtz(CameraPtzCommand.ZoomIn);
        }

        private void zoomInPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            zoomInPictureBox.Image = Resources.btn_ptz_tele_normal;
            // Both zoom buttons share this ZoomStop, so the release of either one halts zooming in
            // either direction.
            cameraManager.controlPtz(CameraPtzCommand.ZoomStop);
        }

        private void zoomInPictureBox_MouseEnter(object sender, EventArgs e)
        {
            zoomInPictureBox.Image = Resources.btn_ptz_tele_selected;
        }

        private void zoomInPictureBox_MouseLeave(object sender, EventArgs e)
        {
            zoomInPictureBox.Image = Resources.btn_ptz_tele_normal;
        }

        // 縮小ボタンを押されたら呼ばれる処理
        private void zoomOutPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            zoomOutPictureBox.Image = Resources.btn_ptz_wide_pressed;
            cameraManager.controlPtz(CameraPtzCommand.ZoomOut);
        }

        private void zoomOutPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            zoomOutPictureBox.Image = Resources.btn_ptz_wide_normal;
            cameraManager.controlPtz(CameraPtzCommand.ZoomStop);
        }

        private void zoomOutPictureBox_MouseEnter(object sender, EventArgs e)
        {
            zoomOutPictureBox.Image = Resources.btn_ptz_wide_selected;
        }

        private void zoomOutPictureBox_MouseLeave(object sender, EventArgs e)
        {
            zoomOutPictureBox.Image = Resources.btn_ptz_wide_normal;
        }

        // 露出設定値ComboBox変更時に呼ばれる処理
        private void exposureComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With the DropDownList style, Text is the selected item's string, e.g. the exposure
            // value chosen from the list filled in Load.
            string exposure = this.exposureComboBox.Text;
            cameraManager.changeExposureValue(exposure);
        }

        // 閉じるボタンを押されたら呼ばれる処理
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 詳細ボタンを押されたら呼ばれる処理
        private void detailButton_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the field stays non-null for the whole
            // time the dialog is open.
            this.cameraInfoForm = new CameraInfoForm();
            this.cameraInfoForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            // Setting the field to null afterwards makes isShowCameraInfoDialog report false
            // again.
            this.cameraInfoForm.Dispose();
            this.cameraInfoForm = null;
        }

        // 自動追尾Toggle変更時に呼ばれる処理
        private void autoTrackPictureBox_Click(object sender, EventArgs e)
        {
            // The new setting is sent to the camera first, and then the image and local flag are
            // flipped to match; e.g. false becomes changeAutoTrackingState(true), the on image and
            // true.
            if (this.autoTrackingState == false)
            {
                // Toggle ON
                cameraManager.changeAutoTrackingState(true);
                autoTrackPictureBox.Image = Resources.btn_toggle_on;
                this.autoTrackingState = true;
            } else
            {
                // Toggle OFF
                cameraManager.changeAutoTrackingState(false);
                autoTrackPictureBox.Image = Resources.btn_toggle_off;
                this.autoTrackingState = false;
            }
        }

        // カメラ音Toggle変更時に呼ばれる処理
        private void beepPictureBox_Click(object sender, EventArgs e)
        {
            // Same toggle logic as auto-tracking: the inverse of beepState goes to the camera,
            // then the image and flag follow.
            if (this.beepState == false)
            {
                // Toggle ON
                cameraManager.changeBeepState(true);
                beepPictureBox.Image = Resources.btn_toggle_on;
                this.beepState = true;
            }
            else
            {
                // Toggle OFF
                cameraManager.changeBeepState(false);
                beepPictureBox.Image = Resources.btn_toggle_off;
                this.beepState = false;
            }
        }

        public bool isShowCameraInfoDialog()
        {
            bool ret = false;

            // Returns true only between the dialog's creation and its disposal in
            // detailButton_Click.
            if (this.cameraInfoForm != null)
            {
                ret = true;
            }

            return ret;
        }

        public void closeCameraInfoDialog()
        {
            // Requires the dialog to be open; call isShowCameraInfoDialog first, since with a null
            // field this throws NullReferenceException. Closing makes ShowDialog return in
            // detailButton_Click, which then disposes the dialog and clears the field.
            this.cameraInfoForm.Close();
        }
    }
}
