/*
 * One row of the camera list, bound to a single CameraInfo, whose toggle image starts a connect or
 * disconnect. It subscribes to CameraManager events on Load, drops them on Dispose, and acts only
 * on events whose uuid matches its own camera. A connect goes through the authentication dialog
 * and then a processing dialog, which the manager's connect event closes. The host form is driven
 * through the control's own events to stop or restart its timer, come to the front, or change
 * top-most state. cameraConnectToggle holds the state the user last asked for and is reset on
 * cancel, refusal or disconnect.
 */
using CameraCommunicationUtility.Logic;
using CameraCommunicationUtility.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CameraCommunicationUtility.View
{
    public partial class CameraListComponent : UserControl
    {
        public delegate void stopTimerDelegate();
        public delegate void restartTimerDelegate();
        public delegate void showCameraListFormDelegate();
        public delegate void setConnectedFlagDelegate(bool flag);
        public delegate void setTopMostFalgDelegate(bool topMostFlag);

        /// <summary>
        /// These events are raised without null checks, so the host subscribes to each before the
        /// control can raise it.
        /// </summary>
        public event stopTimerDelegate stopTimerEvent;
        public event restartTimerDelegate restartTimerEvent;
        public event setConnectedFlagDelegate setConnectedFlagEvent;
        public event showCameraListFormDelegate showCameraListFormEvent;
        public event setTopMostFalgDelegate setTopMostFalgEvent;

        private static readonly Logger logger = Logger.GetInstance();
        /// <summary>
        /// Its uuid filters every manager event this row receives.
        /// </summary>
        private CameraInfo cameraInfo;
        /// <summary>
        /// Set only while the camera control dialog from settingButton_Click is open, so
        /// delegateCloseCameraDialog can close it.
        /// </summary>
        private CameraControlForm cameraControlForm;
        /// <summary>
        /// Static, so one processing dialog is shared by all rows; showAuthenticationDialog sets it
        /// and delegateCameraConnect closes it.
        /// </summary>
        private static CameraProcessingForm processingForm = null;

        //接続状態を保持する変数
        private Boolean cameraConnectToggle;

        public CameraListComponent(CameraInfo cameraInfo)
        {
            InitializeComponent();
            this.cameraInfo = cameraInfo;

            // カメラステータスイベントリスナ登録
            CameraManager instance = CameraManager.GetInstance();
            // Removing with new delegate instances works because delegate equality compares target
            // and method, matching the ones added in Load.
            this.Disposed += new EventHandler((sender, args) => {
                instance.cameraConnectEvent -= new CameraManager.cameraConnectDelegate(delegateCameraConnect);
                instance.cameraDisconnectEvent -= new CameraManager.cameraDisconnectDelegate(delegateCameraDisconnect);
                instance.batteryLevelChangeEvent -= new CameraManager.batteryLevelChangeDelegate(delegateUpdateBatteryLevelIcon);
                instance.showMessageBoxEvent -= new CameraManager.showMessageBoxDelegate(delegateShowMessage);
                instance.closeCameraDialogEvent -= new CameraManager.closeCameraDialogDelegate(delegateCloseCameraDialog);
            });
        }


        // コントロール描画直後イベントハンドラ
        private void CameraListComponent_Load(object sender, EventArgs e)
        {
            // The designer's placeholder texts are replaced here with localized and camera values.
            this.settingButton.Text = StringManager.getString(Resources.CameraListComponent_SettingButton);
            cameraProductNameLabel.Text = cameraInfo.modelName;
            cameraNicknameLabel.Text = cameraInfo.nickName;

            // カメラステータスイベントリスナ登録
            CameraManager instance = CameraManager.GetInstance();
            // Subscribing on Load means events only reach rows that have been shown.
            instance.cameraConnectEvent += new CameraManager.cameraConnectDelegate(delegateCameraConnect);
            instance.cameraDisconnectEvent += new CameraManager.cameraDisconnectDelegate(delegateCameraDisconnect);
            instance.batteryLevelChangeEvent += new CameraManager.batteryLevelChangeDelegate(delegateUpdateBatteryLevelIcon);
            instance.showMessageBoxEvent += new CameraManager.showMessageBoxDelegate(delegateShowMessage);
            instance.closeCameraDialogEvent += new CameraManager.closeCameraDialogDelegate(delegateCloseCameraDialog);
        }

        public void delegateShowMessage(string cameraUuid, string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Messages for other cameras are ignored.
            if (cameraUuid == this.cameraInfo.uuid)
            {
                // Invoke runs on the UI thread and blocks the caller until the message box is
                // dismissed; the host is shown and made top-most only while it is up.
                this.Invoke(new MethodInvoker(() => {
                    showCameraListFormEvent();
                    setTopMostFalgEvent(true);
                    Program.showMessageBox(message, buttons, icon);
                    setTopMostFalgEvent(false);
                }));
            }
        }

        public void delegateCloseCameraDialog(string cameraUuid)
        {
            // Closes the camera info dialog first, then the control form; each Invoke completes
            // before the next starts.
            if (cameraUuid == this.cameraInfo.uuid && cameraControlForm != null) {
                if (cameraControlForm.isShowCameraInfoDialog())
                {
                    this.Invoke(new MethodInvoker(() => {
                        cameraControlForm.closeCameraInfoDialog();
                    }));
                }
                this.Invoke(new MethodInvoker(() => {
                    cameraControlForm.Close();
                }));
            }
        }

        // 認証ダイアログの表示
        private void showAuthenticationDialog()
        {
            // Tells the host a connect attempt is under way before the modal dialog opens.
            setConnectedFlagEvent(true);

            DigestAuthenticationForm form = new DigestAuthenticationForm(cameraInfo);
            //認証情報入力ダイアログ表示
            DialogResult result = form.ShowDialog();
            // 認証情報入力ダイアログ非表示
            form.Dispose();

            // On OK, a processing dialog for this camera waits for the connection; its checkbox
            // and timer events are unhooked when it closes. ShowDialog blocks until
            // delegateCameraConnect or the dialog itself closes it.
            if (result == DialogResult.OK) {
                processingForm = new CameraProcessingForm(cameraInfo.uuid);
                processingForm.updateCameraCheckboxEvent += new CameraProcessingForm.updateCameraCheckboxDelegate(delegateUpdateCameraCheckbox);
                processingForm.timerEvent += new CameraProcessingForm.timerDelegate(delegateRestartTimer);

                // 作成完了ダイアログイベント解除
                processingForm.FormClosed += new FormClosedEventHandler((sender, args) => {
                    processingForm.updateCameraCheckboxEvent -= new CameraProcessingForm.updateCameraCheckboxDelegate(delegateUpdateCameraCheckbox);
                    processingForm.timerEvent -= new CameraProcessingForm.timerDelegate(delegateRestartTimer);
                });
                processingForm.ShowDialog();
                processingForm.Dispose();

            } else if (result == DialogResult.Cancel) {
                // On Cancel the row returns to unconnected, the manager status to None, and the
                // host timer resumes; other results do nothing.
                cameraConnectToggle = false;
                CameraManager.GetInstance().updateCameraStatus(CameraStatus.None);
                restartTimerEvent();
            }
        }

        // チェックボックス更新イベント時の処理
        public void delegateUpdateCameraCheckbox(string cameraUuid, Boolean checkState)
        {
            // Lets the processing dialog set this row's toggle state, ignoring other cameras.
            if(cameraUuid == cameraInfo.uuid) cameraConnectToggle = checkState;
        }

        public void delegateRestartTimer()
        {
            // Forwards the processing dialog's timer request to the host.
            restartTimerEvent();
        }

        // 接続時のUI取得
        public void updateCameraConnectingUI()
        {
            // Shows the toggle as on and reveals the battery icon, set from the manager's current
            // level, and the setting button.
            cameraTogglePictureBox.Image = Resources.btn_toggle_on;

            CameraBatteryLevel batteryLevel = CameraManager.GetInstance().getCurrentBatteryLevel();
            // バッテリー状態アイコン取得&画面UI更新
            delegateUpdateBatteryLevelIcon(batteryLevel);
            batteryStatusPictureBox.Visible = true;
            settingButton.Visible = true;
        }

        // 切断時のUI取得
        public void updateCameraDisconnectingUI()
        {
            cameraTogglePictureBox.Image = Resources.btn_toggle_off;
            batteryStatusPictureBox.Visible = false;
            settingButton.Visible = false;
            // Clearing the flag makes the next toggle click attempt a connect.
            this.cameraConnectToggle = false;
        }

        public void setCameraConnectionCheckd(bool isCheckd)
        {
            // Lets the host set the toggle state from outside.
            this.cameraConnectToggle = isCheckd;
        }

        // カメラ接続イベントリスナ
        public void delegateCameraConnect(string cameraUuid)
        {
            if (cameraUuid == cameraInfo.uuid)
            {
                // The processing dialog is cancelled and closed first, so
                // showAuthenticationDialog's ShowDialog returns.
                this.Invoke(new MethodInvoker(() =>
                {
                    processingForm.setCancelToken();
                    processingForm.Close();
                }));
                this.Invoke(new MethodInvoker(() => {
                    changeCameraConnectingUI(true);
                }));
                // カメラ準備完了ダイアログが表示可能な時
                if (JsonUtil.getIsShowCameraReadyDialog())
                {
                    CameraReadyForm cameraReadyForm = new CameraReadyForm();
                    this.Invoke(new MethodInvoker(() => {
                        // The ready dialog is modal inside Invoke, so restartTimerEvent below runs
                        // only after the user dismisses it.
                        cameraReadyForm.ShowDialog();
                        cameraReadyForm.Dispose();
                    }));
                }

                restartTimerEvent();
            }
        }

        // カメラ切断イベントリスナ
        public void delegateCameraDisconnect(string cameraUuid)
        {
            if (cameraUuid == cameraInfo.uuid)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    changeCameraConnectingUI(false);
                }));
                CameraManager instance = CameraManager.GetInstance();
                // During a camera switch the status stays ChangeProcessing and the timer stays
                // stopped, because a new connection follows; otherwise status resets to None and
                // the timer resumes.
                if (instance.getCameraStatus() != CameraStatus.ChangeProcessing)
                {
                    instance.updateCameraStatus(CameraStatus.None);
                    restartTimerEvent();
                }
            }
        }

        // カメラ状態検知イベントハンドラ
        // 接続/切断でアイコン変更
        private void changeCameraConnectingUI(bool isCameraConnecting)
        {
            // true takes the connected layout, false the disconnected one.
            if (isCameraConnecting)
            {
                updateCameraConnectingUI();
            }
            else
            {
                updateCameraDisconnectingUI();
            }
        }

        // カメラ操作ボタン押下イベントハンドラ
        private void settingButton_Click(object sender, EventArgs e)
        {
            // タイマを止める
            stopTimerEvent();
            // The timer is stopped while the modal control dialog runs; the field is cleared
            // afterwards so later close requests skip it.
            cameraControlForm = new CameraControlForm();
            cameraControlForm.ShowDialog();
            cameraControlForm.Dispose();
            cameraControlForm = null;

            // タイマを再開する
            restartTimerEvent();
        }

        // カメラバッテリー変更イベントリスナ
        private void delegateUpdateBatteryLevelIcon(CameraBatteryLevel batteryLevel)
        {
            // The manager raises the change on the camera's thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => delegateUpdateBatteryLevelIcon(batteryLevel)));
                return;
            }
            // ChargeComplete uses the full image; any unlisted level leaves the current image
            // unchanged.
            switch(batteryLevel)
            {
                case CameraBatteryLevel.Low:
                    batteryStatusPictureBox.Image = Resources.img_battery_low;
                    break;
                case CameraBatteryLevel.Half:
                    batteryStatusPictureBox.Image = Resources.img_battery_half;
                    break;
                case CameraBatteryLevel.Full:
                    batteryStatusPictureBox.Image = Resources.img_battery_full;
                    break;
                case CameraBatteryLevel.ChargeComplete:
                    batteryStatusPictureBox.Image = Resources.img_battery_full;
                    break;
                case CameraBatteryLevel.ChargeStop:
                    batteryStatusPictureBox.Image = Resources.img_battery_charge_stop;
                    break;
                default:
                    break;
            }
        }

        // カメラのON/OFFボタンが押下イベント
        private void cameraTogglePictureBox_Click(object sender, EventArgs e)
        {
            // 接続ONにした際の処理
            if (!cameraConnectToggle)
            {
                // The flag is set at once and reset on every refusal or cancel below.
                cameraConnectToggle = true;
                CameraManager instance = CameraManager.GetInstance();
                CameraItem cameraItem = instance.getCurrentConnectingCamera();
                String filterUuid = Constants.DEFAULT_TARGET_ID;
                // A camera is connectable only if its targetId equals the default target id or the
                // app's own target id in mixed-endian form.
                String mixSelfUuid = JsonUtil.getMixEndianStr(JsonUtil.getAppTargetId());

                // 接続中カメラがある時は切り替え処理
                if (cameraItem != null) {
                    // Another camera is connected, so this is a switch.
                    stopTimerEvent();
                    // 切り替えアプリ起動での接続ではない
                    if (cameraInfo.targetId != filterUuid && cameraInfo.targetId != mixSelfUuid)
                    {
                        // A camera with a non-matching targetId is refused and the row returns to
                        // off.
                        Program.showMessageBox(StringManager.getString(Resources.MessageBox_7_InitializeSetting), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        cameraConnectToggle = false;
                        restartTimerEvent();
                        return;
                    }

                    // On OK the status is set to ChangeProcessing before disconnecting, so
                    // delegateCameraDisconnect neither resets status nor restarts the timer, then
                    // authentication starts.
                    DialogResult result = Program.showMessageBox(StringManager.getString(Resources.MessageBox_1_ChangeCamera), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.OK)
                    {
                        instance.updateCameraStatus(CameraStatus.ChangeProcessing);
                        instance.disconnectCamera(cameraItem.cameraInfo.uuid);
                        showAuthenticationDialog();
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        cameraConnectToggle = false;
                        // タイマを再開する
                        restartTimerEvent();
                    }
                }
                // 未接続の時
                else
                {
                    // No camera is connected, so only the targetId check applies.
                    stopTimerEvent();
                    // 切り替えアプリ起動での接続である
                    if (cameraInfo.targetId == filterUuid || cameraInfo.targetId == mixSelfUuid)
                    {
                        showAuthenticationDialog();
                    }
                    else
                    {
                        Program.showMessageBox(StringManager.getString(Resources.MessageBox_7_InitializeSetting), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        cameraConnectToggle = false;
                        restartTimerEvent();
                    }
                }
            }
            // 切断OFFにした際の処理
            else
            {
                // Disconnect: the timer stays stopped until delegateCameraDisconnect sees a status
                // other than ChangeProcessing and restarts it.
                cameraConnectToggle = false;
                stopTimerEvent();
                CameraManager instance = CameraManager.GetInstance();
                instance.updateCameraStatus(CameraStatus.DisconnectProcessing);
                instance.disconnectCamera(cameraInfo.uuid);
            }
        }
    }
}
