/*
 * Shows a tray-resident window that lists cameras found by a repeating scan. On load it sets the
 * localized texts and the tray icon, then starts a timer. Each tick reads a supported-device JSON
 * file next to the executable, asks CameraManager for cameras, and rebuilds one
 * CameraListComponent row per camera on the UI thread, with any connecting camera placed first.
 * Rows call back through events to pause or resume scanning, raise the connected flag, show the
 * form and set TopMost. The flags isDiscovering, isCameraConnectProcessing and the lock-guarded
 * isConnectedOnce decide whether a tick rebuilds the list.
 */
using CameraCommunicationUtility.Logic;
using CameraCommunicationUtility.Properties;
using CameraCommunicationUtility.View;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
namespace CameraCommunicationUtility;

public class CameraListForm : Form
{
	private static Logger logger = Logger.GetInstance();

	/// <summary>
	/// Null until the first rebuild, which replaces it with an empty array before any row is added.
	/// After each rebuild its length equals the number of rows on the panel.
	/// </summary>
	private CameraListComponent[] cameraListComponent;

	private System.Timers.Timer cameraSearchAndUIUpdateTimer;

	private bool isDiscovering;

	/// <summary>
	/// Set by stopSearchCameraAndUpdateUI and cleared by restartSearchCameraAndUpdateUI; while
	/// true, a tick scans but does not rebuild.
	/// </summary>
	private bool isCameraConnectProcessing;

	/// <summary>
	/// Raised by a row through setConnectedFlagEvent. The next tick consumes it by skipping one
	/// rebuild and clearing it. This is the only flag read and written under lockObject.
	/// </summary>
	private bool isConnectedOnce;

	private static object lockObject = new object();

	private IContainer components;

	private Button testButton1;

	private Button testButton2;

	private Panel cameraListPanel;

	private NotifyIcon ccuNotifyIcon;

	private Button closeButton;

	private Button versionInfoButton;

	private Label explanationLabel;

	public CameraListForm()
	{
		InitializeComponent();
		// Starting fully transparent keeps the form unseen until a scan finds cameras or the tray
		// icon is clicked.
		base.Opacity = 0.0;
	}

	private void CameraListForm_Load(object sender, EventArgs e)
	{
		base.Text = StringManager.getString(Resources.Common_ApplicationName);
		versionInfoButton.Text = StringManager.getString(Resources.CameraList_VersionButton);
		closeButton.Text = StringManager.getString(Resources.CameraList_CloseButton);
		explanationLabel.Text = StringManager.getString(Resources.CameraList_NonCameraExplanation);
		ccuNotifyIcon.Icon = Resources.ccu_app;
		ccuNotifyIcon.Text = Resources.Common_ApplicationName;
		ccuNotifyIcon.Visible = true;
		startSearchCameraAndUpdateUI();
	}

