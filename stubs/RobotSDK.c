/*
 * Stand-in for the robot maker's RobotSDK.dll and the robot controller behind it.
 *
 * It simulates one robot controller, reachable at this machine's loopback address
 * (127.0.0.0/8), and sends nothing over the network. All connections talk to the same
 * simulated controller, whose state lives in memory: what a command sets, the matching
 * read returns. RobotInit starts the controller afresh.
 *
 * Only the functions that RobotSdkWrapper.cs declares and the demo program calls are
 * exported, with the wrapper's cdecl signatures and struct layouts. Return codes follow
 * the wrapper's ErrorCode table.
 */
#include <arpa/inet.h>
#include <ctype.h>
#include <math.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <time.h>

#define OK 0
#define ERR_TIMEOUT (-1)
#define ERR_PARAM (-3)
#define ERR_NOT_INIT (-6)
#define ERR_CONNECT (-8)
#define ERR_STATE (-9)
#define ERR_JOB_REPLACED (-10)
#define ERR_JOB_SPACE (-11)
#define ERR_JOB_FIRST_PACKET (-12)
#define ERR_SOCKET_ID (-21)
#define ERR_DATA_LENGTH (-30)
#define ERR_CONVERT (-31)
#define ERR_PATH_SPACE (-32)
#define ERR_JOB_NAME (-36)

#define CONNECTIONS 8
#define AXES 6          /* robot joints; joint i is pose component i: x y z (mm) rx ry rz (deg) */
#define JOINTS 12       /* joint slots of the wrapper's arrays: the robot's, then external axes */
#define EXT_AXES 3      /* external axes the simulated controller drives */
#define ALARMS 16
#define TOOL_FRAMES 32
#define USER_FRAMES 128
#define IO_SIGNALS 272
#define GROUP_BITS 16   /* signal group n holds signals 16n to 16n+15 */
#define INTERF_FILES 32
#define RUN_MODES 3     /* 0 step, 1 one cycle, 2 continuous */
#define JOG_COORDS 4    /* 0 joint, 1 base, 2 tool, 3 user */
#define USER_VARS 100
#define SYS_VARS 100
#define STR_SIZE 512
#define JOBS 32
#define JOB_NAME 33     /* 32 characters and the terminator */
#define JOB_BYTES 40960 /* each of a job's two streams */
#define OFFLINE_BUFFER 65536
#define WELDERS 2
#define WELD_FILES 16   /* arc start, arc end, welding condition, weaving and tracking files */
#define STACK_FILES 16
#define STACK_POINT_BYTES 4096
#define JOG_STEP 1.0f   /* mm or deg at 100 % speed scale */

/* MOTION_TYPE */
#define MOVJ 1
#define MOVL 2
#define MOVC 3

/* ReadStatus bits; the play monitor reports the same code. */
#define ST_SERVO 1
#define ST_RUNNING 2
#define ST_PAUSED 4
#define ST_JOB_OPEN 8
#define ST_SAFE_DOOR 16
#define ST_RESET 32
#define ST_ALARM 64

#define ALARM_START_SERVO_OFF 4001

typedef int (*MONITOR_CALLBACK)(int param1, int param2);

/* ---- the wrapper's structs (RobotSdkWrapperMethods.cs) ---- */

typedef struct { float x, y, z; } VEC;
typedef struct { VEC N, O, A, P; } TRANS;
typedef struct { float px, py, pz, rx, ry, rz; int mWord; } RPY;
typedef struct { float Px, Rx, Py, Ry, Pz, Rz; } TOOLF;
typedef struct { int year, month, day, hour, minute, sec; } TIME_DATA;
typedef struct { int type; float speed[12]; } SPEED_DATA;
typedef struct { short Real[12]; short Ideal[12]; } T_SEND_ROBOT_TORQUE;

typedef struct
{
    char time[30];
    int code;
    char content[100];
    int level;
    char solution[50];
    char reason[50];
} AlarmInfo;

typedef struct
{
    char VER_DISP_PART1[60];
    char VER_DISP_PART2[30];
    unsigned char cToolNo, cUserNo;
    struct { int r_axes, s_axes, p_axes, sys_axes; } system_axes;
    TRANS WPT6;
    TOOLF ToolCFile[TOOL_FRAMES];
    TRANS UserCFile[USER_FRAMES];
    int Kepc[12], rc_trdla[12], rc_sp_limit[12], max_trdla[12];
    float Kr[12], JtMin[12], JtMax[12], JtVmax[12], JtAmax[12];
    struct { char enable; int pc_trdla[12]; } setTrdlaPara;
    short wRealDI[IO_SIGNALS];
    short wRealDO[IO_SIGNALS];
    float fc_sensor[6];
} T_SEND_ROBOT_PARA;

typedef struct { char name[JOB_NAME], parentName[JOB_NAME]; int lineNum, status, posNum; } JobInfo;
typedef struct { int flagcountnum, flagrownum, flagcolnum, flaglayernum, flagstepnum; } PALL_FILE_COUNTER;
typedef struct { short filenum; int realtotalnum, breakflag, stackcount, breakcount; } PALL_FLAG_MSG;

typedef struct
{
    float product_length, product_wide, product_height, product_weight;
    float pallet_length, pallet_wide, pallet_height, row_space, col_space;
    int stacktype, stacklayernum, stackrownum, stackcolnum;
    int verirownum, vericolnum, horirownum, horicolnum, startform, imageflag;
} PALL_FILE_PRO;

#pragma pack(push, 4)
typedef struct
{
    double welder_current, welder_voltage, welder_wirespeed, welder_wirecurrent;
    float welder_lagtime, welder_current2, welder_voltage2, welder_wirespeed2, welder_wirecurrent2;
    float set_welder_current, set_welder_voltage, set_welder_wirespeed;
    float set_welder_current2, set_welder_voltage2, set_welder_wirespeed2;
    int welder_error_code, welder_error_code2;
    double welder_current_track;
    int s_iRcvBatCnt;
} ARCWELD_FEEDBACK;
#pragma pack(pop)
typedef struct { int paraType, typeLength; char val[100], minVal[100], maxVal[100]; } INST_PARA;
typedef struct { short code; int paraLen, paraNum; INST_PARA para[20]; } INST;
typedef struct { float N[3], O[3], A[3], P[3], exAxis[6]; } ROB_POS;
typedef struct { float px, py, pz, rx, ry, rz; float exAxis[6]; } ROB_POS_RPY;
typedef struct { unsigned char enable; unsigned char reserved[105]; } AXIS_INTERF_DATA;

typedef struct
{
    unsigned char shape, enable, coordtype, coordnum, tool_num;
    float Xmin, Ymin, Zmin, Xmax, Ymax, Zmax;
    float Xorig, Yorig, Zorig, Rdown, Rup, h;
    float Xsphere, Ysphere, Zsphere, Rsphere;
    char sub_area[8];
    float reserve[12];
} CUBE_INTERF_DATA;

/* ---- the simulated controller ---- */

static const float joint_min[AXES] = { -2000, -2000, -2000, -360, -360, -360 };
static const float joint_max[AXES] = { 2000, 2000, 2000, 360, 360, 360 };
static const float joint_speed_max = 250, joint_acc_max = 1000;

static int initialised;
static time_t start_time;

/* A position variable P[n]. */
typedef struct
{
    float pose[6];
    float ext[EXT_AXES];
    int coordinate, tool, user, mword;
} POS_VAR;

/* A palletizing file: what the stack commands sent for it. */
typedef struct
{
    int stored;
    PALL_FILE_PRO pro;
    PALL_FILE_COUNTER counter;
    PALL_FLAG_MSG flag;
    int point_len;
    unsigned char point[STACK_POINT_BYTES];
} STACK_FILE;

/* A job in the controller's store: its job and data streams as sent. */
typedef struct
{
    char name[JOB_NAME];
    int job_len, data_len;
    unsigned char job[JOB_BYTES], data[JOB_BYTES];
} JOB;

