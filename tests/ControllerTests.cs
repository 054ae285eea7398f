using RobotSdkWrapperMethods;
using Xunit;

namespace RobotSdkWrapperDemo.Tests
{
    public class ControllerTests
    {
        [Fact]
        public void Power_on_and_start_run_the_job_and_the_play_monitor_reports_each_change()
        {
            using (RecordingView view = RecordingView.Connected())
            {
                view.SendDefaults("Send_PowerOn");
                view.SendDefaults("Send_Start");

                Assert.Equal(new[] { "Read_MainJobRun接口调用成功", "1" }, view.SendDefaults("Read_MainJobRun"));
                string running = view.SendDefaults("ReadStatus")[0].Replace("状态码:", "");
                Assert.Equal(new[] { "1 " + running }, view.Monitor);

                view.SendDefaults("Send_Pause");

                Assert.Equal("0", view.SendDefaults("Read_MainJobRun")[1]);
                string paused = view.SendDefaults("ReadStatus")[0].Replace("状态码:", "");
                Assert.NotEqual(running, paused);
                Assert.Equal(new[] { "1 " + running, "0 " + paused }, view.Monitor);
                Assert.Empty(view.Dialogs);
            }
        }

        [Fact]
        public void Start_with_the_servo_off_is_refused_and_stands_as_an_alarm_until_cleared()
        {
            using (RecordingView view = RecordingView.Connected())
            {
                Assert.Empty(view.SendDefaults("Send_Start"));

                Assert.Equal(new[] { RobotSdkWrapper.ErrorCode(-9) }, view.Dialogs);
                Assert.Empty(view.Monitor);
                Assert.Equal(3, view.SendDefaults("ReadAlarmInfo").Count);
                Assert.Equal("1", view.SendDefaults("Read_Warning")[1]);

                view.SendDefaults("ClearAlarm");

                Assert.Equal(new[] { "发送成功" }, view.SendDefaults("ReadAlarmInfo"));
                Assert.Equal("0", view.SendDefaults("Read_Warning")[1]);
                Assert.Equal(new[] { "报警码:0" }, view.SendDefaults("ReadAlarm"));
            }
        }
    }
}
