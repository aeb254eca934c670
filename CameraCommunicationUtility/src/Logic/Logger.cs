/*
 * Singleton logger that appends timestamped lines to a UTF-8 file in the application folder. Lines
 * are filtered by a minimum level, which is read once at startup from a level file. Setup and
 * writing are marked Conditional("DEBUG"), so in other builds no file is opened and calls to
 * writeLog are dropped, while the level checks still run. A static lock serializes writes from any
 * thread.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace CameraCommunicationUtility.Logic
{
	public class Logger
	{
		private enum LOG_LEVEL
		{
			DEBUG = 0,
			INFO = 1,
			WARN = 2,
			ERROR = 3,
			NONE = 4
		}

		private static Logger loggerInstance = new Logger();

		private string logFilePath;

		private StreamWriter stream;

		private static Object logFileLock = new Object();

		/// <summary>
		/// NONE is the highest value, so every write is filtered out unless the level file names a
		/// lower level.
		/// </summary>
		private LOG_LEVEL logLevel = LOG_LEVEL.NONE;

		private Logger()
		{
			constructorMain();
		}

		[Conditional("DEBUG")]
		private void constructorMain()
		{
			string myAppFolder = FileUtil.getMyAppFolder();
			logFilePath = Path.Combine(myAppFolder, Constants.LOG_FILE_NAME);
			if (!FileUtil.isExistFile(logFilePath))
			{
				FileUtil.createFile(logFilePath);
			}

			FileInfo fileInfo = new FileInfo(logFilePath);
			stream = new StreamWriter(fileInfo.FullName, true, Encoding.UTF8);
			// Each line reaches the file as it is written, rather than waiting for a buffer to
			// fill.
			stream.AutoFlush = true;

			string levelFilePath = Constants.LOG_LEVEL_FILE_NAME;
			if (FileUtil.isExistFile(levelFilePath))
			{
				StreamReader reader = new StreamReader(levelFilePath, Encoding.UTF8);
				string levelString = reader.ReadToEnd();
				// Matching is by prefix, so a file holding "WARN" followed by a newline selects
				// WARN; empty or unrecognised content falls through to NONE.
				if (levelString.StartsWith(LOG_LEVEL.ERROR.ToString()))
				{
					logLevel = LOG_LEVEL.ERROR;
				} else if (levelString.StartsWith(LOG_LEVEL.WARN.ToString()))
				{
					logLevel = LOG_LEVEL.WARN;
				} else if (levelString.StartsWith(LOG_LEVEL.INFO.ToString()))
				{
					logLevel = LOG_LEVEL.INFO;
				} else if (levelString.StartsWith(LOG_LEVEL.DEBUG.ToString()))
				{
					logLevel = LOG_LEVEL.DEBUG;
				} else if (levelString.StartsWith(LOG_LEVEL.NONE.ToString()))
				{
					logLevel = LOG_LEVEL.NONE;
				} else
				{
					logLevel = LOG_LEVEL.NONE;
				}
				reader.Close();
			}
		}

		public static Logger GetInstance()
		{
			return loggerInstance;
		}

		[Conditional("DEBUG")]
		private void writeLog(string logMessage, LOG_LEVEL logLevel)
		{
			lock (logFileLock)
			{
				System.DateTime dateTimeNow = System.DateTime.Now;
				// The level name is padded to five characters, such as "INFO " and "ERROR", so the
				// messages line up after the tag.
				string log = string.Format("[{0:yyyy/MM/dd HH:mm:ss.fff}] [{1,-5}] {2}", dateTimeNow, logLevel, logMessage);
				stream.WriteLine(log);
			}
		}

		public void writeError(string logMessage)
		{
			LOG_LEVEL logLevel = LOG_LEVEL.ERROR;
			// Lower enum values are more verbose: with logLevel WARN (2), this ERROR (3) check
			// passes, while writeInfo's INFO (1) check fails.
			if (this.logLevel <= logLevel) { writeLog(logMessage, logLevel); }
		}

		public void writeWarn(string logMessage)
		{
			LOG_LEVEL logLevel = LOG_LEVEL.WARN;
			if (this.logLevel <= logLevel) { writeLog(logMessage, logLevel); }
		}

		public void writeInfo(string logMessage)
		{
			LOG_LEVEL logLevel = LOG_LEVEL.INFO;
			if (this.logLevel <= logLevel) { writeLog(logMessage, logLevel); }
		}

		public void writeDebug(string logMessage)
		{
			LOG_LEVEL logLevel = LOG_LEVEL.DEBUG;
			if (this.logLevel <= logLevel) { writeLog(logMessage, logLevel); }
		}
	}
}