static struct
{
    int flags;                          /* ST_* bits but ST_ALARM, which the alarm list gives */
    AlarmInfo alarm[ALARMS];
    int alarms;
    int run_mode;
    int interlock;
    float joint[JOINTS];
    int mword;
    int move_type;                      /* MOTION_TYPE of the last move: 1 MOVJ, 2 MOVL, 3 MOVC */
    float move_speed;
    float tool[TOOL_FRAMES][6];         /* x y z rx ry rz */
    float user[USER_FRAMES][6];
    int cur_tool, cur_user;
    float world[6];
    float speed_scale;
    int jog_coordinate, axis;
    int shift_on;
    float shift[6];
    POS_VAR p[USER_VARS];
    unsigned char b[USER_VARS];
    int i[USER_VARS];
    float r[USER_VARS];
    char str[USER_VARS][STR_SIZE];
    JOB job[JOBS];
    int jobs;
    char current_job[JOB_NAME];         /* "" while none is open */
    int offline_used;                   /* bytes queued in the offline buffer */
    struct { int arc_on; float current, voltage; } welder[WELDERS];
    float weld_file[WELD_FILES][2];     /* welding condition: current, voltage */
    int weave, weave_file, weave_ref;   /* weave: 0 off, else the WAVEON form that started it */
    float weave_para[4];
    int track_arc, track_laser;         /* track_laser: 0 off, 1 absolute, 2 relative */
    float track_offset[2];
    int amend_on, amend_coord, amend_type;
    int weld_reads;
    STACK_FILE stack[STACK_FILES];
    int stack_file;
    unsigned char in[IO_SIGNALS], out[IO_SIGNALS];
    AXIS_INTERF_DATA axis_interf[INTERF_FILES];
    CUBE_INTERF_DATA cube[INTERF_FILES];
    double force[6];                    /* the robot touches nothing, so its force sensor reads 0 */
} rc;

static struct
{
    int open;
    MONITOR_CALLBACK play_monitor;
} conn[CONNECTIONS];

/* Any call needs RobotInit first and, where it names one, an open connection. */
static int check(int id)
{
    if (!initialised)
        return ERR_NOT_INIT;
    if (id < 0 || id >= CONNECTIONS || !conn[id].open)
        return ERR_SOCKET_ID;
    return OK;
}

#define CHECK(id) do { int e_ = check(id); if (e_ != OK) return e_; } while (0)

/* first to first + count - 1 lie within a table of size entries */
static int check_range(int first, int count, int size)
{
    return first >= 0 && count >= 1 && first <= size - count ? OK : ERR_PARAM;
}

/* An open connection, and first to first + count - 1 within a table of size entries. */
#define CHECK_RANGE(first, count, size) do { CHECK(id); if (check_range(first, count, size) != OK) return ERR_PARAM; } while (0)

/* ---- initialisation and connection ---- */

/* Starts the simulated controller afresh: servo off, stopped, at home, safety door signal on. */
int RobotInit(void)
{
    memset(conn, 0, sizeof conn);
    memset(&rc, 0, sizeof rc);
    rc.flags = ST_SAFE_DOOR;
    rc.run_mode = RUN_MODES - 1;
    rc.speed_scale = 100;
    rc.axis = 1;
    rc.stack_file = -1;
    start_time = time(NULL);
    initialised = 1;
    return OK;
}

int RobotRelease(void)
{
    if (!initialised)
        return ERR_NOT_INIT;
    memset(conn, 0, sizeof conn);
    initialised = 0;
    return OK;
}

/* Only the loopback network holds a controller here. */
int ConnectUDP(const char *ip, short port)
{
    struct in_addr addr;
    int id;
    (void)port;
    if (!initialised)
        return ERR_NOT_INIT;
    if (ip == NULL || inet_pton(AF_INET, ip, &addr) != 1 || (ntohl(addr.s_addr) >> 24) != 127)
        return ERR_CONNECT;
    for (id = 0; id < CONNECTIONS; id++)
    {
        if (!conn[id].open)
        {
            conn[id].open = 1;
            conn[id].play_monitor = NULL;
            return id;
        }
    }
    return ERR_CONNECT;
}

int Disconnect(int id)
{
    CHECK(id);
    conn[id].open = 0;
    conn[id].play_monitor = NULL;
    return OK;
}

int SetPlayMonitor(MONITOR_CALLBACK func, int id)
{
    CHECK(id);
    conn[id].play_monitor = func;
    return OK;
}

/* ---- kinematics: R = Rz(rz) Ry(ry) Rx(rx); N O A are its columns ---- */

static void pose_to_noap(const float *pose, float *N, float *O, float *A, float *P)
{
    double d = M_PI / 180;
    double cx = cos(pose[3] * d), sx = sin(pose[3] * d);
    double cy = cos(pose[4] * d), sy = sin(pose[4] * d);
    double cz = cos(pose[5] * d), sz = sin(pose[5] * d);
    N[0] = cz * cy; N[1] = sz * cy; N[2] = -sy;
    O[0] = cz * sy * sx - sz * cx; O[1] = sz * sy * sx + cz * cx; O[2] = cy * sx;
    A[0] = cz * sy * cx + sz * sx; A[1] = sz * sy * cx - cz * sx; A[2] = cy * cx;
    memcpy(P, pose, 3 * sizeof(float));
}

static void noap_to_pose(const float *N, const float *O, const float *A, const float *P, float *pose)
{
    double r = 180 / M_PI;
    memcpy(pose, P, 3 * sizeof(float));
    pose[3] = atan2(O[2], A[2]) * r;
    pose[4] = atan2(-N[2], hypot(N[0], N[1])) * r;
    pose[5] = atan2(N[1], N[0]) * r;
}

static void rpy_to_pose(const RPY *rpy, float *pose)
{
    pose[0] = rpy->px; pose[1] = rpy->py; pose[2] = rpy->pz;
    pose[3] = rpy->rx; pose[4] = rpy->ry; pose[5] = rpy->rz;
}

static void pose_to_rpy(const float *pose, int mword, RPY *rpy)
{
    rpy->px = pose[0]; rpy->py = pose[1]; rpy->pz = pose[2];
    rpy->rx = pose[3]; rpy->ry = pose[4]; rpy->rz = pose[5];
    rpy->mWord = mword;
}

static void pose_to_trans(const float *pose, TRANS *t)
{
    pose_to_noap(pose, &t->N.x, &t->O.x, &t->A.x, &t->P.x);
}

/* ---- controller state ---- */

static int status_code(void)
{
    return rc.flags | (rc.alarms > 0 ? ST_ALARM : 0);
}

/* Sets the ST_RUNNING and ST_PAUSED bits; a change is reported to every play monitor. */
static void set_play(int play)
{
    int id;
    if ((rc.flags & (ST_RUNNING | ST_PAUSED)) == play)
        return;
    rc.flags = (rc.flags & ~(ST_RUNNING | ST_PAUSED)) | play;
    for (id = 0; id < CONNECTIONS; id++)
        if (conn[id].open && conn[id].play_monitor != NULL)
            conn[id].play_monitor((rc.flags & ST_RUNNING) != 0, status_code());
}

static void raise_alarm(int code, const char *content)
{
    time_t now = time(NULL);
    AlarmInfo *a;
    if (rc.alarms == ALARMS)
        memmove(rc.alarm, rc.alarm + 1, --rc.alarms * sizeof(AlarmInfo));
    a = &rc.alarm[rc.alarms++];
    memset(a, 0, sizeof *a);
    strftime(a->time, sizeof a->time, "%Y-%m-%d %H:%M:%S", localtime(&now));
    a->code = code;
    a->level = 1;
    snprintf(a->content, sizeof a->content, "%s", content);
}

/* Position lamp: the robot stands inside interference area n (a box, or a cylinder for shape 1). */
static int in_cube(int n)
{
    const CUBE_INTERF_DATA *c = &rc.cube[n];
    const float *p = rc.joint;
    if (!c->enable)
        return 0;
    if (c->shape == 1)
        return hypotf(p[0] - c->Xorig, p[1] - c->Yorig) <= c->Rdown && p[2] >= c->Zorig && p[2] <= c->Zorig + c->h;
    return p[0] >= c->Xmin && p[0] <= c->Xmax && p[1] >= c->Ymin && p[1] <= c->Ymax && p[2] >= c->Zmin && p[2] <= c->Zmax;
}

/* ---- commands and lamps ---- */

static int start(int id)
{
    CHECK(id);
    if (!(rc.flags & ST_SERVO))
    {
        raise_alarm(ALARM_START_SERVO_OFF, "Start refused: servo power is off");
        return ERR_STATE;
    }
    rc.flags &= ~ST_RESET;
    set_play(ST_RUNNING);
    return OK;
}

static int pause_play(int id)
{
    CHECK(id);
    if (rc.flags & ST_RUNNING)
        set_play(ST_PAUSED);
    return OK;
}

static int set_flag(int id, int flag, int on)
{
    CHECK(id);
    rc.flags = on ? rc.flags | flag : rc.flags & ~flag;
    return OK;
}

int Send_Start(int id) { return start(id); }
int SendPlayStart(int id) { return start(id); }
int Send_Pause(int id) { return pause_play(id); }
int SendPlayPause(int id) { return pause_play(id); }
int Send_PowerOn(int id) { return set_flag(id, ST_SERVO, 1); }
int Send_Open(int id) { return set_flag(id, ST_JOB_OPEN, 1); }
int Send_SafeDoorOFF(int id) { return set_flag(id, ST_SAFE_DOOR, 0); }

int Send_Stop(int id)
{
    CHECK(id);
    set_play(0);
    return OK;
}

