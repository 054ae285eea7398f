using System;

namespace RobotSdkWrapper_Demo
{
    /// <summary>
    /// 断开连接事件参数.
    /// </summary> 
    public class DisconnectEventArgs : EventArgs
    {
        public string connectIP { get; set; }
    }
}
