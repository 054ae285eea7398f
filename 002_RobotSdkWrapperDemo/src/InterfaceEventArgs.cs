using System;

namespace RobotSdkWrapper_Demo
{
    /// <summary>
    /// 接口事件参数：连接的IP地址、接口名及参数框的文本.
    /// </summary> 
    public class InterfaceEventArgs : EventArgs
    {
        public string IPAddress { get; set; }
        public string InterfaceName { get; set; }
        public string param1 { get; set; }
        public string param2 { get; set; }
        public string param3 { get; set; }
        public string param4 { get; set; }
        public string param5 { get; set; }
        public string param6 { get; set; }
        public string param7 { get; set; }
        public string param8 { get; set; }
        public string param9 { get; set; }
        public string param10 { get; set; }
        public string param11 { get; set; }
        public string param12 { get; set; }
        public string param13 { get; set; }
    }
}
