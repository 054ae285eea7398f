using System;

namespace RobotSdkWrapper_Demo
{
    /// <summary>
    /// 机器人监控数据事件参数.
    /// </summary> 
    public class MonRobStatusEventArgs : EventArgs
    {
        public string monStatus { get; set; }
    }
}