/* Robot reset: the job stops and the reset bit stands until the next start. */
int Send_Reset(int id)
{
    CHECK(id);
    set_play(0);
    rc.flags |= ST_RESET;
    return OK;
}

static int lamp(int id, int on)
{
    CHECK(id);
    return on != 0;
}

int Read_MainJobOpen(int id) { return lamp(id, rc.flags & ST_JOB_OPEN); }
int Read_SafeDoor(int id) { return lamp(id, rc.flags & ST_SAFE_DOOR); }
int Read_OnPath(int id) { return lamp(id, 1); }    /* Online: a connection is open */
int Read_Position1(int id) { return lamp(id, in_cube(1)); }
int Read_Position2(int id) { return lamp(id, in_cube(2)); }
int Read_Warning(int id) { return lamp(id, rc.alarms > 0); }
int Read_Online(int id) { return lamp(id, rc.flags & ST_RUNNING); }     /* Auto run */
int Read_AutoRun(int id) { return lamp(id, 1); }   /* Remote: commanded over a connection */
int Read_PowerOn(int id) { return lamp(id, rc.flags & ST_SERVO); }
int Read_Play(int id) { return lamp(id, rc.flags & (ST_RUNNING | ST_PAUSED)); }
int Read_MainJobRun(int id) { return lamp(id, rc.flags & ST_RUNNING); }
int Read_Teach(int id) { return lamp(id, rc.interlock); }   /* Key-Lock: the pendant's interlock */

int ReadStatus(int *code, int id)
{
    CHECK(id);
    *code = status_code();
    return OK;
}

int ReadAlarm(int *code, int id)
{
    CHECK(id);
    *code = rc.alarms > 0 ? rc.alarm[rc.alarms - 1].code : 0;
    return OK;
}

int ReadAlarmInfo(AlarmInfo *alarm, int *count, int id)
{
    CHECK(id);
    if (*count < 0)
        return ERR_PARAM;
    if (*count > rc.alarms)
        *count = rc.alarms;
    memcpy(alarm, rc.alarm, *count * sizeof(AlarmInfo));
    return OK;
}

int ClearAlarm(int id)
{
    CHECK(id);
    rc.alarms = 0;
    return OK;
}

int ChangeJobRunMode(unsigned char mode, int id)
{
    CHECK(id);
    if (mode >= RUN_MODES)
        return ERR_PARAM;
    rc.run_mode = mode;
    return OK;
}

int ReadRunMode(int *mode, int id)
{
    CHECK(id);
    *mode = rc.run_mode;
    return OK;
}

int SetInterlock(int mode, int id)
{
    CHECK(id);
    if (mode != 0 && mode != 1)
        return ERR_PARAM;
    rc.interlock = mode;
    return OK;
}

int ReadInterlock(int *mode, int id)
{
    CHECK(id);
    *mode = rc.interlock;
    return OK;
}

/* 0 teach, 1 play: a job runs or is paused. */
int ReadCurMode(int *mode, int id)
{
    CHECK(id);
    *mode = (rc.flags & (ST_RUNNING | ST_PAUSED)) != 0;
    return OK;
}

/* No command starts a background job on the simulated controller. */
int ReadBgJob(int *status, int id)
{
    CHECK(id);
    *status = 0;
    return OK;
}

int ReadStartTime(TIME_DATA *t, int id)
{
    struct tm *tm;
    CHECK(id);
    tm = localtime(&start_time);
    t->year = tm->tm_year + 1900; t->month = tm->tm_mon + 1; t->day = tm->tm_mday;
    t->hour = tm->tm_hour; t->minute = tm->tm_min; t->sec = tm->tm_sec;
    return OK;
}

int ReadRunningTime(double *seconds, int id)
{
    CHECK(id);
    *seconds = difftime(time(NULL), start_time);
    return OK;
}

/* Servo on, each joint holds a torque that grows with its distance from home. */
int ReadTorque(T_SEND_ROBOT_TORQUE *t, int id)
{
    int i;
    CHECK(id);
    memset(t, 0, sizeof *t);
    for (i = 0; i < AXES && (rc.flags & ST_SERVO); i++)
        t->Real[i] = t->Ideal[i] = (short)lroundf(rc.joint[i] / 10);
    return OK;
}

/* The last move: its type and commanded speed; the robot has reached its target. */
int ReadSpeed(SPEED_DATA *speed, int id)
{
    CHECK(id);
    memset(speed, 0, sizeof *speed);
    speed->type = rc.move_type;
    speed->speed[0] = rc.move_speed;
    return OK;
}

int ReadRCParam(T_SEND_ROBOT_PARA *p, int id)
{
    int i;
    CHECK(id);
    memset(p, 0, sizeof *p);
    snprintf(p->VER_DISP_PART1, sizeof p->VER_DISP_PART1, "RobotSDK stand-in 3.5");
    snprintf(p->VER_DISP_PART2, sizeof p->VER_DISP_PART2, "simulated controller");
    p->cToolNo = rc.cur_tool;
    p->cUserNo = rc.cur_user;
    p->system_axes.r_axes = p->system_axes.p_axes = AXES;
    p->system_axes.sys_axes = AXES + EXT_AXES;
    pose_to_trans(rc.tool[rc.cur_tool], &p->WPT6);
    for (i = 0; i < TOOL_FRAMES; i++)
    {
        const float *t = rc.tool[i];
        TOOLF f = { t[0], t[3], t[1], t[4], t[2], t[5] };
        p->ToolCFile[i] = f;
    }
    for (i = 0; i < USER_FRAMES; i++)
        pose_to_trans(rc.user[i], &p->UserCFile[i]);
    p->setTrdlaPara.enable = 1;
    for (i = 0; i < AXES; i++)
    {
        p->Kepc[i] = 1;
        p->Kr[i] = 1;
        p->rc_trdla[i] = p->setTrdlaPara.pc_trdla[i] = (int)rc.speed_scale;
        p->rc_sp_limit[i] = (int)joint_speed_max;
        p->max_trdla[i] = (int)joint_max[i];
        p->JtMin[i] = joint_min[i];
        p->JtMax[i] = joint_max[i];
        p->JtVmax[i] = joint_speed_max;
        p->JtAmax[i] = joint_acc_max;
    }
    for (i = 0; i < IO_SIGNALS; i++)
    {
        p->wRealDI[i] = rc.in[i];
        p->wRealDO[i] = rc.out[i];
    }
    for (i = 0; i < 6; i++)
        p->fc_sensor[i] = (float)rc.force[i];
    return OK;
}

int ReadForceControlData(double *fx, double *fy, double *fz, double *mx, double *my, double *mz, int id)
{
    CHECK(id);
    *fx = rc.force[0]; *fy = rc.force[1]; *fz = rc.force[2];
    *mx = rc.force[3]; *my = rc.force[4]; *mz = rc.force[5];
    return OK;
}

/* No camera is simulated: the check value 0 marks the data as not valid. */
int ReadVisualSenseData(int *checkout, float *x, float *y, float *rz, int id)
{
    CHECK(id);
    *checkout = 0;
    *x = *y = *rz = 0;
    return OK;
}

/* ---- position ---- */

int ReadJoint(float *joint, int count, int id)
{
    CHECK(id);
    if (count < 1 || count > JOINTS)
        return ERR_PARAM;
    memcpy(joint, rc.joint, count * sizeof(float));
    return OK;
}

int ReadPOSE(float *N, float *O, float *A, float *P, float *eAxis, int *mWord, int id)
{
    CHECK(id);
    pose_to_noap(rc.joint, N, O, A, P);
    memcpy(eAxis, rc.joint + AXES, 6 * sizeof(float));
    *mWord = rc.mword;
    return OK;
}

static int check_frames(int tool, int user)
{
    return tool >= 0 && tool < TOOL_FRAMES && user >= 0 && user < USER_FRAMES ? OK : ERR_PARAM;
}

/* The plain kinematics give the same pose in every frame; the frame numbers must exist. */
int ReadPOSE2(float *N, float *O, float *A, float *P, float *eAxis, int *mWord, int coordinate, int tool, int user, int id)
{
    CHECK(id);
    if (coordinate < 0 || check_frames(tool, user) != OK)
        return ERR_PARAM;
    return ReadPOSE(N, O, A, P, eAxis, mWord, id);
}

int ReadPOSE_RPY(RPY *rpy, float *eAxis, int id)
{
    CHECK(id);
    pose_to_rpy(rc.joint, rc.mword, rpy);
    memcpy(eAxis, rc.joint + AXES, 6 * sizeof(float));
    return OK;
}

int ReadPOSE_RPY2(RPY *rpy, float *eAxis, int coordinate, int tool, int user, int id)
{
    CHECK(id);
    if (coordinate < 0 || check_frames(tool, user) != OK)
        return ERR_PARAM;
    return ReadPOSE_RPY(rpy, eAxis, id);
}