	private void startSearchCameraAndUpdateUI()
	{
		// The path is the folder of the running assembly joined with the constant file name, and
		// the file is read as UTF-8.
		string text = FileUtil.readFile(Directory.GetParent(Assembly.GetExecutingAssembly().Location)?.ToString() + "\\" + Constants.SUPPORTED_DEVICE_JSON, Encoding.UTF8);
		// Parsed once here; the same object is passed to every discovery call.
		SupportedDevice supportedDeviceJson = JsonConvert.DeserializeObject<SupportedDevice>(text);
		CameraManager cameraManager = CameraManager.GetInstance();
		// Elapsed runs on a thread-pool thread every 3000 ms, so all control changes below go
		// through Invoke onto the UI thread.
		cameraSearchAndUIUpdateTimer = new System.Timers.Timer(Constants.DISCOVERY_TIMER_INTERVAL);
		// Captured by the closure, so it keeps the previous row count from one tick to the next.
		int currentCameraNum = 0;
		cameraSearchAndUIUpdateTimer.Elapsed += delegate
		{
			// Skips this tick while a previous discovery is still running, so two scans never
			// rebuild the list at once.
			if (isDiscovering)
			{
				return;
			}
			else
			{
				isDiscovering = true;
				// Discovery runs on the timer thread, outside Invoke, so the UI stays responsive
				// while scanning.
				CameraInfo[] discoverCameraInfos = cameraManager.discoverCameras(supportedDeviceJson);
				int discoveredCameraCount = discoverCameraInfos.Length;
				int cameraIndex = 0;
				// A connect in progress leaves the list untouched; the flag is cleared so the next
				// tick can scan again.
				if (isCameraConnectProcessing)
				{
					isDiscovering = false;
				}
				else if (getConnectedFlag())
				{
					// A connect has just happened, so this pass keeps the current rows and clears
					// the flag; the following tick rebuilds normally.
					setConnectedFlag(flag: false);
					isDiscovering = false;
				}
				else
				{
					Invoke(new MethodInvoker(delegate
					{
						// currentCameraNum holds the count built on the previous pass; disposing
						// those components removes them from the panel before the array is
						// emptied.
						for (int i = 0; i < currentCameraNum; i++)
						{
							cameraListComponent[i].Dispose();
						}
						cameraListComponent = new CameraListComponent[0];
						// The connecting camera always takes slot 0, and the loop below skips the
						// discovered entry with the same uuid so it is not listed twice.
						CameraItem currentConnectingCamera = cameraManager.getCurrentConnectingCamera();
						if (currentConnectingCamera != null)
						{
							addCameraComponet(currentConnectingCamera.cameraInfo, cameraIndex++, isConnectingCamera: true);
						}
						for (int j = 0; j < discoveredCameraCount; j++)
						{
							if (currentConnectingCamera == null || currentConnectingCamera.cameraInfo.uuid != discoverCameraInfos[j].uuid)
							{
								addCameraComponet(discoverCameraInfos[j], cameraIndex++, isConnectingCamera: false);
							}
						}
						if (currentConnectingCamera != null || discoveredCameraCount >= 1)
						{
							explanationLabel.Text = StringManager.getString(Resources.CameraList_CameraDiscoverdExplanation);
						}
						else
						{
							explanationLabel.Text = StringManager.getString(Resources.CameraList_NonCameraExplanation);
						}
						// The form is only brought forward when cameras are found and none is
						// connecting; otherwise it stays as it is.
						if (currentConnectingCamera == null && discoveredCameraCount >= 1)
						{
							base.Opacity = 100.0;
							Show();
							base.WindowState = FormWindowState.Normal;
							Activate();
						}
					}));
					// Invoke blocks until the UI delegate finishes, so cameraIndex already holds
					// the number of rows built.
					currentCameraNum = cameraIndex;
					isDiscovering = false;
				}
			}
		};
		cameraSearchAndUIUpdateTimer.Start();
	}

