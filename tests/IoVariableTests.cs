using RobotSdkWrapperMethods;
using Xunit;

namespace RobotSdkWrapperDemo.Tests
{
    public class IoVariableTests
    {
        [Fact]
        public void Each_write_is_read_back()
        {
            using (RecordingView view = RecordingView.Connected())
            {
                view.Send("DO_Out", "5", "1");
                Assert.Equal(new[] { "1" }, view.Send("ReadUO", "5"));
                Assert.Equal(new[] { "iostatus:32" }, view.Send("ReadGUO", "0", "0"));

                view.Send("SimWriteUI", "7", "1");
                Assert.Equal(new[] { "iostatus:1" }, view.Send("ReadUI", "7"));
                Assert.Equal(new[] { "Wait接口调用成功" }, view.Send("Wait", "7", "1"));

                view.Send("WriteGUO", "300", "2", "0");
                Assert.Equal(new[] { "iostatus:300" }, view.Send("ReadGUO", "2", "0"));
                view.Send("DGO_Out8", "2", "2");
                Assert.Equal(new[] { "发送成功", "GUO1:" + (512 + 44), "GUO2:0" }, view.Send("ReadGUOMulti", "2", "2", "0"));

                view.Send("WriteUserVarINTMulti", "4", "3", "7 8 9");
                Assert.Equal(new[] { "发送成功", "I1:7", "I2:8", "I3:9" }, view.Send("ReadUserVarINTMulti", "4", "3"));

                view.Send("WriteUserVarRPY", "9", "1 2 3 4 5 6", "7 8 9", "1", "0");
                Assert.Equal(new[] { "PX:1,PY:2,PZ:3", "RX:4,RY:5,RZ:6", "exAxis [0]:7,[1]:8,[2]:9,[3]:0,[4]:0,[5]:0", "coordinate:1" },
                    view.Send("ReadUserVarRPY", "9").GetRange(0, 4));

                view.Send("WriteUserVarStr", "3", "weld seam A");
                Assert.Equal("valStr:weld seam A", view.Send("ReadUserVarStr", "3")[0]);
                Assert.Empty(view.Dialogs);
            }
        }

        [Fact]
        public void A_short_value_list_a_number_outside_the_tables_and_an_unmet_wait_are_refused()
        {
            using (RecordingView view = RecordingView.Connected())
            {
                view.Send("WriteUOMulti", "0", "3", "1 1");
                Assert.Equal(new[] { "参数数量不一致！" }, view.Dialogs);
                Assert.Equal(new[] { "发送成功", "UO1:0", "UO2:0", "UO3:0" }, view.Send("ReadUOMulti", "0", "3"));

                view.Dialogs.Clear();
                view.Send("DO_Out", "272", "1");
                view.Send("WriteUserVarINTMulti", "98", "3", "1 2 3");
                view.Send("ReadGUO", "0", "1");
                Assert.Equal(new[] { RobotSdkWrapper.ErrorCode(-3), RobotSdkWrapper.ErrorCode(-3), RobotSdkWrapper.ErrorCode(-3) }, view.Dialogs);

                view.Dialogs.Clear();
                view.Send("Wait", "7", "1");
                Assert.Equal(new[] { RobotSdkWrapper.ErrorCode(-1) }, view.Dialogs);
            }
        }
    }
}