int ReadTool(unsigned char n, float *px, float *py, float *pz, float *rx, float *ry, float *rz, int id)
{
    const float *t;
    CHECK(id);
    if (n >= TOOL_FRAMES)
        return ERR_PARAM;
    t = rc.tool[n];
    *px = t[0]; *py = t[1]; *pz = t[2]; *rx = t[3]; *ry = t[4]; *rz = t[5];
    return OK;
}

/* ---- motion: every move takes the robot at once to its target ---- */

static int within_limits(const float *pose)
{
    int i;
    for (i = 0; i < AXES; i++)
        if (!(pose[i] >= joint_min[i] && pose[i] <= joint_max[i]))
            return 0;
    return 1;
}

/* Moves to a pose, plus the shift while it is on; a target outside the joint limits is refused
 * and the robot stays. ext, if given, holds the external axes' targets. */
static int move_pose(int id, const float *pose, const float *ext, int tool, int user, int mword, int type, float speed)
{
    float target[AXES];
    int i;
    CHECK(id);
    if (check_frames(tool, user) != OK)
        return ERR_PARAM;
    for (i = 0; i < AXES; i++)
        target[i] = pose[i] + (rc.shift_on ? rc.shift[i] : 0);
    if (!within_limits(target))
        return ERR_PARAM;
    memcpy(rc.joint, target, sizeof target);
    if (ext != NULL)
        memcpy(rc.joint + AXES, ext, EXT_AXES * sizeof(float));
    rc.mword = mword;
    rc.move_type = type;
    rc.move_speed = speed;
    return OK;
}

static int move_rpy(int id, const RPY *rpy, const float *ext, int tool, int user, int type, float speed)
{
    float pose[AXES];
    rpy_to_pose(rpy, pose);
    return move_pose(id, pose, ext, tool, user, rpy->mWord, type, speed);
}

static int move_pos_rpy(int id, const ROB_POS_RPY *target, int tool, int user, int type, float speed)
{
    RPY rpy = { target->px, target->py, target->pz, target->rx, target->ry, target->rz, 0 };
    return move_rpy(id, &rpy, target->exAxis, tool, user, type, speed);
}

static int move_noap(int id, const float *N, const float *O, const float *A, const float *P, const float *ext, int tool, int type, float speed)
{
    float pose[AXES];
    noap_to_pose(N, O, A, P, pose);
    return move_pose(id, pose, ext, tool, 0, 0, type, speed);
}

/* Moves to position variable P[n]. */
static int move_var(int id, int n, int type, float speed)
{
    CHECK_RANGE(n, 1, USER_VARS);
    return move_pose(id, rc.p[n].pose, rc.p[n].ext, 0, 0, rc.p[n].mword, type, speed);
}

/* The trailing shorts of the interlock and coordinate forms, which move like the plain forms. */
#define S0
#define S1 , short s1_
#define S2 , short s1_, short s2_

#define JOINT_MOVE(name, type) \
    int name(const float *joint, int tool, float speed, int id) \
    { return move_pose(id, joint, joint + AXES, tool, 0, 0, type, speed); }

#define NOAP_MOVE(name, type) \
    int name(const float *N, const float *O, const float *A, const float *P, const float *ext, int tool, float speed, int id) \
    { return move_noap(id, N, O, A, P, ext, tool, type, speed); }

#define RPY_MOVE(name, type) \
    int name(const RPY *rpy, const float *ext, int tool, float speed, int id) \
    { return move_rpy(id, rpy, ext, tool, 0, type, speed); }

#define CIRCLE_MOVE(name) \
    int name(ROB_POS aux, ROB_POS target, int tool, float speed, int segments, int id) \
    { return move_noap(id, target.N, target.O, target.A, target.P, target.exAxis, tool, MOVC, speed); }

#define VAR_MOVE(name, type, extra) \
    int name(short n, float speed, short acc, short cnt extra, int id) \
    { return move_var(id, n, type, speed); }

#define VAR_CIRCLE(name, extra) \
    int name(short aux, short target, float speed, short acc, short cnt extra, int id) \
    { return move_var(id, target, MOVC, speed); }

#define RPY_MOVE_TU(name, type, extra) \
    int name(const RPY *rpy, const float *ext, short tool, short user, float speed, short acc, short cnt extra, int id) \
    { return move_rpy(id, rpy, ext, tool, user, type, speed); }

#define RPY_CIRCLE(name, extra) \
    int name(const ROB_POS_RPY *aux, const ROB_POS_RPY *target, short tool, short user, float speed, short acc, short cnt extra, int id) \
    { return move_pos_rpy(id, target, tool, user, MOVC, speed); }

JOINT_MOVE(Movj_CP, MOVJ)
JOINT_MOVE(Movj_P2P, MOVJ)
JOINT_MOVE(Movj_P2P_NoEndBack, MOVJ)
NOAP_MOVE(Movl_CP, MOVL)
NOAP_MOVE(Movl_P2P, MOVL)
NOAP_MOVE(Movl_P2P_NoEndBack, MOVL)
NOAP_MOVE(Movj_CP_NOAP, MOVJ)
NOAP_MOVE(Movj_P2P_NOAP, MOVJ)
NOAP_MOVE(Movj_P2P_NOAP_NoEndBack, MOVJ)
RPY_MOVE(Movl_CP_RPY, MOVL)
RPY_MOVE(Movl_P2P_RPY, MOVL)
RPY_MOVE(Movl_P2P_RPY_NoEndBack, MOVL)
RPY_MOVE(Movj_CP_RPY, MOVJ)
RPY_MOVE(Movj_P2P_RPY, MOVJ)
RPY_MOVE(Movj_P2P_RPY_NoEndBack, MOVJ)
CIRCLE_MOVE(Movc_CP)
CIRCLE_MOVE(Movc_P2P)
VAR_MOVE(MOVJ_P, MOVJ, S0)
VAR_MOVE(MOVJ_P_INTERLOCK, MOVJ, S1)
VAR_MOVE(MOVL_P, MOVL, S0)
VAR_MOVE(MOVL_P_INTERLOCK, MOVL, S1)
VAR_MOVE(MOVL_P_ET, MOVL, S0)
VAR_MOVE(MOVL_P_ET_INTERLOCK, MOVL, S1)
VAR_CIRCLE(MOVC_P, S0)
VAR_CIRCLE(MOVC_P_INTERLOCK, S1)
VAR_CIRCLE(MOVC_P_ET, S0)
VAR_CIRCLE(MOVC_P_ET_INTERLOCK, S1)
RPY_MOVE_TU(MOVJ_RPY, MOVJ, S0)
RPY_MOVE_TU(MOVJ_RPY_INTERLOCK, MOVJ, S1)
RPY_MOVE_TU(MOVL_RPY, MOVL, S0)
RPY_MOVE_TU(MOVL_RPY_INTERLOCK, MOVL, S1)
RPY_MOVE_TU(MOVL_RPY_ET, MOVL, S0)
RPY_MOVE_TU(MOVL_RPY_ET_INTERLOCK, MOVL, S1)
RPY_CIRCLE(MOVC_RPY, S0)
RPY_CIRCLE(MOVC_RPY_INTERLOCK, S1)
RPY_CIRCLE(MOVC_RPY_ET, S0)
RPY_CIRCLE(MOVC_RPY_ET_INTERLOCK, S1)

int MOVJ2(const float *joint, short tool, short user, float speed, short acc, short cnt, int id)
{
    return move_pose(id, joint, joint + AXES, tool, user, 0, MOVJ, speed);
}

/* Shift: later moves are offset by position variable P[n] until it is switched off. */
int Send_ShiftOnP(int n, int coordinate, int id)
{
    CHECK_RANGE(n, 1, USER_VARS);
    memcpy(rc.shift, rc.p[n].pose, sizeof rc.shift);
    rc.shift_on = 1;
    return OK;
}

int Send_ShiftOnPOff(int id)
{
    CHECK(id);
    rc.shift_on = 0;
    return OK;
}

/* ---- jog ---- */

int SetJogCoordinate(int coordinate, int id)
{
    CHECK(id);
    if (coordinate < 0 || coordinate >= JOG_COORDS)
        return ERR_PARAM;
    rc.jog_coordinate = coordinate;
    return OK;
}

int ReadJogCoordinate(int *coordinate, int id)
{
    CHECK(id);
    *coordinate = rc.jog_coordinate;
    return OK;
}

/* Axes 1 to 6 are the robot's, 7 on its external axes. */
int SetAxis(int axis, int id)
{
    CHECK(id);
    if (axis < 1 || axis > AXES + EXT_AXES)
        return ERR_PARAM;
    rc.axis = axis;
    return OK;
}

