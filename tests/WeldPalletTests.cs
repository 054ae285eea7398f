using RobotSdkWrapperMethods;
using Xunit;

namespace RobotSdkWrapperDemo.Tests
{
    public class WeldPalletTests
    {
        [Fact]
        public void The_arc_gives_the_set_current_and_voltage_until_it_ends_and_a_stack_keeps_its_count()
        {
            using (RecordingView view = RecordingView.Connected())
            {
                view.Send("ARCON_UI", "1", "2", "180", "22");
                // Only the first two reply lines are compared, since ReadWeldPara may return more.
                Assert.Equal(new[] { "welder_current:180", "welder_voltage:22" }, view.SendDefaults("ReadWeldPara").GetRange(0, 2));

                view.Send("ARCOFF", "1");
                Assert.Equal(new[] { "welder_current:0", "welder_voltage:0" }, view.SendDefaults("ReadWeldPara").GetRange(0, 2));

                // ARCON takes no current, so reading 180 here shows that the value set by ARCON_UI
                // outlasts ARCOFF.
                view.Send("ARCON", "1", "2");
                Assert.Equal("welder_current:180", view.SendDefaults("ReadWeldPara")[0]);

                view.Send("SendStackFlagData", "4", "12", "0", "7", "0");
                Assert.Equal("当前码垛计数为：7", view.Send("ReadCurStacCount", "4")[0]);
                Assert.Equal(new[] { "SendStackFileNum接口调用成功" }, view.Send("SendStackFileNum", "4"));
                Assert.Empty(view.Dialogs);
            }
        }

        [Fact]
        public void A_file_number_outside_the_tables_is_refused()
        {
            using (RecordingView view = RecordingView.Connected())
            {
                // 99, 5 and 16 each lie outside the table they index, while 4 and 1 above are
                // accepted.
                view.Send("ReadCurStacCount", "99");
                view.Send("SendStackFileNum", "5");
                view.Send("ARCON_UI", "16", "1", "180", "22");

                // Each refused call adds one dialog in call order, all carrying code -3.
                Assert.Equal(new[] { RobotSdkWrapper.ErrorCode(-3), RobotSdkWrapper.ErrorCode(-3), RobotSdkWrapper.ErrorCode(-3) }, view.Dialogs);
            }
        }
    }
}
