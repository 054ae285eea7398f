using RobotSdkWrapperMethods;
using Xunit;

namespace RobotSdkWrapperDemo.Tests
{
    public class StartConnectTests
    {
        [Fact]
        public void Start_fills_the_command_list_then_connect_and_disconnect_update_the_connections()
        {
            using (RecordingView view = RecordingView.Connected())
            {
                Assert.Equal(0, view.beInit);
                Assert.Contains("ReadJoint", view.Interfaces);
                Assert.Equal(new[] { RecordingView.Ip }, view.Connections);

                view.Disconnect(RecordingView.Ip);

                Assert.Empty(view.Connections);
                Assert.Empty(view.Dialogs);
            }
        }

        [Fact]
        public void Connect_to_an_address_with_no_controller_shows_the_error_and_lists_nothing()
        {
            using (RecordingView view = RecordingView.Connected())
            {
                view.Connect("192.0.2.1");

                Assert.Equal(new[] { RobotSdkWrapper.ErrorCode(-8) }, view.Dialogs);
                Assert.Equal(new[] { RecordingView.Ip }, view.Connections);
            }
        }

        [Fact]
        public void Send_after_disconnect_sends_nothing_and_shows_a_dialog()
        {
            using (RecordingView view = RecordingView.Connected())
            {
                view.Disconnect(RecordingView.Ip);

                Assert.Empty(view.Send("ReadJoint", "6"));
                Assert.Single(view.Dialogs);
            }
        }
    }
}