int ReadAxis(int *axis, int id)
{
    CHECK(id);
    *axis = rc.axis;
    return OK;
}

int SetSpeedScale(float scale, int id)
{
    CHECK(id);
    if (!(scale > 0 && scale <= 100))
        return ERR_PARAM;
    rc.speed_scale = scale;
    return OK;
}

int ReadSpeedScale(float *scale, int id)
{
    CHECK(id);
    *scale = rc.speed_scale;
    return OK;
}

/* Moves one axis (1-based) by distance; the robot's axes stay within their limits. */
static int step_axis(int id, int axis, float distance)
{
    float pose[JOINTS];
    CHECK(id);
    memcpy(pose, rc.joint, sizeof pose);
    pose[axis - 1] += distance;
    if (!within_limits(pose))
        return ERR_PARAM;
    memcpy(rc.joint, pose, sizeof pose);
    return OK;
}

static float jog_step(int direction)
{
    return (direction > 0 ? JOG_STEP : -JOG_STEP) * rc.speed_scale / 100;
}

/* One jog step of the axis SetAxis chose, in the given coordinate system and direction. */
int SendJogMotion(int coordinate, int direction, int id)
{
    CHECK(id);
    if (coordinate < 0 || coordinate >= JOG_COORDS || direction == 0)
        return ERR_PARAM;
    return step_axis(id, rc.axis, jog_step(direction));
}

int SendStepMotion(int coordinate, float distance, int id)
{
    CHECK(id);
    if (coordinate < 0 || coordinate >= JOG_COORDS)
        return ERR_PARAM;
    return step_axis(id, rc.axis, distance);
}

/* A pulse to the first external axis' motor: one jog step in the given direction. */
int SendFwdMotion(int direction, int id)
{
    CHECK(id);
    if (direction == 0)
        return ERR_PARAM;
    return step_axis(id, AXES + 1, jog_step(direction));
}

/* ---- frames ---- */

static int set_frame(int id, float *table, int n, int size, const RPY *value)
{
    CHECK_RANGE(n, 1, size);
    rpy_to_pose(value, table + 6 * n);
    return OK;
}

int SetToolCoordinate(int n, RPY value, int id) { return set_frame(id, rc.tool[0], n, TOOL_FRAMES, &value); }
int SetUserCoordinate(int n, RPY value, int id) { return set_frame(id, rc.user[0], n, USER_FRAMES, &value); }
int SetWorldCoordinate(const RPY *value, int id) { return set_frame(id, rc.world, 0, 1, value); }

int ReadWorldCoordinate(RPY *value, int id)
{
    CHECK(id);
    pose_to_rpy(rc.world, 0, value);
    return OK;
}

int ReadUserCoord(unsigned char n, TRANS *value, int id)
{
    CHECK(id);
    if (n >= USER_FRAMES)
        return ERR_PARAM;
    pose_to_trans(rc.user[n], value);
    return OK;
}

int ReadUserCoord_RPY(unsigned char n, RPY *value, int id)
{
    CHECK(id);
    if (n >= USER_FRAMES)
        return ERR_PARAM;
    pose_to_rpy(rc.user[n], 0, value);
    return OK;
}

int SetCurToolNum(unsigned char n, int id)
{
    CHECK(id);
    if (n >= TOOL_FRAMES)
        return ERR_PARAM;
    rc.cur_tool = n;
    return OK;
}

int SetCurUserNum(unsigned char n, int id)
{
    CHECK(id);
    if (n >= USER_FRAMES)
        return ERR_PARAM;
    rc.cur_user = n;
    return OK;
}

int ReadCurToolNumAndCurUserNum(unsigned char *tool, unsigned char *user, int id)
{
    CHECK(id);
    *tool = rc.cur_tool;
    *user = rc.cur_user;
    return OK;
}

/* ---- conversions by the plain kinematics ---- */

int Joint2Pos(const float *joint, RPY *rpy, RPY tool, RPY user, int id)
{
    CHECK(id);
    pose_to_rpy(joint, 0, rpy);
    return OK;
}

int Pos2Joint(RPY rpy, const float *ref, float *joint, RPY tool, RPY user, int id)
{
    CHECK(id);
    memcpy(joint, ref, JOINTS * sizeof(float));
    rpy_to_pose(&rpy, joint);
    return within_limits(joint) ? OK : ERR_PARAM;
}

/* result: 1 if the pose lies within the joint limits, else 0. */
int JudgePos(RPY rpy, RPY tool, RPY user, const float *ref, int *result, int id)
{
    float pose[AXES];
    CHECK(id);
    rpy_to_pose(&rpy, pose);
    *result = within_limits(pose);
    return OK;
}

int ReadJointBaseNOAP(const float *N, const float *O, const float *A, const float *P, int count, float *joint, int id)
{
    float pose[JOINTS];
    CHECK(id);
    if (count < 1 || count > JOINTS)
        return ERR_PARAM;
    memcpy(pose, rc.joint, sizeof pose);
    noap_to_pose(N, O, A, P, pose);
    memcpy(joint, pose, count * sizeof(float));
    return OK;
}

/* ---- interference areas ---- */

int SetAxisInsertData(int n, AXIS_INTERF_DATA data, int id)
{
    CHECK_RANGE(n, 1, INTERF_FILES);
    rc.axis_interf[n] = data;
    return OK;
}

int SetCubeInsertData(int n, CUBE_INTERF_DATA data, int id)
{
    CHECK_RANGE(n, 1, INTERF_FILES);
    rc.cube[n] = data;
    return OK;
}

/* ---- I/O signals and groups ---- */

static int read_signals(int id, const unsigned char *table, int first, int count, unsigned char *status)
{
    CHECK_RANGE(first, count, IO_SIGNALS);
    memcpy(status, table + first, count);
    return OK;
}

static int write_signals(int id, unsigned char *table, int first, int count, const unsigned char *status)
{
    int n;
    CHECK_RANGE(first, count, IO_SIGNALS);
    for (n = 0; n < count; n++)
        if (status[n] > 1)
            return ERR_PARAM;
    memcpy(table + first, status, count);
    return OK;
}

/* flag 0 names the digital groups, the only kind the simulated controller has */
static int read_groups(int id, const unsigned char *table, int first, int count, int flag, int *value)
{
    int n, bit;
    CHECK(id);
    if (flag != 0 || check_range(first, count, IO_SIGNALS / GROUP_BITS) != OK)
        return ERR_PARAM;
    for (n = 0; n < count; n++)
        for (value[n] = 0, bit = 0; bit < GROUP_BITS; bit++)
            value[n] |= table[(first + n) * GROUP_BITS + bit] << bit;
    return OK;
}

/* Writes bits low to GROUP_BITS - 1 of each group from the matching value's low bits. */
static int write_groups(int id, unsigned char *table, int first, int count, int flag, const int *value, int low)
{
    int n, bit;
    CHECK(id);
    if (flag != 0 || check_range(first, count, IO_SIGNALS / GROUP_BITS) != OK)
        return ERR_PARAM;
    for (n = 0; n < count; n++)
        if (value[n] < 0 || value[n] >= 1 << (GROUP_BITS - low))
            return ERR_PARAM;
    for (n = 0; n < count; n++)
        for (bit = low; bit < GROUP_BITS; bit++)
            table[(first + n) * GROUP_BITS + bit] = (value[n] >> (bit - low)) & 1;
    return OK;
}

int ReadUO(int n, unsigned char *status, int id) { return read_signals(id, rc.out, n, 1, status); }
int ReadUI(int n, unsigned char *status, int id) { return read_signals(id, rc.in, n, 1, status); }
int ReadUOMulti(int n, int count, unsigned char *status, int id) { return read_signals(id, rc.out, n, count, status); }
int ReadUIMulti(int n, int count, unsigned char *status, int id) { return read_signals(id, rc.in, n, count, status); }
int DO_Out(int n, unsigned char status, int id) { return write_signals(id, rc.out, n, 1, &status); }
int WriteUO(int n, unsigned char status, int id) { return write_signals(id, rc.out, n, 1, &status); }
int SimWriteUI(int n, unsigned char status, int id) { return write_signals(id, rc.in, n, 1, &status); }
int WriteUOMulti(int n, int count, const unsigned char *status, int id) { return write_signals(id, rc.out, n, count, status); }
int SimWriteUIMulti(int n, int count, const unsigned char *status, int id) { return write_signals(id, rc.in, n, count, status); }

