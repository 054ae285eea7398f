/*
 * Declares the data layouts exchanged with a native robot controller library through interop
 * marshaling, covering welding feedback, alarms, interference zones, instructions, jobs,
 * palletizing, poses, speeds and controller parameter and torque snapshots. There are no methods,
 * and the types nest into each other: TRANS is four VEC values, INST carries twenty INST_PARA
 * entries, and T_SEND_ROBOT_PARA embeds T_SYSTEM_AXES, TRANS, TOOLF and SET_TRDLA. Structs without
 * a StructLayout attribute still get sequential layout with natural alignment, so declaration
 * order and field types fix every byte offset. Fixed-size arrays and strings are stored inline at
 * their SizeConst length.
 */
using System;
using System.Runtime.InteropServices;

namespace RobotSdkWrapperMethods
{
        /// <summary>
        /// Pack = 4 caps alignment at four bytes, which moves welder_current_track: four doubles
        /// and eleven floats end at offset 76, the two ints end at 84, so the double sits at 84
        /// instead of 88, and the struct is 96 bytes instead of 104.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack =4)]
    public struct ARCWELD_FEEDBACK
    {
        public double welder_current;	//弧焊电源当前电流(A)
        public double welder_voltage;	//弧焊电源当前电压(V)
        public double welder_wirespeed;	//弧焊电源当前送丝速度(m/min)
        public double welder_wirecurrent;	//弧焊电源当前送丝电流(A)
        public float welder_lagtime;		//弧焊电源起弧滞后时间(s)
        public float welder_current2;	//弧焊电源当前电流(A)
        public float welder_voltage2;	//弧焊电源当前电压(V)
        public float welder_wirespeed2;	//弧焊电源当前送丝速度(m/min)
        public float welder_wirecurrent2;	//弧焊电源当前送丝电流(A)
        public float set_welder_current;	//设定焊接电流(A)
        public float set_welder_voltage;	//设定焊接电压(V)
        public float set_welder_wirespeed;	//设定送丝速度(m/min)
        public float set_welder_current2;	//设定焊接电流(A)
        public float set_welder_voltage2;	//设定焊接电压(V)
        public float set_welder_wirespeed2;	//设定送丝速度(m/min)
        public int welder_error_code;	//弧焊电源错误码
        public int welder_error_code2;	//弧焊电源错误码
        public double welder_current_track;	//电流追踪电流
        public int s_iRcvBatCnt;	//接收数据次数
    }

    public struct ARC_PROCESS_LOG_DATA
    {
        public float wire_usage;
        public float weldwork_time;
        public float weldfree_time;
        public float weldwarning_time;
    }

    public struct AXIS_INTERF_DATA
    {
        public byte enable;	//使能
        /// <summary>
        /// Stored inline as 105 bytes, so the struct is 106 bytes; a managed array shorter than
        /// SizeConst makes marshaling out fail.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray,SizeConst =105)]
        public byte[] reserved;
    }
    public struct AlarmInfo
    {
        /// <summary>
        /// With the default ANSI charset each char marshals as one byte: time fills offsets 0–29,
        /// code starts at 32 after two padding bytes, content ends at 136, and the whole struct is
        /// 240 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray,SizeConst =30)]
        public char[] time;	//报警时间
        public int code;	//报警编码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public char[] content;	//报警内容
        public int level;	//报警等级
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public char[] solution;	//解决方案
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public char[] reason;	//报警原因
    }

    public struct CUBE_INTERF_DATA
    {
        /// <summary>
        /// The five byte fields are followed by three padding bytes, so Xmin starts at offset 8.
        /// </summary>
        public byte shape;		//类型（0 矩形 1 圆柱）
        public byte enable;		//使能       
        public byte coordtype;	//数据坐标系类型（0 基坐标 1 工件坐标）
        public byte coordnum;	//数据坐标系编号
        public byte tool_num; //基于工具坐标系

        public float Xmin;
        public float Ymin;
        public float Zmin;
        public float Xmax;
        public float Ymax;
        public float Zmax;
		public float Xorig;
		public float Yorig;
		public float Zorig;
		public float Rdown;
		public float Rup;
		public float h;	
		public float Xsphere;
        public float Ysphere;
        public float Zsphere;
		public float Rsphere;

        /// <summary>
        /// Eight one-byte entries at offset 72, and the twelve reserve floats bring the struct to
        /// 128 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray,SizeConst = 8)]
        public char[] sub_area;     //8环境子区 0~7，1代表禁止，0代表允许
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public float[] reserve;
    }
    public struct INST
    {
        public short code;	//指令编码
        public int paraLen;	//指令长度
        public int paraNum;	//参数个数
        /// <summary>
        /// The native side always sees twenty 308-byte INST_PARA slots (6160 bytes), whatever
        /// paraNum holds.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray,SizeConst =20)]
        public INST_PARA[] para;	//参数列表
    }