	/// <summary>
	/// Grows the array by one per call, so cameraIndex must equal the current length before the
	/// call or the slot write goes out of range.
	/// </summary>
	private void addCameraComponet(CameraInfo cameraInfo, int cameraIndex, bool isConnectingCamera)
	{
		Array.Resize(ref cameraListComponent, cameraListComponent.Length + 1);
		cameraListComponent[cameraIndex] = new CameraListComponent(cameraInfo);
		cameraListComponent[cameraIndex].Name = Constants.CAMERA_LIST_COMPONET_NAME + cameraInfo.uuid;
		// Rows stack below the explanation label: with the label at Y 20 and height 60, and a row
		// height of 50, index 2 lands at 20 + 60 + 100 = 180.
		int x = explanationLabel.Location.Y + explanationLabel.Height + cameraIndex * cameraListComponent[cameraIndex].Size.Height;
		// The variable x holds the vertical offset; every row is placed at horizontal position 0.
		cameraListComponent[cameraIndex].Location = new Point(0, x);
		// These handlers let a row pause scanning during a connect, resume it, mark a connection,
		// bring the form forward and change TopMost.
		cameraListComponent[cameraIndex].stopTimerEvent += stopSearchCameraAndUpdateUI;
		cameraListComponent[cameraIndex].restartTimerEvent += restartSearchCameraAndUpdateUI;
		cameraListComponent[cameraIndex].setConnectedFlagEvent += setConnectedFlag;
		cameraListComponent[cameraIndex].showCameraListFormEvent += showCameraListForm;
		cameraListComponent[cameraIndex].setTopMostFalgEvent += setTopMostFalg;
		if (isConnectingCamera)
		{
			// The connecting camera's row is drawn in its connecting state and shown as checked.
			cameraListComponent[cameraIndex].updateCameraConnectingUI();
			cameraListComponent[cameraIndex].setCameraConnectionCheckd(isCheckd: true);
		}
		// The panel auto-scrolls, so rows that go past its 300-pixel height can still be reached.
		cameraListPanel.Controls.Add(cameraListComponent[cameraIndex]);
	}

	/// <summary>
	/// Sets isCameraConnectProcessing before stopping the timer so a tick already in flight leaves
	/// the list alone.
	/// </summary>
	public void stopSearchCameraAndUpdateUI()
	{
		isCameraConnectProcessing = true;
		if (cameraSearchAndUIUpdateTimer != null)
		{
			cameraSearchAndUIUpdateTimer.Stop();
		}
	}

	/// <summary>
	/// The flag is cleared before the timer restarts, so the first tick after a restart can rebuild
	/// the list.
	/// </summary>
	public void restartSearchCameraAndUpdateUI()
	{
		isCameraConnectProcessing = false;
		if (cameraSearchAndUIUpdateTimer != null)
		{
			cameraSearchAndUIUpdateTimer.Start();
		}
	}

	private void testButton1_Click(object sender, EventArgs e)
	{
	}

	private void testButton2_Click(object sender, EventArgs e)
	{
	}

	private void ccuNotifyIcon_MouseClick(object sender, MouseEventArgs e)
	{
		// Sets opacity as well as showing the form, because the form starts transparent.
		base.Opacity = 100.0;
		Show();
		base.WindowState = FormWindowState.Normal;
		Activate();
	}

	private void closeButton_Click(object sender, EventArgs e)
	{
		// Only hides the form; the timer keeps scanning, and a later scan that finds cameras can
		// show it again.
		Hide();
	}

	private void versionInfoButton_Click(object sender, EventArgs e)
	{
		// Pauses scanning while the modal dialog is open so the list is not rebuilt behind it.
		stopSearchCameraAndUpdateUI();
		VersionInfoForm versionInfoForm = new VersionInfoForm();
		versionInfoForm.ShowDialog();
		versionInfoForm.Dispose();
		restartSearchCameraAndUpdateUI();
	}

	private bool getConnectedFlag()
	{
		lock (lockObject)
		{
			// Reads and writes go through the same lock because the timer thread and the row
			// callbacks both touch this flag.
			return isConnectedOnce;
		}
	}

	private void setConnectedFlag(bool flag)
	{
		lock (lockObject)
		{
			isConnectedOnce = flag;
		}
	}

	public void showCameraListForm()
	{
		Show();
		base.WindowState = FormWindowState.Normal;
		Activate();
	}

	public void setTopMostFalg(bool topMostFlag)
	{
		base.TopMost = topMostFlag;
	}