int ReadGUO(int *value, int n, int flag, int id) { return read_groups(id, rc.out, n, 1, flag, value); }
int ReadGUI(int *value, int n, int flag, int id) { return read_groups(id, rc.in, n, 1, flag, value); }
int ReadGUOMulti(int n, int count, int flag, int *value, int id) { return read_groups(id, rc.out, n, count, flag, value); }
int ReadGUIMulti(int n, int count, int flag, int *value, int id) { return read_groups(id, rc.in, n, count, flag, value); }
int DGO_Out(int value, int n, int id) { return write_groups(id, rc.out, n, 1, 0, &value, 0); }
int DGO_Out8(int value, int n, int id) { return write_groups(id, rc.out, n, 1, 0, &value, GROUP_BITS - 8); }
int WriteGUO(int value, int n, int flag, int id) { return write_groups(id, rc.out, n, 1, flag, &value, 0); }
int SimWriteGUI(int value, int n, int flag, int id) { return write_groups(id, rc.in, n, 1, flag, &value, 0); }
int WriteGUOMulti(int n, int count, int flag, const int *value, int id) { return write_groups(id, rc.out, n, count, flag, value, 0); }
int SimWriteGUIMulti(int n, int count, int flag, const int *value, int id) { return write_groups(id, rc.in, n, count, flag, value, 0); }

/* Nothing else changes an input, so the wait ends at once: reached, or timed out. */
int Wait(int n, unsigned char status, int id)
{
    unsigned char now;
    int e = read_signals(id, rc.in, n, 1, &now);
    if (e != OK)
        return e;
    if (status > 1)
        return ERR_PARAM;
    return now == status ? OK : ERR_TIMEOUT;
}

/* ---- user variables B, I, R, P, S and system variables ---- */

int WriteUserVarBYTE(int n, unsigned char value, int id) { CHECK_RANGE(n, 1, USER_VARS); rc.b[n] = value; return OK; }
int WriteUserVarINT(int n, int value, int id) { CHECK_RANGE(n, 1, USER_VARS); rc.i[n] = value; return OK; }
int WriteUserVarFLOAT(int n, float value, int id) { CHECK_RANGE(n, 1, USER_VARS); rc.r[n] = value; return OK; }
int ReadUserVarBYTE(int n, unsigned char *value, int id) { CHECK_RANGE(n, 1, USER_VARS); *value = rc.b[n]; return OK; }
int ReadUserVarINT(int n, int *value, int id) { CHECK_RANGE(n, 1, USER_VARS); *value = rc.i[n]; return OK; }
int ReadUserVarFLOAT(int n, float *value, int id) { CHECK_RANGE(n, 1, USER_VARS); *value = rc.r[n]; return OK; }
int WriteUserVarBYTEMulti(int n, int count, const unsigned char *value, int id) { CHECK_RANGE(n, count, USER_VARS); memcpy(rc.b + n, value, count); return OK; }
int WriteUserVarINTMulti(int n, int count, const int *value, int id) { CHECK_RANGE(n, count, USER_VARS); memcpy(rc.i + n, value, count * sizeof(int)); return OK; }
int WriteUserVarFLOATMulti(int n, int count, const float *value, int id) { CHECK_RANGE(n, count, USER_VARS); memcpy(rc.r + n, value, count * sizeof(float)); return OK; }
int ReadUserVarBYTEMulti(int n, int count, unsigned char *value, int id) { CHECK_RANGE(n, count, USER_VARS); memcpy(value, rc.b + n, count); return OK; }
int ReadUserVarINTMulti(int n, int count, int *value, int id) { CHECK_RANGE(n, count, USER_VARS); memcpy(value, rc.i + n, count * sizeof(int)); return OK; }
int ReadUserVarFLOATMulti(int n, int count, float *value, int id) { CHECK_RANGE(n, count, USER_VARS); memcpy(value, rc.r + n, count * sizeof(float)); return OK; }

/* A position variable keeps its pose, the external axes the controller drives, its coordinate
 * system and the tool and user frames current when it was written. */
static void write_pos(int n, const RPY *rpy, const float *ext, int coordinate)
{
    POS_VAR *v = &rc.p[n];
    rpy_to_pose(rpy, v->pose);
    memcpy(v->ext, ext, sizeof v->ext);
    v->mword = rpy->mWord;
    v->coordinate = coordinate;
    v->tool = rc.cur_tool;
    v->user = rc.cur_user;
}

static void read_pos(int n, RPY *rpy, float *ext)
{
    pose_to_rpy(rc.p[n].pose, rc.p[n].mword, rpy);
    memset(ext, 0, 6 * sizeof(float));
    memcpy(ext, rc.p[n].ext, sizeof rc.p[n].ext);
}

int WriteUserVarRPY(int n, RPY rpy, const float *ext, int coordinate, int id) { CHECK_RANGE(n, 1, USER_VARS); write_pos(n, &rpy, ext, coordinate); return OK; }
int WriteUserVarRPYS(int n, RPY rpy, const float *ext, int coordinate, int id) { CHECK_RANGE(n, 1, USER_VARS); write_pos(n, &rpy, ext, coordinate); return OK; }

/* The Multi forms carry six external axes a variable. */
static int write_pos_multi(int id, int n, int count, const RPY *rpy, const float *ext, const int *coordinate)
{
    int k;
    CHECK_RANGE(n, count, USER_VARS);
    for (k = 0; k < count; k++)
        write_pos(n + k, &rpy[k], ext + 6 * k, coordinate[k]);
    return OK;
}

int WriteUserVarRPYMulti(int n, int count, const RPY *rpy, const float *ext, const int *coordinate, int id) { return write_pos_multi(id, n, count, rpy, ext, coordinate); }
int WriteUserVarRPYSMulti(int n, int count, const RPY *rpy, const float *ext, const int *coordinate, int id) { return write_pos_multi(id, n, count, rpy, ext, coordinate); }

int ReadUserVarRPY(int n, RPY *rpy, float *ext, int *coordinate, int *tool, int *user, int id)
{
    CHECK_RANGE(n, 1, USER_VARS);
    read_pos(n, rpy, ext);
    *coordinate = rc.p[n].coordinate;
    *tool = rc.p[n].tool;
    *user = rc.p[n].user;
    return OK;
}

int ReadUserVarRPYMulti(int n, int count, RPY *rpy, float *ext, int *coordinate, int id)
{
    int k;
    CHECK_RANGE(n, count, USER_VARS);
    for (k = 0; k < count; k++)
    {
        read_pos(n + k, &rpy[k], ext + 6 * k);
        coordinate[k] = rc.p[n + k].coordinate;
    }
    return OK;
}

int WriteUserVarStr(int n, const char *value, int id) { CHECK_RANGE(n, 1, USER_VARS); snprintf(rc.str[n], STR_SIZE, "%s", value); return OK; }
int ReadUserVarStr(int n, char *value, int id) { CHECK_RANGE(n, 1, USER_VARS); memcpy(value, rc.str[n], STR_SIZE); return OK; }

int WriteUserVarStrMulti(int n, int count, const char *value, int id)
{
    int k;
    CHECK_RANGE(n, count, USER_VARS);
    for (k = 0; k < count; k++)
        snprintf(rc.str[n + k], STR_SIZE, "%s", value + k * STR_SIZE);
    return OK;
}

int ReadUserVarStrMulti(int n, int count, char *value, int id)
{
    CHECK_RANGE(n, count, USER_VARS);
    memcpy(value, rc.str[n], count * STR_SIZE);
    return OK;
}

/* $I[0] status code, $I[1] standing alarms, $I[2] current tool, $I[3] current user, $I[4] run
 * mode; the others are not used and read 0. */
static int sys_var(int n)
{
    switch (n)
    {
    case 0: return status_code();
    case 1: return rc.alarms;
    case 2: return rc.cur_tool;
    case 3: return rc.cur_user;
    case 4: return rc.run_mode;
    default: return 0;
    }
}

int ReadSysVarINTMulti(int n, int count, int *value, int id)
{
    int k;
    CHECK_RANGE(n, count, SYS_VARS);
    for (k = 0; k < count; k++)
        value[k] = sys_var(n + k);
    return OK;
}

int ReadSysVarINT(int n, int *value, int id) { return ReadSysVarINTMulti(n, 1, value, id); }

/* ---- jobs ---- */

/* The stored job of that name, with or without the .JBI ending; NULL if there is none. */
static JOB *find_job(const char *name)
{
    size_t n = strlen(name);
    int k;
    if (n > 4 && strcasecmp(name + n - 4, ".JBI") == 0)
        n -= 4;
    for (k = 0; k < rc.jobs; k++)
        if (strlen(rc.job[k].name) == n && strncmp(rc.job[k].name, name, n) == 0)
            return &rc.job[k];
    return NULL;
}

static int count_lines(const unsigned char *text, int len)
{
    int k, lines = len > 0 && text[len - 1] != '\n';
    for (k = 0; k < len; k++)
        lines += text[k] == '\n';
    return lines;
}

