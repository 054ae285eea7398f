/*
 * Binds a native robot controller library to C# through platform invoke and adds managed helpers
 * around the imports that need buffers. Each extern is mapped to RobotSDK.dll with the Cdecl
 * convention and ANSI string marshaling, and most take a connection id; ConnectUDP is the import
 * that turns an IP string and a port into an int. Private imports that write through a ref to one
 * array element are hidden behind public methods of the same name, which allocate the array, call
 * the import, and return trimmed arrays or decoded strings. The int status from either layer can
 * be turned into a message by ErrorCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace RobotSdkWrapperMethods
{
    /// <summary>
    /// Holds only constants, nested callback delegate types and static members, so no mutable state
    /// is shared between calls. Several names appear twice: a private extern whose output is a ref
    /// to a single float, byte or int, and a public method with the same name that takes out arrays
    /// instead. C# tells them apart by parameter types, so outside callers see only the array form,
    /// and the array form is where buffer sizes are decided.
    /// </summary>
    public class RobotSdkWrapper 
    {
        #region DEFINE
        /// <summary>
        /// Text returned unchanged by SupportSDKVersion. Nothing in the class compares it with the
        /// string GetSdkVersion reads from the loaded library, so any check that the two agree is
        /// up to the caller.
        /// </summary>
        private const string SupportRobotSDK = "3.5";
        /// <summary>
        /// Library name shared by every DllImport in the class, so renaming or moving the library
        /// means changing this one constant. The runtime resolves it through its normal native
        /// library search the first time an import is called, not when the class loads, so a
        /// missing file shows up as DllNotFoundException at that first call rather than earlier.
        /// </summary>
        private const string RobotSDKName = "RobotSDK.dll";
        /// <summary>
        /// Per-string slot size in bytes for the string-variable helpers: a single read or write
        /// allocates this many bytes of unmanaged memory, and a multi call allocates count times
        /// this, with string i starting at offset i * STR_SIZE. The write helpers copy at most 511
        /// bytes so the last byte of every slot stays zero as a terminator. Public so callers can
        /// size their own data to it.
        /// </summary>
        public const int STR_SIZE = 512;
        #endregion


        #region initialisation
            /// 初始化SDK资源
            [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
            public static extern int RobotInit();
       
            //SDK资源释放
            [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
            public static extern int RobotRelease();
        #endregion


        #region connection
        /// 连接UDP 返回连接ID
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ConnectUDP(string StrIP, short port);


        /// 根据IP地址断开机器人连接
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Disconnect(int ConnectID);
        #endregion

        #region Read Robot Status
        /// <summary>
        /// Callback shape taken by SetPlayMonitor, SetSndstreamMonitor and SetBackstreamMonitor:
        /// two ints in, an int back, Cdecl to match the imports. The function pointer handed to
        /// native code does not keep the delegate alive, so a caller must hold the delegate
        /// instance in a field for as long as the native side may invoke it; a delegate created
        /// inline can be garbage collected and a later callback then lands on freed code.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int LPMONITOR_CALLBACKDelegate(int Param1, int Param2);

        /// <summary>
        /// Callback shape for a byte stream with a separate length argument, returning an int, also
        /// Cdecl. If an instance is handed to native code, the same keep-alive rule as the delegate
        /// above applies.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int RSMONITOR_CALLBACKDelegate(byte[] dataStream, int streamLenth);

        //读取当前机器人关节位置数据
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReadJoint(ref float pJoint, int JointNum,int ConnectID);

		///读取设置在Pos3当前机器人位置数据
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReadPOSE2(ref float N, ref float O, ref float A, ref float P,ref float eAxis,out int mWord,int coordinate,int TOOLNUM,int USERNUM,int ConnectID);
                
		//读取当前机器人位置RPY数据 ReadPOSE格式
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReadPOSE(ref float N, ref float O, ref float A, ref float P, ref float eAxis, out int mWord, int ConnectID);
        
        //读取机器人位置信息（RPY） 使用rpy格式
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReadPOSE_RPY2(ref RPY rpy, ref float eAxis, int coordinate, int TOOLNUM, int USERNUM, int ConnectID);

        // 读取当前机器人位置RPY数据 ReadPOSE格式
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReadPOSE_RPY(ref RPY rpy, ref float eAxis, int ConnectID);

		//读取工具坐标值
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadTool(byte ToolIndex,out float Px,out float Py,out float Pz,out float Rx,out float Ry,out float Rz, int ConnectID);
        
		//读取当前机器人报警信息
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadAlarm(out int ErrCode, int ConnectID);
        
		//读取当前机器人状态，执行状态/报警/急停/轨迹跟踪/瞬停/光栅/安全门
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadStatus(out int statusCode, int ConnectID);
        
		//读取通用输出信号状态
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadUO(int IOMap,out byte IOStatus, int ConnectID);
        
		//读取通用组输出信号状态 DO功能 IOGroupFlag 必须0 指定读取数字组信号
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadGUO(out int IOStatus, int Channel, int IOGroupFlag, int ConnectID);
        
		//读取通用输入信号状态
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadUI(int IOMap,out byte IOStatus, int ConnectID);
        
		//读取通用组输入信号状态 DI功能 IOGroupFlag 必须0 指定读取数字组信号
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadGUI(out int IOStatus, int Channel, int IOGroupFlag, int ConnectID);
        
		//读取当前机器人力矩信息
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ReadTorque(ref T_SEND_ROBOT_TORQUE rcTorque, int ConnectID);
        
		//读取当前速度5种信息：命令、实际、马达、设定、线速度
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadSpeed(ref SPEED_DATA speed, int ConnectID);

		//读取基座坐标系 NUM为基座号 MP3固定为0基座 NX100D支持9个基座
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadUserCoord(byte userIndex, ref TRANS coordVal, int ConnectID);

        //读取基座坐标系 使用rpy坐标 NUM为基座号 MP3固定为0基座 NX100D支持9个基座
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ReadUserCoord_RPY(byte userIndex, ref RPY coordVal, int ConnectID);
        
		//读取当前JOG坐标系
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadJogCoordinate(out int coordinate, int ConnectID);
        
		//读取当前操作轴
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadAxis(out int axis, int ConnectID);
        
		//读取当前速度倍率
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadSpeedScale(out float speedScale, int ConnectID);
        
		//读取当前工作模式
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadCurMode(out int mode, int ConnectID);
        
		//读取当前TEACH系统的生效模式
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadRunMode(out int mode, int ConnectID);
        
		//查询作业是否打开
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadJobOpen(string jobName, out int status, int ConnectID);
        
		//读取机器人的报警信息
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReadAlarmInfo([In, Out] AlarmInfo[] alarm, ref int count, int ConnectID);
        
		//读取当前作业执行的模块信息
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadCurJobInfo(out JobInfo jobinfo, int ConnectID);
        
		//读取通用输出信号状态（多个）MotoPlus暂不支持
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReadUOMulti(int IOMap, int count, ref byte IOStatus, int ConnectID);

		//读取通用组输出信号状态（多个） NX100支持 MotoPlus暂不支持 IOGroupFlag 必须0 指定读取数字组信号
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReadGUOMulti(int channel, int count, int IOGroupFlag, ref int IOStatus, int ConnectID);
        
		//读取通用输入信号状态（多个）
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReadUIMulti(int IOMap, int count, ref byte IOStatus, int ConnectID);
        
		//读取通用组输入信号状态（多个） NX100支持 MotoPlus暂不支持 IOGroupFlag 必须0 指定读取数字组信号
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReadGUIMulti(int channel, int count, int IOGroupFlag, ref int IOStatus, int ConnectID);
        
		//读取控制器当前工具号和用户坐标系号
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadCurToolNumAndCurUserNum(out byte curToolNum, out byte curUserNum, int ConnectID);

        // 读取示教器上生效的互锁信号
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ReadInterlock(out int mode, int ConnectID);
        
		//读取后台作业运行状态
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadBgJob(out int status, int ConnectID);
        
		//清空发送数据队列的缓存(CSHARP 禁止)
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ClearBuffer(int ConnectID);
        
		//读取作业列表（32+1） TWO JobNameList 返回作业名列表 jobNum 列表个数
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReadJobNameList(ref byte jobNameList,out int jobNumber,int ConnectID);
        
		//读取当前机器人运动相关参数
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadRCParam(ref T_SEND_ROBOT_PARA rcParam, int ConnectID);
        #endregion

        #region Job Download
        //远程指令发送
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Send_RCInst(INST RCInst, int ConnectID);

        //接收作业
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReceiveJob(string jobName, ref byte jobStream, out int jobLen, ref byte dataStream, out int dataLen,int ConnectID);

		//删除作业 jonName作业名 对可以 作业名带JBI
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int DelJob(string jonName, int ConnectID);
        
		//清空内存作业列表
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ClearJobList(int ConnectID);
        
		//作业打开
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int OpenJob(string jobName, int ConnectID);
        
		//写BYTE型用户变量
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteUserVarBYTE(int varID, byte varBYTE, int ConnectID);
        
		//写INT型用户变量
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteUserVarINT(int varID, int varINT, int ConnectID);
        
		//写FLOAT型用户变量
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteUserVarFLOAT(int varID,float varFLOAT, int ConnectID);
        
		//写POSITION型变量
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteUserVarRPY(int varID, RPY varRPY, float[] exAxis, int coordinate, int ConnectID);

		//写POSITION型变量 type PRECISE 类型
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteUserVarRPYS(int varID, RPY varRPY, float[] exAxis, int coordinate, int ConnectID);
        
		//读取BYTE型变量
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ReadUserVarBYTE(int varID, out byte varBYTE, int ConnectID);
        
		//读取INT型变量
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ReadUserVarINT(int varID, out int varINT, int ConnectID);
        
		//读取FLOAT型变量
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadUserVarFLOAT(int varID, out float varFloat, int ConnectID);
        
		//读取POSITION型变量
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReadUserVarRPY(int varID, ref RPY varRPY, ref float eAxis, out int coordinate, out int TOOLNUM, out int USERNUM, int ConnectID);
        
		//读取描述整型系统信号变量的状态
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadSysVarINT(int varID,out int varINT,int ConnectID);
        
		// 读取当前作业名
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReadCurJobName(ref byte currjobname, int ConnectID);
        
		//发送作业(CSHARP 禁止)
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int SendJobNet(ref byte jobStream, int jobLen, ref byte dataStream, int dataLen,int ConnectID);          
        #endregion

        
        #region ShiftFunc
        //开位置偏移
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Send_ShiftOnP(int posNum, int corrdingNum, int connectID);
        
		//关位置偏移
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Send_ShiftOnPOff(int connectID);
        #endregion

        #region Time
        /**选定时间，控制器会从选定的时刻开始计算运行时间*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadStartTime(ref TIME_DATA startTime, int ConnectID);

        //获取计算的时间
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadRunningTime(ref double runningTime, int ConnectID);
        #endregion

        #region  ControlFunc

        /**设置JOG坐标系*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int SetJogCoordinate(int coordinate, int ConnectID);
        
        /**设置操作轴*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int SetAxis(int axis, int ConnectID);
        
        /**设置速度倍率SpeedScale*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int SetSpeedScale(float speedScale, int ConnectID);
        
        /**执行JOG动作*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int SendJogMotion(int type, int direction, int ConnectID);
        
        /**执行增量进给动作*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int SendStepMotion(int type, float distance, int ConnectID);

        /**生成.JBI作业到指定的文件路径下*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int CreateJob(string filePath);

        /**将.INI作业转换成.JBI作业文件*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ConvertJob(string filePath);

        /**将作业中的数据点生成到文件中*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int SendPosData(ref byte pDataStream, int byteLen, int ConnectID);
        #endregion

        #region ExtFunc

        // 读取离线任务空闲缓存大小
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadRemainOfflineBuffSize(ref int remainBuffSize, int ConnectID);
        #endregion

        #region GeneralFunc
        /**关节坐标到位置坐标转换*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Joint2Pos(float[] joint, out RPY  rpy, RPY toolCoor, RPY userCoor, int ConnectID);

        //位置坐标到关节坐标转换
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int  Pos2Joint(RPY rpy, float[] refJoint,ref float joint, RPY toolCoor, RPY userCoor, int ConnectID);


		//判断机器人关节轴角度是否在有效范围内
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int JudgePos(RPY  rpy, RPY toolCoor, RPY userCoor, float[] refJoint, out int result, int ConnectID);

		//解除报警
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ClearAlarm(int ConnectID);
        
		//清空作业队列
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ClearJobBuffer(int ConnectID);

        /**读取描述字节型用户变量的状态（多个）*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReadUserVarBYTEMulti(int varID,int count,ref byte varBYTE,int ConnectID);

        /**读取描述整型用户变量的状态（多个）*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReadUserVarINTMulti(int varID,int count,ref int varINT,int ConnectID);
        
		/**读取描述浮点型用户变量的状态（多个）*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReadUserVarFLOATMulti(int varID, int count, ref float varFloat,int ConnectID);

        /**读取描述点数据型用户变量的状态（多个）*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReadUserVarRPYMulti(int varID, int count, ref RPY varRPY, ref float exAxis,ref int coordinate, int ConnectID);
        
		/**读取描述整型系统信号变量的状态（多个）*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReadSysVarINTMulti(int varID, int count, ref int varINT,int ConnectID);

        //写BYTE型用户变量（多个）
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteUserVarBYTEMulti(int varID, int count, byte[] varBYTE, int ConnectID);
        
		//写INT型用户变量（多个）
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteUserVarINTMulti(int varID, int count, int[] varINT, int ConnectID);
        
		//写FLOAT型用户变量（多个）
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteUserVarFLOATMulti(int varID, int count, float[] varFloat,int ConnectID);

        //写POSTION型变量（多个）
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteUserVarRPYMulti(int varID, int count, RPY[] varRPY, float[] exAxis, int[] coordinate, int ConnectID);

		//写POSTION型变量（多个） -- type PRECISE类型
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteUserVarRPYSMulti(int varID, int count, RPY[] varRPY, float[] exAxis, int[] coordinate, int ConnectID);
        
		//对Pserve特性定向外部电机发送脉冲，使电机向指定方向移动
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int SendFwdMotion(int type, int ConnectID);
        
		//设置开启/关闭机器人互锁
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int SetInterlock(int mode, int ConnectID);
        
		//通过指令控制机器人PLAY灯起动
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int SendPlayStart(int ConnectID);
        
		//通过指令控制机器人PLAY灯暂停
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int SendPlayPause(int ConnectID);
        
		//读取描述Str型变量
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReadUserVarStr(int varID,IntPtr varStr,int ConnectID);
        
		//写Str型变量
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int WriteUserVarStr(int varID,IntPtr varStr,int ConnectID);

		//读取Str型变量 - 多个
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int ReadUserVarStrMulti(int varID,int count,IntPtr varStr,int ConnectID);
        
		//写Str型变量 - 多个
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        private static extern int WriteUserVarStrMulti(int varID,int count,IntPtr varStr,int ConnectID);
        
		//读取世界坐标系偏移
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ReadWorldCoordinate(ref RPY coordVal, int ConnectID);
        
		//设置世界坐标系偏移
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int SetWorldCoordinate(ref RPY coordVal, int ConnectID);

		//点动运行(直线运动坐标系)使用关节坐标
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movj_CP(float[] Joint, int Tool, float Speed, int ConnectID);
        
		//直线运行(直线运动坐标系)使用关节坐标
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movj_P2P(float[] Joint, int Tool, float Speed, int ConnectID);
        
		//直线运行(直线运动)使用直角坐标
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movl_CP(float[] N, float[] O, float[] A, float[] P, float[] exAxis, int Tool, float Speed, int ConnectID);
        
		//点动运行(直线运动坐标系)使用直角坐标
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movl_P2P(float[] N, float[] O, float[] A, float[] P, float[] exAxis, int Tool, float Speed, int ConnectID);
        
		//点动运行(直线运动坐标系)使用直角坐标rpy
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movl_P2P_RPY(ref RPY rpy, ref float exAxis, int Tool, float Speed, int ConnectID);
        
		//空间圆弧运动
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Movc_P2P(ROB_POS posAss, ROB_POS posTar, int Tool, float Speed,int CircleSeg,  int ConnectID);

        //空间圆弧运动
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Movc_CP(ROB_POS posAss, ROB_POS posTar, int Tool, float Speed, int CircleSeg, int ConnectID);

		//点动运行(直线运动坐标系)使用直角坐标rpy
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movl_CP_RPY(ref RPY rpy, ref float exAxis, int Tool, float Speed, int ConnectID);
        
		//直线运行(直线运动坐标系)使用关节坐标 无速度前瞻
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movj_P2P_NOAP(float[] N, float[] O, float[] A, float[] P, float[] exAxis, int Tool, float Speed, int ConnectID);
        
		//直线运行(直线运动坐标系)使用关节坐标 无速度前瞻
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movj_CP_NOAP(float[] N, float[] O, float[] A, float[] P, float[] exAxis, int Tool, float Speed, int ConnectID);
        
		//直线运行(直线运动坐标系)使用关节坐标 无速度前瞻 rpy
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movj_P2P_RPY(ref RPY rpy, ref float exAxis, int Tool, float Speed, int ConnectID);

		// 直线运行(直线运动) 无速度前瞻 rpy
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movj_CP_RPY(ref RPY rpy, ref float exAxis, int Tool, float Speed, int ConnectID);
        
		//直线运行(直线运动坐标系)使用关节坐标-多条指令连续运动，不减速
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movj_P2P_NoEndBack(float[] Joint, int Tool, float Speed, int ConnectID);
        
		//点动运行(直线运动坐标系)-多个点动运行连续运动，不减速-点动线动坐标系
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movl_P2P_NoEndBack(float[] N, float[] O, float[] A, float[] P, float[] exAxis, int Tool, float Speed, int ConnectID);
        
		//点动运行(直线运动坐标系)-多个点动运行连续运动，不减速-点动线动坐标系 rpy
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movl_P2P_RPY_NoEndBack(ref RPY rpy, ref float exAxis, int Tool, float Speed, int ConnectID);

		//直线运行(直线运动坐标系)使用关节坐标-多条指令连续运动，不减速，无速度前瞻。
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movj_P2P_NOAP_NoEndBack(float[] N, float[] O, float[] A, float[] P, float[] exAxis, int Tool, float Speed, int ConnectID);

		//直线运行(直线运动坐标系)使用关节坐标-多条指令连续运动，不减速，无速度前瞻。 rpy
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Movj_P2P_RPY_NoEndBack(ref RPY rpy, ref float exAxis, int Tool, float Speed, int ConnectID);
        #endregion
        
        #region MotoCom Command  三种DataType 已废除

		//实现直线移动，绝对点位号
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVL_P(short posNum, float speed, short acc, short cnt, int ConnectID);

        /// <summary>
        /// Same arguments as MOVL_P with an extra short interlock value placed just before the
        /// connection id; the target is still given by point number rather than by coordinates.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVL_P_INTERLOCK(short posNum, float speed, short acc, short cnt, short interlock, int ConnectID);

        /// <summary>
        /// Combines the interlock argument of MOVL_P_INTERLOCK with the ET form. The order is
        /// posNum, speed, acc, cnt, interlock, ConnectID; because native functions are matched by
        /// position only, swapping two shorts here still compiles but sends each value to the wrong
        /// parameter.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVL_P_ET_INTERLOCK(short posNum, float speed, short acc, short cnt, short interlock, int ConnectID);

        /// <summary>
        /// ET form of MOVL_P with an identical argument list. With no EntryPoint given, the method
        /// name itself is the native symbol that is bound.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVL_P_ET(short posNum, float speed, short acc, short cnt, int ConnectID);

		//实现直线移动，绝对点位号 rpy
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVL_RPY(ref RPY rpy, ref float exAxis, short toolNo, short userNo, float speed, short acc, short cnt, int ConnectID);

        /// <summary>
        /// RPY-coordinate linear move with an interlock short after cnt. rpy and exAxis are passed
        /// by reference, so the native side receives addresses; for exAxis that is the address of
        /// whatever float the caller passes, normally the first element of an external-axis array
        /// such as the 6-element ones allocated by the read helpers below.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVL_RPY_INTERLOCK(ref RPY rpy, ref float exAxis, short toolNo, short userNo, float speed, short acc, short cnt, short interlock, int ConnectID);

        /// <summary>
        /// ET and interlock combined for the RPY linear move. toolNo and userNo are shorts here
        /// while SetCurToolNum and SetCurUserNum take bytes, so a number reused between them has to
        /// fit both ranges.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVL_RPY_ET_INTERLOCK(ref RPY rpy, ref float exAxis, short toolNo, short userNo, float speed, short acc, short cnt, short interlock, int ConnectID);

        /// <summary>
        /// ET form of MOVL_RPY with the same parameters, pose and external axes again by reference.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVL_RPY_ET(ref RPY rpy, ref float exAxis, short toolNo, short userNo, float speed, short acc, short cnt, int ConnectID);
     

		//实现点动移动 绝对点位号
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVJ_P(short posNum, float speed, short acc, short cnt, int ConnectID);

        /// <summary>
        /// Joint move to a point number with an interlock short appended, mirroring
        /// MOVL_P_INTERLOCK.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVJ_P_INTERLOCK(short posNum, float speed, short acc, short cnt, short interlock, int ConnectID);

		//实现点动移动 绝对点位号 rpy
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVJ_RPY(ref RPY rpy, ref float exAxis, short toolNo, short userNo, float speed, short acc, short cnt, int ConnectID);
        
		//实现点动移动 绝对点位号
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVJ_RPY_INTERLOCK(ref RPY rpy, ref float exAxis, short toolNo, short userNo, float speed, short acc, short cnt, short interlock, int ConnectID);
      
		//多轴点动移动
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVJ2(ref float joints, short toolNo, short userNo, float speed, short acc, short cnt, int ConnectID);

		//空间圆弧移动 绝对点位号
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVC_P(short posAssNum, short posTarNum, float speed, short acc, short cnt, int ConnectID);

        /// <summary>
        /// Arc through two point numbers, the auxiliary posAssNum first and the target posTarNum
        /// second, with an interlock short added after cnt.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVC_P_INTERLOCK(short posAssNum, short posTarNum, float speed, short acc, short cnt, short interlock, int ConnectID);

        /// <summary>
        /// ET and interlock variant of MOVC_P. Keeping the auxiliary point before the target
        /// matters, since the two shorts are only distinguished by position.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVC_P_ET_INTERLOCK(short posAssNum, short posTarNum, float speed, short acc, short cnt, short interlock, int ConnectID);

        /// <summary>
        /// ET variant of MOVC_P without the interlock argument.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVC_P_ET(short posAssNum, short posTarNum, float speed, short acc, short cnt, int ConnectID);

        //空间圆弧移动
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int MOVC_RPY(ref ROB_POS_RPY posAss, ref ROB_POS_RPY posTar, short toolNo, short userNo, float speed, short acc, short cnt, int ConnectID);
        
		/// <summary>
		/// Arc with both the auxiliary and the target pose passed by reference as ROB_POS_RPY
		/// values, followed by tool and user numbers, motion values and an interlock short.
		/// </summary>
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVC_RPY_INTERLOCK(ref ROB_POS_RPY posAss, ref ROB_POS_RPY posTar, short toolNo, short userNo, float speed, short acc, short cnt, short interlock, int ConnectID);

        /// <summary>
        /// ET and interlock form of MOVC_RPY; posAss and posTar stay in the caller and only their
        /// addresses cross into native code.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVC_RPY_ET_INTERLOCK(ref ROB_POS_RPY posAss, ref ROB_POS_RPY posTar, short toolNo, short userNo, float speed, short acc, short cnt, short interlock, int ConnectID);

        /// <summary>
        /// ET form of MOVC_RPY with no interlock argument.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int MOVC_RPY_ET(ref ROB_POS_RPY posAss, ref ROB_POS_RPY posTar, short toolNo, short userNo, float speed, short acc, short cnt, int ConnectID);
        #endregion

        #region IO Control
        //等待信号
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Wait(int IoMap,byte IoStatus, int ConnectID);
        
		//DO输出
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int DO_Out(int IOMap,byte IOstatus, int ConnectID);

		//DO组输出
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int DGO_Out(int IOStatus,int Channel, int ConnectID);

        //DO组输出 输出高8位
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int DGO_Out8(int IOStatus, int Channel, int ConnectID);

        /**输出UO*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteUO(int IOMap, byte IOStatus, int ConnectID);

        /**输出GUO*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteGUO(int IOStatus, int Channel, int IOGroupFlag, int ConnectID);

        /**输出UI*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        public static extern int SimWriteUI(int IOMap, byte IOStatus, int ConnectID);

        /**输出GUI*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        public static extern int SimWriteGUI(int IOStatus, int Channel, int IOGroupFlag, int ConnectID);
        
		//输出UO（多个）
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteUOMulti(int IOMap, int count, byte[] IOStatus, int ConnectID);
        
		//输出GUO（多个）
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WriteGUOMulti(int channel, int count, int IOGroupFlag,int[] IOStatus,int ConnectID);
        
		//输出UI（多个）
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int SimWriteUIMulti(int IOMap, int count, byte[] IOStatus, int ConnectID);
        
		//输出GUI（多个）
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int SimWriteGUIMulti(int channel, int count, int IOGroupFlag, int[] IOStatus, int ConnectID);
        #endregion
        
        #region Keep On Close Go  
        //激光打开电弧跟踪
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int TRACKON_ARC(short fileNum, int ConnectID);
        
		//激光打开,绝对修正
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int TRACKON_LASER_ABSOLUTE(short fileNum, float offY, float offZ, int ConnectID);
        
		//激光打开，相对修正
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int TRACKON_LASER_RELATIVE(short fileNum, float offY, float offZ, short posNum, short mode, int ConnectID);
        
		//激光和电弧跟踪打开，绝对修正
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int TRACKON_ARC_LASER_ABSOLUTE(short fileNum, float offY, float offZ, int ConnectID);
        
		//激光和电弧跟踪打开，相对修正
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int TRACKON_ARC_LASER_RELATIVE(short fileNum, float offY, float offZ, short posNum, short mode, int ConnectID);
        
		//关闭电弧追踪
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int TRACKOFF_ARC(int ConnectID);
        
		//关闭激光追踪
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int TRACKOFF_LASER(int ConnectID);
        
		//关闭激光追踪
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int TRACKOFF_ARC_LASER(int ConnectID);
        // 摆焊
        
		//打开偏移
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int AMENDON(short coordType, short MType, int ConnectID);
       
		//关闭偏移
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int AMENDOFF(int ConnectID);
        
		// 直线运动起始
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCJ_P(short posNum, float speed, short acc, short cnt, int ConnectID);

        /// <summary>
        /// ARCJ_P with an interlock short inserted between cnt and the connection id.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCJ_P_INTERLOCK(short posNum, float speed, short acc, short cnt,short interlock, int ConnectID);

		//空间圆弧运动
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCC_P(short mPVarID, short ePVarID, float speed, short acc, short cnt, int ConnectID);
        
		//直线运动结束
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCL_P(short posNum, float speed, short acc, short cnt, int ConnectID);

        /// <summary>
        /// ARCL_P with the extra interlock short before the connection id.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCL_P_INTERLOCK(short posNum, float speed, short acc, short cnt, short interlock, int ConnectID);
        
		//直线运动结束
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCL_P_COORD(short posNum, float speed, short acc, short cnt,short coord, int ConnectID);

        /// <summary>
        /// ARCL_P_COORD with an interlock short after the coord value. coord and interlock are both
        /// shorts, so swapping them compiles but sends each value to the other native parameter.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCL_P_COORD_INTERLOCK(short posNum, float speed, short acc, short cnt, short coord, short interlock, int ConnectID);
        
		//空间圆弧运动
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCC_P_COORD(short mPVarID, short ePVarID, float speed, short acc, short cnt, short coord, int ConnectID);

        /// <summary>
        /// Arc through two point variable ids with coord and then interlock after cnt.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCC_P_COORD_INTERLOCK(short mPVarID, short ePVarID, float speed, short acc, short cnt, short coord, short interlock, int ConnectID);

        /// <summary>
        /// ARCC_P plus interlock, with no coord argument, so it takes one short fewer than
        /// ARCC_P_COORD_INTERLOCK.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCC_P_INTERLOCK(short mPVarID, short ePVarID, float speed, short acc, short cnt, short interlock, int ConnectID);

		//直线运动结束 
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCL_RPY(ref RPY rpy, ref float exAxis, short toolNo, short userNo, float speed, short acc, short cnt, int ConnectID);

        /// <summary>
        /// RPY line move with interlock; pose and external axes go by reference, as in ARCL_RPY.
        /// </summary>
        [DllImport( RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCL_RPY_INTERLOCK(ref RPY rpy, ref float exAxis, short toolNo, short userNo, float speed, short acc, short cnt, short interlock, int ConnectID);
        
		//起始直线 rpy
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCJ_RPY(ref RPY rpy, ref float exAxis, short toolNo, short userNo, float speed, short acc, short cnt, int ConnectID);

        /// <summary>
        /// ARCJ_RPY with an interlock short after cnt.
        /// </summary>
        [DllImport(RobotSDKName,CallingConvention = CallingConvention.Cdecl,CharSet = CharSet.Ansi)]
        public static extern int ARCJ_RPY_INTERLOCK(ref RPY rpy, ref float exAxis, short toolNo, short userNo, float speed, short acc, short cnt, short interlock, int ConnectID);
        
		//空间圆弧运动 rpy
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCC_RPY(ref ROB_POS_RPY posM, ref ROB_POS_RPY posE, short toolNo, short userNo, float speed, short acc, short cnt, int ConnectID);

        /// <summary>
        /// Arc through two ROB_POS_RPY poses by reference, middle pose before end pose, with
        /// interlock after cnt.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCC_RPY_INTERLOCK(ref ROB_POS_RPY posM, ref ROB_POS_RPY posE, short toolNo, short userNo, float speed, short acc, short cnt, short interlock, int ConnectID);

		//直线运动结束
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCL_RPY_COORD(ref RPY rpy, ref float exAxis, short toolNo, short userNo, float speed, short acc, short cnt,short coord, int ConnectID);

        /// <summary>
        /// ARCL_RPY_COORD with an interlock short following coord.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCL_RPY_COORD_INTERLOCK(ref RPY rpy, ref float exAxis, short toolNo, short userNo, float speed, short acc, short cnt,short coord,short interlock, int ConnectID);
        
		//空间圆弧运动 rpy
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCC_RPY_COORD(ref ROB_POS_RPY posM, ref ROB_POS_RPY posE, short toolNo, short userNo, float speed, short acc, short cnt, short coord, int ConnectID);

        /// <summary>
        /// Arc through two RPY poses with coord and then interlock; ten arguments in all, the
        /// longest of the ARCC_RPY family.
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ARCC_RPY_COORD_INTERLOCK(ref ROB_POS_RPY posM, ref ROB_POS_RPY posE, short toolNo, short userNo, float speed, short acc, short cnt, short coord, short interlock, int ConnectID);
        #endregion

        #region WeaveFunc
        /**波形SIN*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int WAVEON_SIN(float frequency, float amplitude, float leftTime, float rightTime, int ConnectID);
        
		/**波形MOON*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WAVEON_MOON(float frequency, float amplitude, float leftTime, float rightTime, int ConnectID);
        
		/**波形三角形*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WAVEON_ANGLE(float frequency, float amplitude, float leftTime, float rightTime, int ConnectID);
        
		/**波形L型*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WAVEON_L(float frequency, float amplitude, float leftTime, float rightTime, int ConnectID);
        
		/**波形圆*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WAVEON_CIRCLE(float frequency, float amplitude, float radius, int ConnectID);
        
		/**波形8字摆*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WAVEON_8(float frequency, float amplitude, float radius, int ConnectID);
        
		/**使用工程文件IO*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WAVEON(short fileNum, int ConnectID);
        
		/**起弧*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ARCON(short sARCFNum,short weldFNum, int ConnectID);
        
		/**熄弧*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ARCOFF(short eARCFNum, int ConnectID);
        
		/**调试波形*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WREFP(short type, int ConnectID);
        
		/**调试波形*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WAVEREF(short type, int ConnectID);
        
		/**关闭摆焊或者关闭偏移*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int WAVEOFF(int ConnectID);
        
		/**起弧，可以设置焊接电流 varIA:焊接电流参数 varVL:电压参数*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ARCON_UI(short sARCFNum, short weldFNum, float varI, float varU, int ConnectID);
      
		/**起弧，可以设置焊接电流,机器人将参数发送到焊机控制器*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ARCON_UI2(short sARCFNum, short weldFNum, float varI, float varU, int ConnectID);

		/**熄弧*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ARCOFF_UI(short eARCFNum, float varI, float varU, float varTime, int ConnectID);
       
		/**熄弧*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int ARCOFF_UI2(short eARCFNum, float varI, float varU, float varTime, int ConnectID);
       
		/**更新或仅仅设置焊接参数*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int PARA_S_UI(short weldFNum, float varI, float varU, int ConnectID);
        
		/**更新或仅仅设置焊接参数*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int PARA_S_UI2(short weldFNum, float varI, float varU, int ConnectID);
        #endregion  
      
		#region Other Func
        /**延时函数 DelayTime 单位 秒*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern int Delay(float DelayTime, int ConnectID);
        #endregion

        #region Monitor
        ///读取sdk编译时间
        [DllImport(RobotSDKName, EntryPoint = "GetBuildTime", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern IntPtr GetBuildTimePtr();

        ///读取SDK版本号
        [DllImport(RobotSDKName, EntryPoint = "GetSdkVersion", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern IntPtr GetSdkVersionPtr();

        /// 作业运行模式设置
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ChangeJobRunMode(byte JobRunMode, int ConnectID);

        /// <summary>
        /// 直线插补数据设置
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int SetAxisInsertData(int fileNum, AXIS_INTERF_DATA data, int ConnectID);

        /// <summary>
        /// 圆弧插补数据设置
        /// </summary>
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int SetCubeInsertData(int fileNum, CUBE_INTERF_DATA data, int ConnectID);
        
		/**设置工具坐标系 COORDNUM */
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int SetToolCoordinate(int coordNum, RPY coordVal, int connectID);

        /**设置用户坐标系 type UF_MAKE*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int SetUserCoordinate(int coordNum, RPY coordVal, int connectID);
        
		/**设置当前工具号*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int SetCurToolNum(byte curToolNum, int ConnectID);
        
		/**设置当前用户坐标系号*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int SetCurUserNum(byte curUserNum, int ConnectID);
        
		/**读取主作业状态*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Read_MainJobOpen(int ConnectID);
        
		/**读取安全门信号*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Read_SafeDoor(int ConnectID);
        
		/**读取Online灯的信号*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Read_OnPath(int ConnectID);

        /**读取Position.1灯的信号*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Read_Position1(int ConnectID);
        
		/**读取Position.2灯的信号*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Read_Position2(int ConnectID);
        
		/**读取Warning灯的信号*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Read_Warning(int ConnectID);
        
		/**读取Auto运行状态灯的信号*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Read_Online(int ConnectID);
        
		/**读取Remote/Local状态灯的信号*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Read_AutoRun(int ConnectID);
        
		/**读取伺服状态灯的信号*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Read_PowerOn(int ConnectID);
        
		/**读取Teach/Play状态灯的信号*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Read_Play(int ConnectID);
        
		/**读取主作业状态灯的信号*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Read_MainJobRun(int ConnectID);
        
		/**读取Key-Lock灯的信号*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Read_Teach(int ConnectID);

        /**发出Robot Reset命令 松手指令*/
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Send_Reset(int ConnectID);
        
		/**发送打开作业指令*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Send_Open(int ConnectID);
        
		/**发送启动指令*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Send_Start(int ConnectID);
        
		/**解除安全门指令*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Send_SafeDoorOFF(int ConnectID);
        
		/**发送暂停指令*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Send_Pause(int ConnectID);
        
		/**发送停止动作指令*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Send_Stop(int ConnectID);
        
		/**发送上伺服指令*/
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int Send_PowerOn(int ConnectID);

        //读取m文件的运动流
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int SetPlayMonitor(LPMONITOR_CALLBACKDelegate func, int ConnectID);

        //读取through指令的运动流
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int SetSndstreamMonitor(LPMONITOR_CALLBACKDelegate func, int ConnectID);

        //机器人执行机构和转台的同步运动数据
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int SetBackstreamMonitor(LPMONITOR_CALLBACKDelegate func, int ConnectID);

        #endregion
        #region Weld Monitor

        // 读取焊接指令的当前参数值
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ReadWeldPara(ref ARCWELD_FEEDBACK weldPara, int ConnectID);

        #endregion

        #region Stacking

        // 运行堆垛功能
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int SendStackProData(short fileNum, PALL_FILE_PRO stackProData,int ConnectID);

        //修改计数器
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int SendStackCount(short fileNum, PALL_FILE_COUNTER stackCount, int ConnectID);

        //修改通用堆垛文件的某点数据
        [DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int SendStackPointData(short fileNum,ref byte pointData,int byteLen, int ConnectID);

        //修改1 到 3 元通用堆垛文件的某点数据 delta算法
        [DllImport(RobotSDKName, EntryPoint = "SendStackPointData2", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int SendStackPointData2(short fileNum, ref byte pointData, int byteLen, int ConnectID);

        //设置通用堆垛的标志位
        [DllImport(RobotSDKName, EntryPoint = "SendStackFlagData", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SendStackFlagData(PALL_FLAG_MSG stackFlagData, int ConnectID);

        //修改1 到 3 元通用堆垛文件的某点数据 delta算法
        [DllImport(RobotSDKName, EntryPoint = "ReadCurStacCount", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReadCurStacCount(short fileNum,ref int count, int ConnectID);

        //发送堆垛文件号 让机器人进入堆垛模式
        [DllImport(RobotSDKName, EntryPoint = "SendStackFileNum", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SendStackFileNum(short fileNum, int ConnectID);
      
		#endregion
		#region customFunc

		//机器人在指定位姿下 读取关节角度
		[DllImport(RobotSDKName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReadJointBaseNOAP(float[] N, float[] O, float[] A, float[] P,int jointNum, ref float pJoint, int ConnectID);

        //获取机器人从基座标系下实际的力(主机)
        [DllImport(RobotSDKName, EntryPoint = "ReadForceControlData", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReadForceControlData(out double Fx, out double Fy, out double Fz, out double Mx, out double My, out double Mz, int ConnectID);

        //获取机器人从基座标系下实际的力(主机)
        [DllImport(RobotSDKName, EntryPoint = "ReadVisualSenseData", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReadVisualSenseData(out int checkout, out float x, out float y, out float Rz, int ConnectID);
        #endregion

        #region support function
        //读取当前机器人关节位置数据
        public static int ReadJoint(out float[] pJoint, int JointNum, int ConnectID)
        {
            // The output array always has 12 floats whatever JointNum is, so callers read the
            // first JointNum entries; for a 6-axis request, indexes 6 to 11 hold whatever the
            // native side left there.
            float[] pJoint_ = new float[12];
            // Clears all 12 slots so any slot the native call leaves untouched reads as 0.
            for (int i = 0; i < 12; i++)
            {
                pJoint_[i] = 0;
            }
            // Passing ref to element 0 pins the managed array for the duration of the call and
            // gives the native function the address of the first float, so it writes consecutive
            // joint values straight into the array.
            int iRet = ReadJoint(ref pJoint_[0], JointNum, ConnectID);
            // The out parameter is assigned whatever the status, so on a nonzero status the caller
            // still gets an array; check the return value before trusting its contents.
            pJoint = pJoint_;
            // Native status is passed through unchanged; ErrorCode turns it into text.
            return iRet;
        }

        //读取设置在Pos3当前机器人位置数据
        public static int ReadPOSE2(out float[] N, out float[] O, out float[] A, out float[] P, out float[] eAxis, out int mWord, int coordinate, int TOOLNUM, int USERNUM, int ConnectID)
        {
            // N, O and A each get three floats, as does the position P, and the native call writes
            // each through the address of its element 0.
            float[] N_=new float[3];
            float[] O_=new float[3];
            float[] A_=new float[3];
            float[] P_=new float[3];
            // External axes get six floats, the size used by each single-point pose and
            // position-variable reader in this class.
            float[] eAxis_ = new float[6];
            // coordinate, TOOLNUM and USERNUM are forwarded unchanged as inputs, while mWord is
            // filled by the native side and goes straight to the caller's out parameter.
            int iRet=ReadPOSE2(ref N_[0], ref O_[0], ref A_[0], ref P_[0], ref eAxis_[0], out mWord, coordinate, TOOLNUM, USERNUM, ConnectID);
            // Outputs are assigned only after the call, so the caller receives the arrays the
            // native side has just written into.
            N =N_;
            O =O_;
            A =A_;
            P =P_;
            eAxis =eAxis_;
            // Status returned as is, also on failure when the arrays may be only partly filled.
            return iRet;
        }

		//读取当前机器人位置RPY数据 ReadPOSE格式
		public static int ReadPOSE(out float[] N, out float[] O, out float[] A, out float[] P, out float[] eAxis, out int mWord, int ConnectID)
        {
            // Same buffers as ReadPOSE2, three floats per vector and six for external axes, but
            // without coordinate, tool or user arguments.
            float[] N_ = new float[3];
            float[] O_ = new float[3];
            float[] A_ = new float[3];
            float[] P_ = new float[3];
            float[] eAxis_ = new float[6];
            // Each array is pinned for the call and passed by the address of its first element.
            int iRet = ReadPOSE(ref N_[0], ref O_[0], ref A_[0], ref P_[0], ref eAxis_[0], out mWord, ConnectID);
            N = N_;
            O = O_;
            A = A_;
            P = P_;
            eAxis = eAxis_;
            return iRet;
        }

        //读取机器人位置信息（RPY）
        public static int ReadPOSE_RPY2(out RPY rpy, out float[] eAxis, int coordinate, int TOOLNUM, int USERNUM, int ConnectID)
        {
            // rpy_ is created first because a ref argument must be definitely assigned before the
            // call.
            RPY rpy_ = new RPY();
            float[] eAxis_ = new float[6];
            // The six-element eAxis_ is passed by its first element so the native function can
            // write the external axis values contiguously.
            int iRet = ReadPOSE_RPY2(ref rpy_, ref eAxis_[0], coordinate, TOOLNUM, USERNUM, ConnectID);
            rpy = rpy_;
            eAxis = eAxis_;
            return iRet;
        }

        // 读取当前机器人位置RPY数据 ReadPOSE格式
        public static int ReadPOSE_RPY(out RPY rpy, out float[] eAxis, int ConnectID)
        {
            // Same as ReadPOSE_RPY2 without the coordinate, tool and user inputs.
            RPY rpy_ = new RPY();
            float[] eAxis_ = new float[6];
            // The native side fills rpy_ and the six external axis slots in place.
            int iRet = ReadPOSE_RPY(ref rpy_, ref eAxis_[0], ConnectID);
            rpy = rpy_;
            eAxis = eAxis_;
            return iRet;
        }

        //读取机器人的报警信息
        public static int ReadAlarmInfo(out AlarmInfo[] alarm, ref int count, int ConnectID)
        {
            // count is both input and output: on entry it sizes the buffer handed to the native
            // call, and the native side updates it with the number of alarms it returned.
            AlarmInfo[] alarm_ = new AlarmInfo[count];
            // The [In, Out] array marshaling copies the filled entries back into alarm_ after the
            // call.
            int iRet = ReadAlarmInfo(alarm_, ref count, ConnectID);
            // The result is sized to the count the native side reported; a buffer of 10 with 3
            // alarms reported gives the caller exactly 3 entries.
            alarm = new AlarmInfo[count];
            // Copies the first count entries one by one into the trimmed array.
            for (int i = 0; i < count; i++)
            {
                alarm[i] = alarm_[i];
            }
            // The updated count is already back in the caller's ref argument, so it matches
            // alarm.Length.
            return iRet;
        }

        //读取通用输出信号状态（多个）MotoPlus暂不支持
        public static int ReadUOMulti(int IOMap, int count, out byte[] IOStatus, int ConnectID)
        {
            // One status byte per signal starting at IOMap. count must be at least 1, because
            // taking a ref to element 0 of an empty array throws IndexOutOfRangeException before
            // the native call is made.
            byte[] IOStatus_ = new byte[count];
            // The native side writes count consecutive bytes starting at the address of element 0.
            int iRet = ReadUOMulti(IOMap, count, ref IOStatus_[0], ConnectID);
            IOStatus = IOStatus_;
            return iRet;
        }

        //读取通用组输出信号状态（多个） NX100支持 MotoPlus暂不支持 IOGroupFlag 必须0 指定读取数字组信号
        public static int ReadGUOMulti(int channel, int count, int IOGroupFlag, out int[] IOStatus, int ConnectID)
        {
            // Group outputs come back as one int per channel, so the buffer is int[count] rather
            // than bytes; count must again be at least 1.
            int[] IOStatus_ = new int[count];
            // IOGroupFlag is forwarded unchanged; the import's comment requires 0 to read digital
            // groups.
            int iRet = ReadGUOMulti(channel, count, IOGroupFlag, ref IOStatus_[0], ConnectID);
            IOStatus = IOStatus_;
            return iRet;
        }

        //读取通用输入信号状态（多个）
        public static int ReadUIMulti(int IOMap, int count, out byte[] IOStatus, int ConnectID)
        {
            // Input-side counterpart of ReadUOMulti with the same one-byte-per-signal layout and
            // the same count of at least 1.
            byte[] IOStatus_ = new byte[count];
            int iRet = ReadUIMulti(IOMap, count, ref IOStatus_[0], ConnectID);
            IOStatus = IOStatus_;
            return iRet;
        }

        //读取通用组输入信号状态（多个） NX100支持 MotoPlus暂不支持 IOGroupFlag 必须0 指定读取数字组信号
        public static int ReadGUIMulti(int channel, int count, int IOGroupFlag, out int[] IOStatus, int ConnectID)
        {
            // Input-side counterpart of ReadGUOMulti, one int per channel.
            int[] IOStatus_ = new int[count];
            int iRet = ReadGUIMulti(channel, count, IOGroupFlag, ref IOStatus_[0], ConnectID);
            IOStatus = IOStatus_;
            return iRet;
        }

        // 读取作业列表（32+1） TWO
        public static int ReadJobNameList(out String[] jobNameList, out int jobNum, int ConnectID)
        {
            // The List copy of the buffer is kept only for its GetRange and IndexOf helpers when
            // cutting names out.
            List<byte> jobNameList_buff_ = new List<byte>();
            // 6600 bytes hold 200 fixed slots of 33 bytes each; every job name occupies one whole
            // slot whether or not it fills it.
            byte[] jobNameList_buff = new byte[6600];
            int jobNumber1 = 0;
            // jobNumber1 is set by the native side and decides how many slots are decoded.
            int iRet = ReadJobNameList(ref jobNameList_buff[0], out jobNumber1, ConnectID);
            // The string array is sized from the reported count, so a count of 0 gives an empty
            // array and the loop below does not run.
            String[] jobNameList_ = new string[jobNumber1];
            // Copies all 6600 bytes, including slots past the reported count.
            jobNameList_buff_.AddRange(jobNameList_buff);
            // startPos moves 33 bytes per name: slot 0 begins at byte 0, slot 1 at 33, slot 2 at
            // 66.
            int startPos = 0;
            for (int i = 0; i < jobNameList_.Length; i++)
            {
                // Takes one whole slot, terminator and padding included.
                List<byte> tempBuff = jobNameList_buff_.GetRange(startPos, 33);
                // The name ends at the first zero byte in its slot; a slot holding TEST followed
                // by zeros gives a length of 4.
                int count = tempBuff.IndexOf(0);
                // A slot with no zero byte is taken whole, all 33 bytes.
                if (count < 0) count = 33; //按照最大值读取
                byte[] data = tempBuff.GetRange(0, count).ToArray();
                // Decoded as UTF-8, unlike ReadCurJobName below, which uses Encoding.Default.
                String jobName = Encoding.UTF8.GetString(data);
                jobNameList_[i] = jobName;
                startPos = startPos + 33;
            }
            jobNameList = jobNameList_;
            // jobNum repeats the native count, which equals jobNameList.Length.
            jobNum = jobNumber1;
            return iRet;
        }

        //接收作业
        public static int ReceiveJob(string jobName, out byte[] jobStream, out int jobLen, out byte[] dataStream, out int dataLen, int ConnectID)
        {
            // Fixed 40960-byte buffers for the job stream and its data stream; the native side
            // reports how many bytes of each it used.
            byte[] jobStream_ = new byte[40960];
            byte[] dataStream_ = new byte[40960];
            // jobLen and dataLen are filled by the native call and then used to trim the buffers.
            int iRet = ReceiveJob(jobName, ref jobStream_[0], out jobLen, ref dataStream_[0], out dataLen, ConnectID);
            // Trimmed to jobLen bytes, so a 1200-byte job comes back as a 1200-element array
            // rather than the full buffer.
            byte[] jobStream1 = new byte[jobLen];
            for (int i = 0; i < jobLen; i++)
            {
                jobStream1[i] = jobStream_[i];
            }
            // Same trimming for the data stream; a dataLen of 0 gives an empty array.
            byte[] dataStream1 = new byte[dataLen];
            for (int i = 0; i < dataLen; i++)
            {
                dataStream1[i] = dataStream_[i];
            }
            // Only the trimmed copies reach the caller; the 40960-byte buffers are dropped.
            jobStream = jobStream1;
            dataStream = dataStream1;
            return iRet;
        }

        //读取描述点数据型用户变量的状态
        public static int ReadUserVarRPY(int varID, out RPY rpy, out float[] eAxis, out int coordinate, out int TOOLNUM, out int USERNUM, int ConnectID)
        {
            // The pose and the six external axis values are filled in place by the native call.
            RPY rpy_ = new RPY();
            float[] eAxis_ = new float[6];
            // Here coordinate, TOOLNUM and USERNUM are out values written by the native side and
            // passed straight through, unlike ReadPOSE_RPY2 where they are inputs.
            int iRet = ReadUserVarRPY(varID, ref rpy_, ref eAxis_[0], out coordinate, out TOOLNUM, out USERNUM, ConnectID);
            rpy = rpy_;
            eAxis = eAxis_;
            return iRet;
        }

        // 读取当前作业名
        public static int ReadCurJobName(out string currjobname, int ConnectID)
        {
            // A fixed buffer of 100 bytes is used. The resulting string keeps all 100 chars,
            // including any trailing '\0' characters after the name, so callers may need to trim
            // at the first '\0'.
            byte[] currjobname_ = new byte[100];
            // The native side writes an ANSI string through the address of the first element of a
            // managed byte array.
            int iRet = ReadCurJobName(ref currjobname_[0], ConnectID);
            // Encoding.Default is the system ANSI code page on .NET Framework but UTF-8 on .NET
            // Core and later, so non-ASCII names can decode differently depending on the runtime.
            currjobname = Encoding.Default.GetString(currjobname_);
            return iRet;
        }

        //发送作业
        public static int SendJobNet(byte[] jobStream, int jobLen, byte[] dataStream, int dataLen, int ConnectID)
        {
            // Copies the first jobLen bytes into an array of exactly that size. jobLen larger than
            // jobStream.Length throws IndexOutOfRangeException in this loop, and jobLen must be at
            // least 1 for the element-0 reference below.
            byte[] jobStream_ = new byte[jobLen];
            for (int i = 0; i < jobLen; i++)
            {
                jobStream_[i] = jobStream[i];
            }
            // One byte longer than dataLen so that element 0 exists even when dataLen is 0; the
            // native call still receives dataLen, so the extra byte is not counted.
            byte[] dataStream_ = new byte[dataLen + 1];
            if (dataLen == 0)
            {
                // With no data, a single zero byte gives the native function a valid address for
                // an empty stream.
                dataStream_[0] = 0;//特殊处理 CSHARP
            }
            else
            {
                // Copies exactly dataLen bytes; the extra last byte stays 0.
                for (int i = 0; i < dataLen; i++)
                {
                    dataStream_[i] = dataStream[i];
                }
            }
            // Both buffers are pinned for the call through their first elements, with their
            // lengths passed separately.
            int iRet = SendJobNet(ref jobStream_[0], jobLen, ref dataStream_[0], dataLen, ConnectID);
            return iRet;
        }

        /**将作业中的数据点生成到文件中*/
        public static int SendPosData(byte[] pDataStream, int byteLen, int ConnectID)
        {
            // Allocates byteLen bytes and fills them from the caller's array; byteLen above
            // pDataStream.Length throws IndexOutOfRangeException in this loop.
            byte[] pDataStream_ = new byte[byteLen];
            for (int i = 0; i < byteLen; i++)
            {
                pDataStream_[i] = pDataStream[i];
            }
            // The native call receives the address of the first element of the caller's array
            // pDataStream together with byteLen.
            int iRet = SendPosData(ref pDataStream[0], byteLen, ConnectID);
            return iRet;
        }
        //位置坐标到关节坐标转换
        public static int Pos2Joint(RPY rpy, float[] refJoint, out float[] joint, RPY toolCoor, RPY userCoor, int ConnectID)
        {
            // Twelve floats are reserved for the solved joints, matching ReadJoint; refJoint goes
            // in as a managed array marshaled as a pointer to its first element.
            float[] joint_ = new float[12];
            // The status is returned as is; on failure joint still holds a 12-element array, zero
            // wherever nothing was written.
            int iRet = Pos2Joint(rpy, refJoint, ref joint_[0], toolCoor, userCoor, ConnectID);
            joint = joint_;
            return iRet;
        }

        /**读取描述字节型用户变量的状态（多个）*/
        public static int ReadUserVarBYTEMulti(int varID, int count, out byte[] varBYTE, int ConnectID)
        {
            // Reads count consecutive byte variables starting at varID into one buffer; count must
            // be at least 1 for the element-0 reference.
            byte[] varBYTE_ = new byte[count];
            int iRet = ReadUserVarBYTEMulti(varID, count, ref varBYTE_[0], ConnectID);
            varBYTE = varBYTE_;
            return iRet;
        }

        /**读取描述整型用户变量的状态（多个）*/
        public static int ReadUserVarINTMulti(int varID, int count, out int[] varINT, int ConnectID)
        {
            // Same pattern for int variables, one int per variable starting at varID.
            int[] varINT_ = new int[count];
            int iRet = ReadUserVarINTMulti(varID, count, ref varINT_[0], ConnectID);
            varINT = varINT_;
            return iRet;
        }

        /**读取描述浮点型用户变量的状态（多个）*/
        public static int ReadUserVarFLOATMulti(int varID, int count, out float[] varFloat, int ConnectID)
        {
            // Same pattern for float variables.
            float[] varFloat_ = new float[count];
            int iRet = ReadUserVarFLOATMulti(varID, count, ref varFloat_[0], ConnectID);
            varFloat = varFloat_;
            return iRet;
        }

        /**读取描述点数据型用户变量的状态（多个）*/
        public static int ReadUserVarRPYMulti(int varID, int count, out RPY[] varRPY, out float[] exAxis, out int[] coordinate, int ConnectID)
        {
            // Three parallel buffers: count poses, count * 6 external axis values and count
            // coordinate codes; a count of 4 gives 4 RPY values, 24 floats and 4 ints.
            RPY[] varRPY_ = new RPY[count];
            // The external axes of point k sit at indexes k*6 to k*6+5 of the flattened array, so
            // point 2 uses indexes 12 to 17.
            float[] exAxis_ = new float[count * 6];
            int[] coordinate_ = new int[count];
            // All three arrays are passed by their first elements, so the native side writes each
            // point's data into the matching position.
            int iRet = ReadUserVarRPYMulti(varID, count, ref varRPY_[0], ref exAxis_[0], ref coordinate_[0], ConnectID);
            varRPY = varRPY_;
            exAxis = exAxis_;
            coordinate = coordinate_;
            return iRet;
        }

        /**读取描述整型系统信号变量的状态（多个）*/
        public static int ReadSysVarINTMulti(int varID, int count, out int[] varINT, int ConnectID)
        {
            // Same pattern for system int variables; count must be at least 1.
            int[] varINT_ = new int[count];
            int iRet = ReadSysVarINTMulti(varID, count, ref varINT_[0], ConnectID);
            varINT = varINT_;
            return iRet;
        }

        //读取描述Str型变量 仅主机支持   NX100 MOTOPLUS暂不支持
        public static int ReadUserVarStr(int varID, ref string varStr, int ConnectID)
        {
            // Allocates STR_SIZE bytes of unmanaged memory for the native function to write a
            // string into; AllocHGlobal does not clear it.
            IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(RobotSdkWrapperMethods.RobotSdkWrapper.STR_SIZE);
            int iRet = ReadUserVarStr(varID, ptr, ConnectID);
            // PtrToStringAnsi reads up to the first zero byte and produces a new managed string.
            varStr = Marshal.PtrToStringAnsi(ptr);
            // Freed only after the string has been copied out; reversing these two lines would
            // read released memory.
            Marshal.FreeHGlobal(ptr);
            return iRet;
        }

        //写Str型变量
        public static int WriteUserVarStr(int varID, string varStr, int ConnectID)
        {
            // Same size as the read side, so a string written here fits the slot the reader
            // expects.
            IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(RobotSdkWrapperMethods.RobotSdkWrapper.STR_SIZE);
            // Zeroing all 512 bytes first makes every byte after the copied text, including the
            // last one, a terminator.
            for (int i = 0; i < RobotSdkWrapperMethods.RobotSdkWrapper.STR_SIZE; i++)//注意初始化内存
            {
                System.Runtime.InteropServices.Marshal.WriteByte(ptr, i, 0);
            }
            // Encoding.ASCII turns every non-ASCII character into '?', so only 7-bit text survives
            // the round trip.
            byte[] vctTemp = Encoding.ASCII.GetBytes(varStr);
            // At most 511 bytes are copied, leaving byte 511 as zero: a 600-character string
            // arrives as its first 511 characters.
            Marshal.Copy(vctTemp, 0, ptr, Math.Min(vctTemp.Length, 511));
            int iRet = WriteUserVarStr(varID, ptr, ConnectID);
            // Released right after the native call returns; no reference to the block is kept.
            Marshal.FreeHGlobal(ptr);
            return iRet;
        }

        //读取Str型变量 - 多个
        public static int ReadUserVarStrMulti(int varID, int count, ref string[] varStrList, int ConnectID)
        {
            // One contiguous block of count * STR_SIZE bytes; three strings need 1536 bytes.
            IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(count * RobotSdkWrapperMethods.RobotSdkWrapper.STR_SIZE);
            int iRet = ReadUserVarStrMulti(varID, count, ptr, ConnectID);
            // varStrList is filled in place and must already have at least count elements, since
            // the method indexes it and never allocates it.
            for (int i = 0; i < count; ++i)
            {
                // Slot i begins i * 512 bytes into the block, so slot 2 starts at offset 1024;
                // computing with ToInt64 keeps the address whole in 64-bit processes.
                IntPtr tmpPtr = new IntPtr(ptr.ToInt64() + i * RobotSdkWrapperMethods.RobotSdkWrapper.STR_SIZE);
                // Each slot is read only up to its first zero byte.
                varStrList[i] = Marshal.PtrToStringAnsi(tmpPtr);
            }
            // Freed after every slot has been copied into a managed string.
            Marshal.FreeHGlobal(ptr);
            return iRet;

        }

        //写Str型变量 - 多个
        public static int WriteUserVarStrMulti(int varID, int count, string[] varStrList, int ConnectID)
        {
            // Same block layout as ReadUserVarStrMulti: count slots of STR_SIZE bytes back to
            // back.
            IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(count * RobotSdkWrapperMethods.RobotSdkWrapper.STR_SIZE);

            // Every byte of the block is zeroed so each slot, including one for an empty string,
            // ends in a terminator.
            for (int i = 0; i < count * RobotSdkWrapperMethods.RobotSdkWrapper.STR_SIZE; i++)//注意初始化内存
            {
                System.Runtime.InteropServices.Marshal.WriteByte(ptr, i, 0);
            }

            for (int i = 0; i < count; i++)
            {

                // Slot i starts at i * STR_SIZE, as on the read side.
                IntPtr tmpPtr = new IntPtr(ptr.ToInt64() + i * RobotSdkWrapperMethods.RobotSdkWrapper.STR_SIZE);
                // varStrList must hold at least count strings; the same ASCII encoding as
                // WriteUserVarStr applies.
                byte[] vctTemp1 = Encoding.ASCII.GetBytes(varStrList[i]);
                // Each string is cut to 511 bytes so it cannot spill into the next slot and its
                // slot keeps a zero last byte.
                Marshal.Copy(vctTemp1, 0, tmpPtr, Math.Min(vctTemp1.Length, 511));
            }
            // The whole block goes over in one native call with count telling how many slots to
            // use.
            int iRet = WriteUserVarStrMulti(varID, count, ptr, ConnectID);
            Marshal.FreeHGlobal(ptr);
            return iRet;
        }

        //读取sdk编译时间
        public static string GetBuildTime()
        {
            // The native side returns its own static buffer, so the text is copied and the
            // pointer is not freed.
            return Marshal.PtrToStringAnsi(GetBuildTimePtr());
        }

        //读取SDK版本号
        public static string GetSdkVersion()
        {
            // Same pattern as GetBuildTime: the returned pointer is read into a managed string and
            // left unfreed.
            return Marshal.PtrToStringAnsi(GetSdkVersionPtr());
        }

        //读取支持的SDK版本
        public static string SupportSDKVersion()
        {
            // Returns the constant built into this class without calling the library, so it works
            // before RobotInit and even when the library cannot be loaded.
            return SupportRobotSDK;
        }

        //修改通用堆垛文件的某点数据
        public static int SendStackPointData(Int16 fileNum, byte[] pointData, int byteLen, int ConnectID)
        {
            // Copies exactly byteLen bytes into a fresh array so the native side sees a buffer of
            // the stated length; byteLen must lie between 1 and pointData.Length.
            byte[] pointData_ = new byte[byteLen];
            for (int i = 0; i < byteLen; i++)
            {
                pointData_[i] = pointData[i];
            }
            // The copy is pinned for the call and passed by its first element.
            int iRet = SendStackPointData(fileNum, ref pointData_[0], byteLen, ConnectID);
            return iRet;
        }

        //修改通用堆垛文件的某点数据
        public static int SendStackPointData2(Int16 fileNum, byte[] pointData, int byteLen, int ConnectID)
        {
            // Same copy as SendStackPointData, bound to the native SendStackPointData2 entry
            // point.
            byte[] pointData_ = new byte[byteLen];
            for (int i = 0; i < byteLen; i++)
            {
                pointData_[i] = pointData[i];
            }
            // Status from the native call is returned unchanged.
            int iRet = SendStackPointData2(fileNum, ref pointData_[0], byteLen, ConnectID);
            return iRet;
        }

        //机器人在指定位姿下 读取关节角度
        public static int ReadJointBaseNOAP(float[] N, float[] O, float[] A, float[] P, int jointNum, out float[] pJoint, int ConnectID)
        {
            // Twelve-float output as in ReadJoint; N, O, A and P go in as arrays, each marshaled
            // as a pointer to its first element.
            float[] pJoint_ = new float[12];
            int iRet = ReadJointBaseNOAP(N, O, A, P, jointNum, ref pJoint_[0], ConnectID);
            pJoint = pJoint_;
            return iRet;
        }

        /// <summary>
        /// Maps the int status of the imports and wrappers to a Chinese message without calling the
        /// library. Zero and -1 through -36 have fixed texts; any other value, positive or below
        /// -36, falls to the default branch.
        /// </summary>
        public static string ErrorCode(int errorCode) {
            // Starts as null, but every branch, default included, assigns a string, so the method
            // never returns null.
            string errCode = null;
            switch (errorCode) {
                // Zero is the success status.
                case 0:
                    errCode = "成功";
                    break;
                // -1 and -2 both describe a failed send: -1 a reply timeout, -2 a broken network
                // link.
                case  - 1:
                    errCode = "发送失败返回值，代表应答超时";
                    break;
                case - 2:
                    errCode = "发送失败返回值，代表网络断开";
                    break;
                case - 3:
                    errCode = "参数无效";
                    break;
                // -4 and -5 concern returned data: a bad checksum versus invalid content.
                case - 4:
                    errCode = "返回数据校验码错误";
                    break;
                case - 5:
                    errCode = "返回数据无效";
                    break;
                // -6 reports a call made before initialisation.
                case - 6:
                    errCode = "未初始化";
                    break;
                // -7 and -8 separate a connection timeout from a failed connection.
                case - 7:
                    errCode = "网络连接超时";
                    break;
                case - 8:
                    errCode = "网络连接失败";
                    break;
                case - 9:
                    errCode = "控制器状态错误";
                    break;
                // -10 is reported when a downloaded job has the same name as an existing one, and
                // its text says the existing job was overwritten.
                case - 10:
                    errCode = "作业下载同名，已覆盖";
                    break;
                case - 11:
                    errCode = "作业空间已满";
                    break;
                case - 12:
                    errCode = "作业第一包有错误";
                    break;
                // -13 refuses the function while the robot is executing.
                case - 13:
                    errCode = "机器人处于执行状态，禁止该功能";
                    break;
                case - 14:
                    errCode = "远程控制功能未启动";
                    break;
                case - 15:
                    errCode = "rc不支持该功能";
                    break;
                case - 16:
                    errCode = "配置文件打开失败";
                    break;
                case - 17:
                    errCode = "接收数据包大小为0";
                    break;
                case - 18:
                    errCode = "接收数据包消息体长度错误";
                    break;
                case - 19:
                    errCode = "接收数据包对象为空";
                    break;
                case - 20:
                    errCode = "子功能码错误";
                    break;
                case - 21:
                    errCode = "SOCKETID错误";
                    break;
                case - 22:
                    errCode = "授权文件无效";
                    break;
                case - 23:
                    errCode = "COM组件初始化错误";
                    break;
                case - 24:
                    errCode = "COM授权文件不存在";
                    break;
                // -25, -26 and -27 share one message, so the returned text cannot tell these three
                // codes apart; log the number too when it matters.
                case - 25:
                    errCode = "加载系统配置文件失败";
                    break;
                case - 26:
                    errCode = "加载系统配置文件失败";
                    break;
                case - 27:
                    errCode = "加载系统配置文件失败";
                    break;
                case - 28:
                    errCode = "Reids连接失败";
                    break;
                case - 29:
                    errCode = "释放资源文件失败";
                    break;
                case - 30:
                    errCode = "数据长度错误";
                    break;
                case - 31:
                    errCode = "作业转换失败";
                    break;
                // -32 rejects a file path that contains spaces.
                case - 32:
                    errCode = "文件路径不能包含空格";
                    break;
                case - 33:
                    errCode = "作业转换软件初始化失败";
                    break;
                case - 34:
                    errCode = "日志文件创建失败";
                    break;
                case - 35:
                    errCode = "机器人禁止此操作";
                    break;
                case - 36:
                    errCode = "作业名不合法";
                    break;
                // Unknown codes are embedded in the text, so -37 yields 错误码-37不存在, and a positive
                // value such as 5 yields the same pattern with 5.
                default:
                    errCode = "错误码" + errorCode + "不存在";
                    break;

            }
            // The message is returned to the caller for display or logging.
            return errCode;
        }
        #endregion

    }
}
