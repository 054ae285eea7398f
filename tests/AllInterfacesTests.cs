using System.Collections.Generic;
using System.IO;
using System.Linq;
using RobotSdkWrapperMethods;
using Xunit;

namespace RobotSdkWrapperDemo.Tests
{
    public class AllInterfacesTests
    {
        [Fact]
        public void Every_offered_interface_sends_its_default_rows_without_an_exception()
        {
            HashSet<string> errorCodes = new HashSet<string>(Enumerable.Range(-36, 37).Select(RobotSdkWrapper.ErrorCode));
            using (RecordingView view = RecordingView.Connected())
            {
                view.JobFile = view.File("test.job", "/JOB\r\n//NAME TEST\r\nNOP\r\nEND\r\n");
                view.File("test.dat", "C00000=0,0,0,0,0,0\r\n");
                view.SaveJobFileAs = Path.Combine(view.Folder, "received.job");
                view.TextFile = view.File("path.txt", "MOVJ P001\r\n");
                view.BakFile = view.File("pos.bak", "P001=0,0,0,0,0,0\r\n");
                view.OtherFile = view.File("points.dat", "1,2,3\r\n");

                Assert.True(view.Interfaces.Count >= 225);
                foreach (string name in view.Interfaces)
                {
                    view.Dialogs.Clear();
                    view.SendDefaults(name);
                    Assert.All(view.Dialogs, text => Assert.True(errorCodes.Contains(text), name + ": " + text));
                }
            }
        }
    }
}