/* Copies the name on the job's "//NAME" line and returns its length; -1 if there is no such line. */
static int name_line(const unsigned char *job, int len, char *name)
{
    int k = 0, n;
    while (k < len)
    {
        if (len - k > 7 && memcmp(job + k, "//NAME ", 7) == 0)
        {
            for (n = 0, k += 7; k < len && !isspace(job[k]); n++, k++)
                if (n < JOB_NAME - 1)
                    name[n] = job[k];
            name[n < JOB_NAME - 1 ? n : JOB_NAME - 1] = 0;
            return n;
        }
        while (k < len && job[k++] != '\n')
            ;
    }
    return -1;
}

/* Stores a job under the name its "//NAME" line gives; a job of that name is replaced. */
int SendJobNet(const unsigned char *job, int job_len, const unsigned char *data, int data_len, int id)
{
    char name[JOB_NAME] = "";
    int n;
    JOB *j;
    CHECK(id);
    if (job_len < 1 || job_len > JOB_BYTES || data_len < 0 || data_len > JOB_BYTES)
        return ERR_DATA_LENGTH;
    n = name_line(job, job_len, name);
    if (n < 0)
        return ERR_JOB_FIRST_PACKET;
    if (n == 0 || n >= JOB_NAME)
        return ERR_JOB_NAME;
    j = find_job(name);
    if (j == NULL && rc.jobs == JOBS)
        return ERR_JOB_SPACE;
    n = j != NULL;
    if (j == NULL)
        j = &rc.job[rc.jobs++];
    memcpy(j->name, name, JOB_NAME);
    j->job_len = job_len;
    j->data_len = data_len;
    memcpy(j->job, job, job_len);
    memcpy(j->data, data, data_len);
    return n ? ERR_JOB_REPLACED : OK;
}

int ReadJobNameList(char *list, int *count, int id)
{
    int k;
    CHECK(id);
    for (k = 0; k < rc.jobs; k++)
        memcpy(list + k * JOB_NAME, rc.job[k].name, JOB_NAME);
    *count = rc.jobs;
    return OK;
}

int ReceiveJob(const char *name, unsigned char *job, int *job_len, unsigned char *data, int *data_len, int id)
{
    JOB *j;
    CHECK(id);
    j = find_job(name);
    if (j == NULL)
        return ERR_JOB_NAME;
    memcpy(job, j->job, j->job_len);
    memcpy(data, j->data, j->data_len);
    *job_len = j->job_len;
    *data_len = j->data_len;
    return OK;
}

/* Opens a stored job as the main job. */
int OpenJob(const char *name, int id)
{
    JOB *j;
    CHECK(id);
    j = find_job(name);
    if (j == NULL)
        return ERR_JOB_NAME;
    memcpy(rc.current_job, j->name, JOB_NAME);
    rc.flags |= ST_JOB_OPEN;
    return OK;
}

static void close_job(void)
{
    rc.current_job[0] = 0;
    rc.flags &= ~ST_JOB_OPEN;
}

int DelJob(const char *name, int id)
{
    JOB *j;
    CHECK(id);
    j = find_job(name);
    if (j == NULL)
        return ERR_JOB_NAME;
    if (strcmp(j->name, rc.current_job) == 0)
        close_job();
    memmove(j, j + 1, (&rc.job[--rc.jobs] - j) * sizeof(JOB));
    return OK;
}

int ClearJobList(int id)
{
    CHECK(id);
    rc.jobs = 0;
    close_job();
    return OK;
}

int ReadCurJobName(char *name, int id)
{
    CHECK(id);
    memcpy(name, rc.current_job, JOB_NAME);
    return OK;
}

/* status: 0 stopped, 1 running, 2 paused; posNum: the lines of its data stream. */
int ReadCurJobInfo(JobInfo *info, int id)
{
    JOB *j;
    CHECK(id);
    memset(info, 0, sizeof *info);
    j = find_job(rc.current_job);
    if (j == NULL)
        return OK;
    memcpy(info->name, j->name, JOB_NAME);
    memcpy(info->parentName, j->name, JOB_NAME);
    info->lineNum = count_lines(j->job, j->job_len);
    info->status = rc.flags & ST_RUNNING ? 1 : rc.flags & ST_PAUSED ? 2 : 0;
    info->posNum = count_lines(j->data, j->data_len);
    return OK;
}

/* status: 1 if the job is the open main job, else 0. */
int ReadJobOpen(const char *name, int *status, int id)
{
    JOB *j;
    CHECK(id);
    j = find_job(name);
    if (j == NULL)
        return ERR_JOB_NAME;
    *status = strcmp(j->name, rc.current_job) == 0;
    return OK;
}

/* Offline: writes the text file's lines as a job beside it, NAME'd after the file's base name,
 * with the ending .JBI. */
static int write_jbi(const char *path)
{
    char out[4096], line[1024];
    const char *base, *dot;
    FILE *in, *jbi;
    if (!initialised)
        return ERR_NOT_INIT;
    if (strchr(path, ' ') != NULL)
        return ERR_PATH_SPACE;
    base = strrchr(path, '/') != NULL ? strrchr(path, '/') + 1 : path;
    dot = strrchr(base, '.') != NULL ? strrchr(base, '.') : base + strlen(base);
    if (*base == 0 || snprintf(out, sizeof out, "%.*s.JBI", (int)(dot - path), path) >= (int)sizeof out)
        return ERR_CONVERT;
    in = fopen(path, "r");
    if (in == NULL)
        return ERR_CONVERT;
    jbi = fopen(out, "w");
    if (jbi == NULL)
    {
        fclose(in);
        return ERR_CONVERT;
    }
    fprintf(jbi, "//NAME %.*s\n", (int)(dot - base), base);
    while (fgets(line, sizeof line, in) != NULL)
        fputs(line, jbi);
    fclose(in);
    return fclose(jbi) == 0 ? OK : ERR_CONVERT;
}

int CreateJob(const char *path) { return write_jbi(path); }
int ConvertJob(const char *path) { return write_jbi(path); }

/* ---- the offline buffer: queued instructions and data, until cleared ---- */

static int queue(int id, int bytes)
{
    CHECK(id);
    if (bytes > OFFLINE_BUFFER - rc.offline_used)
        return ERR_JOB_SPACE;
    rc.offline_used += bytes;
    return OK;
}

int Send_RCInst(INST inst, int id)
{
    CHECK(id);
    if (inst.paraNum < 0 || inst.paraNum > 20)
        return ERR_PARAM;
    return queue(id, (int)(sizeof inst - (20 - inst.paraNum) * sizeof(INST_PARA)));
}

int Delay(float seconds, int id)
{
    CHECK(id);
    if (!(seconds >= 0))
        return ERR_PARAM;
    return queue(id, sizeof seconds);
}

int SendPosData(const unsigned char *data, int len, int id)
{
    CHECK(id);
    if (len < 1)
        return ERR_DATA_LENGTH;
    return queue(id, len);
}

int ReadRemainOfflineBuffSize(int *remain, int id)
{
    CHECK(id);
    *remain = OFFLINE_BUFFER - rc.offline_used;
    return OK;
}

static int clear_buffer(int id)
{
    CHECK(id);
    rc.offline_used = 0;
    return OK;
}

int ClearBuffer(int id) { return clear_buffer(id); }
int ClearJobBuffer(int id) { return clear_buffer(id); }

/* ---- arc welding: welder 0 and, for the 2 forms, welder 1 ---- */

/* Sets a welder's current and voltage, keeping them in welding condition file n. */
static void set_weld(int welder, int n, float current, float voltage)
{
    rc.welder[welder].current = rc.weld_file[n][0] = current;
    rc.welder[welder].voltage = rc.weld_file[n][1] = voltage;
}

static int arc_on(int id, int welder, short start_file, short weld_file, const float *ui)
{
    CHECK_RANGE(start_file, 1, WELD_FILES);
    CHECK_RANGE(weld_file, 1, WELD_FILES);
    if (ui != NULL)
        set_weld(welder, weld_file, ui[0], ui[1]);
    else
        set_weld(welder, weld_file, rc.weld_file[weld_file][0], rc.weld_file[weld_file][1]);
    rc.welder[welder].arc_on = 1;
    return OK;
}

static int arc_off(int id, int welder, short end_file)
{
    CHECK_RANGE(end_file, 1, WELD_FILES);
    rc.welder[welder].arc_on = 0;
    return OK;
}

