/*
 * Sends one interface command chosen in the view to a robot controller through RobotSdkWrapper and
 * shows what comes back. SendInterfaceEventHandler looks up the connection handle for the event's
 * IP address in connectDic, then switches on InterfaceName. Each case parses string parameters
 * (param1 to param13) into numbers or space-separated vectors, calls one or more wrapper methods
 * with that handle, and on success passes a list of display lines to View.LoadResult. Most cases
 * treat any nonzero return as failure; the Read_ status cases treat only negative returns as
 * failure. After the switch, a negative code is turned into text by RobotSdkWrapper.ErrorCode and
 * shown with View.ShowDialog, and the catch shows any exception message in the same dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using RobotSdkWrapperMethods;

namespace RobotSdkWrapper_Demo
{
    public partial class MainPresenter : BasePresenter<IMainView>
    {
        /// <summary>
        /// Handles one request raised by the view, naming the command, the controller address and
        /// its string parameters. When control leaves the switch, result holds the last wrapper
        /// return code. Only a negative code produces an error dialog, so a case that fails with a
        /// positive code ends with no output at all. File data moves between the view and the
        /// controller through View.OpenJobFile, OpenFileOtherType, OpenPosDataFile and SaveJobFile,
        /// and text file names come from the two file dialogs.
        /// </summary>
        private void SendInterfaceEventHandler(object sender, InterfaceEventArgs e)
        {
            // Every parse, index and wrapper call below runs inside this try. A malformed or
            // missing parameter raises an exception, and the catch turns it into a dialog instead
            // of letting it escape the event handler.
            try
            {
                // connectDic maps the event's IP address to the integer handle that every wrapper
                // call in the switch receives. If the lookup throws because the address has no
                // entry, the catch shows the exception message and no command is sent.
                int connectHandler = connectDic[e.IPAddress];
                // Starts at 0 so that a case which ends before any wrapper call, such as a null
                // file buffer or a count mismatch, does not trigger the error dialog after the
                // switch.
                int result = 0;
                // A successful case fills this list in display order and passes it once to
                // View.LoadResult. A failed case usually leaves it unshown; only some motion cases
                // list a failure line first.
                List<string> result_strings = new List<string>();

                // InterfaceName is matched exactly and case-sensitively against the labels below.
                // A name with no matching case leaves result at 0, so nothing is shown and no
                // dialog appears.
                switch (e.InterfaceName)
                {
                    // Takes no parameters; the open job's name comes back through the out argument
                    // and is listed after the confirmation line.
                    case "ReadCurJobName":
                        string curJobName;
                        result = RobotSdkWrapper.ReadCurJobName(out curJobName, connectHandler);
                        // The same pattern recurs in almost every case: any nonzero code breaks
                        // out of the switch with nothing listed, and only a negative code is then
                        // reported through ErrorCode.
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        result_strings.Add("当前打开作业名" + curJobName);
                        View.LoadResult(result_strings);
                        break;
                    case "ReadJoint":
                        // param1 is the joint count to request, and it also bounds the display
                        // loop. If the returned array is shorter than that count, indexing throws
                        // IndexOutOfRangeException, which the catch reports. Example: param1 "6"
                        // lists joint[0] to joint[5], one value per line and with no labels.
                        int jointNum = int.Parse(e.param1.ToString());
                        float[] joint;
                        result = RobotSdkWrapper.ReadJoint(out joint, jointNum, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // The loop bound comes from the typed count rather than joint.Length, so
                        // the list length always equals what was asked for.
                        for (int i = 0; i < jointNum; i++)
                        {
                            result_strings.Add(joint[i].ToString());
                        }
                        View.LoadResult(result_strings);
                        break;
                    // param1 is passed unchanged as the job name. Nothing here trims or validates
                    // it, so any leading or trailing spaces reach the controller.
                    case "OpenJob":
                        string openJobName = e.param1.ToString();
                        result = RobotSdkWrapper.OpenJob(openJobName, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    // Sends only the handle; success lists a single confirmation line.
                    case "ClearBuffer":
                        result = RobotSdkWrapper.ClearBuffer(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    // Both the names and their count come back from the wrapper. The returned
                    // count bounds the loop, so a count of 0 shows an empty list, and a count
                    // larger than the array throws and is reported by the catch.
                    case "ReadJobNameList":
                        string[] jobNameList;
                        int jobNum;
                        result = RobotSdkWrapper.ReadJobNameList(out jobNameList, out jobNum, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Names are listed one per line in the order the wrapper returned them.
                        for (int i = 0; i < jobNum; i++)
                        {
                            result_strings.Add(jobNameList[i]);
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "ReadRCParam":
                        // The struct is constructed before the call because a ref argument must be
                        // definitely assigned. The wrapper then fills it in place.
                        RobotSdkWrapperMethods.T_SEND_ROBOT_PARA t_SendRbtPara = new RobotSdkWrapperMethods.T_SEND_ROBOT_PARA();
                        result = RobotSdkWrapper.ReadRCParam(ref t_SendRbtPara, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // The twenty fields are listed as bare values with no labels, in this
                        // fixed order. Anyone reading the result must rely on position, so
                        // reordering these lines changes what each displayed line means.
                        result_strings.Add(t_SendRbtPara.cToolNo.ToString());
                        result_strings.Add(t_SendRbtPara.cUserNo.ToString());
                        result_strings.Add(t_SendRbtPara.JtAmax.ToString());
                        result_strings.Add(t_SendRbtPara.JtMax.ToString());
                        result_strings.Add(t_SendRbtPara.JtMin.ToString());
                        result_strings.Add(t_SendRbtPara.JtVmax.ToString());
                        result_strings.Add(t_SendRbtPara.Kepc.ToString());
                        result_strings.Add(t_SendRbtPara.Kr.ToString());
                        result_strings.Add(t_SendRbtPara.max_trdla.ToString());
                        result_strings.Add(t_SendRbtPara.rc_sp_limit.ToString());
                        result_strings.Add(t_SendRbtPara.rc_trdla.ToString());
                        result_strings.Add(t_SendRbtPara.setTrdlaPara.ToString());
                        result_strings.Add(t_SendRbtPara.system_axes.ToString());
                        result_strings.Add(t_SendRbtPara.ToolCFile.ToString());
                        result_strings.Add(t_SendRbtPara.UserCFile.ToString());
                        result_strings.Add(t_SendRbtPara.VER_DISP_PART1.ToString());
                        result_strings.Add(t_SendRbtPara.VER_DISP_PART2.ToString());
                        result_strings.Add(t_SendRbtPara.WPT6.ToString());
                        result_strings.Add(t_SendRbtPara.wRealDI.ToString());
                        result_strings.Add(t_SendRbtPara.wRealDO.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "ReadTorque":
                        // Passed by ref, so it is created first. The loop below then expects both
                        // Real and Ideal to hold at least twelve entries.
                        RobotSdkWrapperMethods.T_SEND_ROBOT_TORQUE torque = new RobotSdkWrapperMethods.T_SEND_ROBOT_TORQUE();
                        result = RobotSdkWrapper.ReadTorque(ref torque, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Twelve lines are always produced, one per slot, whatever the number of
                        // axes actually fitted.
                        for (int i = 0; i < 12; i++)
                        {
                            // Each line pairs the real and ideal value of one slot, numbered from
                            // 1. Example: index 0 gives "Real1:<value>      Ideal1:<value>".
                            result_strings.Add("Real" + (i + 1).ToString() + ":" + torque.Real[i].ToString() + "      Ideal" + (i + 1).ToString() + ":" + torque.Ideal[i].ToString());
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "ReceiveJob":
                        // param1 is a string here and is used directly as the name of the job to
                        // fetch.
                        string jobFileName = e.param1;
                        byte[] jobStream;
                        int jobLen, dataLen;
                        byte[] dataStream;
                        // ReceiveJob fills the job file's bytes and length and the data file's bytes
                        // and length for the job named by param1.
                        result = RobotSdkWrapper.ReceiveJob(jobFileName, out jobStream, out jobLen, out dataStream, out dataLen, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // The two received buffers and their lengths are handed to the view to save
                        // before success is listed.
                        View.SaveJobFile(jobStream, jobLen, dataStream, dataLen);

                        // Listed only after SaveJobFile returns, so an exception while saving
                        // skips this line and shows the exception message instead.
                        result_strings.Add("作业接收成功");
                        View.LoadResult(result_strings);
                        break;
                    case "DelJob":
                        // param1 is passed unchanged as the name of the job to delete.
                        result = RobotSdkWrapper.DelJob(e.param1, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("作业清除成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ClearJobList":
                        // Takes only the handle; no job name or count is sent.
                        result = RobotSdkWrapper.ClearJobList(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("清除作业列表");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUserVarINT":
                        // param1 is the variable number and param2 its value. int.Parse throws on
                        // decimals, blanks or values outside the Int32 range, and the catch
                        // reports it before anything is sent.
                        int varNum10 = int.Parse(e.param1);
                        int varValue10 = int.Parse(e.param2);
                        result = RobotSdkWrapper.WriteUserVarINT(varNum10, varValue10, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUserVarFLOAT":
                        int varNum11 = int.Parse(e.param1);
                        // float.Parse uses the current culture, so the decimal separator typed in
                        // param2 must match the machine's regional settings. Example: "1.5" parses
                        // as one and a half under a culture that uses a dot.
                        float varValue11 = float.Parse(e.param2);
                        result = RobotSdkWrapper.WriteUserVarFLOAT(varNum11, varValue11, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SendJobNet":
                        byte[] jobBytes;
                        int jobBytesSize, dataBytesSize;
                        byte[] dataBytes;
                        // The view supplies the job file's bytes and length and the data file's
                        // bytes and length, which are passed unchanged to the upload.
                        View.OpenJobFile(out jobBytes, out jobBytesSize, out dataBytes, out dataBytesSize);

                        // A null job buffer from the view ends the case with result still 0, so
                        // neither a result list nor an error dialog appears. Only the job buffer
                        // is checked; the data buffer is passed as returned.
                        if (jobBytes != null)
                        {
                            // The sizes come from the view alongside the buffers and are not
                            // compared with the array lengths here.
                            result = RobotSdkWrapper.SendJobNet(jobBytes, jobBytesSize, dataBytes, dataBytesSize, connectHandler);
                            if (result != 0) // 发送失败
                            {
                                break;
                            }
                            result_strings.Add("作业发送成功");
                            View.LoadResult(result_strings);
                        }
                        break;
                    case "ReadUO":
                        // param1 is the output number. The returned state is a single byte and is
                        // listed as its decimal value.
                        int readUONum = int.Parse(e.param1.ToString());
                        byte getUO;
                        result = RobotSdkWrapper.ReadUO(readUONum, out getUO, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add(getUO.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "ChangeJobRunMode":
                        // byte.Parse accepts only 0 to 255. A larger or negative value throws
                        // OverflowException, which the catch reports before the mode is sent.
                        byte jobRunMode = byte.Parse(e.param1.ToString());
                        result = RobotSdkWrapper.ChangeJobRunMode(jobRunMode, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("作业运行模式设置成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Delay":
                        // The delay is parsed as a float and sent unchanged; no unit conversion
                        // happens here.
                        float delayTime = float.Parse(e.param1.ToString());
                        result = RobotSdkWrapper.Delay(delayTime, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("设置延迟时间成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Wait":
                        // param1 is the output number and param2 the byte value passed with it to
                        // Wait.
                        int waitUONum = int.Parse(e.param1.ToString());
                        byte waitValue = byte.Parse(e.param2.ToString());
                        result = RobotSdkWrapper.Wait(waitUONum, waitValue, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Wait接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "DO_Out":
                        // For DO_Out, param1 is the output number and param2 the value, which is
                        // the reverse of the order used by the DGO_Out cases below.
                        int doNum = int.Parse(e.param1.ToString());
                        byte doValue = byte.Parse(e.param2.ToString());
                        result = RobotSdkWrapper.DO_Out(doNum, doValue, connectHandler);                       
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("DO_Out接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "DGO_Out":
                        // Here param1 is the value and param2 the number, the opposite order to
                        // DO_Out. Both are parsed as Int32.
                        int dgoValue = int.Parse(e.param1.ToString());
                        int dgoNum = int.Parse(e.param2.ToString());
                        result = RobotSdkWrapper.DGO_Out(dgoValue, dgoNum, connectHandler);                       
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("DGO_Out接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "DGO_Out8":
                        // Same parameter order as DGO_Out; the success line lists the same text as
                        // that case.
                        int dgoValue8 = int.Parse(e.param1.ToString());
                        int dgoNum8 = int.Parse(e.param2.ToString());
                        result = RobotSdkWrapper.DGO_Out8(dgoValue8, dgoNum8, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("DGO_Out接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUO":
                        // param1 is the output number and param2 a byte value between 0 and 255.
                        int uonum1 = int.Parse(e.param1.ToString());
                        byte uoValue = byte.Parse(e.param2.ToString());
                        result = RobotSdkWrapper.WriteUO(uonum1, uoValue, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WriteUO接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SimWriteUI":
                        // Same shape as WriteUO: a number from param1 and a byte value from
                        // param2.
                        int uinum1 = int.Parse(e.param1.ToString());
                        byte uiValue = byte.Parse(e.param2.ToString());
                        result = RobotSdkWrapper.SimWriteUI(uinum1, uiValue, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SimWriteUI接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteGUO":
                        // param1 is the value, param2 the number and param3 the group flag, passed
                        // in that order.
                        int guoValue = int.Parse(e.param1.ToString());
                        int guoNum = int.Parse(e.param2.ToString());
                        int guoGroupFlag = int.Parse(e.param3.ToString());
                        result = RobotSdkWrapper.WriteGUO(guoValue, guoNum, guoGroupFlag, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WriteGUO接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SimWriteGUI":
                        // Same parameter layout as WriteGUO: value, number, then group flag.
                        int guiValue = int.Parse(e.param1.ToString());
                        int guiNum = int.Parse(e.param2.ToString());
                        int guiGroupFlag = int.Parse(e.param3.ToString());
                        result = RobotSdkWrapper.SimWriteGUI(guiValue, guiNum, guiGroupFlag, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SimWriteGUI接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Movj_CP":
                        // param1 must hold at least six space-separated values. Split(' ') keeps
                        // empty fields, so two spaces in a row yield an empty string that
                        // float.Parse rejects, and fewer than six fields throw
                        // IndexOutOfRangeException.
                        string[] e1 = e.param1.ToString().Split(' ');
                        // 点1
                        float[] data = new float[12] { float.Parse(e1[0]), float.Parse(e1[1]), float.Parse(e1[2]), float.Parse(e1[3]), float.Parse(e1[4]), float.Parse(e1[5]), 0, 0, 0, 0, 0, 0 };

                        int tool7 = System.Convert.ToInt32(e.param2.ToString());
                        float speed7 = (float)System.Convert.ToDouble(e.param3.ToString());
                        // This is the first of three commands: two continuous moves and a closing
                        // point-to-point move. The twelve-slot array keeps the six parsed values
                        // first and zeros in the last six slots.
                        result = RobotSdkWrapper.Movj_CP(data, tool7, speed7, connectHandler);
                        // Unlike most cases, a failure here lists a message before stopping, so
                        // the second move and the closing move are never sent.
                        if (result != 0)
                        {
                            result_strings.Add("Movj_CP接口调用失败");
                            View.LoadResult(result_strings);
                            break;
                        }
                        // Only slot 0 changes, so the second point differs from the first in one
                        // value. Example: input "100 0 0 0 0 0" sends 100 in the first move and
                        // 110 in the second and closing moves.
                        data[0] = data[0] + 10;//使机器人运动
                        // The same array object is sent again with its first slot already raised
                        // by 10.
                        result = RobotSdkWrapper.Movj_CP(data, tool7, speed7, connectHandler);
                        if (result != 0)
                        {
                            result_strings.Add("Movj_CP接口调用失败");
                            View.LoadResult(result_strings);
                            break;
                        }
                        //结束连续轨迹,在连续轨迹最后须发送一个非连续运动指令
                        result = RobotSdkWrapper.Movj_P2P(data, tool7, speed7, connectHandler);
                        // A failure of the closing move ends without a listed message, unlike the
                        // two continuous moves above; a negative code still reaches the dialog
                        // after the switch.
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Reached only when all three commands returned 0.
                        result_strings.Add("Movj_CP接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Movj_CP_NOAP":
                        // param1 to param4 each need at least three space-separated values and
                        // param5 at least six. Extra fields are ignored; missing ones throw
                        // IndexOutOfRangeException before any command is sent.
                        string[] r_data = e.param1.ToString().Split(' ');
                        string[] l_data1 = e.param2.ToString().Split(' ');
                        string[] l_data2 = e.param3.ToString().Split(' ');
                        string[] l_data3 = e.param4.ToString().Split(' ');
                        string[] l_data4 = e.param5.ToString().Split(' ');

                        // 轴组1 坐标,轨迹点1
                        float[] data2_1 = new float[3] { float.Parse(r_data[0]), float.Parse(r_data[1]), float.Parse(r_data[2]) };
                        // Each of param2, param3 and param4 becomes a separate three-element
                        // array, parsed field by field in the same way as param1.
                        float[] data2_2 = new float[3] { float.Parse(l_data1[0]), float.Parse(l_data1[1]), float.Parse(l_data1[2]) };
                        float[] data2_3 = new float[3] { float.Parse(l_data2[0]), float.Parse(l_data2[1]), float.Parse(l_data2[2]) };
                        float[] data2_4 = new float[3] { float.Parse(l_data3[0]), float.Parse(l_data3[1]), float.Parse(l_data3[2]) };
                        // param5 supplies the six-element array, the last array passed to the
                        // move.
                        float[] data2_5 = new float[6] { float.Parse(l_data4[0]), float.Parse(l_data4[1]), float.Parse(l_data4[2]), float.Parse(l_data4[3]), float.Parse(l_data4[4]), float.Parse(l_data4[5]) };

                        // param6 is the tool number and param7 the speed, read after the five
                        // vectors.
                        int tool8 = System.Convert.ToInt32(e.param6.ToString());
                        float speed8 = (float)System.Convert.ToDouble(e.param7.ToString());
                        // First of three commands; the same five arrays are reused by the second
                        // and closing calls.
                        result = RobotSdkWrapper.Movj_CP_NOAP(data2_1, data2_2, data2_3, data2_4, data2_5, tool8, speed8, connectHandler);
                        // The offset is applied before the first call's result is checked, so it
                        // happens even when the case then stops on failure. It affects only the
                        // later two commands. Example: param4 "50 0 0" sends 50 first and 60 in
                        // the later commands.
                        data2_4[0] = data2_4[0] + 10;//使机器人运动
                        if (result != 0) // 发送失败
                        {
                            result_strings.Add("Movj_CP_NOAP接口调用失败");
                            View.LoadResult(result_strings);
                            break;
                        }
                        // Sends the same arrays again, now with the fourth array's first element
                        // raised by 10.
                        result = RobotSdkWrapper.Movj_CP_NOAP(data2_1, data2_2, data2_3, data2_4, data2_5, tool8, speed8, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            result_strings.Add("Movj_CP_NOAP接口调用失败");
                            View.LoadResult(result_strings);
                            break;
                        }
                        //结束连续轨迹,在连续轨迹最后须发送一个非连续运动指令
                        result = RobotSdkWrapper.Movj_P2P_NOAP(data2_1, data2_2, data2_3, data2_4, data2_5, tool8, speed8, connectHandler);
                        // The closing call reuses all five arrays, including the offset fourth
                        // array; its failure lists nothing.
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Listed only when the two continuous moves and the closing move all
                        // returned 0.
                        result_strings.Add("Movj_CP_NOAP接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Movj_P2P":
                        // A single point-to-point move: six values from param1 fill the first
                        // slots of a twelve-slot array, and the rest stay zero.
                        string[] p1 = e.param1.ToString().Split(' ');
                        // 点1
                        float[] data3 = new float[12] { float.Parse(p1[0]), float.Parse(p1[1]), float.Parse(p1[2]), float.Parse(p1[3]), float.Parse(p1[4]), float.Parse(p1[5]), 0, 0, 0, 0, 0, 0 };

                        // param2 is the tool number and param3 the speed, in the same layout as
                        // Movj_CP.
                        int tool9 = System.Convert.ToInt32(e.param2.ToString());
                        float speed9 = (float)System.Convert.ToDouble(e.param3.ToString());
                        // One call only, so no offset and no closing command are involved.
                        result = RobotSdkWrapper.Movj_P2P(data3, tool9, speed9, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movj_P2P接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Movl_CP":
                        // param1 to param5 follow the same layout as Movj_CP_NOAP: four
                        // three-value vectors, then one six-value vector.
                        string[] e3 = e.param1.ToString().Split(' ');
                        string[] e4 = e.param2.ToString().Split(' ');
                        string[] e5 = e.param3.ToString().Split(' ');
                        string[] e6 = e.param4.ToString().Split(' ');
                        string[] e7 = e.param5.ToString().Split(' ');
                        // 点1
                        float[] data4 = new float[3] { float.Parse(e3[0]), float.Parse(e3[1]), float.Parse(e3[2]) };
                        // 点2
                        float[] data5 = new float[3] { float.Parse(e4[0]), float.Parse(e4[1]), float.Parse(e4[2]) };
                        // 点3
                        float[] data6 = new float[3] { float.Parse(e5[0]), float.Parse(e5[1]), float.Parse(e5[2]) };
                        // 点4-起点
                        float[] data7 = new float[3] { float.Parse(e6[0]), float.Parse(e6[1]), float.Parse(e6[2]) };
                        // 位置
                        float[] data8 = new float[6] { float.Parse(e7[0]), float.Parse(e7[1]), float.Parse(e7[2]), float.Parse(e7[3]), float.Parse(e7[4]), float.Parse(e7[5]) };

                        // param6 is the tool number and param7 the speed.
                        int tool4 = System.Convert.ToInt32(e.param6.ToString());
                        float speed4 = (float)System.Convert.ToDouble(e.param7.ToString());
                        // First of three commands sharing the same five arrays.
                        result = RobotSdkWrapper.Movl_CP(data4, data5, data6, data7, data8, tool4, speed4, connectHandler);
                        // Applied before the failure check, like the joint variant above. Example:
                        // param4 "200 0 0" sends 200 in the first move and 210 in the second and
                        // closing moves.
                        data7[0] = data7[0] + 10;//使机器人运动
                        if (result != 0) // 发送失败
                        {
                            result_strings.Add("Movl_CP接口调用失败");
                            View.LoadResult(result_strings);
                            break;
                        }
                        // Second continuous move with the offset fourth array.
                        result = RobotSdkWrapper.Movl_CP(data4, data5, data6, data7, data8, tool4, speed4, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            result_strings.Add("Movl_CP接口调用失败");
                            View.LoadResult(result_strings);
                            break;
                        }
                        //结束连续轨迹,在连续轨迹最后须发送一个非连续运动指令
                        result = RobotSdkWrapper.Movl_P2P(data4, data5, data6, data7, data8, tool4, speed4, connectHandler);
                        // The closing call passes the same five arrays; its failure lists nothing.
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movl_CP接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Movl_P2P":
                        // Same five-vector layout as Movl_CP, but a single point-to-point call
                        // with no offset.
                        string[] e8 = e.param1.ToString().Split(' ');
                        string[] e9 = e.param2.ToString().Split(' ');
                        string[] e10 = e.param3.ToString().Split(' ');
                        string[] e11 = e.param4.ToString().Split(' ');
                        string[] e12 = e.param5.ToString().Split(' ');
                        // 点1
                        float[] data9 = new float[3] { float.Parse(e8[0]), float.Parse(e8[1]), float.Parse(e8[2]) };
                        // 点2
                        float[] data10 = new float[3] { float.Parse(e9[0]), float.Parse(e9[1]), float.Parse(e9[2]) };
                        // 点3
                        float[] data11 = new float[3] { float.Parse(e10[0]), float.Parse(e10[1]), float.Parse(e10[2]) };
                        // 点4-起点
                        float[] data12 = new float[3] { float.Parse(e11[0]), float.Parse(e11[1]), float.Parse(e11[2]) };
                        // 位置
                        float[] data13 = new float[6] { float.Parse(e12[0]), float.Parse(e12[1]), float.Parse(e12[2]), float.Parse(e12[3]), float.Parse(e12[4]), float.Parse(e12[5]) };

                        // param6 is the tool number and param7 the speed.
                        int tool5 = System.Convert.ToInt32(e.param6.ToString());
                        float speed5 = (float)System.Convert.ToDouble(e.param7.ToString());
                        // The arrays are sent exactly as parsed.
                        result = RobotSdkWrapper.Movl_P2P(data9, data10, data11, data12, data13, tool5, speed5, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movl_P2P接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Movj_P2P_NOAP":
                        // Same five-vector layout as the other NOAP moves, with one point-to-point
                        // call.
                        string[] e13 = e.param1.ToString().Split(' ');
                        string[] e14 = e.param2.ToString().Split(' ');
                        string[] e15 = e.param3.ToString().Split(' ');
                        string[] e16 = e.param4.ToString().Split(' ');
                        string[] e17 = e.param5.ToString().Split(' ');
                        // 点1
                        float[] data14 = new float[3] { float.Parse(e13[0]), float.Parse(e13[1]), float.Parse(e13[2]) };
                        // 点2
                        float[] data15 = new float[3] { float.Parse(e14[0]), float.Parse(e14[1]), float.Parse(e14[2]) };
                        // 点3
                        float[] data16 = new float[3] { float.Parse(e15[0]), float.Parse(e15[1]), float.Parse(e15[2]) };
                        // 点4-起点
                        float[] data17 = new float[3] { float.Parse(e16[0]), float.Parse(e16[1]), float.Parse(e16[2]) };
                        // 位置
                        float[] data18 = new float[6] { float.Parse(e17[0]), float.Parse(e17[1]), float.Parse(e17[2]), float.Parse(e17[3]), float.Parse(e17[4]), float.Parse(e17[5]) };

                        // param6 is the tool number and param7 the speed.
                        int tool6 = System.Convert.ToInt32(e.param6.ToString());
                        float speed6 = (float)System.Convert.ToDouble(e.param7.ToString());
                        // One call; nothing is offset or repeated.
                        result = RobotSdkWrapper.Movj_P2P_NOAP(data14, data15, data16, data17, data18, tool6, speed6, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movj_P2P_NOAP接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadPOSE2":
                        // These arrays are replaced by the out arguments below, because an out
                        // parameter must be assigned by the callee; the initial allocations are
                        // never read.
                        float[] n2 = new float[3];
                        float[] o2 = new float[3];
                        float[] a2 = new float[3];
                        float[] p2 = new float[3];
                        float[] etAxis2 = new float[6];
                        // param1 is the coordinate choice, param2 the tool number and param3 the
                        // user number, each parsed with Convert.ToInt32.
                        int coordinate3 = System.Convert.ToInt32(e.param1.ToString());
                        int toolNum3 = System.Convert.ToInt32(e.param2.ToString());
                        int userNum3 = System.Convert.ToInt32(e.param3.ToString());
                        // Declared here and reused by the ReadPOSE case below, because all
                        // sections of a switch share one declaration space. Its returned value is
                        // not listed in either case.
                        int mWord;
                        // The three selection numbers come last, before the handle, after the six
                        // out arguments.
                        result = RobotSdkWrapper.ReadPOSE2(out n2, out o2, out a2, out p2, out etAxis2, out mWord, coordinate3, toolNum3, userNum3, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // N, O, A and P are each listed as three space-separated values, so each
                        // returned array must hold at least three entries.
                        result_strings.Add("N:" + n2[0] + " " + n2[1] + " " + n2[2]);
                        result_strings.Add("O:" + o2[0] + " " + o2[1] + " " + o2[2]);
                        result_strings.Add("A:" + a2[0] + " " + a2[1] + " " + a2[2]);
                        result_strings.Add("P:" + p2[0] + " " + p2[1] + " " + p2[2]);
                        // All six external-axis values appear on one line.
                        result_strings.Add("eAxis:" + etAxis2[0] + " " + etAxis2[1] + " " + etAxis2[2] + " " + etAxis2[3] + " " + etAxis2[4] + " " + etAxis2[5]);

                        View.LoadResult(result_strings);
                        break;
                    case "ReadPOSE":
                        // Same output as ReadPOSE2 but with no parameters; the pose returned is
                        // whatever the controller currently uses.
                        float[] n = new float[3];
                        float[] o = new float[3];
                        float[] a = new float[3];
                        float[] p = new float[3];
                        float[] etAxis = new float[6];
                        // Assigns the mWord variable declared in the ReadPOSE2 section; the out
                        // argument gives it a value here even though that section's code did not
                        // run.
                        result = RobotSdkWrapper.ReadPOSE(out n, out o, out a, out p, out etAxis, out mWord, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("N:" + n[0] + " " + n[1] + " " + n[2]);
                        result_strings.Add("O:" + o[0] + " " + o[1] + " " + o[2]);
                        result_strings.Add("A:" + a[0] + " " + a[1] + " " + a[2]);
                        result_strings.Add("P:" + p[0] + " " + p[1] + " " + p[2]);
                        result_strings.Add("eAxis:" + etAxis[0] + " " + etAxis[1] + " " + etAxis[2] + " " + etAxis[3] + " " + etAxis[4] + " " + etAxis[5]);

                        View.LoadResult(result_strings);
                        break;
                    case "ReadTool":
                        // byte.Parse limits the tool number to 0 to 255; anything else throws
                        // before the read.
                        byte readToolNum = byte.Parse(e.param1.ToString());
                        //读取当前工具坐标
                        float PX, PY, PZ, RX, RY, RZ;
                        result = RobotSdkWrapper.ReadTool(readToolNum, out PX, out PY, out PZ, out RX, out RY, out RZ, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Each of the six returned values is listed on its own labelled line.
                        result_strings.Add("PX:" + PX.ToString());
                        result_strings.Add("PY:" + PY.ToString());
                        result_strings.Add("PZ:" + PZ.ToString());
                        result_strings.Add("RX:" + RX.ToString());
                        result_strings.Add("RY:" + RY.ToString());
                        result_strings.Add("RZ:" + RZ.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "ReadAlarm":
                        //读取机器人报警
                        int alarm;
                        // The alarm code comes back through the out argument; no parameters are
                        // read.
                        result = RobotSdkWrapper.ReadAlarm(out alarm, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // String concatenation formats the int code in decimal.
                        result_strings.Add("报警码:" + alarm);
                        View.LoadResult(result_strings);
                        break;
                    case "ReadStatus":
                        //读取机器人状态
                        int status;
                        // The status code comes back through the out argument.
                        result = RobotSdkWrapper.ReadStatus(out status, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Listed as a bare integer; no mapping to text is done here.
                        result_strings.Add("状态码:" + status);
                        View.LoadResult(result_strings);
                        break;
                    case "ReadGUO":
                        // param1 is the number and param2 the group flag. The wrapper takes the
                        // out state first and these two afterwards.
                        int readGuoNum = int.Parse(e.param1.ToString());
                        int readGuoGroupFlag = int.Parse(e.param2.ToString());
                        int iostatus;
                        result = RobotSdkWrapper.ReadGUO(out iostatus, readGuoNum, readGuoGroupFlag, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // The state is listed as a decimal int.
                        result_strings.Add("iostatus:" + iostatus);
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUI":
                        // param1 is the input number; the state comes back as one byte.
                        int readUINum = int.Parse(e.param1.ToString());
                        byte iostatus1;
                        result = RobotSdkWrapper.ReadUI(readUINum, out iostatus1, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("iostatus:" + iostatus1);
                        View.LoadResult(result_strings);
                        break;
                    case "ReadGUI":
                        // Same parameter layout as ReadGUO: number from param1, group flag from
                        // param2.
                        int readGUINum = int.Parse(e.param1.ToString());
                        int readGUIGroupFlag = int.Parse(e.param2.ToString());
                        int iostatus2;
                        result = RobotSdkWrapper.ReadGUI(out iostatus2, readGUINum, readGUIGroupFlag, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // The state is listed as a decimal int.
                        result_strings.Add("iostatus:" + iostatus2);
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUserVarBYTE":
                        // param1 is the variable number and param2 a byte value between 0 and 255.
                        int varNum9 = int.Parse(e.param1.ToString());
                        byte varValue9 = byte.Parse(e.param2.ToString());
                        result = RobotSdkWrapper.WriteUserVarBYTE(varNum9, varValue9, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WriteUserVarBYTE接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUserVarRPY":
                        // param1 is the variable number, param2 six pose values, param3 three
                        // external-axis values, param4 the coordinate and param5 mWord. The parse
                        // order differs from the parameter order: param2 and param3 are split
                        // first.
                        string[] array10 = e.param2.ToString().Split(' ');
                        string[] array_exAxis = e.param3.ToString().Split(' ');
                        // The six values fill px, py, pz, rx, ry and rz in that order.
                        float[] posData = new float[6] { float.Parse(array10[0]), float.Parse(array10[1]), float.Parse(array10[2]), float.Parse(array10[3]), float.Parse(array10[4]), float.Parse(array10[5]) };
                        // Only three external-axis values are read here, unlike the six read by
                        // the RPY move commands.
                        float[] etAxis_value = new float[3] { float.Parse(array_exAxis[0]), float.Parse(array_exAxis[1]), float.Parse(array_exAxis[2]) };
                        int coordinate10 = int.Parse(e.param4.ToString());
                        RobotSdkWrapperMethods.RPY rpyData10 = new RobotSdkWrapperMethods.RPY();
                        rpyData10.px = posData[0];
                        rpyData10.py = posData[1];
                        rpyData10.pz = posData[2];
                        rpyData10.rx = posData[3];
                        rpyData10.ry = posData[4];
                        rpyData10.rz = posData[5];
                        // mWord is typed by the user here; the RPYS variant below fixes it at 0.
                        rpyData10.mWord = int.Parse(e.param5.ToString());
                        int rpyVarNum = int.Parse(e.param1.ToString());
                        // The variable number comes first, then the pose, the three-element axis
                        // array and the coordinate.
                        result = RobotSdkWrapper.WriteUserVarRPY(rpyVarNum, rpyData10, etAxis_value, coordinate10, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WriteUserVarRPY接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUserVarRPYS":
                        // Same layout as WriteUserVarRPY except that param5 is not read.
                        string[] array12 = e.param2.ToString().Split(' ');
                        string[] array_exAxis12 = e.param3.ToString().Split(' ');
                        float[] posData12 = new float[6] { float.Parse(array12[0]), float.Parse(array12[1]), float.Parse(array12[2]), float.Parse(array12[3]), float.Parse(array12[4]), float.Parse(array12[5]) };
                        float[] etAxis_value12 = new float[3] { float.Parse(array_exAxis12[0]), float.Parse(array_exAxis12[1]), float.Parse(array_exAxis12[2]) };
                        int coordinate12 = int.Parse(e.param4.ToString());
                        RobotSdkWrapperMethods.RPY rpyData12 = new RobotSdkWrapperMethods.RPY();
                        rpyData12.px = posData12[0];
                        rpyData12.py = posData12[1];
                        rpyData12.pz = posData12[2];
                        rpyData12.rx = posData12[3];
                        rpyData12.ry = posData12[4];
                        rpyData12.rz = posData12[5];
                        // Fixed at 0 whatever the user typed.
                        rpyData12.mWord = 0;
                        int varNum12 = int.Parse(e.param1.ToString());
                        result = RobotSdkWrapper.WriteUserVarRPYS(varNum12, rpyData12, etAxis_value12, coordinate12, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WriteUserVarRPYS接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadPOSE_RPY":
                        RobotSdkWrapperMethods.RPY curPos = new RobotSdkWrapperMethods.RPY();
                        float[] etAxisValue1 = new float[6];
                        // The pose struct and axis array are both assigned by the out arguments.
                        result = RobotSdkWrapper.ReadPOSE_RPY(out curPos, out etAxisValue1, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // The pose is listed as six space-separated values in
                        // position-then-rotation order.
                        result_strings.Add("RPY:" + curPos.px.ToString() + " " + curPos.py.ToString() + " " + curPos.pz.ToString() + " " + curPos.rx.ToString() + " " + curPos.ry.ToString() + " " + curPos.rz.ToString());
                        result_strings.Add("eAxis:" + etAxisValue1[0] + " " + etAxisValue1[1] + " " + etAxisValue1[2] + " " + etAxisValue1[3] + " " + etAxisValue1[4] + " " + etAxisValue1[5]);
                        // mWord is listed last, on its own line.
                        result_strings.Add("mWord:" + curPos.mWord.ToString());
                        View.LoadResult(result_strings);
                        break;
                     case "ReadPOSE_RPY2":
                        RobotSdkWrapperMethods.RPY curPos1 = new RobotSdkWrapperMethods.RPY();
                        float[] etAxisValue2 = new float[6];
                        // param1 is the coordinate choice, param2 the tool number and param3 the
                        // user number, matching ReadPOSE2.
                        int coordinate4 = System.Convert.ToInt32(e.param1.ToString());
                        int toolNum4 = System.Convert.ToInt32(e.param2.ToString());
                        int userNum4 = System.Convert.ToInt32(e.param3.ToString());
                        result = RobotSdkWrapper.ReadPOSE_RPY2(out curPos1, out etAxisValue2, coordinate4, toolNum4, userNum4, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Same three display lines as ReadPOSE_RPY.
                        result_strings.Add("RPY:" + curPos1.px.ToString() + " " + curPos1.py.ToString() + " " + curPos1.pz.ToString() + " " + curPos1.rx.ToString() + " " + curPos1.ry.ToString() + " " + curPos1.rz.ToString());
                        result_strings.Add("eAxis:" + etAxisValue2[0] + " " + etAxisValue2[1] + " " + etAxisValue2[2] + " " + etAxisValue2[3] + " " + etAxisValue2[4] + " " + etAxisValue2[5]);
                        result_strings.Add("mWord:" + curPos1.mWord.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "Movl_P2P_RPY":
                        // param1 needs six pose values and param2 six external-axis values, with
                        // tool in param3 and speed in param4.
                        string[] array14 = e.param1.ToString().Split(' ');
                        string[] array_exAxis14 = e.param2.ToString().Split(' ');
                        float[] posData14 = new float[6] { float.Parse(array14[0]), float.Parse(array14[1]), float.Parse(array14[2]), float.Parse(array14[3]), float.Parse(array14[4]), float.Parse(array14[5]) };
                        // Six external-axis values are parsed here, where WriteUserVarRPY reads
                        // only three.
                        float[] etAxis_value14 = new float[6] { float.Parse(array_exAxis14[0]), float.Parse(array_exAxis14[1]), float.Parse(array_exAxis14[2]), float.Parse(array_exAxis14[3]), float.Parse(array_exAxis14[4]), float.Parse(array_exAxis14[5]) };
                        int tool13 = System.Convert.ToInt32(e.param3.ToString());
                        float speed13 = (float)System.Convert.ToDouble(e.param4.ToString());
                        // Only the six position and rotation fields are set; mWord is left as the
                        // constructor leaves it.
                        RobotSdkWrapperMethods.RPY rpy14 = new RobotSdkWrapperMethods.RPY();
                        rpy14.px = posData14[0];
                        rpy14.py = posData14[1];
                        rpy14.pz = posData14[2];
                        rpy14.rx = posData14[3];
                        rpy14.ry = posData14[4];
                        rpy14.rz = posData14[5];
                        // The pose is passed by ref, and the external axes are passed as a
                        // reference to element 0 of the six-element array rather than as the array
                        // object.
                        result = RobotSdkWrapper.Movl_P2P_RPY(ref rpy14, ref etAxis_value14[0], tool13, speed13, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movl_P2P_RPY接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Movj_P2P_RPY":
                        // Same parameter layout as Movl_P2P_RPY: six pose values, six
                        // external-axis values, tool, then speed.
                        string[] array15 = e.param1.ToString().Split(' ');
                        string[] array_exAxis15 = e.param2.ToString().Split(' ');
                        float[] posData15 = new float[6] { float.Parse(array15[0]), float.Parse(array15[1]), float.Parse(array15[2]), float.Parse(array15[3]), float.Parse(array15[4]), float.Parse(array15[5]) };
                        float[] etAxis_value15 = new float[6] { float.Parse(array_exAxis15[0]), float.Parse(array_exAxis15[1]), float.Parse(array_exAxis15[2]), float.Parse(array_exAxis15[3]), float.Parse(array_exAxis15[4]), float.Parse(array_exAxis15[5]) };
                        int tool14 = System.Convert.ToInt32(e.param3.ToString());
                        float speed14 = (float)System.Convert.ToDouble(e.param4.ToString());
                        RobotSdkWrapperMethods.RPY rpy15 = new RobotSdkWrapperMethods.RPY();
                        rpy15.px = posData15[0];
                        rpy15.py = posData15[1];
                        rpy15.pz = posData15[2];
                        rpy15.rx = posData15[3];
                        rpy15.ry = posData15[4];
                        rpy15.rz = posData15[5];
                        // Passes the pose by ref and the axis values as a reference to their first
                        // element.
                        result = RobotSdkWrapper.Movj_P2P_RPY(ref rpy15, ref etAxis_value15[0], tool14, speed14, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movj_P2P_RPY接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Movl_CP_RPY":
                        // Same parameter layout as Movl_P2P_RPY; the pose is sent twice as
                        // continuous moves and then once as a closing point-to-point move.
                        string[] array16 = e.param1.ToString().Split(' ');
                        string[] array_exAxis16 = e.param2.ToString().Split(' ');
                        float[] posData16 = new float[6] { float.Parse(array16[0]), float.Parse(array16[1]), float.Parse(array16[2]), float.Parse(array16[3]), float.Parse(array16[4]), float.Parse(array16[5]) };
                        float[] etAxis_value16 = new float[6] { float.Parse(array_exAxis16[0]), float.Parse(array_exAxis16[1]), float.Parse(array_exAxis16[2]), float.Parse(array_exAxis16[3]), float.Parse(array_exAxis16[4]), float.Parse(array_exAxis16[5]) };
                        int tool15 = System.Convert.ToInt32(e.param3.ToString());
                        float speed15 = (float)System.Convert.ToDouble(e.param4.ToString());
                        RobotSdkWrapperMethods.RPY rpy16 = new RobotSdkWrapperMethods.RPY();
                        rpy16.px = posData16[0];
                        rpy16.py = posData16[1];
                        rpy16.pz = posData16[2];
                        rpy16.rx = posData16[3];
                        rpy16.ry = posData16[4];
                        rpy16.rz = posData16[5];
                        result = RobotSdkWrapper.Movl_CP_RPY(ref rpy16, ref etAxis_value16[0], tool15, speed15, connectHandler);
                        // A failure lists a message and stops, so no further move is sent and
                        // its code reaches the error dialog.
                        if (result != 0)
                        {
                            result_strings.Add("Movl_CP_RPY接口调用失败");
                            View.LoadResult(result_strings);
                            break;
                        }
                        // Offset from the parsed value, not the previous px, so px ends 10 above
                        // the input. Example: input px 300 gives 310.
                        rpy16.px = posData16[0] + 10;//使机器人发生运动
                        // The pose object is the same one passed earlier, now carrying the offset
                        // px.
                        result = RobotSdkWrapper.Movl_CP_RPY(ref rpy16, ref etAxis_value16[0], tool15, speed15, connectHandler);
                        if (result != 0)
                        {
                            result_strings.Add("Movl_CP_RPY接口调用失败");
                            View.LoadResult(result_strings);
                            break;
                        }
                        //结束连续轨迹,在连续轨迹最后须发送一个非连续运动指令
                        result = RobotSdkWrapper.Movl_P2P_RPY(ref rpy16, ref etAxis_value16[0], tool15, speed15, connectHandler);
                        // The closing linear move reuses the offset pose; its failure lists
                        // nothing.
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Listed only when all three commands returned 0.
                        result_strings.Add("Movl_CP_RPY接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Movj_CP_RPY":
                        // Same parameter layout as the linear RPY continuous case, but with
                        // joint-interpolated calls.
                        string[] array17 = e.param1.ToString().Split(' ');
                        string[] array_exAxis17 = e.param2.ToString().Split(' ');
                        float[] posData17 = new float[6] { float.Parse(array17[0]), float.Parse(array17[1]), float.Parse(array17[2]), float.Parse(array17[3]), float.Parse(array17[4]), float.Parse(array17[5]) };
                        float[] etAxis_value17 = new float[6] { float.Parse(array_exAxis17[0]), float.Parse(array_exAxis17[1]), float.Parse(array_exAxis17[2]), float.Parse(array_exAxis17[3]), float.Parse(array_exAxis17[4]), float.Parse(array_exAxis17[5]) };
                        int tool16 = System.Convert.ToInt32(e.param3.ToString());
                        float speed16 = (float)System.Convert.ToDouble(e.param4.ToString());
                        RobotSdkWrapperMethods.RPY rpy17 = new RobotSdkWrapperMethods.RPY();
                        rpy17.px = posData17[0];
                        rpy17.py = posData17[1];
                        rpy17.pz = posData17[2];
                        rpy17.rx = posData17[3];
                        rpy17.ry = posData17[4];
                        rpy17.rz = posData17[5];
                        // First of three commands; the pose is passed by ref and reused below.
                        result = RobotSdkWrapper.Movj_CP_RPY(ref rpy17, ref etAxis_value17[0], tool16, speed16, connectHandler);
                        // Same pattern as the linear RPY case: a failure here is listed and
                        // stops the sequence.
                        if (result != 0)
                        {
                            result_strings.Add("Movj_CP_RPY接口调用失败");
                            View.LoadResult(result_strings);
                            break;
                        }
                        // As in the linear case, only px is rebuilt from the parsed value; the
                        // rotation and the other position fields keep their input values. Example:
                        // input px 0 gives 10 for the second and closing moves.
                        rpy17.px = posData17[0] + 10;//使机器人发生运动
                        // Second continuous move with the raised px.
                        result = RobotSdkWrapper.Movj_CP_RPY(ref rpy17, ref etAxis_value17[0], tool16, speed16, connectHandler);
                        if (result != 0)
                        {
                            result_strings.Add("Movj_CP_RPY接口调用失败");
                            View.LoadResult(result_strings);
                            break;
                        }
                        //结束连续轨迹,在连续轨迹最后须发送一个非连续运动指令
                        result = RobotSdkWrapper.Movj_P2P_RPY(ref rpy17, ref etAxis_value17[0], tool16, speed16, connectHandler);
                        // The closing joint move reuses the offset pose; its failure lists
                        // nothing.
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movj_CP_RPY接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Read_MainJobOpen":
                        // For the Read_ status queries the return value is itself the reading, so
                        // only a negative value counts as failure. Zero and positive values are
                        // listed as the status. Example: a return of 1 lists the success line and
                        // then "1".
                        result = RobotSdkWrapper.Read_MainJobOpen(connectHandler);
                        // A negative value breaks out and is then shown through ErrorCode after
                        // the switch.
                        if (result < 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Read_MainJobOpen接口调用成功");
                        // The raw return value is listed as the status.
                        result_strings.Add(result.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "Read_SafeDoor":
                        // Same scheme as Read_MainJobOpen: a non-negative return is the reading
                        // and is listed.
                        result = RobotSdkWrapper.Read_SafeDoor(connectHandler);
                        if (result < 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Read_SafeDoor接口调用成功");
                        result_strings.Add(result.ToString());
                        View.LoadResult(result_strings);
                        break;
                   case "Read_OnPath":
                        // A non-negative return is the reading and is listed on the second line.
                        result = RobotSdkWrapper.Read_OnPath(connectHandler);
                        if (result < 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Read_OnPath接口调用成功");
                        result_strings.Add(result.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "Read_Position1":
                        // Same scheme: only negative values are failures.
                        result = RobotSdkWrapper.Read_Position1(connectHandler);
                        if (result < 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Read_Position1接口调用成功");
                        result_strings.Add(result.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "Read_Position2":
                        // Same scheme as Read_Position1.
                        result = RobotSdkWrapper.Read_Position2(connectHandler);
                        if (result < 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Read_Position2接口调用成功");
                        result_strings.Add(result.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "Read_Warning":
                        // A non-negative return is the reading; a negative one reaches the error
                        // dialog.
                        result = RobotSdkWrapper.Read_Warning(connectHandler);
                        if (result < 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Read_Warning接口调用成功");
                        result_strings.Add(result.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "Read_Online":
                        // Same scheme as the other Read_ queries.
                        result = RobotSdkWrapper.Read_Online(connectHandler);
                        if (result < 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Read_Online接口调用成功");
                        result_strings.Add(result.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "Read_AutoRun":
                        // The return is both the status reading and the failure signal.
                        result = RobotSdkWrapper.Read_AutoRun(connectHandler);
                        if (result < 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Read_AutoRun接口调用成功");
                        result_strings.Add(result.ToString());
                        View.LoadResult(result_strings);
                        break;
                        case "Read_PowerOn":
                        // Same scheme: a non-negative return is listed as the reading.
                        result = RobotSdkWrapper.Read_PowerOn(connectHandler);
                        if (result < 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Read_PowerOn接口调用成功");
                        result_strings.Add(result.ToString());
                        View.LoadResult(result_strings);
                        break;
                        case "Read_Play":
                        // Same scheme as the other Read_ queries.
                        result = RobotSdkWrapper.Read_Play(connectHandler);
                        if (result < 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Read_Play接口调用成功");
                        result_strings.Add(result.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "Read_MainJobRun":
                        // The return is listed as the reading when it is not negative.
                        result = RobotSdkWrapper.Read_MainJobRun(connectHandler);
                        if (result < 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Read_MainJobRun接口调用成功");
                        result_strings.Add(result.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "Read_Teach":
                        // Same scheme: only negative values are treated as failure.
                        result = RobotSdkWrapper.Read_Teach(connectHandler);
                        if (result < 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Read_Teach接口调用成功");
                        result_strings.Add(result.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "Send_Open":
                        // Back to the usual rule: for these Send_ commands any nonzero return is
                        // failure, and the return carries no reading.
                        result = RobotSdkWrapper.Send_Open(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Send_Open接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Send_Reset":
                        // Takes only the handle; success lists one line.
                        result = RobotSdkWrapper.Send_Reset(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Send_Reset接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Send_PowerOn":
                        // Takes only the handle; the success line spells the name as shown.
                        result = RobotSdkWrapper.Send_PowerOn(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Send_PowerON接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Send_Stop":
                        // Takes only the handle and lists one line on success.
                        result = RobotSdkWrapper.Send_Stop(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Send_Stop接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Send_Start":
                        // Takes only the handle and lists one line on success.
                        result = RobotSdkWrapper.Send_Start(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Send_Start接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Send_Pause":
                        // Takes only the handle and lists one line on success.
                        result = RobotSdkWrapper.Send_Pause(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Send_Pause接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Send_SafeDoorOFF":
                        // Takes only the handle and lists one line on success.
                        result = RobotSdkWrapper.Send_SafeDoorOFF(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Send_SafeDoorOFF接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUserVarBYTE":
                        // param1 is the variable number; the byte value comes back through out and
                        // is listed before the success line.
                        int num2 = int.Parse(e.param1.ToString());
                        byte valByte;
                        result = RobotSdkWrapper.ReadUserVarBYTE(num2, out valByte, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add(("valByte:" + valByte.ToString()));
                        result_strings.Add("ReadUserVarBYTE接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUserVarINT":
                        // The int value is listed before the success line, the reverse of the
                        // order used by most other read cases.
                        int num3 = int.Parse(e.param1.ToString());
                        int valInt;
                        result = RobotSdkWrapper.ReadUserVarINT(num3, out valInt, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add(("valInt:" + valInt.ToString()));
                        result_strings.Add("ReadUserVarINT接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUserVarFLOAT":
                        // float.ToString uses the current culture, so the listed separator follows
                        // the machine's regional settings.
                        int num4 = int.Parse(e.param1.ToString());
                        float valFloat;
                        result = RobotSdkWrapper.ReadUserVarFLOAT(num4, out valFloat, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add(("valFloat:" + valFloat.ToString()));
                        result_strings.Add("ReadUserVarFLOAT接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUserVarRPY":
                        // param1 is the variable number. The wrapper returns the pose, six
                        // external-axis values, the coordinate, the tool number and the user
                        // number through out arguments.
                        int num1 = int.Parse(e.param1.ToString());
                        RobotSdkWrapperMethods.RPY valRPY = new RobotSdkWrapperMethods.RPY();
                        float[] etAxisValue = new float[6];
                        int coordinate;
                        int toolNum;
                        int userNum2;
                        result = RobotSdkWrapper.ReadUserVarRPY(num1, out valRPY, out etAxisValue, out coordinate, out toolNum, out userNum2, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Position and rotation are split over two lines with comma-separated
                        // labels.
                        result_strings.Add("PX:" + valRPY.px.ToString() + ",PY:" + valRPY.py.ToString() + ",PZ:" + valRPY.pz.ToString());
                        result_strings.Add("RX:" + valRPY.rx.ToString() + ",RY:" + valRPY.ry.ToString() + ",RZ:" + valRPY.rz.ToString());
                        // Lists six external-axis entries, so the returned array must hold at
                        // least six.
                        result_strings.Add("exAxis [0]:" + etAxisValue[0] + ",[1]:" + etAxisValue[1] + ",[2]:" + etAxisValue[2] + ",[3]:" + etAxisValue[3] + ",[4]:" + etAxisValue[4] + ",[5]:" + etAxisValue[5]);
                        result_strings.Add("coordinate:" + coordinate.ToString());
                        result_strings.Add("ToolUseNum:" + toolNum.ToString());
                        result_strings.Add("UserNum:" + userNum2.ToString());
                        result_strings.Add("ReadUserVarRPY接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "TRACKON_ARC":
                        // Convert.ToInt16 accepts -32768 to 32767; a value outside that range
                        // throws OverflowException, and the catch reports it before anything is
                        // sent.
                        short trackFileNum1 = System.Convert.ToInt16(e.param1.ToString());
                        result = RobotSdkWrapper.TRACKON_ARC(trackFileNum1, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("TRACKON_ARC接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "TRACKON_LASER_ABSOLUTE":
                        short trackFileNum2 = System.Convert.ToInt16(e.param1.ToString());
                        // param1 is the file number and param2 and param3 the two offsets, parsed
                        // with the current culture.
                        float offY2 = System.Convert.ToSingle(e.param2.ToString());
                        float offZ2 = System.Convert.ToSingle(e.param3.ToString());
                        result = RobotSdkWrapper.TRACKON_LASER_ABSOLUTE(trackFileNum2, offY2, offZ2, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("TRACKON_LASER_ABSOLUTE接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "TRACKON_LASER_RELATIVE":
                        short trackFileNum3 = System.Convert.ToInt16(e.param1.ToString());
                        // Adds two more short parameters, param4 and param5, to the layout of the
                        // ABSOLUTE variant.
                        float offY3 = System.Convert.ToSingle(e.param2.ToString());
                        float offZ3 = System.Convert.ToSingle(e.param3.ToString());
                        short posNum3 = System.Convert.ToInt16(e.param4.ToString());
                        short mode3 = System.Convert.ToInt16(e.param5.ToString());
                        result = RobotSdkWrapper.TRACKON_LASER_RELATIVE(trackFileNum3, offY3, offZ3, posNum3, mode3, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("TRACKON_LASER_RELATIVE接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "TRACKON_ARC_LASER_ABSOLUTE":
                        short trackFileNum4 = System.Convert.ToInt16(e.param1.ToString());
                        // Same layout as TRACKON_LASER_ABSOLUTE: file number, then two offsets.
                        float offY4 = System.Convert.ToSingle(e.param2.ToString());
                        float offZ4 = System.Convert.ToSingle(e.param3.ToString());
                        result = RobotSdkWrapper.TRACKON_ARC_LASER_ABSOLUTE(trackFileNum4, offY4, offZ4, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("TRACKON_ARC_LASER_ABSOLUTE接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "TRACKON_ARC_LASER_RELATIVE":
                        short trackFileNum5 = System.Convert.ToInt16(e.param1.ToString());
                        // Same five-parameter layout as TRACKON_LASER_RELATIVE.
                        float offY5 = System.Convert.ToSingle(e.param2.ToString());
                        float offZ5 = System.Convert.ToSingle(e.param3.ToString());
                        short posNum5 = System.Convert.ToInt16(e.param4.ToString());
                        short mode5 = System.Convert.ToInt16(e.param5.ToString());
                        result = RobotSdkWrapper.TRACKON_ARC_LASER_RELATIVE(trackFileNum5, offY5, offZ5, posNum5, mode5, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("TRACKON_ARC_LASER_RELATIVE接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "TRACKOFF_ARC":
                        // Takes only the handle; no file number is needed to stop.
                        result = RobotSdkWrapper.TRACKOFF_ARC(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("TRACKOFF_ARC接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "TRACKOFF_LASER":
                        // Takes only the handle.
                        result = RobotSdkWrapper.TRACKOFF_LASER(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("TRACKOFF_LASER接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "TRACKOFF_ARC_LASER":
                        // Takes only the handle.
                        result = RobotSdkWrapper.TRACKOFF_ARC_LASER(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("TRACKOFF_ARC_LASER接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "AMENDON":
                        // param1 and param2 are parsed as shorts and passed in that order.
                        short coordType = System.Convert.ToInt16(e.param1.ToString());
                        short amendType = System.Convert.ToInt16(e.param2.ToString());
                        result = RobotSdkWrapper.AMENDON(coordType, amendType, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("AMENDON接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "AMENDOFF":
                        // Takes only the handle.
                        result = RobotSdkWrapper.AMENDOFF(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("AMENDOFF接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Send_RCInst":
                        // Every field is fixed in code; no parameter from the view is read. The
                        // para array has twenty entries, and only the first has its val set.
                        RobotSdkWrapperMethods.INST inst = new RobotSdkWrapperMethods.INST();
                        inst.code = 631;
                        // Allocates the parameter array so that para[0] can be written on the next
                        // line; the other nineteen entries keep their defaults.
                        inst.para = new INST_PARA[20];
                        inst.para[0].val = "1";
                        // INST is passed by value as built above.
                        result = RobotSdkWrapper.Send_RCInst(inst, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Send_RCInst接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadSysVarINT":
                        // param1 is the system variable number; the value comes back through out.
                        int sysNum = int.Parse(e.param1.ToString());
                        int sysVal;
                        result = RobotSdkWrapper.ReadSysVarINT(sysNum, out sysVal, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add(("valInt:" + sysVal.ToString()));
                        result_strings.Add("ReadSysVarINT接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUserVarStr":
                        int varNum3 = int.Parse(e.param1.ToString());
                        // Passed by ref, so it needs an initial value. If the call succeeds
                        // without replacing it, "123" is what gets listed.
                        string userValue = "123";
                        result = RobotSdkWrapper.ReadUserVarStr(varNum3, ref userValue, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add(("valStr:" + userValue.ToString()));
                        result_strings.Add("ReadUserVarStr接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUserVarStr":
                        int varNum4 = int.Parse(e.param1.ToString());
                        string userVale = e.param2.ToString();
                        result = RobotSdkWrapper.WriteUserVarStr(varNum4, userVale, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WriteUserVarStr接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUserVarStrMulti":
                        int varNum5 = int.Parse(e.param1.ToString());
                        // param2 sets both the array size and the loop bound. A negative count
                        // throws OverflowException when the array is created, and 0 lists only the
                        // success line.
                        int strNum = int.Parse(e.param2.ToString());
                        string[] cStrValue = new string[strNum];
                        result = RobotSdkWrapper.ReadUserVarStrMulti(varNum5, strNum, ref cStrValue, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Each returned string is listed with its 1-based position. An entry still
                        // null after the call would throw on ToString and be reported by the
                        // catch.
                        for (int i = 0; i < strNum; i++)
                        {
                            result_strings.Add((i + 1).ToString() + ":" + cStrValue[i].ToString());
                        }
                        result_strings.Add("ReadUserVarStrMulti接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUserVarStrMulti":
                        int varNum6 = int.Parse(e.param1.ToString());
                        // param2 is the count passed to the wrapper, and param3 is split on single
                        // spaces into the values. Unlike the numeric multi-write cases below, the
                        // two lengths are not compared here.
                        int strNum1 = int.Parse(e.param2.ToString());
                        string[] rStrValue = e.param3.ToString().Split(' ');
                        result = RobotSdkWrapper.WriteUserVarStrMulti(varNum6, strNum1, rStrValue, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WriteUserVarStrMulti接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SendStackProData":
                        // Every value sent by this case is fixed in code: file number 1 and the
                        // property values below. No view parameter is read.
                        short stackFileNum = 1;
                        RobotSdkWrapperMethods.PALL_FILE_PRO all_file_pro = new RobotSdkWrapperMethods.PALL_FILE_PRO();
                        all_file_pro.product_length = 10.0f;   // 产品长
                        all_file_pro.product_wide = 5.0f;    // 产品宽
                        all_file_pro.product_height = 5.0f;   // 产品高
                        all_file_pro.product_weight = 10.0f;  // 产品重
                        all_file_pro.pallet_length = 20.0f;   // 托盘长
                        all_file_pro.pallet_wide = 30.0f;    // 托盘宽
                        all_file_pro.pallet_height = 30.0f;   // 托盘高
                        all_file_pro.row_space = 5.0f;        // 行间距
                        all_file_pro.col_space = 6.0f;        // 列间距
                        all_file_pro.stacktype = STACK_TYPE.stack_type1;    // 垛型类型
                        all_file_pro.stacklayernum = 1; // 垛型层数
                        all_file_pro.stackrownum = 2; // 垛型行数
                        all_file_pro.stackcolnum = 3; // 垛型列数
                        all_file_pro.verirownum = 4;  // 垂直行数
                        all_file_pro.vericolnum = 5;  // 垂直列数
                        all_file_pro.horirownum = 6;  // 水平行数
                        all_file_pro.horicolnum = 7;  // 水平列数
                        all_file_pro.startform = 8;   // 起始点形式
                        all_file_pro.imageflag = 9;   // 空间尺寸图标志
                        // The struct is passed as built; the call takes the file number first.
                        result = RobotSdkWrapper.SendStackProData(stackFileNum, all_file_pro, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SendStackProData接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SendStackCount":
                        // Uses file number 1 and fixed counter values; nothing comes from the
                        // view.
                        short stackFileNum2 = 1;
                        RobotSdkWrapperMethods.PALL_FILE_COUNTER all_file_count = new RobotSdkWrapperMethods.PALL_FILE_COUNTER();
                        all_file_count.flagcountnum = 1;    // 间隔层取的层数
                        all_file_count.flagrownum = 10;    // 交替垛分割行数
                        all_file_count.flagcolnum = 5;    // 交替垛分割列数
                        all_file_count.flaglayernum = 6;    // 交替垛分割层数
                        all_file_count.flagstepnum = 5;    // 台阶层类型
                        // The file number and the counter struct are passed in that order.
                        result = RobotSdkWrapper.SendStackCount(stackFileNum2, all_file_count, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SendStackCount接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SendStackPointData":
                        // param1 is the file number, parsed as a short; the point data bytes come
                        // from a file the view opens.
                        short pointFileNum = short.Parse(e.param1.ToString());
                        byte[] pointBytes;
                        int pointByteSize;
                        View.OpenFileOtherType(out pointBytes, out pointByteSize);
                        // A null buffer ends the case quietly with result still 0, so no result
                        // list or dialog appears.
                        if (pointBytes == null)
                        {
                            break;
                        }
                        // The size comes from the view together with the buffer and is passed
                        // unchanged.
                        result = RobotSdkWrapper.SendStackPointData(pointFileNum, pointBytes, pointByteSize, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SendStackPointData接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SendStackPointData2":
                        // Same flow as SendStackPointData, with the file number from param1 and
                        // bytes from the view.
                        short pointFileNum2 = short.Parse(e.param1.ToString());
                        byte[] pointBytes2;
                        int pointByteSize2;
                        View.OpenFileOtherType(out pointBytes2, out pointByteSize2);
                        // A null buffer ends quietly, as in the first point data case.
                        if (pointBytes2 == null)
                        {
                            break;
                        }
                        result = RobotSdkWrapper.SendStackPointData2(pointFileNum2, pointBytes2, pointByteSize2, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SendStackPointData2接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SendStackFlagData":
                        // The local is never constructed, so the compiler accepts the call only
                        // because all its fields are assigned below. Adding a field to this struct
                        // would require assigning it here too.
                        RobotSdkWrapperMethods.PALL_FLAG_MSG pall_flag_msg;
                        // param1 is the file number as a short, and param2 to param5 are Int32
                        // values in the order assigned below.
                        pall_flag_msg.filenum = Convert.ToInt16(e.param1.ToString());
                        pall_flag_msg.realtotalnum = Convert.ToInt32(e.param2.ToString());
                        pall_flag_msg.breakflag = Convert.ToInt32(e.param3.ToString());
                        pall_flag_msg.stackcount = Convert.ToInt32(e.param4.ToString());
                        pall_flag_msg.breakcount = Convert.ToInt32(e.param5.ToString());
                        result = RobotSdkWrapper.SendStackFlagData(pall_flag_msg, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SendStackFlagData接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadJointBaseNOAP":
                        // param1 to param4 each need at least three space-separated values, parsed
                        // into four three-element arrays.
                        string[] r_data1 = e.param1.ToString().Split(' ');
                        string[] l_data11 = e.param2.ToString().Split(' ');
                        string[] l_data22 = e.param3.ToString().Split(' ');
                        string[] l_data33 = e.param4.ToString().Split(' ');
                        float[] data1_1 = new float[3] { float.Parse(r_data1[0]), float.Parse(r_data1[1]), float.Parse(r_data1[2]) };
                        float[] data1_2 = new float[3] { float.Parse(l_data11[0]), float.Parse(l_data11[1]), float.Parse(l_data11[2]) };
                        float[] data1_3 = new float[3] { float.Parse(l_data22[0]), float.Parse(l_data22[1]), float.Parse(l_data22[2]) };
                        float[] data1_4 = new float[3] { float.Parse(l_data33[0]), float.Parse(l_data33[1]), float.Parse(l_data33[2]) };

                        // param5 is the joint count sent with the request.
                        int jointNum1 = System.Convert.ToInt32(e.param5.ToString());
                        float[] outJoint;
                        // The four arrays are passed in parameter order, followed by the count and
                        // the out array.
                        result = RobotSdkWrapper.ReadJointBaseNOAP(data1_1, data1_2, data1_3, data1_4, jointNum1, out outJoint, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // The typed joint count both goes to the SDK and bounds this loop. The returned
                        // array must be at least that long.
                        for (int i = 0; i < jointNum1; i++)
                        {
                            result_strings.Add(outJoint[i].ToString());
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "SetAxisInsertData":
                        // Only enable is set from the view; every other field keeps its
                        // constructed value.
                        RobotSdkWrapperMethods.AXIS_INTERF_DATA axis_input = new RobotSdkWrapperMethods.AXIS_INTERF_DATA();
                        // param1 is the file number and param2 the enable flag, which must fit a
                        // byte.
                        int axisFileNum = System.Convert.ToInt32(e.param1.ToString());
                        axis_input.enable = System.Convert.ToByte(e.param2.ToString());
                        result = RobotSdkWrapper.SetAxisInsertData(axisFileNum, axis_input, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SetAxisInsertData接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SetCubeInsertData":
                        // Same flow as SetAxisInsertData: a file number from param1 and an enable
                        // byte from param2.
                        RobotSdkWrapperMethods.CUBE_INTERF_DATA cube_data = new RobotSdkWrapperMethods.CUBE_INTERF_DATA();
                        int cubeFileNum = System.Convert.ToInt32(e.param1.ToString());
                        cube_data.enable = System.Convert.ToByte(e.param2.ToString());
                        result = RobotSdkWrapper.SetCubeInsertData(cubeFileNum, cube_data, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SetCubeInsertData接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Send_ShiftOnP":
                        // param1 and param2 are both parsed as Int32 and passed in that order.
                        int shiftNum = System.Convert.ToInt32(e.param1.ToString());
                        int shiftCoordNum = System.Convert.ToInt32(e.param2.ToString());
                        result = RobotSdkWrapper.Send_ShiftOnP(shiftNum, shiftCoordNum, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Send_ShiftOnP接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Send_ShiftOnPOff":
                        // Takes only the handle.
                        result = RobotSdkWrapper.Send_ShiftOnPOff(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Send_ShiftOnPOff接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadCurStacCount":
                        // param1 is the file number, parsed as a short.
                        short stackFileNum1 = System.Convert.ToInt16(e.param1.ToString());
                        int stackCount = 0;
                        result = RobotSdkWrapper.ReadCurStacCount(stackFileNum1, ref stackCount, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // stackCount is passed by reference and starts at 0, so 0 is shown if the call
                        // succeeds without changing it.
                        result_strings.Add("当前码垛计数为：" + stackCount.ToString());
                        result_strings.Add("ReadCurStacCount接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SendStackFileNum":
                        // param1 is the file number, parsed as a short.
                        short stackFileNum3 = System.Convert.ToInt16(e.param1.ToString());
                        result = RobotSdkWrapper.SendStackFileNum(stackFileNum3, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SendStackFileNum接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SetToolCoordinate":
                        // param1 is the tool index and param2 six space-separated values for px,
                        // py, pz, rx, ry and rz.
                        int toolIndex = System.Convert.ToInt32(e.param1.ToString());
                        string[] tooling = e.param2.ToString().Split(' ');
                        float[] toolFloat = new float[6] { float.Parse(tooling[0]), float.Parse(tooling[1]), float.Parse(tooling[2]), float.Parse(tooling[3]), float.Parse(tooling[4]), float.Parse(tooling[5]) };
                        RobotSdkWrapperMethods.RPY toolRpy = new RobotSdkWrapperMethods.RPY();
                        toolRpy.px = toolFloat[0];
                        toolRpy.py = toolFloat[1];
                        toolRpy.pz = toolFloat[2];
                        toolRpy.rx = toolFloat[3];
                        toolRpy.ry = toolFloat[4];
                        toolRpy.rz = toolFloat[5];
                        // mWord is sent as 0.
                        toolRpy.mWord = 0;
                        result = RobotSdkWrapper.SetToolCoordinate(toolIndex, toolRpy, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SetToolCoordinate接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SetUserCoordinate":
                        // Same layout as SetToolCoordinate: an index from param1 and six pose
                        // values from param2.
                        int userIndex = System.Convert.ToInt32(e.param1.ToString());
                        string[] target = e.param2.ToString().Split(' ');
                        float[] userFloat = new float[6] { float.Parse(target[0]), float.Parse(target[1]), float.Parse(target[2]), float.Parse(target[3]), float.Parse(target[4]), float.Parse(target[5]) };
                        RobotSdkWrapperMethods.RPY userRpy = new RobotSdkWrapperMethods.RPY();
                        userRpy.px = userFloat[0];
                        userRpy.py = userFloat[1];
                        userRpy.pz = userFloat[2];
                        userRpy.rx = userFloat[3];
                        userRpy.ry = userFloat[4];
                        userRpy.rz = userFloat[5];
                        // mWord is sent as 0, as in the tool case.
                        userRpy.mWord = 0;
                        result = RobotSdkWrapper.SetUserCoordinate(userIndex, userRpy, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SetUserCoordinate接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadForceControlData":
                        double Fx;
                        double Fy;
                        double Fz;
                        double Mx;
                        double My;
                        double Mz;
                        // All six values come back as doubles through out arguments; nothing is
                        // read from the view.
                        result = RobotSdkWrapper.ReadForceControlData(out Fx, out Fy, out Fz, out Mx, out My, out Mz, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Each force and moment value gets its own labelled line.
                        result_strings.Add("Fx:" + Fx.ToString());
                        result_strings.Add("Fy:" + Fy.ToString());
                        result_strings.Add("Fz:" + Fz.ToString());
                        result_strings.Add("Mx:" + Mx.ToString());
                        result_strings.Add("My:" + My.ToString());
                        result_strings.Add("Mz:" + Mz.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "ReadVisualSenseData":
                        // These zero initial values are overwritten by the out arguments; they are
                        // never read.
                        int crcCheck = 0;
                        float x5 = 0;
                        float y5 = 0;
                        float rz = 0;
                        result = RobotSdkWrapper.ReadVisualSenseData(out crcCheck, out x5, out y5, out rz, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // The check value is listed first, then x, y and Rz.
                        result_strings.Add("校验值:" + crcCheck.ToString());
                        result_strings.Add("x:" + x5.ToString());
                        result_strings.Add("y:" + y5.ToString());
                        result_strings.Add("Rz:" + rz.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "Movj_P2P_NoEndBack":
                        // Same single-point layout as Movj_P2P: six values from param1 in a
                        // twelve-slot array, with tool in param2 and speed in param3.
                        string[] array_p2p_1 = e.param1.ToString().Split(' ');
                        float[] posData_p2p_1 = new float[12] { float.Parse(array_p2p_1[0]), float.Parse(array_p2p_1[1]), float.Parse(array_p2p_1[2]), float.Parse(array_p2p_1[3]), float.Parse(array_p2p_1[4]), float.Parse(array_p2p_1[5]), 0, 0, 0, 0, 0, 0 };
                        int tool_p2p_1 = System.Convert.ToInt32(e.param2.ToString());
                        float speed_p2p_1 = (float)System.Convert.ToDouble(e.param3.ToString());
                        // One call, with no closing point-to-point command afterwards.
                        result = RobotSdkWrapper.Movj_P2P_NoEndBack(posData_p2p_1, tool_p2p_1, speed_p2p_1, connectHandler);

                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movj_P2P_NoEndBack接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                   case "Movl_P2P_NoEndBack":
                        // Same five-vector layout as Movl_P2P: four three-value vectors, then one
                        // six-value vector.
                        string[] l_array_p2p_2 = e.param1.ToString().Split(' ');
                        string[] l_array_p2p_3 = e.param2.ToString().Split(' ');
                        string[] l_array_p2p_4 = e.param3.ToString().Split(' ');
                        string[] l_array_p2p_5 = e.param4.ToString().Split(' ');
                        string[] l_array_p2p_6 = e.param5.ToString().Split(' ');
                        float[] l_posData_p2p_2 = new float[3] { float.Parse(l_array_p2p_2[0]), float.Parse(l_array_p2p_2[1]), float.Parse(l_array_p2p_2[2]) };
                        float[] l_posData_p2p_3 = new float[3] { float.Parse(l_array_p2p_3[0]), float.Parse(l_array_p2p_3[1]), float.Parse(l_array_p2p_3[2]) };
                        float[] l_posData_p2p_4 = new float[3] { float.Parse(l_array_p2p_4[0]), float.Parse(l_array_p2p_4[1]), float.Parse(l_array_p2p_4[2]) };
                        float[] l_posData_p2p_5 = new float[3] { float.Parse(l_array_p2p_5[0]), float.Parse(l_array_p2p_5[1]), float.Parse(l_array_p2p_5[2]) };
                        float[] l_posData_p2p_6 = new float[6] { float.Parse(l_array_p2p_6[0]), float.Parse(l_array_p2p_6[1]), float.Parse(l_array_p2p_6[2]), float.Parse(l_array_p2p_6[3]), float.Parse(l_array_p2p_6[4]), float.Parse(l_array_p2p_6[5]) };

                        // param6 is the tool number and param7 the speed.
                        int l_tool_p2p_1 = System.Convert.ToInt32(e.param6.ToString());
                        float l_speed_p2p_1 = (float)System.Convert.ToDouble(e.param7.ToString());
                        // The arrays are passed exactly as parsed, in parameter order.
                        result = RobotSdkWrapper.Movl_P2P_NoEndBack(l_posData_p2p_2, l_posData_p2p_3, l_posData_p2p_4, l_posData_p2p_5, l_posData_p2p_6, l_tool_p2p_1, l_speed_p2p_1, connectHandler);

                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movl_P2P_NoEndBack接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                   case "Movj_P2P_RPY_NoEndBack":
                        // Same layout as Movj_P2P_RPY: six pose values, six external-axis values,
                        // tool, then speed.
                        string[] array_p2p_7 = e.param1.ToString().Split(' ');
                        string[] array_exAxis_8 = e.param2.ToString().Split(' ');
                        float[] posData_p2p_7 = new float[6] { float.Parse(array_p2p_7[0]), float.Parse(array_p2p_7[1]), float.Parse(array_p2p_7[2]), float.Parse(array_p2p_7[3]), float.Parse(array_p2p_7[4]), float.Parse(array_p2p_7[5]) };
                        float[] etAxis_value8 = new float[6] { float.Parse(array_exAxis_8[0]), float.Parse(array_exAxis_8[1]), float.Parse(array_exAxis_8[2]), float.Parse(array_exAxis_8[3]), float.Parse(array_exAxis_8[4]), float.Parse(array_exAxis_8[5]) };
                        int tool_p2p_7 = System.Convert.ToInt32(e.param3.ToString());
                        float speed_p2p_7 = (float)System.Convert.ToDouble(e.param4.ToString());
                        RobotSdkWrapperMethods.RPY data_p2p_7 = new RobotSdkWrapperMethods.RPY();
                        data_p2p_7.px = posData_p2p_7[0];
                        data_p2p_7.py = posData_p2p_7[1];
                        data_p2p_7.pz = posData_p2p_7[2];
                        data_p2p_7.rx = posData_p2p_7[3];
                        data_p2p_7.ry = posData_p2p_7[4];
                        data_p2p_7.rz = posData_p2p_7[5];
                        // The pose is passed by ref and the axis values as a reference to their
                        // first element.
                        result = RobotSdkWrapper.Movj_P2P_RPY_NoEndBack(ref data_p2p_7, ref etAxis_value8[0], tool_p2p_7, speed_p2p_7, connectHandler);

                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movj_P2P_RPY_NoEndBack接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                   case "Movj_P2P_NOAP_NoEndBack":
                        // Same five-vector layout as Movj_P2P_NOAP.
                        string[] l_array_p2p_8 = e.param1.ToString().Split(' ');
                        string[] l_array_p2p_9 = e.param2.ToString().Split(' ');
                        string[] l_array_p2p_10 = e.param3.ToString().Split(' ');
                        string[] l_array_p2p_11 = e.param4.ToString().Split(' ');
                        string[] l_array_p2p_12 = e.param5.ToString().Split(' ');
                        float[] l_posData_p2p_8 = new float[3] { float.Parse(l_array_p2p_8[0]), float.Parse(l_array_p2p_8[1]), float.Parse(l_array_p2p_8[2]) };
                        float[] l_posData_p2p_9 = new float[3] { float.Parse(l_array_p2p_9[0]), float.Parse(l_array_p2p_9[1]), float.Parse(l_array_p2p_9[2]) };
                        float[] l_posData_p2p_10 = new float[3] { float.Parse(l_array_p2p_10[0]), float.Parse(l_array_p2p_10[1]), float.Parse(l_array_p2p_10[2]) };
                        float[] l_posData_p2p_11 = new float[3] { float.Parse(l_array_p2p_11[0]), float.Parse(l_array_p2p_11[1]), float.Parse(l_array_p2p_11[2]) };
                        float[] l_posData_p2p_12 = new float[6] { float.Parse(l_array_p2p_12[0]), float.Parse(l_array_p2p_12[1]), float.Parse(l_array_p2p_12[2]), float.Parse(l_array_p2p_12[3]), float.Parse(l_array_p2p_12[4]), float.Parse(l_array_p2p_12[5]) };
                                               
                        // param6 is the tool number and param7 the speed.
                        int l_tool_p2p_2 = System.Convert.ToInt32(e.param6.ToString());
                        float l_speed_p2p_2 = (float)System.Convert.ToDouble(e.param7.ToString());
                        // One call with the arrays as parsed.
                        result = RobotSdkWrapper.Movj_P2P_NOAP_NoEndBack(l_posData_p2p_8, l_posData_p2p_9, l_posData_p2p_10, l_posData_p2p_11, l_posData_p2p_12, l_tool_p2p_2, l_speed_p2p_2, connectHandler);

                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movj_P2P_NOAP_NoEndBack接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    
                   case "Movl_P2P_RPY_NoEndBack":
                        // Same layout as the other RPY point-to-point moves: pose, external axes,
                        // tool, speed.
                        string[] array_p2p_9 = e.param1.ToString().Split(' ');
                        string[] array_exAxis_9 = e.param2.ToString().Split(' ');
                        float[] posData_p2p_9 = new float[6] { float.Parse(array_p2p_9[0]), float.Parse(array_p2p_9[1]), float.Parse(array_p2p_9[2]), float.Parse(array_p2p_9[3]), float.Parse(array_p2p_9[4]), float.Parse(array_p2p_9[5]) };
                        float[] etAxis_value9 = new float[6] { float.Parse(array_exAxis_9[0]), float.Parse(array_exAxis_9[1]), float.Parse(array_exAxis_9[2]), float.Parse(array_exAxis_9[3]), float.Parse(array_exAxis_9[4]), float.Parse(array_exAxis_9[5]) };
                        int tool_p2p_9 = System.Convert.ToInt32(e.param3.ToString());
                        float speed_p2p_9 = (float)System.Convert.ToDouble(e.param4.ToString());
                        RobotSdkWrapperMethods.RPY data_p2p_9 = new RobotSdkWrapperMethods.RPY();
                        data_p2p_9.px = posData_p2p_9[0];
                        data_p2p_9.py = posData_p2p_9[1];
                        data_p2p_9.pz = posData_p2p_9[2];
                        data_p2p_9.rx = posData_p2p_9[3];
                        data_p2p_9.ry = posData_p2p_9[4];
                        data_p2p_9.rz = posData_p2p_9[5];
                        // Passes the pose by ref and the first axis element by ref.
                        result = RobotSdkWrapper.Movl_P2P_RPY_NoEndBack(ref data_p2p_9, ref etAxis_value9[0], tool_p2p_9, speed_p2p_9, connectHandler);

                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movl_P2P_RPY_NoEndBack接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Movc_P2P":
                        // Two poses are built from ten vectors: param1 to param5 give the first
                        // pose's N, O, A, P and external axes, and param6 to param10 the second
                        // pose's.
                        RobotSdkWrapperMethods.ROB_POS pos1 = new RobotSdkWrapperMethods.ROB_POS();
                        RobotSdkWrapperMethods.ROB_POS pos2 = new RobotSdkWrapperMethods.ROB_POS();
                        // Each array field is allocated here before the loops below write into it
                        // by index.
                        pos1.A = new float[3];
                        pos1.N = new float[3];
                        pos1.O = new float[3];
                        pos1.P = new float[3];
                        pos1.exAxis = new float[6];
                        pos2.A = new float[3];
                        pos2.N = new float[3];
                        pos2.O = new float[3];
                        pos2.P = new float[3];
                        pos2.exAxis = new float[6];

                        string[] n1 = e.param1.ToString().Split(' ');
                        string[] o1 = e.param2.ToString().Split(' ');
                        string[] a1 = e.param3.ToString().Split(' ');
                        string[] p1_1 = e.param4.ToString().Split(' ');
                        string[] external1 = e.param5.ToString().Split(' ');
                        string[] n2_1 = e.param6.ToString().Split(' ');
                        string[] o2_1 = e.param7.ToString().Split(' ');
                        string[] a2_1 = e.param8.ToString().Split(' ');
                        string[] p2_1 = e.param9.ToString().Split(' ');
                        string[] external2 = e.param10.ToString().Split(' ');
                        // One loop fills the N, O, A and P arrays of both poses. Each of the eight
                        // split vectors must hold at least three fields.
                        for (int i = 0; i < 3; i++)
                        {
                            pos1.N[i] = float.Parse(n1[i]);
                            pos1.O[i] = float.Parse(o1[i]);
                            pos1.A[i] = float.Parse(a1[i]);
                            pos1.P[i] = float.Parse(p1_1[i]);
                            pos2.N[i] = float.Parse(n2_1[i]);
                            pos2.O[i] = float.Parse(o2_1[i]);
                            pos2.A[i] = float.Parse(a2_1[i]);
                            pos2.P[i] = float.Parse(p2_1[i]);
                        }
                        // Both external-axis vectors must hold at least six fields.
                        for (int i = 0; i < 6; i++)
                        {
                            pos1.exAxis[i] = float.Parse(external1[i]);
                            pos2.exAxis[i] = float.Parse(external2[i]);
                        }
                        // The wrapper takes the tool number, then the speed, then the number of
                        // arc segments. The parameter order here (param11, 12, 13) follows that order.
                        int toolNum1 = System.Convert.ToInt32(e.param11.ToString());
                        float speed4_3 = (float)System.Convert.ToDouble(e.param12.ToString());
                        int circleSeg4_3 = System.Convert.ToInt32(e.param13.ToString());
                        // One arc call using the two poses, the tool, the speed and the segment
                        // count.
                        result = RobotSdkWrapper.Movc_P2P(pos1, pos2, toolNum1, speed4_3, circleSeg4_3, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movc_P2P接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "Movc_CP":
                        // Same parameter layout as Movc_P2P: ten vectors for two poses, then tool,
                        // speed and segment count in param11 to param13.
                        RobotSdkWrapperMethods.ROB_POS pos1_2 = new RobotSdkWrapperMethods.ROB_POS();
                        RobotSdkWrapperMethods.ROB_POS pos2_2 = new RobotSdkWrapperMethods.ROB_POS();
                        // Allocated before the loops index into them, as in Movc_P2P.
                        pos1_2.A = new float[3];
                        pos1_2.N = new float[3];
                        pos1_2.O = new float[3];
                        pos1_2.P = new float[3];
                        pos1_2.exAxis = new float[6];
                        pos2_2.A = new float[3];
                        pos2_2.N = new float[3];
                        pos2_2.O = new float[3];
                        pos2_2.P = new float[3];
                        pos2_2.exAxis = new float[6];

                        string[] n1_2 = e.param1.ToString().Split(' ');
                        string[] o1_2 = e.param2.ToString().Split(' ');
                        string[] a1_2 = e.param3.ToString().Split(' ');
                        string[] p1_2 = e.param4.ToString().Split(' ');
                        string[] external1_2 = e.param5.ToString().Split(' ');
                        string[] n2_2 = e.param6.ToString().Split(' ');
                        string[] o2_2 = e.param7.ToString().Split(' ');
                        string[] a2_2 = e.param8.ToString().Split(' ');
                        string[] p2_2 = e.param9.ToString().Split(' ');
                        string[] external2_2 = e.param10.ToString().Split(' ');
                        // Fills N, O, A and P for both poses from eight three-field vectors.
                        for (int i = 0; i < 3; i++)
                        {
                            pos1_2.N[i] = float.Parse(n1_2[i]);
                            pos1_2.O[i] = float.Parse(o1_2[i]);
                            pos1_2.A[i] = float.Parse(a1_2[i]);
                            pos1_2.P[i] = float.Parse(p1_2[i]);
                            pos2_2.N[i] = float.Parse(n2_2[i]);
                            pos2_2.O[i] = float.Parse(o2_2[i]);
                            pos2_2.A[i] = float.Parse(a2_2[i]);
                            pos2_2.P[i] = float.Parse(p2_2[i]);
                        }
                        // Fills both six-element external-axis arrays.
                        for (int i = 0; i < 6; i++)
                        {
                            pos1_2.exAxis[i] = float.Parse(external1_2[i]);
                            pos2_2.exAxis[i] = float.Parse(external2_2[i]);
                        }
                        // Same order as in Movc_P2P: tool, then speed, then segment count.
                        int toolNum1_2 = System.Convert.ToInt32(e.param11.ToString());
                        float speed4_3_2 = (float)System.Convert.ToDouble(e.param12.ToString());
                        int circleSeg4_3_2 = System.Convert.ToInt32(e.param13.ToString());
                        // The continuous arc is sent first; a failure ends the case before the
                        // closing arc.
                        result = RobotSdkWrapper.Movc_CP(pos1_2, pos2_2, toolNum1_2, speed4_3_2, circleSeg4_3_2, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Ends the continuous arc with a point-to-point arc command through the
                        // same points.
                        result = RobotSdkWrapper.Movc_P2P(pos1_2, pos2_2, toolNum1_2, speed4_3_2, circleSeg4_3_2, connectHandler);
                        // A failure of the closing arc ends without a listed message; a negative
                        // code still reaches the dialog.
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("Movc_CP接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCL_P":
                        // param1 is the position number, param2 the speed, and param3 and param4
                        // the two short values passed after it. Each short parse throws
                        // OverflowException outside -32768 to 32767.
                        short posNum5_4 = System.Convert.ToInt16(e.param1.ToString());
                        float speed5_4 = System.Convert.ToSingle(e.param2.ToString());
                        short acc5_4 = System.Convert.ToInt16(e.param3.ToString());
                        short cnt5_4 = System.Convert.ToInt16(e.param4.ToString());
                        result = RobotSdkWrapper.ARCL_P(posNum5_4, speed5_4, acc5_4, cnt5_4, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCL_P接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCJ_P":
                        // Same four-parameter layout as ARCL_P.
                        short posNum5_5 = System.Convert.ToInt16(e.param1.ToString());
                        float speed5_5 = System.Convert.ToSingle(e.param2.ToString());
                        short acc5_5 = System.Convert.ToInt16(e.param3.ToString());
                        short cnt5_5 = System.Convert.ToInt16(e.param4.ToString());
                        result = RobotSdkWrapper.ARCJ_P(posNum5_5, speed5_5, acc5_5, cnt5_5, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCJ_P接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCON":
                        // param1 and param2 are the two file numbers, parsed as shorts and passed
                        // in that order.
                        short arcOnFileNum5_6 = System.Convert.ToInt16(e.param1.ToString());
                        short weldFileNum5_6 = System.Convert.ToInt16(e.param2.ToString());
                        result = RobotSdkWrapper.ARCON(arcOnFileNum5_6, weldFileNum5_6, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCON接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCOFF":
                        // param1 is the file number, parsed as a short.
                        short arcOffFileNum5_7 = System.Convert.ToInt16(e.param1.ToString());
                        result = RobotSdkWrapper.ARCOFF(arcOffFileNum5_7, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCOFF接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WREFP":
                        // param1 is a short type value passed unchanged.
                        short type5_8 = System.Convert.ToInt16(e.param1.ToString());
                        result = RobotSdkWrapper.WREFP(type5_8, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WREFP接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WAVEREF":
                        // param1 is a short type value passed unchanged.
                        short type5_13 = System.Convert.ToInt16(e.param1.ToString());
                        result = RobotSdkWrapper.WAVEREF(type5_13, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WAVEREF接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WAVEON":
                        // param1 is the file number, parsed as a short.
                        short weaveFileNum5_14 = System.Convert.ToInt16(e.param1.ToString());
                        result = RobotSdkWrapper.WAVEON(weaveFileNum5_14, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WVLIBON接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WAVEON_SIN":
                        // The four floats are passed in the order frequency, amplitude, left time
                        // and right time.
                        float frequency5_14 = System.Convert.ToSingle(e.param1.ToString());
                        float amplitude5_14 = System.Convert.ToSingle(e.param2.ToString());
                        float leftTime5_14 = System.Convert.ToSingle(e.param3.ToString());
                        float rightTime5_14 = System.Convert.ToSingle(e.param4.ToString());
                        result = RobotSdkWrapper.WAVEON_SIN(frequency5_14, amplitude5_14, leftTime5_14, rightTime5_14, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WAVEON_SIN接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WAVEON_MOON":
                        // Same four-float layout as WAVEON_SIN.
                        float frequency5_15 = System.Convert.ToSingle(e.param1.ToString());
                        float amplitude5_15 = System.Convert.ToSingle(e.param2.ToString());
                        float leftTime5_15 = System.Convert.ToSingle(e.param3.ToString());
                        float rightTime5_15 = System.Convert.ToSingle(e.param4.ToString());
                        result = RobotSdkWrapper.WAVEON_MOON(frequency5_15, amplitude5_15, leftTime5_15, rightTime5_15, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WAVEON_MOON接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WAVEON_ANGLE":
                        // Same four-float layout as WAVEON_SIN.
                        float frequency5_16 = System.Convert.ToSingle(e.param1.ToString());
                        float amplitude5_16 = System.Convert.ToSingle(e.param2.ToString());
                        float leftTime5_16 = System.Convert.ToSingle(e.param3.ToString());
                        float rightTime5_16 = System.Convert.ToSingle(e.param4.ToString());
                        result = RobotSdkWrapper.WAVEON_ANGLE(frequency5_16, amplitude5_16, leftTime5_16, rightTime5_16, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WAVEON_ANGLE接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WAVEON_L":
                        // Same four-float layout as WAVEON_SIN.
                        float frequency5_17 = System.Convert.ToSingle(e.param1.ToString());
                        float amplitude5_17 = System.Convert.ToSingle(e.param2.ToString());
                        float leftTime5_17 = System.Convert.ToSingle(e.param3.ToString());
                        float rightTime5_17 = System.Convert.ToSingle(e.param4.ToString());
                        result = RobotSdkWrapper.WAVEON_L(frequency5_17, amplitude5_17, leftTime5_17, rightTime5_17, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WAVEON_L接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WAVEON_CIRCLE":
                        // Only three floats here: frequency, amplitude and radius.
                        float frequency5_18 = System.Convert.ToSingle(e.param1.ToString());
                        float amplitude5_18 = System.Convert.ToSingle(e.param2.ToString());
                        float radius5_18 = System.Convert.ToSingle(e.param3.ToString());

                        result = RobotSdkWrapper.WAVEON_CIRCLE(frequency5_18, amplitude5_18, radius5_18, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WAVEON_CIRCLE接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WAVEON_8":
                        // Same three-float layout as WAVEON_CIRCLE.
                        float frequency5_19 = System.Convert.ToSingle(e.param1.ToString());
                        float amplitude5_19 = System.Convert.ToSingle(e.param2.ToString());
                        float radius5_19 = System.Convert.ToSingle(e.param3.ToString());

                        result = RobotSdkWrapper.WAVEON_8(frequency5_19, amplitude5_19, radius5_19, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WAVEON_8接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WAVEOFF":
                        // Takes only the handle.
                        result = RobotSdkWrapper.WAVEOFF(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WVLIBOFF接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCC_P":
                        // param1 and param2 are the two position numbers, followed by speed, then
                        // two short values.
                        short posAssNum5_20 = System.Convert.ToInt16(e.param1.ToString());
                        short posTarNum5_20 = System.Convert.ToInt16(e.param2.ToString());
                        float speed5_20 = System.Convert.ToSingle(e.param3.ToString());
                        short acc5_20 = System.Convert.ToInt16(e.param4.ToString());
                        short cnt5_20 = System.Convert.ToInt16(e.param5.ToString());
                        result = RobotSdkWrapper.ARCC_P(posAssNum5_20, posTarNum5_20, speed5_20, acc5_20, cnt5_20, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCC_P接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadWeldPara":
                        // Filled in place by the ref call; the four welder values are then listed
                        // with labels.
                        RobotSdkWrapperMethods.ARCWELD_FEEDBACK weldFeedback = new RobotSdkWrapperMethods.ARCWELD_FEEDBACK();
                        result = RobotSdkWrapper.ReadWeldPara(ref weldFeedback, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Concatenation formats each value with its default ToString.
                        result_strings.Add("welder_current:" + weldFeedback.welder_current);
                        result_strings.Add("welder_voltage:" + weldFeedback.welder_voltage);
                        result_strings.Add("welder_wirespeed:" + weldFeedback.welder_wirespeed);
                        result_strings.Add("welder_wirecurrent:" + weldFeedback.welder_wirecurrent);
                        result_strings.Add("ReadWeldPara接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadStartTime":
                        // Filled in place through ref and then formatted as one line with Chinese
                        // unit characters between the fields.
                        RobotSdkWrapperMethods.TIME_DATA time = new RobotSdkWrapperMethods.TIME_DATA();
                        result = RobotSdkWrapper.ReadStartTime(ref time, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        result_strings.Add("开机时间为" + time.year + "年" + time.month + "月" + time.day + "日 " + time.hour + "时" + time.minute + "分" + time.sec + "秒");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadRunningTime":
                        // Starts at 0 for the ref call; if the call succeeds without changing it,
                        // 0 is listed.
                        double rTime = 0;
                        result = RobotSdkWrapper.ReadRunningTime(ref rTime, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        result_strings.Add("运行时间为" + rTime);
                        View.LoadResult(result_strings);
                        break;
                    case "ReadSpeed":
                        // Filled through ref; the listing expects speed to hold at least twelve
                        // entries.
                        RobotSdkWrapperMethods.SPEED_DATA speed = new RobotSdkWrapperMethods.SPEED_DATA();
                        result = RobotSdkWrapper.ReadSpeed(ref speed, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        result_strings.Add("机器人运动类型:" + speed.type);
                        // The twelve values are split into two groups of six, and the second group
                        // starts on a new line that begins with a comma.
                        result_strings.Add("机器人运动速度:" + speed.speed[0] + "," + speed.speed[1] + "," + speed.speed[2] + "," + speed.speed[3] + "," + speed.speed[4] + "," + speed.speed[5] +
                           "\n," + speed.speed[6] + "," + speed.speed[7] + "," + speed.speed[8] + "," + speed.speed[9] + "," + speed.speed[10] + "," + speed.speed[11]);
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUserCoord":
                        // param1 is the user coordinate number and must fit a byte.
                        byte coord1 = System.Convert.ToByte(e.param1.ToString());
                        RobotSdkWrapperMethods.TRANS pos3 = new RobotSdkWrapperMethods.TRANS();
                        result = RobotSdkWrapper.ReadUserCoord(coord1, ref pos3, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");

                        // N, O, A and P are each listed as their x, y and z components.
                        result_strings.Add("N:" + pos3.N.x.ToString()
                             + " " + pos3.N.y.ToString()
                             + " " + pos3.N.z.ToString());

                        result_strings.Add("O:" + pos3.O.x.ToString()
                             + " " + pos3.O.y.ToString()
                             + " " + pos3.O.z.ToString());

                        result_strings.Add("A:" + pos3.A.x.ToString()
                             + " " + pos3.A.y.ToString()
                             + " " + pos3.A.z.ToString());

                        result_strings.Add("P:" + pos3.P.x.ToString()
                             + " " + pos3.P.y.ToString()
                             + " " + pos3.P.z.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUserCoord_RPY":
                        // Same byte parameter as ReadUserCoord; the result comes back as a pose
                        // instead of four vectors.
                        byte coord2 = System.Convert.ToByte(e.param1.ToString());
                        RobotSdkWrapperMethods.RPY coord = new RobotSdkWrapperMethods.RPY();
                        result = RobotSdkWrapper.ReadUserCoord_RPY(coord2, ref coord, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        // Position and rotation are listed on separate lines.
                        result_strings.Add("P:" + coord.px.ToString() + " " + coord.py.ToString() + " " + coord.pz.ToString());
                        result_strings.Add("R:" + coord.rx.ToString() + " " + coord.ry.ToString() + " " + coord.rz.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "ReadJogCoordinate":
                        int jogType;
                        // The jog coordinate value comes back through out.
                        result = RobotSdkWrapper.ReadJogCoordinate(out jogType, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        result_strings.Add("坐标系:" + jogType);
                        View.LoadResult(result_strings);
                        break;
                    case "SetJogCoordinate":
                        // param1 is parsed as Int32 and sent unchanged.
                        int type1 = int.Parse(e.param1.ToString());
                        result = RobotSdkWrapper.SetJogCoordinate(type1, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadAxis":
                        int axis;
                        // The axis value comes back through out.
                        result = RobotSdkWrapper.ReadAxis(out axis, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        result_strings.Add("轴组:" + axis);
                        View.LoadResult(result_strings);
                        break;
                    case "SetAxis":
                        // param1 is parsed as Int32 and sent unchanged.
                        int type2 = int.Parse(e.param1.ToString());
                        result = RobotSdkWrapper.SetAxis(type2, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadSpeedScale":
                        float scale;
                        // The scale is listed as returned, with no conversion.
                        result = RobotSdkWrapper.ReadSpeedScale(out scale, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        result_strings.Add("速度百分比:" + scale);
                        View.LoadResult(result_strings);
                        break;
                    case "SetSpeedScale":
                        // param1 is parsed with the current culture and sent as a float.
                        float speedScal = float.Parse(e.param1.ToString());
                        result = RobotSdkWrapper.SetSpeedScale(speedScal, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SendJogMotion":
                        // param1 and param2 are parsed as Int32 and passed in that order.
                        int jogType2 = int.Parse(e.param1.ToString());
                        int jogMotion = int.Parse(e.param2.ToString());
                        result = RobotSdkWrapper.SendJogMotion(jogType2, jogMotion, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "CreateJob":
                        string txtFileName1 = string.Empty;
                        // The file name comes from a view dialog, so the empty initial value is
                        // always replaced by the out argument.
                        View.OpenFileDialogTxt(out txtFileName1);                       
                        // Called with the file name only; no connection handle is passed.
                        result = RobotSdkWrapper.CreateJob(txtFileName1);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ConvertJob":
                        string txtFileName2 = string.Empty; 
                        // Same flow as CreateJob, using the other file dialog.
                        View.OpenFileDialogTxtJob(out txtFileName2);                      
                        // Called with the file name only; no handle.
                        result = RobotSdkWrapper.ConvertJob(txtFileName2);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SendPosData":
                        byte[] posBytes;
                        int posBytesSize;
                        // The view supplies both the bytes and their size.
                        View.OpenPosDataFile(out posBytes, out posBytesSize);

                        // A null buffer ends the case quietly with result still 0.
                        if (posBytes == null)
                        {
                            break;
                        }
                        result = RobotSdkWrapper.SendPosData(posBytes, posBytesSize, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("位置变量数据发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadRemainOfflineBuffSize":
                        // Starts at 0 for the ref call; if the call succeeds without changing it,
                        // 0 is listed.
                        int OfflineBuffSize = 0;
                        result = RobotSdkWrapper.ReadRemainOfflineBuffSize(ref OfflineBuffSize, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        result_strings.Add("剩余缓存大小为" + OfflineBuffSize);
                        View.LoadResult(result_strings);
                        break;
                    case "ARCON_UI":
                        // param1 and param2 are file numbers as shorts, and param3 and param4 are
                        // two floats passed after them.
                        short arcOnFileNum1 = System.Convert.ToInt16(e.param1.ToString());
                        short weldFileNum1 = System.Convert.ToInt16(e.param2.ToString());
                        float current1 = System.Convert.ToSingle(e.param3.ToString());
                        float voltage1 = System.Convert.ToSingle(e.param4.ToString());
                        result = RobotSdkWrapper.ARCON_UI(arcOnFileNum1, weldFileNum1, current1, voltage1, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCON_UI2":
                        // Same four-parameter layout as ARCON_UI.
                        short arcOnFileNum2 = System.Convert.ToInt16(e.param1.ToString());
                        short weldFileNum2 = System.Convert.ToInt16(e.param2.ToString());
                        float current2 = System.Convert.ToSingle(e.param3.ToString());
                        float voltage2 = System.Convert.ToSingle(e.param4.ToString());
                        result = RobotSdkWrapper.ARCON_UI2(arcOnFileNum2, weldFileNum2, current2, voltage2, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCOFF_UI":
                        // param1 is the file number, followed by three floats from param2 to
                        // param4.
                        short arcOffFileNum3 = System.Convert.ToInt16(e.param1.ToString());
                        float current3 = System.Convert.ToSingle(e.param2.ToString());
                        float voltage3 = System.Convert.ToSingle(e.param3.ToString());
                        float time3 = System.Convert.ToSingle(e.param4.ToString());
                        result = RobotSdkWrapper.ARCOFF_UI(arcOffFileNum3, current3, voltage3, time3, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCOFF_UI2":
                        // Same four-parameter layout as ARCOFF_UI.
                        short arcOffFileNum4 = System.Convert.ToInt16(e.param1.ToString());
                        float current4 = System.Convert.ToSingle(e.param2.ToString());
                        float voltage4 = System.Convert.ToSingle(e.param3.ToString());
                        float time4 = System.Convert.ToSingle(e.param4.ToString());
                        result = RobotSdkWrapper.ARCOFF_UI2(arcOffFileNum4, current4, voltage4, time4, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "PARA_S_UI":
                        // param1 is the file number, followed by two floats.
                        short weldFileNum9 = System.Convert.ToInt16(e.param1.ToString());
                        float current9 = System.Convert.ToSingle(e.param2.ToString());
                        float voltage9 = System.Convert.ToSingle(e.param3.ToString());
                        result = RobotSdkWrapper.PARA_S_UI(weldFileNum9, current9, voltage9, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "PARA_S_UI2":
                        // Same three-parameter layout as PARA_S_UI.
                        short weldFileNum10 = System.Convert.ToInt16(e.param1.ToString());
                        float current10 = System.Convert.ToSingle(e.param2.ToString());
                        float voltage10 = System.Convert.ToSingle(e.param3.ToString());
                        result = RobotSdkWrapper.PARA_S_UI2(weldFileNum10, current10, voltage10, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUserVarRPYSMulti":
                        // All data here is fixed in code: two points written from variable 1
                        // onward.
                        int rpySStart = 1;
                        int rpySNum = 2;
                        RobotSdkWrapperMethods.RPY[] rpyMultiSPos = new RobotSdkWrapperMethods.RPY[rpySNum];
                        // Twelve zeros, six for each of the two points.
                        float[] rpySExAxis = Enumerable.Repeat<float>(0.0f, 12).ToArray();
                        // One coordinate entry per point, so its length must match rpySNum.
                        int[] rpySCoordinate = new int[2] {1,2};
                        int mWordS = 0;

                        rpyMultiSPos[0].px = 110;
                        rpyMultiSPos[0].py = 11;
                        rpyMultiSPos[0].pz = 21;
                        rpyMultiSPos[0].rx = 31;
                        rpyMultiSPos[0].ry = 41;
                        rpyMultiSPos[0].rz = 51;
                        // mWord is 0 for both points.
                        rpyMultiSPos[0].mWord = mWordS;

                        rpyMultiSPos[1].px = 120;
                        rpyMultiSPos[1].py = 14;
                        rpyMultiSPos[1].pz = 24;
                        rpyMultiSPos[1].rx = 34;
                        rpyMultiSPos[1].ry = 44;
                        rpyMultiSPos[1].rz = 54;
                        rpyMultiSPos[1].mWord = mWordS;
                        // The start number, count, points, axis array and coordinate array are
                        // passed together; their sizes agree only because they are fixed together
                        // here.
                        result = RobotSdkWrapper.WriteUserVarRPYSMulti(rpySStart, rpySNum, rpyMultiSPos, rpySExAxis, rpySCoordinate, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUserVarRPYMulti":
                        // Fixed data like the RPYS case, but with different coordinates and mWord
                        // 1 for both points.
                        int rpyStart = 1;
                        int rpyNum = 2;
                        RobotSdkWrapperMethods.RPY[] rpyMultiPos = new RobotSdkWrapperMethods.RPY[rpyNum];
                        // Twelve zeros, six per point.
                        float[] rpyExAxis = Enumerable.Repeat<float>(0.0f, 12).ToArray();
                        // One coordinate entry per point, matching rpyNum.
                        int[] rpyCoordinate = new int[2] { 1, 2 };
                        int mWord1 = 1;

                        rpyMultiPos[0].px = 100;
                        rpyMultiPos[0].py = 10;
                        rpyMultiPos[0].pz = 20;
                        rpyMultiPos[0].rx = 30;
                        rpyMultiPos[0].ry = 40;
                        rpyMultiPos[0].rz = 50;
                        rpyMultiPos[0].mWord = mWord1;

                        rpyMultiPos[1].px = 120;
                        rpyMultiPos[1].py = 15;
                        rpyMultiPos[1].pz = 25;
                        rpyMultiPos[1].rx = 35;
                        rpyMultiPos[1].ry = 45;
                        rpyMultiPos[1].rz = 55;
                        rpyMultiPos[1].mWord = mWord1;
                        // Sends two points starting at variable 1.
                        result = RobotSdkWrapper.WriteUserVarRPYMulti(rpyStart, rpyNum, rpyMultiPos, rpyExAxis, rpyCoordinate, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SendStepMotion":
                        // param1 is parsed as Int32 and param2 as a float distance, passed in that
                        // order.
                        int stepType = int.Parse(e.param1.ToString());
                        float stepDistance = float.Parse(e.param2.ToString());
                        result = RobotSdkWrapper.SendStepMotion(stepType, stepDistance, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadCurMode":
                        int mode;
                        // The mode comes back through out and is listed as an integer.
                        result = RobotSdkWrapper.ReadCurMode(out mode, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        result_strings.Add("当前模式:" + mode);
                        View.LoadResult(result_strings);
                        break;
                    case "ReadRunMode":
                        int runMode;
                        // Listed with the same label as ReadCurMode.
                        result = RobotSdkWrapper.ReadRunMode(out runMode, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        result_strings.Add("当前模式:" + runMode);
                        View.LoadResult(result_strings);
                        break;
                    case "ReadJobOpen":
                        // param1 is the job name to check; the state comes back through out.
                        string jobName1 = e.param1.ToString();
                        int jobOpen;
                        result = RobotSdkWrapper.ReadJobOpen(jobName1, out jobOpen, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        result_strings.Add("状态:" + jobOpen);
                        View.LoadResult(result_strings);
                        break;
                    case "Joint2Pos":
                        // param1 holds the joint values, param2 six tool values and param3 six
                        // user coordinate values.
                        string[] jointString = e.param1.ToString().Split(' ');
                        string[] toolingString = e.param2.ToString().Split(' ');
                        string[] userString = e.param3.ToString().Split(' ');

                        // Twelve slots; any slot not filled from param1 stays zero.
                        float[] jointPos = new float[12];

                        // The loop runs over every split field. Fewer than twelve leaves trailing
                        // zeros, and more than twelve throws IndexOutOfRangeException. Example:
                        // "10 20 30 0 0 0" fills slots 0 to 5.
                        for (int i = 0; i < jointString.Count(); i++)
                        {
                            jointPos[i] = float.Parse(jointString[i]);
                        }

                        RobotSdkWrapperMethods.RPY toolPos = new RobotSdkWrapperMethods.RPY();
                        RobotSdkWrapperMethods.RPY outPos = new RobotSdkWrapperMethods.RPY();
                        RobotSdkWrapperMethods.RPY userCoor = new RobotSdkWrapperMethods.RPY();
                        toolPos.px = float.Parse(toolingString[0]);
                        toolPos.py = float.Parse(toolingString[1]);
                        toolPos.pz = float.Parse(toolingString[2]);
                        toolPos.rx = float.Parse(toolingString[3]);
                        toolPos.ry = float.Parse(toolingString[4]);
                        toolPos.rz = float.Parse(toolingString[5]);

                        userCoor.px = float.Parse(userString[0]);
                        userCoor.py = float.Parse(userString[1]);
                        userCoor.pz = float.Parse(userString[2]);
                        userCoor.rx = float.Parse(userString[3]);
                        userCoor.ry = float.Parse(userString[4]);
                        userCoor.rz = float.Parse(userString[5]);

                        // The joint array goes in with the tool and user poses, and the computed
                        // pose comes back through out.
                        result = RobotSdkWrapper.Joint2Pos(jointPos, out outPos, toolPos, userCoor, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        // Position and rotation are listed on two lines.
                        result_strings.Add("px:" + outPos.px.ToString() + " py:" + outPos.py.ToString() + " pz:" + outPos.pz.ToString());
                        result_strings.Add("rx:" + outPos.rx.ToString() + " ry:" + outPos.ry.ToString() + " rz:" + outPos.rz.ToString());
                        View.LoadResult(result_strings);
                        break;
                    case "Pos2Joint":
                        // param1 is the pose, param2 the reference joints, param3 the tool and
                        // param4 the user coordinate. The split order below follows that mapping,
                        // not the order of the lines.
                        string[] posString = e.param1.ToString().Split(' ');
                        string[] toolingString1 = e.param3.ToString().Split(' ');
                        string[] refJointString = e.param2.ToString().Split(' ');
                        string[] userString1 = e.param4.ToString().Split(' ');

                        // Twelve reference joint slots, zero where param2 supplies no value.
                        float[] refJoint = new float[12];

                        // More than twelve fields in param2 throws IndexOutOfRangeException.
                        for (int i = 0; i < refJointString.Count(); i++)
                        {
                            refJoint[i] = float.Parse(refJointString[i]);
                        }

                        RobotSdkWrapperMethods.RPY pose1 = new RobotSdkWrapperMethods.RPY();
                        RobotSdkWrapperMethods.RPY toolPos1 = new RobotSdkWrapperMethods.RPY();
                        RobotSdkWrapperMethods.RPY userCoor1 = new RobotSdkWrapperMethods.RPY();
                        pose1.px = float.Parse(posString[0]);
                        pose1.py = float.Parse(posString[1]);
                        pose1.pz = float.Parse(posString[2]);
                        pose1.rx = float.Parse(posString[3]);
                        pose1.ry = float.Parse(posString[4]);
                        pose1.rz = float.Parse(posString[5]);

                        toolPos1.px = float.Parse(toolingString1[0]);
                        toolPos1.py = float.Parse(toolingString1[1]);
                        toolPos1.pz = float.Parse(toolingString1[2]);
                        toolPos1.rx = float.Parse(toolingString1[3]);
                        toolPos1.ry = float.Parse(toolingString1[4]);
                        toolPos1.rz = float.Parse(toolingString1[5]);

                        userCoor1.px = float.Parse(userString1[0]);
                        userCoor1.py = float.Parse(userString1[1]);
                        userCoor1.pz = float.Parse(userString1[2]);
                        userCoor1.rx = float.Parse(userString1[3]);
                        userCoor1.ry = float.Parse(userString1[4]);
                        userCoor1.rz = float.Parse(userString1[5]);

                        float[] joint2;
                        // The pose and reference joints go in, and the joints come back through
                        // out.
                        result = RobotSdkWrapper.Pos2Joint(pose1, refJoint, out joint2, toolPos1, userCoor1, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }

                        result_strings.Add("发送成功");
                        // Only the first six returned joints are listed, labelled from J0.
                        for (int i = 0; i < 6; i++)
                        {
                            result_strings.Add("J" + i + ":" + joint2[i].ToString());
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "JudgePos":
                        // param1 is the pose, param2 the tool and param3 the user coordinate, each
                        // with six values.
                        string[] posString1 = e.param1.ToString().Split(' ');
                        string[] toolingString2 = e.param2.ToString().Split(' ');
                        string[] userString2 = e.param3.ToString().Split(' ');
                        // The reference joint list is split from param4.
                        string[] jointString1 = e.param4.ToString().Split(' ');

                        RobotSdkWrapperMethods.RPY pose2 = new RobotSdkWrapperMethods.RPY();
                        RobotSdkWrapperMethods.RPY toolPos2 = new RobotSdkWrapperMethods.RPY();
                        RobotSdkWrapperMethods.RPY userCoor2 = new RobotSdkWrapperMethods.RPY();

                        pose2.px = float.Parse(posString1[0]);
                        pose2.py = float.Parse(posString1[1]);
                        pose2.pz = float.Parse(posString1[2]);
                        pose2.rx = float.Parse(posString1[3]);
                        pose2.ry = float.Parse(posString1[4]);
                        pose2.rz = float.Parse(posString1[5]);

                        toolPos2.px = float.Parse(toolingString2[0]);
                        toolPos2.py = float.Parse(toolingString2[1]);
                        toolPos2.pz = float.Parse(toolingString2[2]);
                        toolPos2.rx = float.Parse(toolingString2[3]);
                        toolPos2.ry = float.Parse(toolingString2[4]);
                        toolPos2.rz = float.Parse(toolingString2[5]);

                        userCoor2.px = float.Parse(userString2[0]);
                        userCoor2.py = float.Parse(userString2[1]);
                        userCoor2.pz = float.Parse(userString2[2]);
                        userCoor2.rx = float.Parse(userString2[3]);
                        userCoor2.ry = float.Parse(userString2[4]);
                        userCoor2.rz = float.Parse(userString2[5]);

                        // Twelve reference joint slots, zero where param4 gives no value.
                        float[] refJoint2 = new float[12];

                        // Fills refJoint2 from however many fields were split. More than 12
                        // throws IndexOutOfRangeException.
                        for (int i = 0; i < jointString1.Count(); i++)
                        {
                            refJoint2[i] = float.Parse(jointString1[i]);
                        }

                        int judge;
                        // The reachability result comes back through out and is listed as an
                        // integer.
                        result = RobotSdkWrapper.JudgePos(pose2, toolPos2, userCoor2, refJoint2, out judge, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        result_strings.Add("可达性：" + judge);
                        View.LoadResult(result_strings);
                        break;
                    case "ReadAlarmInfo":
                        // param1 is the number of alarm entries requested. It is passed by ref, so
                        // the wrapper can change it.
                        int info_num = int.Parse(e.param1.ToString());
                        RobotSdkWrapperMethods.AlarmInfo[] alarminfo;

                        result = RobotSdkWrapper.ReadAlarmInfo(out alarminfo, ref info_num, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        // The loop uses info_num as it stands after the call, not the value typed
                        // in param1.
                        for (int i = 0; i < info_num; i++)
                        {
                            // time and content are character arrays padded with '\0', which
                            // TrimEnd removes before display. Each alarm takes two lines.
                            result_strings.Add("[" + new string(alarminfo[i].time).TrimEnd('\0') + "]级别" + alarminfo[i].level + ",报警码" + alarminfo[i].code);
                            result_strings.Add(new string(alarminfo[i].content).TrimEnd('\0'));
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "ClearAlarm":
                        result = RobotSdkWrapper.ClearAlarm(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadCurJobInfo":
                        RobotSdkWrapperMethods.JobInfo jobInfo;
                        // The job information comes back through out.
                        result = RobotSdkWrapper.ReadCurJobInfo(out jobInfo, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        // new string over the char array keeps any trailing '\0', unlike the alarm
                        // case, which trims them.
                        result_strings.Add("执行作业名：" + new string(jobInfo.name));
                        result_strings.Add("父作业名：" + new string(jobInfo.parentName));
                        result_strings.Add("状态：" + jobInfo.status + " ,行号：" + jobInfo.lineNum);
                        result_strings.Add("PosNum：" + jobInfo.posNum);
                        View.LoadResult(result_strings);
                        break;
                    case "ClearJobBuffer":
                        // Takes only the handle.
                        result = RobotSdkWrapper.ClearJobBuffer(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUOMulti":
                        // param1 is the first output number and param2 the count, which also
                        // bounds the loop.
                        int startUONum = int.Parse(e.param1.ToString());
                        int readUONum2 = int.Parse(e.param2.ToString());
                        byte[] uovalues;
                        result = RobotSdkWrapper.ReadUOMulti(startUONum, readUONum2, out uovalues, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        // Labels count from 1 regardless of the start number. Example: start 5 and
                        // count 2 lists "UO1" and "UO2" for outputs 5 and 6.
                        for (int i = 0; i < readUONum2; i++)
                        {
                            result_strings.Add("UO" + (i + 1) + ":" + uovalues[i]);
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "ReadGUOMulti":
                        // param1 is the start number, param2 the count and param3 the group flag.
                        int guoGetStartNum2 = int.Parse(e.param1.ToString());
                        int guoGetCount2 = int.Parse(e.param2.ToString());
                        int guoGetGroupFlag = int.Parse(e.param3.ToString());
                        int[] guovalues;
                        result = RobotSdkWrapper.ReadGUOMulti(guoGetStartNum2, guoGetCount2, guoGetGroupFlag, out guovalues, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        // Labels count from 1, not from the start number.
                        for (int i = 0; i < guoGetCount2; i++)
                        {
                            result_strings.Add("GUO" + (i + 1) + ":" + guovalues[i]);
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUIMulti":
                        // Same start-and-count layout as ReadUOMulti.
                        int startUINum = int.Parse(e.param1.ToString());
                        int readUINum2 = int.Parse(e.param2.ToString());
                        byte[] uivalues;
                        result = RobotSdkWrapper.ReadUIMulti(startUINum, readUINum2, out uivalues, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        // Labels count from 1, not from the start number.
                        for (int i = 0; i < readUINum2; i++)
                        {
                            result_strings.Add("UI" + (i + 1) + ":" + uivalues[i]);
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "ReadGUIMulti":
                        // Same layout as ReadGUOMulti: start, count, group flag.
                        int guiGetStartNum2 = int.Parse(e.param1.ToString());
                        int guiGetCount2 = int.Parse(e.param2.ToString());
                        int guiGetGroupFlag = int.Parse(e.param3.ToString());
                        int[] guivalues;
                        result = RobotSdkWrapper.ReadGUIMulti(guiGetStartNum2, guiGetCount2, guiGetGroupFlag, out guivalues, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        // Labels count from 1.
                        for (int i = 0; i < guiGetCount2; i++)
                        {
                            result_strings.Add("GUI" + (i + 1) + ":" + guivalues[i]);
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUserVarBYTEMulti":
                        // param1 is the first variable number and param2 the count.
                        int startUserVarBYTENum = int.Parse(e.param1.ToString());
                        int readUserVarBYTENum = int.Parse(e.param2.ToString());
                        byte[] userVarBYTEonums;
                        result = RobotSdkWrapper.ReadUserVarBYTEMulti(startUserVarBYTENum, readUserVarBYTENum, out userVarBYTEonums, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        // Each value is labelled B followed by its 1-based position in the result.
                        for (int i = 0; i < readUserVarBYTENum; i++)
                        {
                            result_strings.Add("B" + (i + 1) + ":" + userVarBYTEonums[i]);
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUserVarINTMulti":
                        // Same start-and-count layout; the values are ints.
                        int startUserVarINTNum = int.Parse(e.param1.ToString());
                        int readUserVarINTNum = int.Parse(e.param2.ToString());
                        int[] userVarINTonums;
                        result = RobotSdkWrapper.ReadUserVarINTMulti(startUserVarINTNum, readUserVarINTNum, out userVarINTonums, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        for (int i = 0; i < readUserVarINTNum; i++)
                        {
                            result_strings.Add("I" + (i + 1) + ":" + userVarINTonums[i]);
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUserVarFLOATMulti":
                        // Same start-and-count layout; the values are floats.
                        int startUserVarFLOATNum = int.Parse(e.param1.ToString());
                        int readUserVarFLOATNum = int.Parse(e.param2.ToString());
                        float[] userVarFLOATonums;
                        result = RobotSdkWrapper.ReadUserVarFLOATMulti(startUserVarFLOATNum, readUserVarFLOATNum, out userVarFLOATonums, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        // Each value is labelled R followed by its 1-based position.
                        for (int i = 0; i < readUserVarFLOATNum; i++)
                        {
                            result_strings.Add("R" + (i + 1) + ":" + userVarFLOATonums[i]);
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "ReadUserVarRPYMulti":
                        // param1 is the first variable number and param2 the count. Poses, a flat
                        // external-axis array and coordinates come back through out.
                        int startUserVarRPY = int.Parse(e.param1.ToString());
                        int readUserVarRPYNum = int.Parse(e.param2.ToString());
                        RobotSdkWrapperMethods.RPY[] userVarRPYs;
                        float[] userVarExAxis;
                        int[] userVarCoordinates;
                        result = RobotSdkWrapper.ReadUserVarRPYMulti(startUserVarRPY, readUserVarRPYNum, out userVarRPYs, out userVarExAxis, out userVarCoordinates, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        // Each variable produces two lines: its pose, then its coordinate and
                        // external axes.
                        for (int i = 0; i < readUserVarRPYNum; i++)
                        {
                            result_strings.Add("P" + (i + 1) + ":" + userVarRPYs[i].px + "," + userVarRPYs[i].py + "," + userVarRPYs[i].pz + "," + userVarRPYs[i].rx + "," + userVarRPYs[i].ry + "," + userVarRPYs[i].rz);
                            // The axis array is flat, six values per variable. Example: for the
                            // second variable (i = 1), entries 6 to 11 are listed.
                            result_strings.Add("coor:" + userVarCoordinates[i] + " exAxis:" + userVarExAxis[i * 6] + "," + userVarExAxis[i * 6 + 1] + "," + userVarExAxis[i * 6 + 2] + "," + userVarExAxis[i * 6 + 3] + "," + userVarExAxis[i * 6 + 4] + "," + userVarExAxis[i * 6 + 5]);
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "ReadSysVarINTMulti":
                        // Same start-and-count layout as ReadUserVarINTMulti, for system
                        // variables.
                        int startSysVarINTNum = int.Parse(e.param1.ToString());
                        int readSysVarINTNum = int.Parse(e.param2.ToString());
                        int[] sysVarINTonums;
                        result = RobotSdkWrapper.ReadSysVarINTMulti(startSysVarINTNum, readSysVarINTNum, out sysVarINTonums, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        for (int i = 0; i < readSysVarINTNum; i++)
                        {
                            result_strings.Add("I" + (i + 1) + ":" + sysVarINTonums[i]);
                        }
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUOMulti":
                        int writeStartUONum = int.Parse(e.param1.ToString());
                        // param1 is the start number, param2 the count and param3 space-separated
                        // byte values.
                        int writeUONum = int.Parse(e.param2.ToString());
                        string[] writeODatas = e.param3.ToString().Split(' ');
                        // A count larger than the number of fields shows a dialog and ends the
                        // case; result stays 0, so no error dialog follows. Extra fields are
                        // ignored. Example: count 3 with "1 0 1 1" sends the first three values.
                        if (writeUONum > writeODatas.Count())//字符串长度少于数量
                        {
                            View.ShowDialog("参数数量不一致！");
                            break;
                        }
                        byte[] write_uonums = new byte[writeUONum];
                        for (int i = 0; i < writeUONum; i++)
                        {
                            // Each value must fit a byte; a value such as 300 throws
                            // OverflowException.
                            write_uonums[i] = byte.Parse(writeODatas[i]);
                        }
                        // The count passed matches the array length built above.
                        result = RobotSdkWrapper.WriteUOMulti(writeStartUONum, writeUONum, write_uonums, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteGUOMulti":
                        int guoStartNum2 = int.Parse(e.param1.ToString());
                        // param1 is the start, param2 the count, param3 the group flag and param4
                        // the values.
                        int guoCount2 = int.Parse(e.param2.ToString());
                        int guoGroupFlag2 = int.Parse(e.param3.ToString());
                        string[] guoDatas = e.param4.ToString().Split(' ');
                        // Same count check as WriteUOMulti: too few values shows a dialog and
                        // sends nothing.
                        if (guoCount2 > guoDatas.Count())//字符串长度少于数量
                        {
                            View.ShowDialog("参数数量不一致！");
                            break;
                        }
                        int[] guovalues2 = new int[guoCount2];
                        for (int i = 0; i < guoCount2; i++)
                        {
                            // Only the first guoCount2 fields are parsed.
                            guovalues2[i] = int.Parse(guoDatas[i]);
                        }
                        result = RobotSdkWrapper.WriteGUOMulti(guoStartNum2, guoCount2, guoGroupFlag2, guovalues2, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SimWriteUIMulti":
                        int writeStartUINum = int.Parse(e.param1.ToString());
                        // Same layout and check as WriteUOMulti, with byte values.
                        int writeUINum = int.Parse(e.param2.ToString());
                        string[] writeUIDatas = e.param3.ToString().Split(' ');
                        // A count larger than the number of given values ends with a dialog and no
                        // call.
                        if (writeUINum > writeUIDatas.Count())//字符串长度少于数量
                        {
                            View.ShowDialog("参数数量不一致！");
                            break;
                        }
                        byte[] write_uinums = new byte[writeUINum];
                        for (int i = 0; i < writeUINum; i++)
                        {
                            // Each value must fit a byte.
                            write_uinums[i] = byte.Parse(writeUIDatas[i]);
                        }
                        result = RobotSdkWrapper.SimWriteUIMulti(writeStartUINum, writeUINum, write_uinums, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SimWriteGUIMulti":
                        int guiStartNum2 = int.Parse(e.param1.ToString());
                        // Same layout as WriteGUOMulti: start, count, group flag, values.
                        int guiCount2 = int.Parse(e.param2.ToString());
                        int guiGroupFlag2 = int.Parse(e.param3.ToString());
                        string[] guiDatas = e.param4.ToString().Split(' ');
                        // Too few values ends with a dialog and no call.
                        if (guiCount2 > guiDatas.Count())//字符串长度少于数量
                        {
                            View.ShowDialog("参数数量不一致！");
                            break;
                        }
                        int[] guivalues2 = new int[guiCount2];
                        for (int i = 0; i < guiCount2; i++)
                        {
                            guivalues2[i] = int.Parse(guiDatas[i]);
                        }
                        result = RobotSdkWrapper.SimWriteGUIMulti(guiStartNum2, guiCount2, guiGroupFlag2, guivalues2, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUserVarBYTEMulti":
                        int writeStartUserVarBYTENum = int.Parse(e.param1.ToString());
                        // Same start, count and values layout, with byte values.
                        int writeUserVarBYTENum = int.Parse(e.param2.ToString());
                        string[] writeUserVarBYTEDatas = e.param3.ToString().Split(' ');
                        // Too few values ends with a dialog and no call.
                        if (writeUserVarBYTENum > writeUserVarBYTEDatas.Count())//字符串长度少于数量
                        {
                            View.ShowDialog("参数数量不一致！");
                            break;
                        }
                        byte[] write_userVarBYTEnums = new byte[writeUserVarBYTENum];
                        for (int i = 0; i < writeUserVarBYTENum; i++)
                        {
                            write_userVarBYTEnums[i] = byte.Parse(writeUserVarBYTEDatas[i]);
                        }
                        result = RobotSdkWrapper.WriteUserVarBYTEMulti(writeStartUserVarBYTENum, writeUserVarBYTENum, write_userVarBYTEnums, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUserVarINTMulti":
                        int writeStartUserVarINTNum = int.Parse(e.param1.ToString());
                        // Same layout with Int32 values.
                        int writeUserVarINTNum = int.Parse(e.param2.ToString());
                        string[] writeUserVarINTDatas = e.param3.ToString().Split(' ');
                        // Too few values ends with a dialog and no call.
                        if (writeUserVarINTNum > writeUserVarINTDatas.Count())//字符串长度少于数量
                        {
                            View.ShowDialog("参数数量不一致！");
                            break;
                        }
                        int[] write_userVarINTnums = new int[writeUserVarINTNum];
                        for (int i = 0; i < writeUserVarINTNum; i++)
                        {
                            write_userVarINTnums[i] = int.Parse(writeUserVarINTDatas[i]);
                        }
                        result = RobotSdkWrapper.WriteUserVarINTMulti(writeStartUserVarINTNum, writeUserVarINTNum, write_userVarINTnums, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "WriteUserVarFLOATMulti":
                        int writeStartUserVarFLOATNum = int.Parse(e.param1.ToString());
                        // Same layout with float values, parsed with the current culture.
                        int writeUserVarFLOATNum = int.Parse(e.param2.ToString());
                        string[] writeUserVarFLOATDatas = e.param3.ToString().Split(' ');
                        // Too few values ends with a dialog and no call.
                        if (writeUserVarFLOATNum > writeUserVarFLOATDatas.Count())//字符串长度少于数量
                        {
                            View.ShowDialog("参数数量不一致！");
                            break;
                        }
                        float[] write_userVarFLOATnums = new float[writeUserVarFLOATNum];
                        for (int i = 0; i < writeUserVarFLOATNum; i++)
                        {
                            write_userVarFLOATnums[i] = float.Parse(writeUserVarFLOATDatas[i]);
                        }
                        result = RobotSdkWrapper.WriteUserVarFLOATMulti(writeStartUserVarFLOATNum, writeUserVarFLOATNum, write_userVarFLOATnums, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("WriteUserVarFLOATMulti发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadCurToolNumAndCurUserNum":
                        byte curToolNum;
                        byte curUserNum;
                        // Both numbers come back as bytes through out arguments.
                        result = RobotSdkWrapper.ReadCurToolNumAndCurUserNum(out curToolNum, out curUserNum, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // Both values share one line, which ends with a newline character.
                        result_strings.Add("curToolNum = " + curToolNum + ",curUserNum = " + curUserNum + "\n");
                        result_strings.Add("ReadCurToolNumAndCurUserNum发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SetCurToolNum":
                        // param1 is the tool number and must fit a byte.
                        byte settooling = byte.Parse(e.param1.ToString());

                        result = RobotSdkWrapper.SetCurToolNum(settooling, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SetCurToolNum发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SetCurUserNum":

                        // param1 is the user number and must fit a byte.
                        byte usertarget = byte.Parse(e.param1.ToString());

                        result = RobotSdkWrapper.SetCurUserNum(usertarget, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SetCurUserNum发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SendFwdMotion":
                        // param1 is parsed as Int32 and sent unchanged.
                        int fwdMotion = int.Parse(e.param1.ToString());
                        result = RobotSdkWrapper.SendFwdMotion(fwdMotion, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SendFwdMotion发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SetInterlock":
                        // param1 is the mode, parsed as Int32.
                        int interLockMode = int.Parse(e.param1.ToString());
                        result = RobotSdkWrapper.SetInterlock(interLockMode, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SetInterlock发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SendPlayStart":

                        // Takes only the handle.
                        result = RobotSdkWrapper.SendPlayStart(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SendPlayStart发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SendPlayPause":

                        // Takes only the handle.
                        result = RobotSdkWrapper.SendPlayPause(connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("SendPlayPause发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadInterlock":
                        // The initial 0 is overwritten by the out argument.
                        int mode_ = 0;
                        result = RobotSdkWrapper.ReadInterlock(out mode_, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("mode = " + mode_);
                        result_strings.Add("ReadInterlock发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadBgJob":
                        // The initial 0 is overwritten by the out argument.
                        int status_ = 0;
                        result = RobotSdkWrapper.ReadBgJob(out status_, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("status = " + status_);
                        result_strings.Add("ReadBgJob发送成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVL_P":
                        // param1 is the position number, param2 the speed, and param3 and param4
                        // two short values. Out-of-range shorts throw OverflowException.
                        short posNum81 = System.Convert.ToInt16(e.param1.ToString());
                        float speed81 = System.Convert.ToSingle(e.param2.ToString());
                        short acc81 = System.Convert.ToInt16(e.param3.ToString());
                        short cnt81 = System.Convert.ToInt16(e.param4.ToString());
                        result = RobotSdkWrapper.MOVL_P(posNum81, speed81, acc81, cnt81, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVL_P接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVL_P_ET_INTERLOCK":
                        // Same as MOVL_P, plus a short interlock value in param5.
                        short posNum82 = System.Convert.ToInt16(e.param1.ToString());
                        float speed82 = System.Convert.ToSingle(e.param2.ToString());
                        short acc82 = System.Convert.ToInt16(e.param3.ToString());
                        short cnt82 = System.Convert.ToInt16(e.param4.ToString());
                        short interlock82 = System.Convert.ToInt16(e.param5.ToString());
                        result = RobotSdkWrapper.MOVL_P_ET_INTERLOCK(posNum82, speed82, acc82, cnt82,interlock82, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVL_P_ET_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVL_P_ET":
                        // Same four-parameter layout as MOVL_P.
                        short posNum83 = System.Convert.ToInt16(e.param1.ToString());
                        float speed83 = System.Convert.ToSingle(e.param2.ToString());
                        short acc83 = System.Convert.ToInt16(e.param3.ToString());
                        short cnt83 = System.Convert.ToInt16(e.param4.ToString());
                        result = RobotSdkWrapper.MOVL_P_ET(posNum83, speed83, acc83, cnt83, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVL_P_ET接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVL_P_INTERLOCK":
                        // Same five-parameter layout as MOVL_P_ET_INTERLOCK.
                        short posNum84 = System.Convert.ToInt16(e.param1.ToString());
                        float speed84 = System.Convert.ToSingle(e.param2.ToString());
                        short acc84 = System.Convert.ToInt16(e.param3.ToString());
                        short cnt84 = System.Convert.ToInt16(e.param4.ToString());
                        short interlock84 = System.Convert.ToInt16(e.param5.ToString());
                        result = RobotSdkWrapper.MOVL_P_INTERLOCK(posNum84, speed84, acc84, cnt84, interlock84, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVL_P_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVJ_P":
                        // Same four-parameter layout as MOVL_P.
                        short posNum85 = System.Convert.ToInt16(e.param1.ToString());
                        float speed85 = System.Convert.ToSingle(e.param2.ToString());
                        short acc85 = System.Convert.ToInt16(e.param3.ToString());
                        short cnt85 = System.Convert.ToInt16(e.param4.ToString());
                        result = RobotSdkWrapper.MOVJ_P(posNum85, speed85, acc85, cnt85, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVJ_P接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVJ_P_INTERLOCK":
                        // Same five-parameter layout, with interlock in param5.
                        short posNum86 = System.Convert.ToInt16(e.param1.ToString());
                        float speed86 = System.Convert.ToSingle(e.param2.ToString());
                        short acc86 = System.Convert.ToInt16(e.param3.ToString());
                        short cnt86 = System.Convert.ToInt16(e.param4.ToString());
                        short interlock86 = System.Convert.ToInt16(e.param5.ToString());
                        result = RobotSdkWrapper.MOVJ_P_INTERLOCK(posNum86, speed86, acc86, cnt86, interlock86, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVJ_P_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVL_RPY":
                        // param1 holds six pose values and param2 six external-axis values,
                        // followed by tool, user, speed and two shorts in param3 to param7.
                        string[] array_l_rpy1 = e.param1.ToString().Split(' ');
                        string[] array_l_rpy2 = e.param2.ToString().Split(' ');
                        float[] l_rpy_posData1 = new float[6] { float.Parse(array_l_rpy1[0]), float.Parse(array_l_rpy1[1]), float.Parse(array_l_rpy1[2]), float.Parse(array_l_rpy1[3]), float.Parse(array_l_rpy1[4]), float.Parse(array_l_rpy1[5]) };
                        float[] l_rpy_posData2 = new float[6] { float.Parse(array_l_rpy2[0]), float.Parse(array_l_rpy2[1]), float.Parse(array_l_rpy2[2]), float.Parse(array_l_rpy2[3]), float.Parse(array_l_rpy2[4]), float.Parse(array_l_rpy2[5]) };
                        short toolNo11 = System.Convert.ToInt16(e.param3.ToString());
                        short userNo11 = System.Convert.ToInt16(e.param4.ToString());
                        RobotSdkWrapperMethods.RPY input1 = new RobotSdkWrapperMethods.RPY();
                        // Field assignment order does not matter; indices 3 to 5 are the rotation
                        // and 0 to 2 the position.
                        input1.rx = l_rpy_posData1[3];
                        input1.ry = l_rpy_posData1[4];
                        input1.rz = l_rpy_posData1[5];
                        input1.px = l_rpy_posData1[0];
                        input1.py = l_rpy_posData1[1];
                        input1.pz = l_rpy_posData1[2];
                        float vel11 = (float)System.Convert.ToDouble(e.param5.ToString());
                        short acc11 = System.Convert.ToInt16(e.param6.ToString());
                        short cnt11 = System.Convert.ToInt16(e.param7.ToString());
                        // The pose is passed by ref and the external axes as a reference to
                        // element 0.
                        result = RobotSdkWrapper.MOVL_RPY(ref input1, ref l_rpy_posData2[0], toolNo11, userNo11, vel11, acc11, cnt11, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVL_RPY接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVL_RPY_INTERLOCK":
                        // Same layout as MOVL_RPY, plus a short interlock value in param8.
                        string[] array_l_rpy12 = e.param1.ToString().Split(' ');
                        string[] array_l_rpy22 = e.param2.ToString().Split(' ');
                        float[] l_rpy_posData12 = new float[6] { float.Parse(array_l_rpy12[0]), float.Parse(array_l_rpy12[1]), float.Parse(array_l_rpy12[2]), float.Parse(array_l_rpy12[3]), float.Parse(array_l_rpy12[4]), float.Parse(array_l_rpy12[5]) };
                        float[] l_rpy_posData22 = new float[6] { float.Parse(array_l_rpy22[0]), float.Parse(array_l_rpy22[1]), float.Parse(array_l_rpy22[2]), float.Parse(array_l_rpy22[3]), float.Parse(array_l_rpy22[4]), float.Parse(array_l_rpy22[5]) };
                        short toolNo12 = System.Convert.ToInt16(e.param3.ToString());
                        short userNo12 = System.Convert.ToInt16(e.param4.ToString());
                        RobotSdkWrapperMethods.RPY input12 = new RobotSdkWrapperMethods.RPY();
                        input12.rx = l_rpy_posData12[3];
                        input12.ry = l_rpy_posData12[4];
                        input12.rz = l_rpy_posData12[5];
                        input12.px = l_rpy_posData12[0];
                        input12.py = l_rpy_posData12[1];
                        input12.pz = l_rpy_posData12[2];
                        float vel12 = (float)System.Convert.ToDouble(e.param5.ToString());
                        short acc12 = System.Convert.ToInt16(e.param6.ToString());
                        short cnt12 = System.Convert.ToInt16(e.param7.ToString());
                        short interlock12 = System.Convert.ToInt16(e.param8.ToString());
                        // The interlock value goes after the two shorts and before the handle.
                        result = RobotSdkWrapper.MOVL_RPY_INTERLOCK(ref input12, ref l_rpy_posData22[0], toolNo12, userNo12, vel12, acc12, cnt12,interlock12, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVL_RPY_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVL_RPY_ET_INTERLOCK":
                        // Same eight-parameter layout as MOVL_RPY_INTERLOCK.
                        string[] array_l_rpy13 = e.param1.ToString().Split(' ');
                        string[] array_l_rpy23 = e.param2.ToString().Split(' ');
                        float[] l_rpy_posData13 = new float[6] { float.Parse(array_l_rpy13[0]), float.Parse(array_l_rpy13[1]), float.Parse(array_l_rpy13[2]), float.Parse(array_l_rpy13[3]), float.Parse(array_l_rpy13[4]), float.Parse(array_l_rpy13[5]) };
                        float[] l_rpy_posData23 = new float[6] { float.Parse(array_l_rpy23[0]), float.Parse(array_l_rpy23[1]), float.Parse(array_l_rpy23[2]), float.Parse(array_l_rpy23[3]), float.Parse(array_l_rpy23[4]), float.Parse(array_l_rpy23[5]) };
                        short toolNo13 = System.Convert.ToInt16(e.param3.ToString());
                        short userNo13 = System.Convert.ToInt16(e.param4.ToString());
                        RobotSdkWrapperMethods.RPY input13 = new RobotSdkWrapperMethods.RPY();
                        input13.rx = l_rpy_posData13[3]; // Rx
                        input13.ry = l_rpy_posData13[4]; // Ry
                        input13.rz = l_rpy_posData13[5]; // Rz
                        input13.px = l_rpy_posData13[0]; // Px
                        input13.py = l_rpy_posData13[1]; // Py
                        input13.pz = l_rpy_posData13[2]; // Pz
                        float vel23 = (float)System.Convert.ToDouble(e.param5.ToString());
                        short acc13 = System.Convert.ToInt16(e.param6.ToString());
                        short cnt13 = System.Convert.ToInt16(e.param7.ToString());
                        short interlock13 = System.Convert.ToInt16(e.param8.ToString());
                        // Same argument order as MOVL_RPY_INTERLOCK.
                        result = RobotSdkWrapper.MOVL_RPY_ET_INTERLOCK(ref input13, ref l_rpy_posData23[0], toolNo13, userNo13, vel23, acc13, cnt13, interlock13, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVL_RPY_ET_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;

                    case "MOVL_RPY_ET":
                        // Same seven-parameter layout as MOVL_RPY.
                        string[] array_l_rpy14 = e.param1.ToString().Split(' ');
                        string[] array_l_rpy24 = e.param2.ToString().Split(' ');
                        float[] l_rpy_posData14 = new float[6] { float.Parse(array_l_rpy14[0]), float.Parse(array_l_rpy14[1]), float.Parse(array_l_rpy14[2]), float.Parse(array_l_rpy14[3]), float.Parse(array_l_rpy14[4]), float.Parse(array_l_rpy14[5]) };
                        float[] l_rpy_posData24 = new float[6] { float.Parse(array_l_rpy24[0]), float.Parse(array_l_rpy24[1]), float.Parse(array_l_rpy24[2]), float.Parse(array_l_rpy24[3]), float.Parse(array_l_rpy24[4]), float.Parse(array_l_rpy24[5]) };
                        short toolNo14 = System.Convert.ToInt16(e.param3.ToString());
                        short userNo14 = System.Convert.ToInt16(e.param4.ToString());
                        RobotSdkWrapperMethods.RPY input14 = new RobotSdkWrapperMethods.RPY();
                        input14.rx = l_rpy_posData14[3];
                        input14.ry = l_rpy_posData14[4];
                        input14.rz = l_rpy_posData14[5];
                        input14.px = l_rpy_posData14[0];
                        input14.py = l_rpy_posData14[1];
                        input14.pz = l_rpy_posData14[2];
                        float vel24 = (float)System.Convert.ToDouble(e.param5.ToString());
                        short acc14 = System.Convert.ToInt16(e.param6.ToString());
                        short cnt14 = System.Convert.ToInt16(e.param7.ToString());
                        // Same argument order as MOVL_RPY.
                        result = RobotSdkWrapper.MOVL_RPY_ET(ref input14, ref l_rpy_posData24[0], toolNo14, userNo14, vel24, acc14, cnt14, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVL_RPY_ET接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVJ_RPY":
                        // Same seven-parameter layout as MOVL_RPY, with a joint-interpolated call.
                        string[] array_j_rpy1 = e.param1.ToString().Split(' ');
                        string[] array_j_rpy2 = e.param2.ToString().Split(' ');
                        float[] j_rpy_posData1 = new float[6] { float.Parse(array_j_rpy1[0]), float.Parse(array_j_rpy1[1]), float.Parse(array_j_rpy1[2]), float.Parse(array_j_rpy1[3]), float.Parse(array_j_rpy1[4]), float.Parse(array_j_rpy1[5]) };
                        float[] j_rpy_posData2 = new float[6] { float.Parse(array_j_rpy2[0]), float.Parse(array_j_rpy2[1]), float.Parse(array_j_rpy2[2]), float.Parse(array_j_rpy2[3]), float.Parse(array_j_rpy2[4]), float.Parse(array_j_rpy2[5]) };
                        short toolNo15 = System.Convert.ToInt16(e.param3.ToString());
                        short userNo15 = System.Convert.ToInt16(e.param4.ToString());
                        RobotSdkWrapperMethods.RPY input15 = new RobotSdkWrapperMethods.RPY();
                        input15.rx = j_rpy_posData1[3];
                        input15.ry = j_rpy_posData1[4];
                        input15.rz = j_rpy_posData1[5];
                        input15.px = j_rpy_posData1[0];
                        input15.py = j_rpy_posData1[1];
                        input15.pz = j_rpy_posData1[2];
                        float vel25 = (float)System.Convert.ToDouble(e.param5.ToString());
                        short acc15 = System.Convert.ToInt16(e.param6.ToString());
                        short cnt15 = System.Convert.ToInt16(e.param7.ToString());
                        // The pose is passed by ref and the external axes by a reference to their
                        // first element.
                        result = RobotSdkWrapper.MOVJ_RPY(ref input15, ref j_rpy_posData2[0], toolNo15, userNo15, vel25, acc15, cnt15,  connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVJ_RPY接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVJ_RPY_INTERLOCK":
                        // Same layout as MOVJ_RPY, plus interlock in param8.
                        string[] array_j_rpy11 = e.param1.ToString().Split(' ');
                        string[] array_j_rpy22 = e.param2.ToString().Split(' ');
                        float[] j_rpy_posData11 = new float[6] { float.Parse(array_j_rpy11[0]), float.Parse(array_j_rpy11[1]), float.Parse(array_j_rpy11[2]), float.Parse(array_j_rpy11[3]), float.Parse(array_j_rpy11[4]), float.Parse(array_j_rpy11[5]) };
                        float[] j_rpy_posData22 = new float[6] { float.Parse(array_j_rpy22[0]), float.Parse(array_j_rpy22[1]), float.Parse(array_j_rpy22[2]), float.Parse(array_j_rpy22[3]), float.Parse(array_j_rpy22[4]), float.Parse(array_j_rpy22[5]) };
                        short toolNo21 = System.Convert.ToInt16(e.param3.ToString());
                        short userNo21 = System.Convert.ToInt16(e.param4.ToString());
                        RobotSdkWrapperMethods.RPY input21 = new RobotSdkWrapperMethods.RPY();
                        input21.rx = j_rpy_posData11[3];
                        input21.ry = j_rpy_posData11[4];
                        input21.rz = j_rpy_posData11[5];
                        input21.px = j_rpy_posData11[0];
                        input21.py = j_rpy_posData11[1];
                        input21.pz = j_rpy_posData11[2];
                        float vel21 = (float)System.Convert.ToDouble(e.param5.ToString());
                        short acc21 = System.Convert.ToInt16(e.param6.ToString());
                        short cnt21 = System.Convert.ToInt16(e.param7.ToString());
                        short interlock21 = System.Convert.ToInt16(e.param8.ToString());
                        // The interlock value goes just before the handle.
                        result = RobotSdkWrapper.MOVJ_RPY_INTERLOCK(ref input21, ref j_rpy_posData22[0], toolNo21, userNo21, vel21, acc21, cnt21,interlock21, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVJ_RPY_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVJ2":
                        // param1 must hold at least twelve space-separated joint values; fewer
                        // throw IndexOutOfRangeException and extras are ignored.
                        string[] array_l2 = e.param1.ToString().Split(' ');
                        float[] joints2 = new float[]{float.Parse(array_l2[0]),float.Parse(array_l2[1]),float.Parse(array_l2[2]),float.Parse(array_l2[3]),
                     float.Parse(array_l2[4]),float.Parse(array_l2[5]),float.Parse(array_l2[6]),float.Parse(array_l2[7]),float.Parse(array_l2[8]),
                     float.Parse(array_l2[9]),float.Parse(array_l2[10]),float.Parse(array_l2[11])};
                      // param2 is the tool, param3 the user, param4 the speed, and param5 and
                      // param6 two short values.
                      short toolNo2 = System.Convert.ToInt16(e.param2.ToString());
                        short userNo2 = System.Convert.ToInt16(e.param3.ToString());
                        float speed2 = (float)System.Convert.ToDouble(e.param4.ToString());
                        short acc2 = System.Convert.ToInt16(e.param5.ToString());
                        short cnt2 = System.Convert.ToInt16(e.param6.ToString());
                        // The joints are passed as a reference to the first element of the
                        // twelve-element array.
                        result = RobotSdkWrapper.MOVJ2(ref joints2[0],toolNo2,userNo2,speed2,acc2,cnt2, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVJ2接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVC_P":
                        // param1 and param2 are the two position numbers, followed by speed and
                        // two short values.
                        short posAssNum71 =  System.Convert.ToInt16(e.param1.ToString());
                        short posTarNum71 = System.Convert.ToInt16(e.param2.ToString());
                        float speed71 = (float)System.Convert.ToDouble(e.param3.ToString());
                        short acc71 = System.Convert.ToInt16(e.param4.ToString());
                        short cnt71 = System.Convert.ToInt16(e.param5.ToString());
                        result = RobotSdkWrapper.MOVC_P(posAssNum71, posTarNum71, speed71, acc71, cnt71, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVC_P接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVC_P_INTERLOCK":
                        // Same as MOVC_P, plus a short interlock value in param6.
                        short posAssNum72 = System.Convert.ToInt16(e.param1.ToString());
                        short posTarNum72 = System.Convert.ToInt16(e.param2.ToString());
                        float speed72 = (float)System.Convert.ToDouble(e.param3.ToString());
                        short acc72 = System.Convert.ToInt16(e.param4.ToString());
                        short cnt72 = System.Convert.ToInt16(e.param5.ToString());
                        short interlock72 = System.Convert.ToInt16(e.param6.ToString());
                        result = RobotSdkWrapper.MOVC_P_INTERLOCK(posAssNum72, posTarNum72, speed72, acc72, cnt72, interlock72, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVC_P_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVC_P_ET_INTERLOCK":
                        // Same six-parameter layout as MOVC_P_INTERLOCK.
                        short posAssNum73 = System.Convert.ToInt16(e.param1.ToString());
                        short posTarNum73 = System.Convert.ToInt16(e.param2.ToString());
                        float speed73 = (float)System.Convert.ToDouble(e.param3.ToString());
                        short acc73 = System.Convert.ToInt16(e.param4.ToString());
                        short cnt73 = System.Convert.ToInt16(e.param5.ToString());
                        short interlock73 = System.Convert.ToInt16(e.param6.ToString());
                        result = RobotSdkWrapper.MOVC_P_ET_INTERLOCK(posAssNum73, posTarNum73, speed73, acc73, cnt73, interlock73, connectHandler);
                         if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVC_P_ET_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVC_P_ET":
                        // Same five-parameter layout as MOVC_P.
                        short posAssNum74 = System.Convert.ToInt16(e.param1.ToString());
                        short posTarNum74 = System.Convert.ToInt16(e.param2.ToString());
                        float speed74 = (float)System.Convert.ToDouble(e.param3.ToString());
                        short acc74 = System.Convert.ToInt16(e.param4.ToString());
                        short cnt74 = System.Convert.ToInt16(e.param5.ToString());
                        result = RobotSdkWrapper.MOVC_P_ET(posAssNum74, posTarNum74, speed74, acc74, cnt74, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVC_P_ET接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVC_RPY":
                        // param1 and param2 give the first pose and its six external axes, and
                        // param3 and param4 the second pose and its axes.
                        string[] array4 = e.param1.ToString().Split(' ');
                        string[] array5 = e.param2.ToString().Split(' ');
                        string[] array6 = e.param3.ToString().Split(' ');
                        string[] array7 = e.param4.ToString().Split(' ');
                        float[] data44 = new float[6] { float.Parse(array4[0]), float.Parse(array4[1]), float.Parse(array4[2]), float.Parse(array4[3]), float.Parse(array4[4]), float.Parse(array4[5]) };
                        float[] exAxis5 = new float[6] { float.Parse(array5[0]), float.Parse(array5[1]), float.Parse(array5[2]), float.Parse(array5[3]), float.Parse(array5[4]), float.Parse(array5[5]) };
                        float[] rpy6 = new float[6] { float.Parse(array6[0]), float.Parse(array6[1]), float.Parse(array6[2]), float.Parse(array6[3]), float.Parse(array6[4]), float.Parse(array6[5]) };
                        float[] exAxis7 = new float[6] { float.Parse(array7[0]), float.Parse(array7[1]), float.Parse(array7[2]), float.Parse(array7[3]), float.Parse(array7[4]), float.Parse(array7[5]) };
                        // The casts from int to short are unchecked, so an out-of-range value
                        // wraps instead of throwing. Example: 70000 becomes 4464.
                        short toolNo22 = (short)(int.Parse(e.param5.ToString()));
                        short userNo22 = (short)(int.Parse(e.param6.ToString()));
                        // param7 is the speed, parsed with the current culture and narrowed to
                        // float.
                        float speed22 = (float)System.Convert.ToDouble(e.param7.ToString());
                        short acc22 = (short)(int.Parse(e.param8.ToString()));
                        short cnt22 = (short)(int.Parse(e.param9.ToString()));
                        RobotSdkWrapperMethods.ROB_POS_RPY input2 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        RobotSdkWrapperMethods.ROB_POS_RPY input3 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        input2.rx = data44[3]; 
                        input2.ry = data44[4]; 
                        input2.rz = data44[5]; 
                        input2.px = data44[0]; 
                        input2.py = data44[1]; 
                        input2.pz = data44[2]; 
                        // The parsed array is assigned by reference, so the struct field and
                        // exAxis5 are the same array object.
                        input2.exAxis = exAxis5;

                        input3.rx = rpy6[3]; 
                        input3.ry = rpy6[4]; 
                        input3.rz = rpy6[5]; 
                        input3.px = rpy6[0]; 
                        input3.py = rpy6[1]; 
                        input3.pz = rpy6[2]; 
                        // Same by-reference array assignment for the second pose.
                        input3.exAxis = exAxis7;

                        // Both poses are passed by ref, followed by tool, user, speed and the two
                        // shorts.
                        result = RobotSdkWrapper.MOVC_RPY(ref input2, ref input3, toolNo22, userNo22, speed22, acc22, cnt22, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVC_RPY接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVC_RPY_INTERLOCK":
                        // Same four-vector layout as MOVC_RPY, plus interlock in param10.
                        string[] array51 = e.param1.ToString().Split(' ');
                        string[] array52 = e.param2.ToString().Split(' ');
                        string[] array61 = e.param3.ToString().Split(' ');
                        string[] array71 = e.param4.ToString().Split(' ');
                        float[] data41 = new float[6] { float.Parse(array51[0]), float.Parse(array51[1]), float.Parse(array51[2]), float.Parse(array51[3]), float.Parse(array51[4]), float.Parse(array51[5]) };
                        float[] exAxis51 = new float[6] { float.Parse(array52[0]), float.Parse(array52[1]), float.Parse(array52[2]), float.Parse(array52[3]), float.Parse(array52[4]), float.Parse(array52[5]) };
                        float[] rpy61 = new float[6] { float.Parse(array61[0]), float.Parse(array61[1]), float.Parse(array61[2]), float.Parse(array61[3]), float.Parse(array61[4]), float.Parse(array61[5]) };
                        float[] exAxis71 = new float[6] { float.Parse(array71[0]), float.Parse(array71[1]), float.Parse(array71[2]), float.Parse(array71[3]), float.Parse(array71[4]), float.Parse(array71[5]) };
                        // Unchecked casts wrap out-of-range values, as in MOVC_RPY.
                        short toolNo23 = (short)(int.Parse(e.param5.ToString()));
                        short userNo23 = (short)(int.Parse(e.param6.ToString()));
                        float speed23 = (float)System.Convert.ToDouble(e.param7.ToString());
                        short acc23 = (short)(int.Parse(e.param8.ToString()));
                        short cnt23 = (short)(int.Parse(e.param9.ToString()));
                        short interlock23 = (short)(int.Parse(e.param10.ToString()));
                        RobotSdkWrapperMethods.ROB_POS_RPY input22 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        RobotSdkWrapperMethods.ROB_POS_RPY input31 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        input22.rx = data41[3];
                        input22.ry = data41[4];
                        input22.rz = data41[5];
                        input22.px = data41[0];
                        input22.py = data41[1];
                        input22.pz = data41[2];
                        input22.exAxis = exAxis51;

                        input31.rx = rpy61[3];
                        input31.ry = rpy61[4];
                        input31.rz = rpy61[5];
                        input31.px = rpy61[0];
                        input31.py = rpy61[1];
                        input31.pz = rpy61[2];
                        input31.exAxis = exAxis71;

                        // The interlock value goes just before the handle.
                        result = RobotSdkWrapper.MOVC_RPY_INTERLOCK(ref input22, ref input31, toolNo23, userNo23, speed23, acc23, cnt23,interlock23, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVC_RPY_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVC_RPY_ET_INTERLOCK":
                        // Same ten-parameter layout as MOVC_RPY_INTERLOCK.
                        string[] array53 = e.param1.ToString().Split(' ');
                        string[] array54 = e.param2.ToString().Split(' ');
                        string[] array63 = e.param3.ToString().Split(' ');
                        string[] array73 = e.param4.ToString().Split(' ');
                        float[] data43 = new float[6] { float.Parse(array53[0]), float.Parse(array53[1]), float.Parse(array53[2]), float.Parse(array53[3]), float.Parse(array53[4]), float.Parse(array53[5]) };
                        float[] exAxis53 = new float[6] { float.Parse(array54[0]), float.Parse(array54[1]), float.Parse(array54[2]), float.Parse(array54[3]), float.Parse(array54[4]), float.Parse(array54[5]) };
                        float[] rpy63 = new float[6] { float.Parse(array63[0]), float.Parse(array63[1]), float.Parse(array63[2]), float.Parse(array63[3]), float.Parse(array63[4]), float.Parse(array63[5]) };
                        float[] exAxis73 = new float[6] { float.Parse(array73[0]), float.Parse(array73[1]), float.Parse(array73[2]), float.Parse(array73[3]), float.Parse(array73[4]), float.Parse(array73[5]) };
                        // Unchecked casts wrap out-of-range values.
                        short toolNo24 = (short)(int.Parse(e.param5.ToString()));
                        short userNo24 = (short)(int.Parse(e.param6.ToString()));
                        float speed24 = (float)System.Convert.ToDouble(e.param7.ToString());
                        short acc24 = (short)(int.Parse(e.param8.ToString()));
                        short cnt24 = (short)(int.Parse(e.param9.ToString()));
                        short interlock24 = (short)(int.Parse(e.param10.ToString()));
                        RobotSdkWrapperMethods.ROB_POS_RPY input23 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        RobotSdkWrapperMethods.ROB_POS_RPY input33 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        input23.rx = data43[3];
                        input23.ry = data43[4];
                        input23.rz = data43[5];
                        input23.px = data43[0];
                        input23.py = data43[1];
                        input23.pz = data43[2];
                        input23.exAxis = exAxis53;

                        input33.rx = rpy63[3];
                        input33.ry = rpy63[4];
                        input33.rz = rpy63[5];
                        input33.px = rpy63[0];
                        input33.py = rpy63[1];
                        input33.pz = rpy63[2];
                        input33.exAxis = exAxis73;

                        // Same argument order as MOVC_RPY_INTERLOCK.
                        result = RobotSdkWrapper.MOVC_RPY_ET_INTERLOCK(ref input23, ref input33, toolNo24, userNo24, speed24, acc24, cnt24, interlock24, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVC_RPY_ET_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "MOVC_RPY_ET":
                        // Same nine-parameter layout as MOVC_RPY.
                        string[] array55 = e.param1.ToString().Split(' ');
                        string[] array56 = e.param2.ToString().Split(' ');
                        string[] array65 = e.param3.ToString().Split(' ');
                        string[] array75 = e.param4.ToString().Split(' ');
                        float[] data45 = new float[6] { float.Parse(array55[0]), float.Parse(array55[1]), float.Parse(array55[2]), float.Parse(array55[3]), float.Parse(array55[4]), float.Parse(array55[5]) };
                        float[] exAxis55 = new float[6] { float.Parse(array56[0]), float.Parse(array56[1]), float.Parse(array56[2]), float.Parse(array56[3]), float.Parse(array56[4]), float.Parse(array56[5]) };
                        float[] rpy65 = new float[6] { float.Parse(array65[0]), float.Parse(array65[1]), float.Parse(array65[2]), float.Parse(array65[3]), float.Parse(array65[4]), float.Parse(array65[5]) };
                        float[] exAxis75 = new float[6] { float.Parse(array75[0]), float.Parse(array75[1]), float.Parse(array75[2]), float.Parse(array75[3]), float.Parse(array75[4]), float.Parse(array75[5]) };
                        // Unchecked casts wrap out-of-range values.
                        short toolNo25 = (short)(int.Parse(e.param5.ToString()));
                        short userNo25 = (short)(int.Parse(e.param6.ToString()));
                        float speed25 = (float)System.Convert.ToDouble(e.param7.ToString());
                        short acc25 = (short)(int.Parse(e.param8.ToString()));
                        short cnt25 = (short)(int.Parse(e.param9.ToString()));
                        RobotSdkWrapperMethods.ROB_POS_RPY input25 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        RobotSdkWrapperMethods.ROB_POS_RPY input35 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        input25.rx = data45[3]; 
                        input25.ry = data45[4]; 
                        input25.rz = data45[5]; 
                        input25.px = data45[0]; 
                        input25.py = data45[1]; 
                        input25.pz = data45[2]; 
                        input25.exAxis = exAxis55;

                        input35.rx = rpy65[3]; 
                        input35.ry = rpy65[4]; 
                        input35.rz = rpy65[5]; 
                        input35.px = rpy65[0]; 
                        input35.py = rpy65[1]; 
                        input35.pz = rpy65[2]; 
                        input35.exAxis = exAxis75;

                        // Same argument order as MOVC_RPY.
                        result = RobotSdkWrapper.MOVC_RPY_ET(ref input25, ref input35, toolNo25, userNo25, speed25, acc25, cnt25, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("MOVC_RPY_ET接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCC_RPY":
                        // Same nine-parameter layout as MOVC_RPY: two poses, each with six
                        // external axes, then tool, user, speed and two shorts.
                        string[] array46 = e.param1.ToString().Split(' ');
                        string[] array47 = e.param2.ToString().Split(' ');
                        string[] array48 = e.param3.ToString().Split(' ');
                        string[] array49 = e.param4.ToString().Split(' ');
                        float[] data48 = new float[6] { float.Parse(array46[0]), float.Parse(array46[1]), float.Parse(array46[2]), float.Parse(array46[3]), float.Parse(array46[4]), float.Parse(array46[5]) };
                        float[] exAxis56 = new float[6] { float.Parse(array47[0]), float.Parse(array47[1]), float.Parse(array47[2]), float.Parse(array47[3]), float.Parse(array47[4]), float.Parse(array47[5]) };
                        float[] rpy67 = new float[6] { float.Parse(array48[0]), float.Parse(array48[1]), float.Parse(array48[2]), float.Parse(array48[3]), float.Parse(array48[4]), float.Parse(array48[5]) };
                        float[] exAxis8 = new float[6] { float.Parse(array49[0]), float.Parse(array49[1]), float.Parse(array49[2]), float.Parse(array49[3]), float.Parse(array49[4]), float.Parse(array49[5]) };
                        // Unchecked casts wrap out-of-range values instead of throwing.
                        short toolNo31 = (short)(int.Parse(e.param5.ToString()));
                        short userNo31 = (short)(int.Parse(e.param6.ToString()));
                        float speed31 = (float)System.Convert.ToDouble(e.param7.ToString());
                        short acc31 = (short)(int.Parse(e.param8.ToString()));
                        short cnt31 = (short)(int.Parse(e.param9.ToString()));
                        RobotSdkWrapperMethods.ROB_POS_RPY input2f = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        RobotSdkWrapperMethods.ROB_POS_RPY input3f = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        input2f.rx = data48[3]; // Rx
                        input2f.ry = data48[4]; // Ry
                        input2f.rz = data48[5]; // Rz
                        input2f.px = data48[0]; // Px
                        input2f.py = data48[1]; // Py
                        input2f.pz = data48[2]; // Pz
                        input2f.exAxis = exAxis56;

                        input3f.rx = rpy67[3]; // Rx
                        input3f.ry = rpy67[4]; // Ry
                        input3f.rz = rpy67[5]; // Rz
                        input3f.px = rpy67[0]; // Px
                        input3f.py = rpy67[1]; // Py
                        input3f.pz = rpy67[2]; // Pz
                        input3f.exAxis = exAxis8;

                        // Both poses are passed by ref.
                        result = RobotSdkWrapper.ARCC_RPY(ref input2f, ref input3f, toolNo31, userNo31, speed31, acc31, cnt31, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCC_RPY接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCC_RPY_COORD":
                        // Same as ARCC_RPY, plus a coordinate value in param10.
                        string[] array46_1 = e.param1.ToString().Split(' ');
                        string[] array47_2 = e.param2.ToString().Split(' ');
                        string[] array48_3 = e.param3.ToString().Split(' ');
                        string[] array49_4 = e.param4.ToString().Split(' ');
                        float[] data48_1 = new float[6] { float.Parse(array46_1[0]), float.Parse(array46_1[1]), float.Parse(array46_1[2]), float.Parse(array46_1[3]), float.Parse(array46_1[4]), float.Parse(array46_1[5]) };
                        float[] exAxis56_2 = new float[6] { float.Parse(array47_2[0]), float.Parse(array47_2[1]), float.Parse(array47_2[2]), float.Parse(array47_2[3]), float.Parse(array47_2[4]), float.Parse(array47_2[5]) };
                        float[] rpy67_3 = new float[6] { float.Parse(array48_3[0]), float.Parse(array48_3[1]), float.Parse(array48_3[2]), float.Parse(array48_3[3]), float.Parse(array48_3[4]), float.Parse(array48_3[5]) };
                        float[] exAxis8_4 = new float[6] { float.Parse(array49_4[0]), float.Parse(array49_4[1]), float.Parse(array49_4[2]), float.Parse(array49_4[3]), float.Parse(array49_4[4]), float.Parse(array49_4[5]) };
                        short toolNo32 = (short)(int.Parse(e.param5.ToString()));
                        short userNo32 = (short)(int.Parse(e.param6.ToString()));
                        float speed32 = (float)System.Convert.ToDouble(e.param7.ToString());
                        short acc32 = (short)(int.Parse(e.param8.ToString()));
                        short cnt32 = (short)(int.Parse(e.param9.ToString()));
                        // The coordinate is also cast from int to short without a range check.
                        short coord32 = (short)(int.Parse(e.param10.ToString()));
                        RobotSdkWrapperMethods.ROB_POS_RPY input2f_2 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        RobotSdkWrapperMethods.ROB_POS_RPY input3f_3 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        input2f_2.rx = data48_1[3]; // Rx
                        input2f_2.ry = data48_1[4]; // Ry
                        input2f_2.rz = data48_1[5]; // Rz
                        input2f_2.px = data48_1[0]; // Px
                        input2f_2.py = data48_1[1]; // Py
                        input2f_2.pz = data48_1[2]; // Pz
                        input2f_2.exAxis = exAxis56_2;

                        input3f_3.rx = rpy67_3[3]; // Rx
                        input3f_3.ry = rpy67_3[4]; // Ry
                        input3f_3.rz = rpy67_3[5]; // Rz
                        input3f_3.px = rpy67_3[0]; // Px
                        input3f_3.py = rpy67_3[1]; // Py
                        input3f_3.pz = rpy67_3[2]; // Pz
                        input3f_3.exAxis = exAxis8_4;

                        // The coordinate goes after the two shorts and before the handle.
                        result = RobotSdkWrapper.ARCC_RPY_COORD(ref input2f_2, ref input3f_3, toolNo32, userNo32, speed32, acc32, cnt32, coord32, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCC_RPY_COORD接口调用成功");
                        View.LoadResult(result_strings);
                        break;

                    case "ARCC_RPY_COORD_INTERLOCK":
                        // Same as ARCC_RPY_COORD, plus interlock in param11.
                        string[] array46_1_1 = e.param1.ToString().Split(' ');
                        string[] array47_2_2 = e.param2.ToString().Split(' ');
                        string[] array48_3_3 = e.param3.ToString().Split(' ');
                        string[] array49_4_4 = e.param4.ToString().Split(' ');
                        float[] data48_1_1 = new float[6] { float.Parse(array46_1_1[0]), float.Parse(array46_1_1[1]), float.Parse(array46_1_1[2]), float.Parse(array46_1_1[3]), float.Parse(array46_1_1[4]), float.Parse(array46_1_1[5]) };
                        float[] exAxis56_2_2 = new float[6] { float.Parse(array47_2_2[0]), float.Parse(array47_2_2[1]), float.Parse(array47_2_2[2]), float.Parse(array47_2_2[3]), float.Parse(array47_2_2[4]), float.Parse(array47_2_2[5]) };
                        float[] rpy67_3_3 = new float[6] { float.Parse(array48_3_3[0]), float.Parse(array48_3_3[1]), float.Parse(array48_3_3[2]), float.Parse(array48_3_3[3]), float.Parse(array48_3_3[4]), float.Parse(array48_3_3[5]) };
                        float[] exAxis8_4_4 = new float[6] { float.Parse(array49_4_4[0]), float.Parse(array49_4_4[1]), float.Parse(array49_4_4[2]), float.Parse(array49_4_4[3]), float.Parse(array49_4_4[4]), float.Parse(array49_4_4[5]) };
                        short toolNo33 = (short)(int.Parse(e.param5.ToString()));
                        short userNo33 = (short)(int.Parse(e.param6.ToString()));
                        float speed33 = (float)System.Convert.ToDouble(e.param7.ToString());
                        short acc33 = (short)(int.Parse(e.param8.ToString()));
                        short cnt33 = (short)(int.Parse(e.param9.ToString()));
                        short coord33 = (short)(int.Parse(e.param10.ToString()));
                        // param11 is the interlock value, the last parameter this case reads.
                        short interlock33 = (short)(int.Parse(e.param11.ToString()));
                        RobotSdkWrapperMethods.ROB_POS_RPY input2f_2_2 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        RobotSdkWrapperMethods.ROB_POS_RPY input3f_3_3 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        input2f_2_2.rx = data48_1_1[3]; // Rx
                        input2f_2_2.ry = data48_1_1[4]; // Ry
                        input2f_2_2.rz = data48_1_1[5]; // Rz
                        input2f_2_2.px = data48_1_1[0]; // Px
                        input2f_2_2.py = data48_1_1[1]; // Py
                        input2f_2_2.pz = data48_1_1[2]; // Pz
                        input2f_2_2.exAxis = exAxis56_2_2;

                        input3f_3_3.rx = rpy67_3_3[3]; // Rx
                        input3f_3_3.ry = rpy67_3_3[4]; // Ry
                        input3f_3_3.rz = rpy67_3_3[5]; // Rz
                        input3f_3_3.px = rpy67_3_3[0]; // Px
                        input3f_3_3.py = rpy67_3_3[1]; // Py
                        input3f_3_3.pz = rpy67_3_3[2]; // Pz
                        input3f_3_3.exAxis = exAxis8_4_4;

                        // The coordinate is passed before the interlock value.
                        result = RobotSdkWrapper.ARCC_RPY_COORD_INTERLOCK(ref input2f_2_2, ref input3f_3_3, toolNo33, userNo33, speed33, acc33, cnt33, coord33, interlock33, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCC_RPY_COORD_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCC_RPY_INTERLOCK":
                        // Same as ARCC_RPY, plus interlock in param10.
                        string[] array46_0001 = e.param1.ToString().Split(' ');
                        string[] array47_0002 = e.param2.ToString().Split(' ');
                        string[] array48_0003 = e.param3.ToString().Split(' ');
                        string[] array49_0004 = e.param4.ToString().Split(' ');
                        float[] data48_0001 = new float[6] { float.Parse(array46_0001[0]), float.Parse(array46_0001[1]), float.Parse(array46_0001[2]), float.Parse(array46_0001[3]), float.Parse(array46_0001[4]), float.Parse(array46_0001[5]) };
                        float[] exAxis56_0002 = new float[6] { float.Parse(array47_0002[0]), float.Parse(array47_0002[1]), float.Parse(array47_0002[2]), float.Parse(array47_0002[3]), float.Parse(array47_0002[4]), float.Parse(array47_0002[5]) };
                        float[] rpy67_0003 = new float[6] { float.Parse(array48_0003[0]), float.Parse(array48_0003[1]), float.Parse(array48_0003[2]), float.Parse(array48_0003[3]), float.Parse(array48_0003[4]), float.Parse(array48_0003[5]) };
                        float[] exAxis8_0004 = new float[6] { float.Parse(array49_0004[0]), float.Parse(array49_0004[1]), float.Parse(array49_0004[2]), float.Parse(array49_0004[3]), float.Parse(array49_0004[4]), float.Parse(array49_0004[5]) };
                        short toolNo34 = (short)(int.Parse(e.param5.ToString()));
                        short userNo34 = (short)(int.Parse(e.param6.ToString()));
                        float speed34 = (float)System.Convert.ToDouble(e.param7.ToString());
                        short acc34 = (short)(int.Parse(e.param8.ToString()));
                        short cnt34 = (short)(int.Parse(e.param9.ToString()));
                        // Unchecked cast, as for the other shorts here.
                        short interlock34 = (short)(int.Parse(e.param10.ToString()));
                        RobotSdkWrapperMethods.ROB_POS_RPY input2f_0002 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        RobotSdkWrapperMethods.ROB_POS_RPY input3f_0003 = new RobotSdkWrapperMethods.ROB_POS_RPY();
                        input2f_0002.rx = data48_0001[3]; // Rx
                        input2f_0002.ry = data48_0001[4]; // Ry
                        input2f_0002.rz = data48_0001[5]; // Rz
                        input2f_0002.px = data48_0001[0]; // Px
                        input2f_0002.py = data48_0001[1]; // Py
                        input2f_0002.pz = data48_0001[2]; // Pz
                        input2f_0002.exAxis = exAxis56_0002;

                        input3f_0003.rx = rpy67_0003[3]; // Rx
                        input3f_0003.ry = rpy67_0003[4]; // Ry
                        input3f_0003.rz = rpy67_0003[5]; // Rz
                        input3f_0003.px = rpy67_0003[0]; // Px
                        input3f_0003.py = rpy67_0003[1]; // Py
                        input3f_0003.pz = rpy67_0003[2]; // Pz
                        input3f_0003.exAxis = exAxis8_0004;

                        // The interlock value goes just before the handle.
                        result = RobotSdkWrapper.ARCC_RPY_INTERLOCK(ref input2f_0002, ref input3f_0003, toolNo34, userNo34, speed34, acc34, cnt34, interlock34, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCC_RPY_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCJ_RPY":
                        // A single pose from param1 and six external axes from param2, then tool,
                        // user, speed and two shorts.
                        string[] array4_0003 = e.param1.ToString().Split(' ');
                        string[] array5_0004 = e.param2.ToString().Split(' ');
                        float[] rpy5_3 = new float[6] { float.Parse(array4_0003[0]), float.Parse(array4_0003[1]), float.Parse(array4_0003[2]), float.Parse(array4_0003[3]), float.Parse(array4_0003[4]), float.Parse(array4_0003[5]) };
                        float[] exAxis6_5 = new float[6] { float.Parse(array5_0004[0]), float.Parse(array5_0004[1]), float.Parse(array5_0004[2]), float.Parse(array5_0004[3]), float.Parse(array5_0004[4]), float.Parse(array5_0004[5]) };
                        // Unchecked casts wrap out-of-range values.
                        short toolNo41 = (short)(int.Parse(e.param3.ToString()));
                        short userNo41 = (short)(int.Parse(e.param4.ToString()));
                        float speed41 = (float)System.Convert.ToDouble(e.param5.ToString());
                        short acc41 = (short)(int.Parse(e.param6.ToString()));
                        short cnt41 = (short)(int.Parse(e.param7.ToString()));
                        RobotSdkWrapperMethods.RPY input5 = new RobotSdkWrapperMethods.RPY();
                        input5.rx = rpy5_3[3]; // Rx
                        input5.ry = rpy5_3[4]; // Ry
                        input5.rz = rpy5_3[5]; // Rz
                        input5.px = rpy5_3[0]; // Px
                        input5.py = rpy5_3[1]; // Py
                        input5.pz = rpy5_3[2]; // Pz
                        // The pose is passed by ref and the external axes as a reference to
                        // element 0.
                        result = RobotSdkWrapper.ARCJ_RPY(ref input5, ref exAxis6_5[0], toolNo41, userNo41, speed41, acc41, cnt41, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCJ_RPY接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCJ_RPY_INTERLOCK":
                        // Same as ARCJ_RPY, plus interlock in param8.
                        string[] array4_0034 = e.param1.ToString().Split(' ');
                        string[] array5_0045 = e.param2.ToString().Split(' ');
                        float[] rpy5_04 = new float[6] { float.Parse(array4_0034[0]), float.Parse(array4_0034[1]), float.Parse(array4_0034[2]), float.Parse(array4_0034[3]), float.Parse(array4_0034[4]), float.Parse(array4_0034[5]) };
                        float[] exAxis6_05 = new float[6] { float.Parse(array5_0045[0]), float.Parse(array5_0045[1]), float.Parse(array5_0045[2]), float.Parse(array5_0045[3]), float.Parse(array5_0045[4]), float.Parse(array5_0045[5]) };
                        short toolNo42 = (short)(int.Parse(e.param3.ToString()));
                        short userNo42 = (short)(int.Parse(e.param4.ToString()));
                        float speed42 = (float)System.Convert.ToDouble(e.param5.ToString());
                        short acc42 = (short)(int.Parse(e.param6.ToString()));
                        short cnt42 = (short)(int.Parse(e.param7.ToString()));
                        short interlock42 = (short)(int.Parse(e.param8.ToString()));
                        RobotSdkWrapperMethods.RPY input5_03 = new RobotSdkWrapperMethods.RPY();
                        input5_03.rx = rpy5_04[3]; // Rx
                        input5_03.ry = rpy5_04[4]; // Ry
                        input5_03.rz = rpy5_04[5]; // Rz
                        input5_03.px = rpy5_04[0]; // Px
                        input5_03.py = rpy5_04[1]; // Py
                        input5_03.pz = rpy5_04[2]; // Pz
                        // The interlock value goes just before the handle.
                        result = RobotSdkWrapper.ARCJ_RPY_INTERLOCK(ref input5_03, ref exAxis6_05[0], toolNo42, userNo42, speed42, acc42, cnt42, interlock42, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCJ_RPY_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCL_RPY":
                        // Same seven-parameter layout as ARCJ_RPY.
                        string[] array4_90003 = e.param1.ToString().Split(' ');
                        string[] array5_90004 = e.param2.ToString().Split(' ');
                        float[] rpy5_933 = new float[6] { float.Parse(array4_90003[0]), float.Parse(array4_90003[1]), float.Parse(array4_90003[2]), float.Parse(array4_90003[3]), float.Parse(array4_90003[4]), float.Parse(array4_90003[5]) };
                        float[] exAxis6_955 = new float[6] { float.Parse(array5_90004[0]), float.Parse(array5_90004[1]), float.Parse(array5_90004[2]), float.Parse(array5_90004[3]), float.Parse(array5_90004[4]), float.Parse(array5_90004[5]) };
                        short toolNo43 = (short)(int.Parse(e.param3.ToString()));
                        short userNo43 = (short)(int.Parse(e.param4.ToString()));
                        float speed43 = (float)System.Convert.ToDouble(e.param5.ToString());
                        short acc43 = (short)(int.Parse(e.param6.ToString()));
                        short cnt43 = (short)(int.Parse(e.param7.ToString()));
                        RobotSdkWrapperMethods.RPY input9 = new RobotSdkWrapperMethods.RPY();
                        input9.rx = rpy5_933[3]; // Rx
                        input9.ry = rpy5_933[4]; // Ry
                        input9.rz = rpy5_933[5]; // Rz
                        input9.px = rpy5_933[0]; // Px
                        input9.py = rpy5_933[1]; // Py
                        input9.pz = rpy5_933[2]; // Pz
                        // Same argument order as ARCJ_RPY.
                        result = RobotSdkWrapper.ARCL_RPY(ref input9, ref exAxis6_955[0], toolNo43, userNo43, speed43, acc43, cnt43, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCL_RPY接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCL_RPY_INTERLOCK":
                        // Same as ARCL_RPY, plus interlock in param8.
                        string[] array4_9000 = e.param1.ToString().Split(' ');
                        string[] array5_9000 = e.param2.ToString().Split(' ');
                        float[] rpy5_val = new float[6] { float.Parse(array4_9000[0]), float.Parse(array4_9000[1]), float.Parse(array4_9000[2]), float.Parse(array4_9000[3]), float.Parse(array4_9000[4]), float.Parse(array4_9000[5]) };
                        float[] exAxis6_val = new float[6] { float.Parse(array5_9000[0]), float.Parse(array5_9000[1]), float.Parse(array5_9000[2]), float.Parse(array5_9000[3]), float.Parse(array5_9000[4]), float.Parse(array5_9000[5]) };
                        short toolNo44 = (short)(int.Parse(e.param3.ToString()));
                        short userNo44 = (short)(int.Parse(e.param4.ToString()));
                        float speed44  = (float)System.Convert.ToDouble(e.param5.ToString());
                        short acc44 = (short)(int.Parse(e.param6.ToString()));
                        short cnt44 = (short)(int.Parse(e.param7.ToString()));
                        short interlock44 = (short)(int.Parse(e.param8.ToString()));
                        RobotSdkWrapperMethods.RPY input9_9 = new RobotSdkWrapperMethods.RPY();
                        input9_9.rx = rpy5_val[3]; // Rx
                        input9_9.ry = rpy5_val[4]; // Ry
                        input9_9.rz = rpy5_val[5]; // Rz
                        input9_9.px = rpy5_val[0]; // Px
                        input9_9.py = rpy5_val[1]; // Py
                        input9_9.pz = rpy5_val[2]; // Pz
                        // The interlock value goes just before the handle.
                        result = RobotSdkWrapper.ARCL_RPY_INTERLOCK(ref input9_9, ref exAxis6_val[0], toolNo44, userNo44, speed44, acc44, cnt44, interlock44, connectHandler); 
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCL_RPY_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCL_RPY_COORD":
                        // Same as ARCL_RPY, plus a coordinate value in param8.
                        string[] array4_9000_1 = e.param1.ToString().Split(' ');
                        string[] array5_9000_1 = e.param2.ToString().Split(' ');
                        float[] rpy5_val_1 = new float[6] { float.Parse(array4_9000_1[0]), float.Parse(array4_9000_1[1]), float.Parse(array4_9000_1[2]), float.Parse(array4_9000_1[3]), float.Parse(array4_9000_1[4]), float.Parse(array4_9000_1[5]) };
                        float[] exAxis6_val_1 = new float[6] { float.Parse(array5_9000_1[0]), float.Parse(array5_9000_1[1]), float.Parse(array5_9000_1[2]), float.Parse(array5_9000_1[3]), float.Parse(array5_9000_1[4]), float.Parse(array5_9000_1[5]) };
                        short toolNo45 = (short)(int.Parse(e.param3.ToString()));
                        short userNo45 = (short)(int.Parse(e.param4.ToString()));
                        float speed45 = (float)System.Convert.ToDouble(e.param5.ToString());
                        short acc45 = (short)(int.Parse(e.param6.ToString()));
                        short cnt45 = (short)(int.Parse(e.param7.ToString()));
                        short coord45 = (short)(int.Parse(e.param8.ToString()));
                        RobotSdkWrapperMethods.RPY input9_9_1 = new RobotSdkWrapperMethods.RPY();
                        input9_9_1.rx = rpy5_val_1[3]; // Rx
                        input9_9_1.ry = rpy5_val_1[4]; // Ry
                        input9_9_1.rz = rpy5_val_1[5]; // Rz
                        input9_9_1.px = rpy5_val_1[0]; // Px
                        input9_9_1.py = rpy5_val_1[1]; // Py
                        input9_9_1.pz = rpy5_val_1[2]; // Pz
                        // The coordinate goes after the two shorts.
                        result = RobotSdkWrapper.ARCL_RPY_COORD(ref input9_9_1, ref exAxis6_val_1[0], toolNo45, userNo45, speed45, acc45, cnt45, coord45, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCL_RPY_COORD接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCL_RPY_COORD_INTERLOCK":
                        // Same as ARCL_RPY_COORD, plus interlock in param9.
                        string[] array4_9000_1_1 = e.param1.ToString().Split(' ');
                        string[] array5_9000_1_1 = e.param2.ToString().Split(' ');
                        float[] rpy5_val_1_1 = new float[6] { float.Parse(array4_9000_1_1[0]), float.Parse(array4_9000_1_1[1]), float.Parse(array4_9000_1_1[2]), float.Parse(array4_9000_1_1[3]), float.Parse(array4_9000_1_1[4]), float.Parse(array4_9000_1_1[5]) };
                        float[] exAxis6_val_1_1 = new float[6] { float.Parse(array5_9000_1_1[0]), float.Parse(array5_9000_1_1[1]), float.Parse(array5_9000_1_1[2]), float.Parse(array5_9000_1_1[3]), float.Parse(array5_9000_1_1[4]), float.Parse(array5_9000_1_1[5]) };
                        short toolNo46 = (short)(int.Parse(e.param3.ToString()));
                        short userNo46 = (short)(int.Parse(e.param4.ToString()));
                        float speed46 = (float)System.Convert.ToDouble(e.param5.ToString());
                        short acc46 = (short)(int.Parse(e.param6.ToString()));
                        short cnt46 = (short)(int.Parse(e.param7.ToString()));
                        short coord46 = (short)(int.Parse(e.param8.ToString()));
                        short interlock46 = (short)(int.Parse(e.param9.ToString()));
                        RobotSdkWrapperMethods.RPY input9_9_1_1 = new RobotSdkWrapperMethods.RPY();
                        input9_9_1_1.rx = rpy5_val_1_1[3]; // Rx
                        input9_9_1_1.ry = rpy5_val_1_1[4]; // Ry
                        input9_9_1_1.rz = rpy5_val_1_1[5]; // Rz
                        input9_9_1_1.px = rpy5_val_1_1[0]; // Px
                        input9_9_1_1.py = rpy5_val_1_1[1]; // Py
                        input9_9_1_1.pz = rpy5_val_1_1[2]; // Pz
                        // The coordinate is passed before the interlock value.
                        result = RobotSdkWrapper.ARCL_RPY_COORD_INTERLOCK(ref input9_9_1_1, ref exAxis6_val_1_1[0], toolNo46, userNo46, speed46, acc46, cnt46, coord46, interlock46, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCL_RPY_COORD_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCL_P_COORD":
                        // param1 is the position number, param2 the speed, param3 and param4 two
                        // shorts, and param5 the coordinate. Convert.ToInt16 throws outside the
                        // short range.
                        short posNum61 =  System.Convert.ToInt16(e.param1.ToString());
                        float speed61 = System.Convert.ToSingle(e.param2.ToString());
                        short acc61 = System.Convert.ToInt16(e.param3.ToString());
                        short cnt61 = System.Convert.ToInt16(e.param4.ToString());
                        short coord61 = System.Convert.ToInt16(e.param5.ToString());
                        result = RobotSdkWrapper.ARCL_P_COORD(posNum61, speed61, acc61, cnt61, coord61, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCL_P_COORD接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCL_P_COORD_INTERLOCK":
                        // Same as ARCL_P_COORD, plus interlock in param6.
                        short posNum62 = System.Convert.ToInt16(e.param1.ToString());
                        float speed62 = System.Convert.ToSingle(e.param2.ToString());
                        short acc62 = System.Convert.ToInt16(e.param3.ToString());
                        short cnt62 = System.Convert.ToInt16(e.param4.ToString());
                        short coord62 = System.Convert.ToInt16(e.param5.ToString());
                        short interlock62 = System.Convert.ToInt16(e.param6.ToString());
                        result = RobotSdkWrapper.ARCL_P_COORD_INTERLOCK(posNum62, speed62, acc62, cnt62, coord62, interlock62, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCL_P_COORD_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCJ_P_INTERLOCK":
                        // Same as ARCJ_P, plus interlock in param5.
                        short posNum63 = System.Convert.ToInt16(e.param1.ToString());
                        float speed63 = System.Convert.ToSingle(e.param2.ToString());
                        short acc63 = System.Convert.ToInt16(e.param3.ToString());
                        short cnt63 = System.Convert.ToInt16(e.param4.ToString());
                        short interlock63 = System.Convert.ToInt16(e.param5.ToString());
                        result = RobotSdkWrapper.ARCJ_P_INTERLOCK(posNum63, speed63, acc63, cnt63, interlock63, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCJ_P_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCL_P_INTERLOCK":
                        // Same as ARCL_P, plus interlock in param5.
                        short posNum64 = System.Convert.ToInt16(e.param1.ToString());
                        float speed64 = System.Convert.ToSingle(e.param2.ToString());
                        short acc64 = System.Convert.ToInt16(e.param3.ToString());
                        short cnt64 = System.Convert.ToInt16(e.param4.ToString());
                        short interlock64 = System.Convert.ToInt16(e.param5.ToString());
                        result = RobotSdkWrapper.ARCL_P_INTERLOCK(posNum64, speed64, acc64, cnt64, interlock64, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCL_P_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCC_P_COORD":
                        // Same as ARCC_P, plus a coordinate in param6.
                        short posAssNum65 = System.Convert.ToInt16(e.param1.ToString());
                        short posTarNum65 = System.Convert.ToInt16(e.param2.ToString());
                        float speed65 = System.Convert.ToSingle(e.param3.ToString());
                        short acc65 = System.Convert.ToInt16(e.param4.ToString());
                        short cnt65 = System.Convert.ToInt16(e.param5.ToString());
                        short coord65 = System.Convert.ToInt16(e.param6.ToString());
                        result = RobotSdkWrapper.ARCC_P_COORD(posAssNum65, posTarNum65, speed65, acc65, cnt65, coord65, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCC_P_COORD接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCC_P_COORD_INTERLOCK":
                        // Same as ARCC_P_COORD, plus interlock in param7.
                        short posAssNum66 = System.Convert.ToInt16(e.param1.ToString());
                        short posTarNum66 = System.Convert.ToInt16(e.param2.ToString());
                        float speed66 = System.Convert.ToSingle(e.param3.ToString());
                        short acc66 = System.Convert.ToInt16(e.param4.ToString());
                        short cnt66 = System.Convert.ToInt16(e.param5.ToString());
                        short coord66 = System.Convert.ToInt16(e.param6.ToString());
                        short interlock66 = System.Convert.ToInt16(e.param7.ToString());
                        result = RobotSdkWrapper.ARCC_P_COORD_INTERLOCK(posAssNum66, posTarNum66, speed66, acc66, cnt66, coord66, interlock66, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCC_P_COORD_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ARCC_P_INTERLOCK":
                        // Same as ARCC_P, plus interlock in param6.
                        short posAssNum67 = System.Convert.ToInt16(e.param1.ToString());
                        short posTarNum67 = System.Convert.ToInt16(e.param2.ToString());
                        float speed67 = System.Convert.ToSingle(e.param3.ToString());
                        short acc67 = System.Convert.ToInt16(e.param4.ToString());
                        short cnt67 = System.Convert.ToInt16(e.param5.ToString());
                        short interlock67 = System.Convert.ToInt16(e.param6.ToString());
                        result = RobotSdkWrapper.ARCC_P_INTERLOCK(posAssNum67, posTarNum67, speed67, acc67, cnt67, interlock67, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        result_strings.Add("ARCC_P_INTERLOCK接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "ReadWorldCoordinate":
                        // Filled in place through ref.
                        RobotSdkWrapperMethods.RPY worldPos = new RobotSdkWrapperMethods.RPY();
                        result = RobotSdkWrapper.ReadWorldCoordinate(ref worldPos, connectHandler);
                        if (result != 0) // 发送失败
                        {
                            break;
                        }
                        // The six values are listed on one line, position then rotation, separated
                        // by spaces.
                        result_strings.Add(worldPos.px + " " + worldPos.py + " " + worldPos.pz +" "+ worldPos.rx +" "+ worldPos.ry +" "+ worldPos.rz );
                        result_strings.Add("ReadWorldCoordinate接口调用成功");
                        View.LoadResult(result_strings);
                        break;
                    case "SetWorldCoordinate":
                        // param1 must hold six space-separated values, mapped to px, py, pz, rx,
                        // ry and rz.
                        string[] j_rpy_posData3 = e.param1.ToString().Split(' ');
                        float[] j_rpy_posData4 = new float[6] { float.Parse(j_rpy_posData3[0]), float.Parse(j_rpy_posData3[1]), float.Parse(j_rpy_posData3[2]), float.Parse(j_rpy_posData3[3]), float.Parse(j_rpy_posData3[4]), float.Parse(j_rpy_posData3[5]) };
                        RobotSdkWrapperMethods.RPY data42 = new RobotSdkWrapperMethods.RPY();
                        data42.px = j_rpy_posData4[0];
                        data42.py = j_rpy_posData4[1];
                        data42.pz = j_rpy_posData4[2];
                        data42.rx = j_rpy_posData4[3];
                        data42.ry = j_rpy_posData4[4];
                        data42.rz = j_rpy_posData4[5];
                        // The pose is passed by ref.
                        result = RobotSdkWrapper.SetWorldCoordinate(ref data42, connectHandler);
                        // Here the success test is written the other way round: a nonzero code
                        // skips the listing, and a negative one still reaches the dialog below.
                        if (result == 0)
                        {
                            result_strings.Add("SetWorldCoordinate接口调用成功");
                            View.LoadResult(result_strings);
                        }
                        break;
                }

                // Only negative codes are turned into text. A positive nonzero code from a failed
                // case ends the handler silently, and every Read_ status reading is zero or
                // positive, so none of them reach this branch.
                if (result < 0)
                {
                    // ErrorCode maps the negative return value to the message shown in the dialog.
                    string errorMessage = RobotSdkWrapper.ErrorCode(result);
                    View.ShowDialog(errorMessage);
                }
            }
            catch (Exception ex)
            {
                // Parse errors, range overflows, index errors from short vectors and any exception
                // from the wrapper or the view all end here, and only the exception message is
                // shown.
                View.ShowDialog(ex.Message);
            }
        }
    }
}
