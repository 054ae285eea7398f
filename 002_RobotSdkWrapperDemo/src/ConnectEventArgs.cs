using System;

namespace RobotSdkWrapper_Demo
{
    /// <summary>
    /// 连接事件参数.
    /// </summary> 
    public class ConnectEventArgs : EventArgs
    {
        public string IPAddress { get; set; }
        public short Port { get; set; }
    }
}