int ARCON(short start_file, short weld_file, int id) { return arc_on(id, 0, start_file, weld_file, NULL); }
int ARCON_UI(short start_file, short weld_file, float i, float u, int id) { float ui[2] = { i, u }; return arc_on(id, 0, start_file, weld_file, ui); }
int ARCON_UI2(short start_file, short weld_file, float i, float u, int id) { float ui[2] = { i, u }; return arc_on(id, 1, start_file, weld_file, ui); }
int ARCOFF(short end_file, int id) { return arc_off(id, 0, end_file); }
int ARCOFF_UI(short end_file, float i, float u, float t, int id) { return arc_off(id, 0, end_file); }
int ARCOFF_UI2(short end_file, float i, float u, float t, int id) { return arc_off(id, 1, end_file); }
int PARA_S_UI(short n, float i, float u, int id) { CHECK_RANGE(n, 1, WELD_FILES); set_weld(0, n, i, u); return OK; }
int PARA_S_UI2(short n, float i, float u, int id) { CHECK_RANGE(n, 1, WELD_FILES); set_weld(1, n, i, u); return OK; }

/* The welders give their set current and voltage while the arc burns, else 0; arc tracking
 * follows the current of welder 0. */
int ReadWeldPara(ARCWELD_FEEDBACK *p, int id)
{
    CHECK(id);
    memset(p, 0, sizeof *p);
    p->set_welder_current = rc.welder[0].current;
    p->set_welder_voltage = rc.welder[0].voltage;
    p->set_welder_current2 = rc.welder[1].current;
    p->set_welder_voltage2 = rc.welder[1].voltage;
    if (rc.welder[0].arc_on)
    {
        p->welder_current = rc.welder[0].current;
        p->welder_voltage = rc.welder[0].voltage;
        p->welder_current_track = rc.track_arc ? p->welder_current : 0;
    }
    if (rc.welder[1].arc_on)
    {
        p->welder_current2 = rc.welder[1].current;
        p->welder_voltage2 = rc.welder[1].voltage;
    }
    p->s_iRcvBatCnt = ++rc.weld_reads;
    return OK;
}

/* ---- weaving, seam tracking and correction ---- */

enum { WEAVE_OFF, WEAVE_SIN, WEAVE_MOON, WEAVE_ANGLE, WEAVE_L, WEAVE_CIRCLE, WEAVE_8, WEAVE_FILE };

static int weave_on(int id, int pattern, float frequency, float amplitude, float a, float b)
{
    CHECK(id);
    rc.weave = pattern;
    rc.weave_para[0] = frequency;
    rc.weave_para[1] = amplitude;
    rc.weave_para[2] = a;
    rc.weave_para[3] = b;
    return OK;
}

int WAVEON_SIN(float f, float amp, float left, float right, int id) { return weave_on(id, WEAVE_SIN, f, amp, left, right); }
int WAVEON_MOON(float f, float amp, float left, float right, int id) { return weave_on(id, WEAVE_MOON, f, amp, left, right); }
int WAVEON_ANGLE(float f, float amp, float left, float right, int id) { return weave_on(id, WEAVE_ANGLE, f, amp, left, right); }
int WAVEON_L(float f, float amp, float left, float right, int id) { return weave_on(id, WEAVE_L, f, amp, left, right); }
int WAVEON_CIRCLE(float f, float amp, float radius, int id) { return weave_on(id, WEAVE_CIRCLE, f, amp, radius, 0); }
int WAVEON_8(float f, float amp, float radius, int id) { return weave_on(id, WEAVE_8, f, amp, radius, 0); }
int WAVEON(short n, int id) { CHECK_RANGE(n, 1, WELD_FILES); rc.weave_file = n; return weave_on(id, WEAVE_FILE, 0, 0, 0, 0); }
int WAVEOFF(int id) { return weave_on(id, WEAVE_OFF, 0, 0, 0, 0); }
int WREFP(short type, int id) { CHECK(id); rc.weave_ref = type; return OK; }
int WAVEREF(short type, int id) { CHECK(id); rc.weave_ref = type; return OK; }

static int track(int id, short n, int arc, int laser, float y, float z, short pos)
{
    CHECK_RANGE(n, 1, WELD_FILES);
    if (laser == 2 && check_range(pos, 1, USER_VARS) != OK)
        return ERR_PARAM;
    rc.track_arc = arc;
    rc.track_laser = laser;
    rc.track_offset[0] = y;
    rc.track_offset[1] = z;
    return OK;
}

int TRACKON_ARC(short n, int id) { return track(id, n, 1, rc.track_laser, rc.track_offset[0], rc.track_offset[1], 0); }
int TRACKON_LASER_ABSOLUTE(short n, float y, float z, int id) { return track(id, n, rc.track_arc, 1, y, z, 0); }
int TRACKON_LASER_RELATIVE(short n, float y, float z, short pos, short mode, int id) { return track(id, n, rc.track_arc, 2, y, z, pos); }
int TRACKON_ARC_LASER_ABSOLUTE(short n, float y, float z, int id) { return track(id, n, 1, 1, y, z, 0); }
int TRACKON_ARC_LASER_RELATIVE(short n, float y, float z, short pos, short mode, int id) { return track(id, n, 1, 2, y, z, pos); }
int TRACKOFF_ARC(int id) { CHECK(id); rc.track_arc = 0; return OK; }
int TRACKOFF_LASER(int id) { CHECK(id); rc.track_laser = 0; return OK; }
int TRACKOFF_ARC_LASER(int id) { CHECK(id); rc.track_arc = rc.track_laser = 0; return OK; }

int AMENDON(short coordinate, short type, int id)
{
    CHECK(id);
    rc.amend_on = 1;
    rc.amend_coord = coordinate;
    rc.amend_type = type;
    return OK;
}

int AMENDOFF(int id) { CHECK(id); rc.amend_on = 0; return OK; }

/* ---- arc moves move like the MOV forms ---- */

VAR_MOVE(ARCJ_P, MOVJ, S0)
VAR_MOVE(ARCJ_P_INTERLOCK, MOVJ, S1)
VAR_MOVE(ARCL_P, MOVL, S0)
VAR_MOVE(ARCL_P_INTERLOCK, MOVL, S1)
VAR_MOVE(ARCL_P_COORD, MOVL, S1)
VAR_MOVE(ARCL_P_COORD_INTERLOCK, MOVL, S2)
VAR_CIRCLE(ARCC_P, S0)
VAR_CIRCLE(ARCC_P_INTERLOCK, S1)
VAR_CIRCLE(ARCC_P_COORD, S1)
VAR_CIRCLE(ARCC_P_COORD_INTERLOCK, S2)
RPY_MOVE_TU(ARCJ_RPY, MOVJ, S0)
RPY_MOVE_TU(ARCJ_RPY_INTERLOCK, MOVJ, S1)
RPY_MOVE_TU(ARCL_RPY, MOVL, S0)
RPY_MOVE_TU(ARCL_RPY_INTERLOCK, MOVL, S1)
RPY_MOVE_TU(ARCL_RPY_COORD, MOVL, S1)
RPY_MOVE_TU(ARCL_RPY_COORD_INTERLOCK, MOVL, S2)
RPY_CIRCLE(ARCC_RPY, S0)
RPY_CIRCLE(ARCC_RPY_INTERLOCK, S1)
RPY_CIRCLE(ARCC_RPY_COORD, S1)
RPY_CIRCLE(ARCC_RPY_COORD_INTERLOCK, S2)

/* ---- palletizing ---- */

static STACK_FILE *stack_file(int n)
{
    if (check_range(n, 1, STACK_FILES) != OK)
        return NULL;
    rc.stack[n].stored = 1;
    return &rc.stack[n];
}

#define STACK(f, n) do { CHECK(id); f = stack_file(n); if (f == NULL) return ERR_PARAM; } while (0)

int SendStackProData(short n, PALL_FILE_PRO pro, int id) { STACK_FILE *f; STACK(f, n); f->pro = pro; return OK; }
int SendStackCount(short n, PALL_FILE_COUNTER counter, int id) { STACK_FILE *f; STACK(f, n); f->counter = counter; return OK; }
int SendStackFlagData(PALL_FLAG_MSG flag, int id) { STACK_FILE *f; STACK(f, flag.filenum); f->flag = flag; return OK; }

static int stack_points(int id, short n, const unsigned char *data, int len)
{
    STACK_FILE *f;
    CHECK(id);
    if (len < 1 || len > STACK_POINT_BYTES)
        return ERR_DATA_LENGTH;
    STACK(f, n);
    memcpy(f->point, data, len);
    f->point_len = len;
    return OK;
}

int SendStackPointData(short n, const unsigned char *data, int len, int id) { return stack_points(id, n, data, len); }
int SendStackPointData2(short n, const unsigned char *data, int len, int id) { return stack_points(id, n, data, len); }

int ReadCurStacCount(short n, int *count, int id)
{
    CHECK_RANGE(n, 1, STACK_FILES);
    *count = rc.stack[n].flag.stackcount;
    return OK;
}

/* Enters palletizing with a file that holds data. */
int SendStackFileNum(short n, int id)
{
    CHECK(id);
    if (check_range(n, 1, STACK_FILES) != OK || !rc.stack[n].stored)
        return ERR_PARAM;
    rc.stack_file = n;
    return OK;
}
