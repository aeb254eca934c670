namespace CameraCommunicationUtility.Logic
{
    /// <summary>Information about a camera: what discovery reports, and what this program keeps of it.</summary>
    public class CameraInfo
    {
        public string uuid;
        public string ipAddress;
        public ushort port;
        public string makerName;
        public string modelName;
        public string serialNumber;
        public string nickName;
        public string targetId;
        public string deviceUsbId;
        public string firmwareVersion;
        public string lastConnectionTime;
        public string autoTracking;
        public string digestId;
        public string digestPassword;
    }
}