    public struct INST_PARA
    {
        public ParameterType paraType;	//参数类型
        public int typeLength;	//类型所占字节长度
        /// <summary>
        /// ByValTStr stores the string inline with its terminator, so at most 99 characters survive
        /// and longer values are truncated when marshaled out.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr,SizeConst =100)]
        public string val;	//参数值
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string minVal;	//参数最小范围
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string maxVal;	//参数最大范围
    }

    public struct JobInfo
    {
        /// <summary>
        /// Each name takes 33 bytes, so lineNum starts at offset 68 after two padding bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst =33)]
        public char[] name;	//JOB名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public char[] parentName;	//源程序名
        public int lineNum;	//总行数
        public int status;	//程序运行状态
        public int posNum;	//示教点数
    }

    /// <summary>
    /// The enum has an int underlying type, so it occupies four bytes wherever it is embedded, such
    /// as SPEED_DATA.type.
    /// </summary>
    [Serializable, Flags]
    public enum MOTION_TYPE
    {
        NOSEL = 0,
        MOVJ = 1,
        MOVL = 2,
        MOVC = 3,
        SMOVL = 4,
        SMOVC = 5,
        MOVSPI = 6
    }

    public struct PALL_FILE_COUNTER
    {
        public int flagcountnum;	//图片路径文件中数字个数
        public int flagrownum;	//左贴边数字序号
        public int flagcolnum;	//下贴边数字序号
        public int flaglayernum;	//层数数字序号
        public int flagstepnum;	//层步长数字序号
    }

    public struct PALL_FILE_PRO
    {

        public float product_length;			//物品长度
        public float product_wide;			//物品宽度
        public float product_height;			//物品高度
        public float product_weight;			//物品重量（备用）
        public float pallet_length;			//托盘长度
        public float pallet_wide;				//托盘宽度
        public float pallet_height;			//托盘高度
        public float row_space;				//行间距
        public float col_space;				//列间距
        public STACK_TYPE stacktype;	//码垛类型
        public int stacklayernum;			//码垛层数
        public int stackrownum;				//码垛行数
        public int stackcolnum;				//码垛列数
        public int verirownum;				//1-3层纵铺行数（备用）
        public int vericolnum;				//1-3层纵铺列数（备用）
        public int horirownum;				//1-3层横铺行数（备用）
        public int horicolnum;				//1-3层横铺列数（备用）
        public int startform;					//垛型（0无垛型 1上下 2 左右）
        public int imageflag;					//返回视觉信息标志
    }

    public struct PALL_FLAG_MSG
    {
        /// <summary>
        /// Two padding bytes follow filenum so the ints stay four-byte aligned, giving a 20-byte
        /// struct.
        /// </summary>
        public short filenum;
        public int realtotalnum;
        public int breakflag;
        public int stackcount;
        public int breakcount;
    }

    [Serializable, Flags]
    public enum ParameterType
    {
        BYTE_1 = 0,
        SHORT_2 = 1,
        INT_4 = 2,
        FLOAT_4 = 3,
        CHAR_1 = 4
    }

    public struct ROB_POS
    {
        /// <summary>
        /// Eighteen floats inline (three each for N, O, A and P plus six external axes) make 72
        /// bytes, and each array must have its declared length before marshaling out.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray,SizeConst = 3)]
        public float[] N;	//姿态矩阵第一列
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public float[] O;	//姿态矩阵第二列
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public float[] A;	//姿态矩阵第三列
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public float[] P;	//TCP位置
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public float[] exAxis;	//外部轴位置

    }

    public struct ROB_POS_RPY
    {
        /// <summary>
        /// Six floats followed by six inline external-axis floats form a 48-byte block.
        /// </summary>
        public float px;   //x[mm]
        public float py;   //y[mm]
        public float pz;   //z[mm]
        public float rx;   //rx[deg]
        public float ry;   //ry[deg]
        public float rz;   //rz[deg]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public float[] exAxis;	//外部轴,单位mm或deg
    }

    public struct RPY
    {
        public float px;   //点x[mm]
        public float py;   //点y[mm]
        public float pz;   //点z[mm]
        public float rx;   //点rx[deg]
        public float ry;   //点ry[deg]
        public float rz;   //点rz[deg]
        public int mWord;  //标识位
    }

    public struct SET_TRDLA
    {
        /// <summary>
        /// A char marshals as one byte here, followed by three padding bytes, so pc_trdla starts at
        /// offset 4 and the struct is 52 bytes.
        /// </summary>
        public char enable;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public int[] pc_trdla;
    }

    public struct SPEED_DATA
    {
        public MOTION_TYPE type;
        /// <summary>
        /// Twelve inline floats after the four-byte type give 52 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public float[] speed;
    }

