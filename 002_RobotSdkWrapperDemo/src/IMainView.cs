using System;
using System.Collections.Generic;

namespace RobotSdkWrapper_Demo
{
    /// <summary>
    /// 主界面Passiveview模式接口.
    /// </summary> 
    public interface IMainView : IBaseView
    {
        /// <summary>
        /// The view raises these events and the presenter handles them, so the view itself holds no
        /// controller logic.
        /// </summary>
        event EventHandler eventInit;
        event EventHandler eventRelease;
        event EventHandler<ConnectEventArgs> eventConnect;
        event EventHandler<DisconnectEventArgs> eventDisconnect;       
        event EventHandler<InterfaceEventArgs> eventLoadInterfaceInput;
        event EventHandler<InterfaceEventArgs> eventSendInterface;

        void ShowDialog(string content);
        void UpdataConnectList(string ipAddress, List<string> list);
        void LoadInterface(List<string> list);   
        /// <summary>
        /// Overload for motion or job commands: moveInst marks a motion command and jobInst carries
        /// the job instruction text.
        /// </summary>
        void SetParamInput(int paramNum, List<string> listParam, bool moveInst, string jobInst);
        /// <summary>
        /// Overload for commands that show named parameters, each with its default value in the
        /// matching position of valueList.
        /// </summary>
        void SetParamInput(int paramNum, List<string> paraNameList, List<string> valueList);
        void LoadResult(List<string> list);
        void SaveFile(byte[] jobStream, int streamLength);
        /// <summary>
        /// Saves a job split into two buffers; each length gives how many bytes of its buffer are
        /// used.
        /// </summary>
        void SaveJobFile(byte[] jobStream, int jobLen, byte[] dataStream, int dataLen);
        /// <summary>
        /// Out parameters: the view fills the buffer and how many bytes of it are valid.
        /// </summary>
        void OpenFile(out byte[] jobStream, out int streamLength);
        void OpenJobFile(out byte[] jobStream, out int jobLen, out byte[] dataStream, out int dataLen);
        void OpenFileDialogTxt(out string filePath);
        void OpenFileDialogTxtJob(out string filePath);

        void ShowMonRobAllData(string dataStream);

        void ShowMonPlayMonitor(int playFlag, int playStatus);
        void OpenFileOtherType(out byte[] dataStream, out int streamLength);
        void OpenPosDataFile(out byte[] posDataStream, out int streamLength);
        /// <summary>
        /// Initialisation state held by the view and read or set by the presenter.
        /// </summary>
        int beInit { get; set; }             
    }
}