	protected override void Dispose(bool disposing)
	{
		// The timer is disposed together with the form so that it stops raising ticks against the
		// form.
		if (disposing && cameraSearchAndUIUpdateTimer != null)
		{
			cameraSearchAndUIUpdateTimer.Dispose();
		}
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out a 370 by 300 auto-scrolling panel that holds the explanation label, with the
	/// version and close buttons below it at Y 316. The test buttons are hidden, and the form has
	/// no control box and no taskbar entry.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraListForm));
		this.testButton1 = new System.Windows.Forms.Button();
		this.testButton2 = new System.Windows.Forms.Button();
		this.cameraListPanel = new System.Windows.Forms.Panel();
		this.explanationLabel = new System.Windows.Forms.Label();
		this.ccuNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
		this.closeButton = new System.Windows.Forms.Button();
		this.versionInfoButton = new System.Windows.Forms.Button();
		this.cameraListPanel.SuspendLayout();
		base.SuspendLayout();
		this.testButton1.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.testButton1.Location = new System.Drawing.Point(265, 45);
		this.testButton1.Name = "testButton1";
		this.testButton1.Size = new System.Drawing.Size(75, 23);
		this.testButton1.TabIndex = 1;
		this.testButton1.Text = "テスト1";
		this.testButton1.UseVisualStyleBackColor = true;
		this.testButton1.Visible = false;
		this.testButton1.Click += new System.EventHandler(testButton1_Click);
		this.testButton2.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.testButton2.Location = new System.Drawing.Point(265, 72);
		this.testButton2.Name = "testButton2";
		this.testButton2.Size = new System.Drawing.Size(75, 23);
		this.testButton2.TabIndex = 2;
		this.testButton2.Text = "テスト2";
		this.testButton2.UseVisualStyleBackColor = true;
		this.testButton2.Visible = false;
		this.testButton2.Click += new System.EventHandler(testButton2_Click);
		this.cameraListPanel.AutoScroll = true;
		this.cameraListPanel.Controls.Add(this.testButton1);
		this.cameraListPanel.Controls.Add(this.testButton2);
		this.cameraListPanel.Controls.Add(this.explanationLabel);
		this.cameraListPanel.Location = new System.Drawing.Point(0, 0);
		this.cameraListPanel.Name = "cameraListPanel";
		this.cameraListPanel.Size = new System.Drawing.Size(370, 300);
		this.cameraListPanel.TabIndex = 0;
		this.explanationLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.explanationLabel.Location = new System.Drawing.Point(13, 20);
		this.explanationLabel.Name = "explanationLabel";
		this.explanationLabel.Size = new System.Drawing.Size(327, 60);
		this.explanationLabel.TabIndex = 0;
		this.explanationLabel.Text = "説明文";
		this.ccuNotifyIcon.Text = "notifyIcon1";
		this.ccuNotifyIcon.Visible = true;
		this.ccuNotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(ccuNotifyIcon_MouseClick);
		this.closeButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.closeButton.Location = new System.Drawing.Point(248, 316);
		this.closeButton.Name = "closeButton";
		this.closeButton.Size = new System.Drawing.Size(114, 23);
		this.closeButton.TabIndex = 2;
		this.closeButton.Text = "閉じる";
		this.closeButton.UseVisualStyleBackColor = true;
		this.closeButton.Click += new System.EventHandler(closeButton_Click);
		this.versionInfoButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.versionInfoButton.Location = new System.Drawing.Point(108, 316);
		this.versionInfoButton.Name = "versionInfoButton";
		this.versionInfoButton.Size = new System.Drawing.Size(134, 23);
		this.versionInfoButton.TabIndex = 1;
		this.versionInfoButton.Text = "バージョン情報";
		this.versionInfoButton.UseVisualStyleBackColor = true;
		this.versionInfoButton.Click += new System.EventHandler(versionInfoButton_Click);
		base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		base.ClientSize = new System.Drawing.Size(374, 351);
		base.ControlBox = false;
		base.Controls.Add(this.versionInfoButton);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.cameraListPanel);
		base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "CameraListForm";
		base.ShowInTaskbar = false;
		this.Text = "Camera Communication Utility";
		base.Load += new System.EventHandler(CameraListForm_Load);
		this.cameraListPanel.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}