    [Serializable, Flags]
    public enum STACK_TYPE
    {
        stack_type1 = 0,
        stack_type2 = 1,
        stack_type3 = 2,
        stack_type4 = 3,
        stack_type5 = 4,
        stack_type6 = 5
    }

    public struct TIME_DATA
    {
        public int year;	//年
        public int month;	//月
        public int day;	//日
        public int hour;	//时
        public int minute;	//分
        public int sec;	//秒
    }

    public struct TOOLF
    {
        /// <summary>
        /// Position and rotation fields alternate (Px, Rx, Py, Ry, Pz, Rz), and the native side
        /// reads them in that order, so they must not be regrouped; each TOOLF is 24 bytes.
        /// </summary>
        public float Px; //X偏移
        public float Rx; //Rx，rx=ch_data;  Rx= ±180，  rx= ±0，  rx= ±90，  rx= ±180
        public float Py; //Y偏移
        public float Ry; //Ry，ry= ±0，   Ry= ±180，  Ry= ±0，   Ry= ±180
        public float Pz; //Z偏移
        public float Rz; //Rz，rz= ±0，   rz= ±270,  rz= ±180,  rz= ±90
    }

    public struct TRANS
    {
        /// <summary>
        /// Same 48-byte N, O, A, P sequence as the first part of ROB_POS, but held in VEC values,
        /// so no arrays need allocating.
        /// </summary>
        public VEC N;
        public VEC O;
        public VEC A;
        public VEC P;
    }

    public struct T_SEND_ROBOT_PARA
    {
        /// <summary>
        /// Inline ANSI buffers of 60 and 30 bytes, so at most 59 and 29 characters are kept.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
        public string VER_DISP_PART1;  //软件版本信息1
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string VER_DISP_PART2;  //软件版本信息2
        public byte cToolNo;       //工具坐标系编号
        public byte cUserNo;       //用户坐标系编号
        public T_SYSTEM_AXES system_axes; //机器人结构数据
        public TRANS WPT6; //工具坐标系矩阵数据WPT6
        /// <summary>
        /// The tool table is 32 × 24 = 768 bytes and the user frame table below it is 128 × 48 =
        /// 6144 bytes, which dominate the struct's size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public TOOLF[] ToolCFile;  //工具坐标系数据
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public TRANS[] UserCFile;  //用户坐标系矩阵数据
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public int[] Kepc;         //电子齿轮比
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public int[] rc_trdla;     //倍率
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public int[] rc_sp_limit;  //最大关节速度
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public int[] max_trdla;    //最大软位置限位
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public float[] Kr;         //JT减速比
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public float[] JtMin;      //最小关节位置
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public float[] JtMax;      //最大关节位置
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public float[] JtVmax;     //最大关节速度
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public float[] JtAmax;     //最大关节加速度
        /// <summary>
        /// Embedded by value, so its one-byte enable and padding sit inside this struct's layout.
        /// </summary>
        public SET_TRDLA setTrdlaPara; //示教倍率
        /// <summary>
        /// Each of the two tables holds 272 shorts, or 544 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 272)]
        public short[] wRealDI;   //272个实时DI
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 272)]
        public short[] wRealDO;   //272个实时DO 

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public float[] fc_sensor;   //力/力矩传感器数值
    }

    public struct T_SEND_ROBOT_TORQUE
    {
        /// <summary>
        /// Two inline arrays of twelve shorts, 48 bytes in total; arrays of another length break
        /// marshaling out.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public short[] Real;       //关节扭矩
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public short[] Ideal;      //关节期望扭矩
    }

    public struct T_SYSTEM_AXES
    {
        /// <summary>
        /// Four ints, 16 bytes, embedded directly in T_SEND_ROBOT_PARA after the two coordinate
        /// numbers.
        /// </summary>
        public int r_axes;	//机器人关节总数
        public int s_axes;	//减速箱关节总数
        public int p_axes;	//机器人加肘子关节总数
        public int sys_axes;	//系统关节总数
    }

    public struct VEC
    {
        public float x;   //x
        public float y;   //y
        public float z;   //z
    }

    public struct WELDCRAFTPARA
    {
        /// <summary>
        /// Fifteen four-byte fields with weldmode an int among floats; the int keeps its slot at
        /// offset 4 and must not be changed to float.
        /// </summary>
        public float weldspeed;
        public int weldmode;
        public float weldcurrent;
        public float weldvoltage;
        public float stop_weldcurrrent;
        public float stop_weldvoltage;
        public float stop_weldtime;
        public float burn_back_time;
        public float pause_time;
        public float weaverrange;
        public float weaverate;
        public float z_manual_value;
        public float shiftratio;
        public float control_x;
        public float control_z;
    }

}
