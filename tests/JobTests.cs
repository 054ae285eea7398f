using System.IO;
using RobotSdkWrapperMethods;
using Xunit;

namespace RobotSdkWrapperDemo.Tests
{
    public class JobTests
    {
        private const string Job = "/JOB\r\n//NAME WELD1\r\n//POS\r\nNOP\r\nMOVJ C00000 VJ=10.00\r\nEND\r\n";
        private const string Data = "C00000=0,0,0,0,0,0\r\nC00001=10,0,0,0,0,0\r\n";

        [Fact]
        public void A_job_is_uploaded_listed_opened_received_as_sent_and_deleted()
        {
            using (RecordingView view = RecordingView.Connected())
            {
                view.JobFile = view.File("weld1.job", Job);
                view.File("weld1.dat", Data);
                view.SaveJobFileAs = Path.Combine(view.Folder, "back.job");

                Assert.Equal(new[] { "作业发送成功" }, view.SendDefaults("SendJobNet"));
                Assert.Equal(new[] { "WELD1" }, view.SendDefaults("ReadJobNameList"));
                view.Send("OpenJob", "WELD1");
                Assert.Equal("当前打开作业名WELD1", view.SendDefaults("ReadCurJobName")[1].TrimEnd('\0'));
                Assert.Equal("状态：0 ,行号：6", view.SendDefaults("ReadCurJobInfo")[3]);
                Assert.Equal(new[] { "发送成功", "状态:1" }, view.Send("ReadJobOpen", "WELD1"));

                view.Send("ReceiveJob", "WELD1");
                Assert.Equal(File.ReadAllBytes(view.JobFile), File.ReadAllBytes(view.SaveJobFileAs));
                Assert.Equal(Data, File.ReadAllText(Path.Combine(view.Folder, "back.dat")));

                view.Send("DelJob", "WELD1.JBI");
                Assert.Empty(view.SendDefaults("ReadJobNameList"));
                Assert.Equal("0", view.SendDefaults("Read_MainJobOpen")[1]);
                Assert.Empty(view.Dialogs);
            }
        }

        [Fact]
        public void A_name_not_stored_is_refused_and_a_cancelled_upload_sends_nothing()
        {
            using (RecordingView view = RecordingView.Connected())
            {
                view.JobFile = null;
                Assert.Empty(view.SendDefaults("SendJobNet"));
                Assert.Empty(view.Dialogs);

                view.JobFile = view.File("noname.job", "NOP\r\nEND\r\n");
                view.File("noname.dat", "");
                view.SendDefaults("SendJobNet");
                view.Send("OpenJob", "WELD1");

                Assert.Equal(new[] { RobotSdkWrapper.ErrorCode(-12), RobotSdkWrapper.ErrorCode(-36) }, view.Dialogs);
                Assert.Empty(view.SendDefaults("ReadJobNameList"));
            }
        }

        [Fact]
        public void Offline_a_text_file_becomes_a_job_and_queued_instructions_fill_the_buffer_until_cleared()
        {
            using (RecordingView view = RecordingView.Connected())
            {
                view.TextFile = view.File("path1.txt", "MOVJ P001\nEND\n");
                view.SendDefaults("CreateJob");
                Assert.Equal("//NAME path1\nMOVJ P001\nEND\n", File.ReadAllText(Path.Combine(view.Folder, "path1.JBI")));

                view.TextFile = view.File("with space.txt", "END\n");
                view.SendDefaults("ConvertJob");
                Assert.Equal(new[] { RobotSdkWrapper.ErrorCode(-32) }, view.Dialogs);

                string empty = view.SendDefaults("ReadRemainOfflineBuffSize")[1];
                view.SendDefaults("Delay");
                view.SendDefaults("Send_RCInst");
                Assert.NotEqual(empty, view.SendDefaults("ReadRemainOfflineBuffSize")[1]);
                view.SendDefaults("ClearBuffer");
                Assert.Equal(empty, view.SendDefaults("ReadRemainOfflineBuffSize")[1]);
            }
        }
    }
}
