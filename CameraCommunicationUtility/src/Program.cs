/*
 * Allows one running instance through a named mutex, ensures a readable settings file exists, then
 * runs the camera list form until it closes; a settings file that fails to read is reported,
 * deleted and recreated.
 */
using CameraCommunicationUtility.Logic;
using CameraCommunicationUtility.Properties;
using System;
using System.Threading;
using System.Windows.Forms;
namespace CameraCommunicationUtility;

internal static class Program
{
	private static Logger logger = Logger.GetInstance();

	[STAThread]
	private static void Main()
	{
		bool createdNew = false;
		// createdNew is false when another process already created this name; that process keeps
		// running and this one only closes its handle.
		Mutex mutex = new Mutex(initiallyOwned: true, "多重起動禁止", out createdNew);
		if (createdNew)
		{
			string settingJsonFilePath = JsonUtil.getSettingJsonFilePath();
			if (!FileUtil.isExistFile(settingJsonFilePath))
			{
				JsonUtil.createInitialAppSettingFile();
			}
			else
			{
				try
				{
					JsonUtil.readSettingJson();
				}
				catch (Exception)
				{
					showMessageBox(StringManager.getString(Resources.MessageBox_6_CreateSettingFile), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					FileUtil.deleteFile(settingJsonFilePath);
					JsonUtil.createInitialAppSettingFile();
				}
			}
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(defaultValue: false);
			Application.Run(new CameraListForm());
			// Reached only after the form closes, so the name stays held for the whole session.
			mutex.ReleaseMutex();
			mutex.Close();
		}
		else
		{
			mutex.Close();
		}
	}

	public static DialogResult showMessageBox(string message, MessageBoxButtons buttons, MessageBoxIcon icon)
	{
		return MessageBox.Show(message, StringManager.getString(Resources.Common_ApplicationName), buttons, icon);
	}
}
