using System;
using System.Collections.Generic;
using System.IO;
using RobotSdkWrapper_Demo;
using Xunit;

// The stand-in simulates one controller for the whole process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RobotSdkWrapperDemo.Tests
{
    /// <summary>
    /// An IMainView that records what the presenter shows and answers the file dialogs with the
    /// files a test names.
    /// </summary>
    public class RecordingView : IMainView, IDisposable
    {
        public event EventHandler eventInit;
        public event EventHandler eventRelease;
        public event EventHandler<ConnectEventArgs> eventConnect;
        public event EventHandler<DisconnectEventArgs> eventDisconnect;
        public event EventHandler<InterfaceEventArgs> eventLoadInterfaceInput;
        public event EventHandler<InterfaceEventArgs> eventSendInterface;

        public int beInit { get; set; }
        public List<string> Results = new List<string>();
        public List<string> Dialogs = new List<string>();
        public List<string> Interfaces = new List<string>();
        public List<string> Connections = new List<string>();
        public List<string> ParamNames = new List<string>();
        public List<string> ParamValues = new List<string>();
        public List<string> Monitor = new List<string>();

        /// <summary>Files the dialogs answer with; null or empty stands for a cancelled dialog.</summary>
        public string JobFile, SaveJobFileAs, TextFile, BakFile, OtherFile;
        public string Folder = Path.Combine(Path.GetTempPath(), "RobotSdkWrapperDemo.Tests", Guid.NewGuid().ToString("N"));

        public const string Ip = "127.0.0.1";

        public RecordingView()
        {
            Directory.CreateDirectory(Folder);
            new MainPresenter(this);
        }

        /// <summary>Starts the SDK and connects to the simulated controller, as an operator does.</summary>
        public static RecordingView Connected()
        {
            RecordingView view = new RecordingView();
            view.eventInit(view, null);
            view.Connect(Ip);
            return view;
        }

        public void Connect(string ip)
        {
            eventConnect(this, new ConnectEventArgs { IPAddress = ip, Port = 9999 });
        }

        public void Disconnect(string ip)
        {
            eventDisconnect(this, new DisconnectEventArgs { connectIP = ip });
        }

        /// <summary>Picks an interface, so that the presenter sets its parameter rows.</summary>
        public void Select(string name)
        {
            eventLoadInterfaceInput(this, new InterfaceEventArgs { InterfaceName = name });
        }

        /// <summary>Sends an interface with the given parameter texts and returns what it listed.</summary>
        public List<string> Send(string name, params string[] param)
        {
            string[] p = new string[13];
            for (int i = 0; i < 13; i++)
                p[i] = i < param.Length ? param[i] : "";
            Results.Clear();
            eventSendInterface(this, new InterfaceEventArgs
            {
                IPAddress = Ip, InterfaceName = name,
                param1 = p[0], param2 = p[1], param3 = p[2], param4 = p[3], param5 = p[4],
                param6 = p[5], param7 = p[6], param8 = p[7], param9 = p[8], param10 = p[9],
                param11 = p[10], param12 = p[11], param13 = p[12]
            });
            return Results;
        }

        /// <summary>Picks an interface and sends the default values of its rows.</summary>
        public List<string> SendDefaults(string name)
        {
            Select(name);
            return Send(name, ParamValues.ToArray());
        }

        public string File(string name, string text)
        {
            string path = Path.Combine(Folder, name);
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        public void Dispose()
        {
            eventRelease(this, null);
            Directory.Delete(Folder, true);
        }

        public object GetPresenter(Type presenterType) { return null; }
        public void ShowDialog(string content) { Dialogs.Add(content); }
        public void UpdataConnectList(string ipAddress, List<string> list) { Connections = new List<string>(list); }
        public void LoadInterface(List<string> list) { Interfaces = new List<string>(list); }
        public void SetParamInput(int paramNum, List<string> listParam, bool moveInst, string jobInst) { }

        public void SetParamInput(int paramNum, List<string> paraNameList, List<string> valueList)
        {
            Assert.Equal(paramNum, paraNameList.Count);
            Assert.Equal(paramNum, valueList.Count);
            ParamNames = paraNameList;
            ParamValues = valueList;
        }

        public void LoadResult(List<string> list) { Results.AddRange(list); }
        public void ShowMonRobAllData(string dataStream) { Monitor.Add(dataStream); }
        public void ShowMonPlayMonitor(int playFlag, int playStatus) { Monitor.Add(playFlag + " " + playStatus); }
        public void SaveFile(byte[] jobStream, int streamLength) { }
        public void OpenFile(out byte[] jobStream, out int streamLength) { jobStream = null; streamLength = 0; }

        public void SaveJobFile(byte[] jobStream, int jobLen, byte[] dataStream, int dataLen)
        {
            System.IO.File.WriteAllBytes(SaveJobFileAs, Take(jobStream, jobLen));
            System.IO.File.WriteAllBytes(Path.ChangeExtension(SaveJobFileAs, ".dat"), Take(dataStream, dataLen));
        }

        public void OpenJobFile(out byte[] jobStream, out int jobLen, out byte[] dataStream, out int dataLen)
        {
            Read(JobFile, out jobStream, out jobLen);
            Read(JobFile == null ? null : Path.ChangeExtension(JobFile, ".dat"), out dataStream, out dataLen);
        }

        public void OpenFileDialogTxt(out string filePath) { filePath = TextFile ?? string.Empty; }
        public void OpenFileDialogTxtJob(out string filePath) { filePath = TextFile ?? string.Empty; }
        public void OpenFileOtherType(out byte[] dataStream, out int streamLength) { Read(OtherFile, out dataStream, out streamLength); }
        public void OpenPosDataFile(out byte[] posDataStream, out int streamLength) { Read(BakFile, out posDataStream, out streamLength); }

        private static void Read(string path, out byte[] stream, out int length)
        {
            stream = path == null ? null : System.IO.File.ReadAllBytes(path);
            length = stream == null ? 0 : stream.Length;
        }

        private static byte[] Take(byte[] stream, int length)
        {
            byte[] part = new byte[length];
            Array.Copy(stream, part, length);
            return part;
        }
    }
}
