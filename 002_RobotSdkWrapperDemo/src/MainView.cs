/*
 * Implements the main window of a robot SDK demo. Clicks and selections become events (init,
 * release, connect, disconnect, load interface input, send interface) whose arguments carry text
 * read from the form's controls, and public methods refill the lists, show and fill up to thirteen
 * parameter rows, append results and show monitoring text. The integer beInit gates the connect,
 * disconnect and send buttons and decides whether release is raised on close; only the value 0
 * lets them through. File helpers show open or save dialogs and move whole files to or from byte
 * buffers, pairing each .job file with a .dat file of the same base name. The monitoring methods
 * re-run themselves on the UI thread through Invoke when called from another thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace RobotSdkWrapper_Demo
{
    public partial class MainView : BaseView, IMainView
    {
        #region 事件和属性定义

        #region 接口事件
        /// <summary>
        /// Raised by MainView_Load before the parameter rows are hidden; because OnInit checks for
        /// null, loading with no subscriber does nothing.
        /// </summary>
        public event EventHandler eventInit;
        /// <summary>
        /// Passes null rather than EventArgs.Empty as the event data, so a handler must not read
        /// members of its second argument.
        /// </summary>
        private void OnInit()
        {
            if (eventInit != null)
                eventInit(this, null);
        }

        /// <summary>
        /// Raised from MainView_FormClosing only while beInit is 0, so a window closed in any other
        /// state skips the release handlers.
        /// </summary>
        public event EventHandler eventRelease;
        /// <summary>
        /// Like OnInit, this sends null as the event data.
        /// </summary>
        private void OnRelease()
        {
            if (eventRelease != null)
                eventRelease(this, null);
        }

        /// <summary>
        /// Carries the address and port typed into the network group; it is raised only after
        /// b_Connect_Click has parsed the port into a short.
        /// </summary>
        public event EventHandler<ConnectEventArgs> eventConnect;
        /// <summary>
        /// The port is typed as short, so the values this path can carry run from -32768 to 32767.
        /// </summary>
        private void OnConnect(string ipAddress, short port)
        {
            if (eventConnect != null)
            {
                // A new argument object is built for each raise, so a handler that keeps it will
                // not see later values written into it.
                ConnectEventArgs e = new ConnectEventArgs();
                e.IPAddress = ipAddress;
                e.Port = port;
                eventConnect(this, e);
            }
        }

        /// <summary>
        /// Raised by the disconnect button; the address sent is whatever cb_ConnectNow shows, not
        /// the text typed in tb_IPAddress.
        /// </summary>
        public event EventHandler<DisconnectEventArgs> eventDisconnect;
        private void OnDisconnect()
        {
            if (eventDisconnect != null)
            {
                DisconnectEventArgs e = new DisconnectEventArgs();
                // With no entry selected the combo box text is empty, and that empty text is what
                // handlers receive as connectIP.
                e.connectIP = cb_ConnectNow.Text.ToString();
                eventDisconnect(this, e);
            }
        }

        /// <summary>
        /// Raised whenever cb_InterfaceName's selected value changes; only InterfaceName is filled,
        /// and the other fields of the argument object keep their defaults.
        /// </summary>
        public event EventHandler<InterfaceEventArgs> eventLoadInterfaceInput;
        private void OnLoadInterfaceInput()
        {
            if (eventLoadInterfaceInput != null)
            {
                InterfaceEventArgs e = new InterfaceEventArgs();
                // For this drop-down list the combo box text is the text of the selected entry.
                e.InterfaceName = cb_InterfaceName.Text.ToString();
                eventLoadInterfaceInput(this, e);
            }
        }

        /// <summary>
        /// Raised by b_Send_Click after the beInit check passes; the argument holds the target
        /// address, the interface name and the raw text of all thirteen parameter boxes.
        /// </summary>
        public event EventHandler<InterfaceEventArgs> eventSendInterface;
        private void OnSendInterface()
        {
            if (eventSendInterface != null)
            {
                InterfaceEventArgs e = new InterfaceEventArgs();

                // This check runs only when a handler is attached; with no address chosen it shows
                // a prompt and raises nothing, so handlers never get an empty IPAddress.
                if (cb_ConnectNow.Text == "")
                {
                    ShowDialog("请选择IP地址");
                    return;
                }

                // The address comes from the current-connection combo box, so a command goes to
                // the robot picked there, not to the one typed in the connect fields.
                e.IPAddress = cb_ConnectNow.Text.ToString();
                e.InterfaceName = cb_InterfaceName.Text.ToString();
                // All thirteen boxes are read whether visible or not; SetParamInput empties the
                // boxes it hides, so after it runs those params arrive as empty strings.
                e.param1 = tb_Param1.Text.ToString();
                e.param2 = tb_Param2.Text.ToString();
                e.param3 = tb_Param3.Text.ToString();
                e.param4 = tb_Param4.Text.ToString();
                e.param5 = tb_Param5.Text.ToString();
                e.param6 = tb_Param6.Text.ToString();
                e.param7 = tb_Param7.Text.ToString();
                e.param8 = tb_Param8.Text.ToString();
                e.param9 = tb_Param9.Text.ToString();
                e.param10 = tb_Param10.Text.ToString();
                e.param11 = tb_Param11.Text.ToString();
                e.param12 = tb_Param12.Text.ToString();
                e.param13 = tb_Param13.Text.ToString();

                // Handlers run synchronously on the UI thread inside the click, so a slow send
                // keeps the form unresponsive until it returns.
                eventSendInterface(this, e);
            }
        }
        #endregion

        #region 界面属性
        /// <summary>
        /// Read by the button handlers and the close handler as an initialization status: only 0
        /// lets connect, disconnect and send proceed and lets release run on close. As an int
        /// auto-property it is 0 until something assigns it.
        /// </summary>
        public int beInit
        {
            get;
            set;
        }

        /// <summary>
        /// Clears the text of all thirteen parameter boxes.
        /// </summary>
        private void ClearParam()
        {
            // Label texts and the visibility of each row are left as they are; only the box
            // contents go.
            tb_Param1.Text = "";
            tb_Param2.Text = "";
            tb_Param3.Text = "";
            tb_Param4.Text = "";
            tb_Param5.Text = "";
            tb_Param6.Text = "";
            tb_Param7.Text = "";
            tb_Param8.Text = "";
            tb_Param9.Text = "";
            tb_Param10.Text = "";
            tb_Param11.Text = "";
            tb_Param12.Text = "";
            tb_Param13.Text = "";
        }

        /// <summary>
        /// Hides every label and text box of the thirteen parameter rows without touching their
        /// text; SetParamInput calls it first so it always starts from an all-hidden state.
        /// </summary>
        private void SetVisible()
        {
            l_Param1.Visible = false;
            l_Param2.Visible = false;
            l_Param3.Visible = false;
            l_Param4.Visible = false;
            l_Param5.Visible = false;
            l_Param6.Visible = false;
            l_Param7.Visible = false;
            l_Param8.Visible = false;
            l_Param9.Visible = false;
            l_Param10.Visible = false;
            l_Param11.Visible = false;
            l_Param12.Visible = false;
            l_Param13.Visible = false;

            tb_Param1.Visible = false;
            tb_Param2.Visible = false;
            tb_Param3.Visible = false;
            tb_Param4.Visible = false;
            tb_Param5.Visible = false;
            tb_Param6.Visible = false;
            tb_Param7.Visible = false;
            tb_Param8.Visible = false;
            tb_Param9.Visible = false;
            tb_Param10.Visible = false;
            tb_Param11.Visible = false;
            tb_Param12.Visible = false;
            tb_Param13.Visible = false;
        }
        #endregion
        #endregion

        #region 界面循环相关
        /// <summary>
        /// 创建视图
        /// </summary>
        public MainView()
        {
            // Builds all controls and wires their handlers; the Load handler, and with it OnInit,
            // runs later when the form is loaded.
            InitializeComponent();
        }

        /// <summary>
        /// 创建的presenter分为两种：
        /// presenter有区分：如一个view对应多个presenter的情况下需要进行区分，每个视图的presenter有且只有一个，然后再从子类中找相同的presenter
        /// prensenter无区分：一个视图对应多个presenter或者此视图的子类，只需要添加就行了
        /// </summary>
        /// <returns></returns>
        protected override object CreatePresenter()
        {
            // The presenter receives this view in its constructor and is then what
            // GetPresenter(typeof(MainPresenter)) finds in allPresenterList.
            MainPresenter presenter = new MainPresenter(this);

            //移除相同类型的presenter
            for (int i = 0; i < allPresenterList.Count; i++)
            {
                // The comparison is by exact runtime type, so an instance of a class derived from
                // MainPresenter is not removed here.
                if (allPresenterList[i].GetType() == typeof(MainPresenter))
                {
                    allPresenterList.RemoveAt(i);
                }
            }
            //添加此presenter
            allPresenterList.Add(presenter);

            // Returned as object, so a caller that needs MainPresenter members has to cast it.
            return presenter;
        }

        /// <summary>
        /// 按类型查找presenter
        /// </summary>
        /// <param name="presenterType"></param>
        /// <returns></returns>
        public object GetPresenter(Type presenterType)
        {
            // Stays null when no list entry has exactly the type presenterType.
            object presenter = null;

            for (int i = 0; i < allPresenterList.Count; i++)
            {
                // Exact type equality: asking for a base class or an interface returns null even
                // when an instance of a derived type is in the list.
                if (allPresenterList[i].GetType() == presenterType)
                {
                    presenter = allPresenterList[i];
                    // If several entries share the type, the first one in list order is returned.
                    break;
                }
            }

            return presenter;
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 加载时执行初始化
        /// </summary>
        private void MainView_Load(object sender, EventArgs e)
        {
            // The init event goes out before the rows are hidden, so even if an init handler
            // reveals parameter rows, SetVisible leaves every row hidden when loading ends.
            OnInit();

            //文本框不可见
            SetVisible();
        }


        /// <summary>
        /// 窗体关闭之前释放资源
        /// </summary>
        private void MainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Release is raised only in the 0 state; e.Cancel is left alone, so the close itself
            // goes ahead either way.
            if (beInit == 0)
            {
                OnRelease();
            }
        }
        
        /// <summary>
        /// 连接机械手
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_Connect_Click(object sender, EventArgs e)
        {
            // Any non-zero beInit stops the connect with a prompt before the port text is even
            // parsed.
            if (beInit != 0)
            {
                ShowDialog("未初始化SDK！");
                return;
            }

            try
            {
                string ip = tb_IPAddress.Text.ToString();
                // short.Parse throws FormatException on non-numeric text and OverflowException
                // outside -32768 to 32767; for example "9999" parses, while "40000" overflows and
                // is reported by the catch below.
                short port = short.Parse(tb_Port.Text.ToString());

                // Because the event is raised inside the try, an exception thrown by a connect
                // handler is also caught and shown in a message box.
                OnConnect(ip, port);
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the user; its type and stack trace are not
                // shown.
                ShowDialog(ex.Message.ToString());
                return;
            }
        }

        private void b_DisConnect_Click(object sender, EventArgs e)
        {
            // Same gate as connect: a non-zero beInit stops the disconnect with the same prompt.
            if (beInit != 0)
            {
                ShowDialog("未初始化SDK！");
                return;
            }

            //点击断开
            OnDisconnect();
        }

        /// <summary>
        /// 发送命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_Send_Click(object sender, EventArgs e)
        {
            // Any non-zero beInit blocks the send with a prompt; the check for a selected address
            // happens later, inside OnSendInterface.
            if (beInit != 0)
            {
                ShowDialog("未初始化SDK！");
                return;
            }

            OnSendInterface();
        }

        private void b_Cancel_Click(object sender, EventArgs e)
        {
            // Empties the thirteen parameter boxes only; the rows stay visible with their labels,
            // and no event is raised.
            ClearParam();
        }

        private void b_Clear_Click(object sender, EventArgs e)
        {
            // Clears only the result list; LoadResult appends, so without this the list keeps
            // growing across sends.
            lb_Result.Items.Clear();
        }


        private void cb_ConnectNow_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void cb_InterfaceName_SelectedValueChanged(object sender, EventArgs e)
        {
            // Fires when the user picks an interface and also when the selection changes from
            // code; each time handlers get the name now shown.
            OnLoadInterfaceInput();
        }
        
        #endregion

        #region 界面方法
        /// <summary>
        /// 显示弹窗
        /// </summary>
        /// <param name="content"></param>
        public void ShowDialog(string content)
        {
            // Modal: the call returns only after the user presses OK, so code after it waits.
            // Title and icon are the same for every message.
            MessageBox.Show(content, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        /// <summary>
        /// 打开文件，选择文本文件
        /// </summary>
        /// <param name="filePath"></param>
        public void OpenFileDialogTxt(out string filePath)
        {
            // The dialog starts in the program's startup folder and allows only one file to be
            // picked.
            OpenFileDialog robotTrailFile = new OpenFileDialog();
            robotTrailFile.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            robotTrailFile.Filter = "文本文件 *.txt|*.txt";
            robotTrailFile.Multiselect = false;
            robotTrailFile.FilterIndex = 1;

            // Only OK yields a path; cancelling or closing the dialog gives string.Empty, which
            // callers can test with string.IsNullOrEmpty.
            if (DialogResult.OK == robotTrailFile.ShowDialog())
            {
                //获取文件名
                filePath = robotTrailFile.FileName;
            }
            else
            {
                filePath = string.Empty;
            }
        }

        /// <summary>
        /// 打开文件，选择文本文件或JOB文件
        /// </summary>
        /// <param name="filePath"></param>
        public void OpenFileDialogTxtJob(out string filePath)
        {
            OpenFileDialog robotTrailFile = new OpenFileDialog();
            robotTrailFile.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            // Two filters are offered; FilterIndex 1 makes the .txt filter the one shown first,
            // and the user can switch to .job.
            robotTrailFile.Filter = "文本文件 *.txt|*.txt|JOB Files *.job|*.job";
            robotTrailFile.Multiselect = false;
            robotTrailFile.FilterIndex = 1;

            if (DialogResult.OK == robotTrailFile.ShowDialog())
            {
                //获取文件名
                filePath = robotTrailFile.FileName;
            }
            else
            {
                filePath = string.Empty;
            }
        }




        /// <summary>
        /// 监控机器人数据
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        public void UpdateListView(object o, MonRobStatusEventArgs e)
        {
            // Writes e.monStatus straight into the box with no InvokeRequired check, so unlike
            // ShowMonRobAllData it must be called on the UI thread.
            tb_MonRobData.Text = e.monStatus;
        }

        /// <summary>
        /// 更新机械手连接信息
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="list"></param>
        public void UpdataConnectList(string ipAddress, List<string> list)
        {
            // Both controls are cleared and refilled from the same list, so afterwards they hold
            // the same entries in the same order and no earlier entry lingers.
            lb_ConnectIP.Items.Clear();//先清空列表

            cb_ConnectNow.Items.Clear();//先清空列表

            // After the loop ipAddress is made the selected item when it is one of the entries,
            // which makes it the address OnSendInterface and OnDisconnect read.
            foreach (var item in list)
            {
                //ConnectIP
                lb_ConnectIP.Items.Add(item);

                //CurrentIP
                cb_ConnectNow.Items.Add(item);

            }
            //增加选中项
            cb_ConnectNow.SelectedItem = ipAddress;
        }

        /// <summary>
        /// 加载接口
        /// </summary>
        /// <param name="list"></param>
        public void LoadInterface(List<string> list)
        {
            // Replaces the interface names wholesale, so repeated calls do not pile up duplicate
            // entries.
            cb_InterfaceName.Items.Clear();//先清空列表

            foreach (var item in list)
            {
                cb_InterfaceName.Items.Add(item);
            }
        }

        /// <summary>
        /// 加载参数输入edit框
        /// </summary>
        /// <param name="paramNum"></param>
        /// <param name="listParam"></param>
        public void SetParamInput(int paramNum, List<string> listParam, bool moveInst, string jobInst)
        {

        }

        /// <summary>
        /// 加载参数行数及其具体设置
        /// </summary>
        /// <param name="paramNum"></param>        参数个数
        /// <param name="paraNameList"></param>    参数名称列表
        /// <param name="valueList"></param>       默认值列表
        public void SetParamInput(int paramNum, List<string> paraNameList, List<string> valueList)
        {
            // Starts from a known state, with every row hidden and every box emptied, so rows
            // beyond paramNum from an earlier call neither show nor keep old values.
            SetVisible();

            ClearParam();

            // Case n shows rows 1 to n and fills them from indexes 0 to n-1 of both lists; both
            // lists need at least paramNum entries, or the List indexer throws
            // ArgumentOutOfRangeException after the rows have already been made visible. Example:
            // paramNum 3 with names X, Y, Z and values 1, 2, 3 shows rows 1 to 3 labelled X, Y, Z
            // holding 1, 2, 3, while rows 4 to 13 stay hidden and empty.
            switch (paramNum)
            {
                // Zero parameters leave every row hidden.
                case 0:
                    {
                        SetVisible();
                        break;
                    }
                // Row k always shows paraNameList[k-1] as its label and valueList[k-1] as its
                // starting text; each later case follows the same pattern for more rows.
                case 1:
                    {
                        l_Param1.Visible = true;
                        tb_Param1.Visible = true;

                        l_Param1.Text = paraNameList[0];
                        tb_Param1.Text = valueList[0];
                        break;
                    }
                case 2:
                    {
                        l_Param1.Visible = true;
                        tb_Param1.Visible = true;
                        l_Param1.Text = paraNameList[0];
                        tb_Param1.Text = valueList[0];

                        l_Param2.Visible = true;
                        tb_Param2.Visible = true;
                        l_Param2.Text = paraNameList[1];
                        tb_Param2.Text = valueList[1];
                        break;
                    }
                case 3:
                    {
                        l_Param1.Visible = true;
                        tb_Param1.Visible = true;
                        l_Param2.Visible = true;
                        tb_Param2.Visible = true;
                        l_Param3.Visible = true;
                        tb_Param3.Visible = true;

                        l_Param1.Text = paraNameList[0];
                        l_Param2.Text = paraNameList[1];
                        l_Param3.Text = paraNameList[2];
                        tb_Param1.Text = valueList[0];
                        tb_Param2.Text = valueList[1];
                        tb_Param3.Text = valueList[2];
                        break;
                    }
                case 4:
                    {
                        l_Param1.Visible = true;
                        tb_Param1.Visible = true;
                        l_Param2.Visible = true;
                        tb_Param2.Visible = true;
                        l_Param3.Visible = true;
                        tb_Param3.Visible = true;
                        l_Param4.Visible = true;
                        tb_Param4.Visible = true;

                        l_Param1.Text = paraNameList[0];
                        l_Param2.Text = paraNameList[1];
                        l_Param3.Text = paraNameList[2];
                        l_Param4.Text = paraNameList[3];
                        tb_Param1.Text = valueList[0];
                        tb_Param2.Text = valueList[1];
                        tb_Param3.Text = valueList[2];
                        tb_Param4.Text = valueList[3];
                        break;
                    }
                case 5:
                    {
                        l_Param1.Visible = true;
                        tb_Param1.Visible = true;
                        l_Param2.Visible = true;
                        tb_Param2.Visible = true;
                        l_Param3.Visible = true;
                        tb_Param3.Visible = true;
                        l_Param4.Visible = true;
                        tb_Param4.Visible = true;
                        l_Param5.Visible = true;
                        tb_Param5.Visible = true;

                        l_Param1.Text = paraNameList[0];
                        l_Param2.Text = paraNameList[1];
                        l_Param3.Text = paraNameList[2];
                        l_Param4.Text = paraNameList[3];
                        l_Param5.Text = paraNameList[4];
                        tb_Param1.Text = valueList[0];
                        tb_Param2.Text = valueList[1];
                        tb_Param3.Text = valueList[2];
                        tb_Param4.Text = valueList[3];
                        tb_Param5.Text = valueList[4];
                        break;
                    }
                case 6:
                    {
                        l_Param1.Visible = true;
                        tb_Param1.Visible = true;
                        l_Param2.Visible = true;
                        tb_Param2.Visible = true;
                        l_Param3.Visible = true;
                        tb_Param3.Visible = true;
                        l_Param4.Visible = true;
                        tb_Param4.Visible = true;
                        l_Param5.Visible = true;
                        tb_Param5.Visible = true;
                        l_Param6.Visible = true;
                        tb_Param6.Visible = true;

                        l_Param1.Text = paraNameList[0];
                        l_Param2.Text = paraNameList[1];
                        l_Param3.Text = paraNameList[2];
                        l_Param4.Text = paraNameList[3];
                        l_Param5.Text = paraNameList[4];
                        l_Param6.Text = paraNameList[5];
                        tb_Param1.Text = valueList[0];
                        tb_Param2.Text = valueList[1];
                        tb_Param3.Text = valueList[2];
                        tb_Param4.Text = valueList[3];
                        tb_Param5.Text = valueList[4];
                        tb_Param6.Text = valueList[5];
                        break;
                    }
                case 7:
                    {
                        l_Param1.Visible = true;
                        tb_Param1.Visible = true;
                        l_Param2.Visible = true;
                        tb_Param2.Visible = true;
                        l_Param3.Visible = true;
                        tb_Param3.Visible = true;
                        l_Param4.Visible = true;
                        tb_Param4.Visible = true;
                        l_Param5.Visible = true;
                        tb_Param5.Visible = true;
                        l_Param6.Visible = true;
                        tb_Param6.Visible = true;
                        l_Param7.Visible = true;
                        tb_Param7.Visible = true;

                        l_Param1.Text = paraNameList[0];
                        l_Param2.Text = paraNameList[1];
                        l_Param3.Text = paraNameList[2];
                        l_Param4.Text = paraNameList[3];
                        l_Param5.Text = paraNameList[4];
                        l_Param6.Text = paraNameList[5];
                        l_Param7.Text = paraNameList[6];
                        tb_Param1.Text = valueList[0];
                        tb_Param2.Text = valueList[1];
                        tb_Param3.Text = valueList[2];
                        tb_Param4.Text = valueList[3];
                        tb_Param5.Text = valueList[4];
                        tb_Param6.Text = valueList[5];
                        tb_Param7.Text = valueList[6];
                        break;
                    }
                case 8:
                    {
                        l_Param1.Visible = true;
                        tb_Param1.Visible = true;
                        l_Param2.Visible = true;
                        tb_Param2.Visible = true;
                        l_Param3.Visible = true;
                        tb_Param3.Visible = true;
                        l_Param4.Visible = true;
                        tb_Param4.Visible = true;
                        l_Param5.Visible = true;
                        tb_Param5.Visible = true;
                        l_Param6.Visible = true;
                        tb_Param6.Visible = true;
                        l_Param7.Visible = true;
                        tb_Param7.Visible = true;
                        l_Param8.Visible = true;
                        tb_Param8.Visible = true;

                        l_Param1.Text = paraNameList[0];
                        l_Param2.Text = paraNameList[1];
                        l_Param3.Text = paraNameList[2];
                        l_Param4.Text = paraNameList[3];
                        l_Param5.Text = paraNameList[4];
                        l_Param6.Text = paraNameList[5];
                        l_Param7.Text = paraNameList[6];
                        l_Param8.Text = paraNameList[7];
                        tb_Param1.Text = valueList[0];
                        tb_Param2.Text = valueList[1];
                        tb_Param3.Text = valueList[2];
                        tb_Param4.Text = valueList[3];
                        tb_Param5.Text = valueList[4];
                        tb_Param6.Text = valueList[5];
                        tb_Param7.Text = valueList[6];
                        tb_Param8.Text = valueList[7];
                        break;
                    }
                case 9:
                    {
                        l_Param1.Visible = true;
                        tb_Param1.Visible = true;
                        l_Param2.Visible = true;
                        tb_Param2.Visible = true;
                        l_Param3.Visible = true;
                        tb_Param3.Visible = true;
                        l_Param4.Visible = true;
                        tb_Param4.Visible = true;
                        l_Param5.Visible = true;
                        tb_Param5.Visible = true;
                        l_Param6.Visible = true;
                        tb_Param6.Visible = true;
                        l_Param7.Visible = true;
                        tb_Param7.Visible = true;
                        l_Param8.Visible = true;
                        tb_Param8.Visible = true;
                        l_Param9.Visible = true;
                        tb_Param9.Visible = true;

                        l_Param1.Text = paraNameList[0];
                        l_Param2.Text = paraNameList[1];
                        l_Param3.Text = paraNameList[2];
                        l_Param4.Text = paraNameList[3];
                        l_Param5.Text = paraNameList[4];
                        l_Param6.Text = paraNameList[5];
                        l_Param7.Text = paraNameList[6];
                        l_Param8.Text = paraNameList[7];
                        l_Param9.Text = paraNameList[8];
                        tb_Param1.Text = valueList[0];
                        tb_Param2.Text = valueList[1];
                        tb_Param3.Text = valueList[2];
                        tb_Param4.Text = valueList[3];
                        tb_Param5.Text = valueList[4];
                        tb_Param6.Text = valueList[5];
                        tb_Param7.Text = valueList[6];
                        tb_Param8.Text = valueList[7];
                        tb_Param9.Text = valueList[8];
                        break;
                    }
                case 10:
                    {
                        l_Param1.Visible = true;
                        tb_Param1.Visible = true;
                        l_Param2.Visible = true;
                        tb_Param2.Visible = true;
                        l_Param3.Visible = true;
                        tb_Param3.Visible = true;
                        l_Param4.Visible = true;
                        tb_Param4.Visible = true;
                        l_Param5.Visible = true;
                        tb_Param5.Visible = true;
                        l_Param6.Visible = true;
                        tb_Param6.Visible = true;
                        l_Param7.Visible = true;
                        tb_Param7.Visible = true;
                        l_Param8.Visible = true;
                        tb_Param8.Visible = true;
                        l_Param9.Visible = true;
                        tb_Param9.Visible = true;
                        l_Param10.Visible = true;
                        tb_Param10.Visible = true;

                        l_Param1.Text = paraNameList[0];
                        l_Param2.Text = paraNameList[1];
                        l_Param3.Text = paraNameList[2];
                        l_Param4.Text = paraNameList[3];
                        l_Param5.Text = paraNameList[4];
                        l_Param6.Text = paraNameList[5];
                        l_Param7.Text = paraNameList[6];
                        l_Param8.Text = paraNameList[7];
                        l_Param9.Text = paraNameList[8];
                        l_Param10.Text = paraNameList[9];
                        tb_Param1.Text = valueList[0];
                        tb_Param2.Text = valueList[1];
                        tb_Param3.Text = valueList[2];
                        tb_Param4.Text = valueList[3];
                        tb_Param5.Text = valueList[4];
                        tb_Param6.Text = valueList[5];
                        tb_Param7.Text = valueList[6];
                        tb_Param8.Text = valueList[7];
                        tb_Param9.Text = valueList[8];
                        tb_Param10.Text = valueList[9];
                        break;
                    }
                case 11:
                    {
                        l_Param1.Visible = true;
                        tb_Param1.Visible = true;
                        l_Param2.Visible = true;
                        tb_Param2.Visible = true;
                        l_Param3.Visible = true;
                        tb_Param3.Visible = true;
                        l_Param4.Visible = true;
                        tb_Param4.Visible = true;
                        l_Param5.Visible = true;
                        tb_Param5.Visible = true;
                        l_Param6.Visible = true;
                        tb_Param6.Visible = true;
                        l_Param7.Visible = true;
                        tb_Param7.Visible = true;
                        l_Param8.Visible = true;
                        tb_Param8.Visible = true;
                        l_Param9.Visible = true;
                        tb_Param9.Visible = true;
                        l_Param10.Visible = true;
                        tb_Param10.Visible = true;
                        l_Param11.Visible = true;
                        tb_Param11.Visible = true;

                        l_Param1.Text = paraNameList[0];
                        l_Param2.Text = paraNameList[1];
                        l_Param3.Text = paraNameList[2];
                        l_Param4.Text = paraNameList[3];
                        l_Param5.Text = paraNameList[4];
                        l_Param6.Text = paraNameList[5];
                        l_Param7.Text = paraNameList[6];
                        l_Param8.Text = paraNameList[7];
                        l_Param9.Text = paraNameList[8];
                        l_Param10.Text = paraNameList[9];
                        l_Param11.Text = paraNameList[10];
                        tb_Param1.Text = valueList[0];
                        tb_Param2.Text = valueList[1];
                        tb_Param3.Text = valueList[2];
                        tb_Param4.Text = valueList[3];
                        tb_Param5.Text = valueList[4];
                        tb_Param6.Text = valueList[5];
                        tb_Param7.Text = valueList[6];
                        tb_Param8.Text = valueList[7];
                        tb_Param9.Text = valueList[8];
                        tb_Param10.Text = valueList[9];
                        tb_Param11.Text = valueList[10];
                        break;
                    }
                case 12:
                    {
                        l_Param1.Visible = true;
                        tb_Param1.Visible = true;
                        l_Param2.Visible = true;
                        tb_Param2.Visible = true;
                        l_Param3.Visible = true;
                        tb_Param3.Visible = true;
                        l_Param4.Visible = true;
                        tb_Param4.Visible = true;
                        l_Param5.Visible = true;
                        tb_Param5.Visible = true;
                        l_Param6.Visible = true;
                        tb_Param6.Visible = true;
                        l_Param7.Visible = true;
                        tb_Param7.Visible = true;
                        l_Param8.Visible = true;
                        tb_Param8.Visible = true;
                        l_Param9.Visible = true;
                        tb_Param9.Visible = true;
                        l_Param10.Visible = true;
                        tb_Param10.Visible = true;
                        l_Param11.Visible = true;
                        tb_Param11.Visible = true;
                        l_Param12.Visible = true;
                        tb_Param12.Visible = true;

                        l_Param1.Text = paraNameList[0];
                        l_Param2.Text = paraNameList[1];
                        l_Param3.Text = paraNameList[2];
                        l_Param4.Text = paraNameList[3];
                        l_Param5.Text = paraNameList[4];
                        l_Param6.Text = paraNameList[5];
                        l_Param7.Text = paraNameList[6];
                        l_Param8.Text = paraNameList[7];
                        l_Param9.Text = paraNameList[8];
                        l_Param10.Text = paraNameList[9];
                        l_Param11.Text = paraNameList[10];
                        l_Param12.Text = paraNameList[11];
                        tb_Param1.Text = valueList[0];
                        tb_Param2.Text = valueList[1];
                        tb_Param3.Text = valueList[2];
                        tb_Param4.Text = valueList[3];
                        tb_Param5.Text = valueList[4];
                        tb_Param6.Text = valueList[5];
                        tb_Param7.Text = valueList[6];
                        tb_Param8.Text = valueList[7];
                        tb_Param9.Text = valueList[8];
                        tb_Param10.Text = valueList[9];
                        tb_Param11.Text = valueList[10];
                        tb_Param12.Text = valueList[11];
                        break;
                    }
                // Thirteen rows is all the form has, so this is the largest count the switch can
                // show.
                case 13:
                    {
                        l_Param1.Visible = true;
                        tb_Param1.Visible = true;
                        l_Param2.Visible = true;
                        tb_Param2.Visible = true;
                        l_Param3.Visible = true;
                        tb_Param3.Visible = true;
                        l_Param4.Visible = true;
                        tb_Param4.Visible = true;
                        l_Param5.Visible = true;
                        tb_Param5.Visible = true;
                        l_Param6.Visible = true;
                        tb_Param6.Visible = true;
                        l_Param7.Visible = true;
                        tb_Param7.Visible = true;
                        l_Param8.Visible = true;
                        tb_Param8.Visible = true;
                        l_Param9.Visible = true;
                        tb_Param9.Visible = true;
                        l_Param10.Visible = true;
                        tb_Param10.Visible = true;
                        l_Param11.Visible = true;
                        tb_Param11.Visible = true;
                        l_Param12.Visible = true;
                        tb_Param12.Visible = true;
                        l_Param13.Visible = true;
                        tb_Param13.Visible = true;
                        l_Param1.Text = paraNameList[0];
                        l_Param2.Text = paraNameList[1];
                        l_Param3.Text = paraNameList[2];
                        l_Param4.Text = paraNameList[3];
                        l_Param5.Text = paraNameList[4];
                        l_Param6.Text = paraNameList[5];
                        l_Param7.Text = paraNameList[6];
                        l_Param8.Text = paraNameList[7];
                        l_Param9.Text = paraNameList[8];
                        l_Param10.Text = paraNameList[9];
                        l_Param11.Text = paraNameList[10];
                        l_Param12.Text = paraNameList[11];
                        l_Param13.Text = paraNameList[12];
                        tb_Param1.Text = valueList[0];
                        tb_Param2.Text = valueList[1];
                        tb_Param3.Text = valueList[2];
                        tb_Param4.Text = valueList[3];
                        tb_Param5.Text = valueList[4];
                        tb_Param6.Text = valueList[5];
                        tb_Param7.Text = valueList[6];
                        tb_Param8.Text = valueList[7];
                        tb_Param9.Text = valueList[8];
                        tb_Param10.Text = valueList[9];
                        tb_Param11.Text = valueList[10];
                        tb_Param12.Text = valueList[11];
                        tb_Param13.Text = valueList[12];
                        break;
                    }
                // Negative counts and counts above 13 end up here and leave every row hidden; for
                // example paramNum 14 shows nothing at all rather than the first thirteen rows.
                default:
                    {
                        SetVisible();
                        break;
                    }
            }

        }

        /// <summary>
        /// 加载返回结果
        /// </summary>
        /// <param name="list"></param>
        public void LoadResult(List<string> list)
        {
            // Appends after whatever is already listed; the list is emptied only by the clear
            // button.
            foreach (var item in list)
            {
                lb_Result.Items.Add(item);
            }
        }

        /// <summary>
        /// 保存JOB文件
        /// </summary>
        /// <param name="jobStream"></param>
        /// <param name="streamLength"></param>
        public void SaveFile(byte[] jobStream, int streamLength)
        {
            //创建对话框
            SaveFileDialog saveJobFile = new SaveFileDialog();
            //设置保存文件的缺省路径为：可执行文件所在路径
            saveJobFile.InitialDirectory = Application.StartupPath;
            //设置文件类型 
            saveJobFile.Filter = "job files (*.job)|*.job";
            //设置被选定的文件的类型索引  
            saveJobFile.FilterIndex = 1;

            // Cancelling writes nothing. FileMode.Create replaces an existing file of the same
            // name, and only the first streamLength bytes are written, so streamLength must not
            // exceed jobStream.Length or Write throws ArgumentException.
            if (DialogResult.OK == saveJobFile.ShowDialog())
            {
                //获取文件名
                string jobFileName = saveJobFile.FileName;
                //创建指定文件名文件流
                FileStream saveJob = new FileStream(jobFileName, FileMode.Create, FileAccess.Write);
                //将数据写入文件
                saveJob.Write(jobStream, 0, streamLength);
                //关闭文件流
                saveJob.Close();

            }
        }

        /// <summary>
        /// 工作路径下保存文件
        /// </summary>
        /// <param name="jobStream"></param>
        /// <param name="jobLen"></param>
        /// <param name="dataStream"></param>
        /// <param name="dataLen"></param>
        public void SaveJobFile(byte[] jobStream, int jobLen, byte[] dataStream, int dataLen)
        {
            //创建对话框
            SaveFileDialog saveJobFile = new SaveFileDialog();
            //设置保存文件的缺省路径为：可执行文件所在路径
            saveJobFile.InitialDirectory = Application.StartupPath;
            //设置文件类型 
            saveJobFile.Filter = "job files (*.job)|*.job";
            //设置被选定的文件的类型索引  
            saveJobFile.FilterIndex = 1;

            // Cancelling writes neither file. Both files use FileMode.Create and overwrite
            // existing ones, so choosing cell.job also replaces any cell.dat in the same folder.
            if (DialogResult.OK == saveJobFile.ShowDialog())
            {
                //获取文件名
                string jobFileName = saveJobFile.FileName;
                //创建指定文件名文件流
                FileStream saveJob = new FileStream(jobFileName, FileMode.Create, FileAccess.Write);
                //将数据写入文件
                saveJob.Write(jobStream, 0, jobLen);
                //关闭文件流
                saveJob.Close();

                // The data file gets the same path as the job file, with .dat in place of its
                // extension. OpenJobFile relies on this naming to find it again.
                string newJobFileName = Path.ChangeExtension(jobFileName, ".dat");
                //创建指定文件名文件流
                FileStream saveDataFile = new FileStream(newJobFileName, FileMode.Create, FileAccess.Write);
                //将数据写入文件
                saveDataFile.Write(dataStream, 0, dataLen);
                //关闭文件流
                saveDataFile.Close();

            }
        }
        /// <summary>
        /// Lets the user pick a .job file and hands back its bytes; on cancel the outputs are null
        /// and 0.
        /// </summary>
        public void OpenFile(out byte[] jobStream, out int streamLength)
        {
            //创建对话框
            OpenFileDialog stationFile = new OpenFileDialog();
            //设置打开文件的缺省路径为：可执行文件所在路径
            stationFile.InitialDirectory = Application.StartupPath;
            //设置文件类型 
            stationFile.Filter = "station files (*.job)|*.job";
            //设置不可以选择多个文件
            stationFile.Multiselect = false;
            //设置被选定的文件的类型索引  
            stationFile.FilterIndex = 1;

            //申请内存
            FileStream stationSourceFile = null;

            // This buffer holds 409600 bytes, 400 KiB, or a longer file's length. Only the first
            // streamLength bytes hold file data; the rest stays zero.
            byte[] stationStream = new byte[409600];

            // Stays 0 unless a file is read; it becomes streamLength, which callers must use
            // instead of the array length, since the buffer can be longer than the data.
            int file_len = 0;//size of file,unit bytes
            // Only OK reads a file; the stream opened in this branch is closed after the if/else,
            // once stationSourceFile is no longer null.
            if (DialogResult.OK == stationFile.ShowDialog())
            {
                //获取文件名
                string filePath = stationFile.FileName;

                //创建指定文件名文件流
                stationSourceFile = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                // A file longer than the buffer gets a buffer of its own length.
                Array.Resize(ref stationStream, Math.Max(stationStream.Length, (int)stationSourceFile.Length));
                //读取文件数据
                stationSourceFile.Read(stationStream, 0, (int)stationSourceFile.Length);
                // Example: a 1000-byte file leaves the array at 409600 bytes with streamLength
                // 1000, while a 500000-byte file grows the array to exactly 500000 bytes.
                file_len = (int)stationSourceFile.Length;                               //取得文件长度
            }
            else
            {
                file_len = 0;
                // On cancel the caller gets a null array, so it has to test for null or a zero
                // length before using the data.
                stationStream = null;
            }

            //关闭文件流
            if (stationSourceFile != null)
                stationSourceFile.Close();

            streamLength = file_len;
            jobStream = stationStream;
        }

        /// <summary>
        /// 打开文件.JOB与.DAT文件
        /// </summary>
        /// <param name="jobStream"></param>
        /// <param name="jobLen"></param>
        /// <param name="dataStream"></param>
        /// <param name="dataLen"></param>
        public void OpenJobFile(out byte[] jobStream, out int jobLen, out byte[] dataStream, out int dataLen)
        {
            //创建对话框
            OpenFileDialog stationFile = new OpenFileDialog();
            //设置打开文件的缺省路径为：可执行文件所在路径
            stationFile.InitialDirectory = Application.StartupPath;
            //设置文件类型 
            stationFile.Filter = "station files (*.job)|*.job";
            //设置不可以选择多个文件
            stationFile.Multiselect = false;
            //设置被选定的文件的类型索引  
            stationFile.FilterIndex = 1;

            //申请内存
            FileStream stationSourceFile = null;
            // The two buffers each start at 409600 bytes and each is enlarged separately to fit
            // its own file.
            byte[] jobStation = new byte[409600];
            byte[] dataStation = new byte[409600];
            FileStream DataFileStream = null;

            int file_Joblen = 0;//size of file,unit bytes
            int file_dataLen = 0;//size of file,unit bytes

            // The .job file is read and closed before the .dat path is formed, so a failure on the
            // data file leaves no job stream open.
            if (DialogResult.OK == stationFile.ShowDialog())
            {
                //获取文件名
                string filePath = stationFile.FileName;

                //创建指定文件名文件流
                stationSourceFile = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                Array.Resize(ref jobStation, Math.Max(jobStation.Length, (int)stationSourceFile.Length));
                //读取文件数据
                stationSourceFile.Read(jobStation, 0, (int)stationSourceFile.Length);
                file_Joblen = (int)stationSourceFile.Length;                               //取得文件长度

                //关闭文件流
                stationSourceFile.Close();


                // Path.ChangeExtension swaps only the last extension, matching SaveJobFile's
                // naming: picking cell.job reads cell.dat from the same folder. If that file does
                // not exist, the FileStream constructor throws FileNotFoundException and the
                // exception leaves this method before any output is assigned.
                string newfilePath = Path.ChangeExtension(filePath, ".dat");
                //创建指定文件名文件流
                DataFileStream = new FileStream(newfilePath, FileMode.Open, FileAccess.Read);
                // Same rule as the job buffer: it grows only when the .dat file is longer than
                // 409600 bytes.
                Array.Resize(ref dataStation, Math.Max(dataStation.Length, (int)DataFileStream.Length));
                //读取文件数据
                DataFileStream.Read(dataStation, 0, (int)DataFileStream.Length);
                file_dataLen = (int)DataFileStream.Length;                               //取得文件长度

                //关闭文件流
                DataFileStream.Close();

            }
            else
            {
                // Cancelling nulls both arrays and zeroes both lengths, so callers never get a job
                // buffer without its data buffer.
                file_Joblen = file_dataLen = 0;
                dataStation = null;
                jobStation = null;
            }


            // jobLen and dataLen, not the array lengths, tell how many bytes at the start of each
            // buffer came from the files.
            jobLen = file_Joblen;
            dataLen = file_dataLen;
            jobStream = jobStation;
            dataStream = dataStation;
        }

        public void OpenPosDataFile(out byte[] posDataStream, out int streamLength)
        {
            //创建对话框
            OpenFileDialog stationFile = new OpenFileDialog();
            //设置打开文件的缺省路径为：可执行文件所在路径
            stationFile.InitialDirectory = Application.StartupPath;
            //设置文件类型 
            stationFile.Filter = "station files (*.bak)|*.bak";
            //设置不可以选择多个文件
            stationFile.Multiselect = false;
            //设置被选定的文件的类型索引  
            stationFile.FilterIndex = 1;

            //申请内存
            FileStream stationSourceFile = null;

            // Backup files get a larger buffer, 1024000 bytes, than the 409600 bytes used for job
            // files.
            byte[] stationStream = new byte[1024000];

            int file_len = 0;//size of file,unit bytes
            // Same flow as OpenFile but with the .bak filter, and the stream is closed inside this
            // branch.
            if (DialogResult.OK == stationFile.ShowDialog())
            {
                //获取文件名
                string filePath = stationFile.FileName;

                //创建指定文件名文件流
                stationSourceFile = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                // Example: a 300000-byte backup fits the 1024000-byte buffer unchanged with
                // streamLength 300000, while a 2000000-byte one gets a buffer of exactly that
                // size.
                Array.Resize(ref stationStream, Math.Max(stationStream.Length, (int)stationSourceFile.Length));
                //读取文件数据
                stationSourceFile.Read(stationStream, 0, (int)stationSourceFile.Length);
                file_len = (int)stationSourceFile.Length;                               //取得文件长度
                //关闭文件流
                stationSourceFile.Close();
            }
            else
            {
                file_len = 0;
                stationStream = null;
            }

            streamLength = file_len;
            posDataStream = stationStream;
        }

        /// <summary>
        /// 打开任意类型文件，读取文件数据
        /// </summary>
        /// <param name="dataStream"></param>
        /// <param name="streamLength"></param>
        public void OpenFileOtherType(out byte[] dataStream,out int streamLength)
        {
            // No Filter is set, so the dialog lists files of every type.
            OpenFileDialog stationFile = new OpenFileDialog();
            stationFile.InitialDirectory = Application.StartupPath;
            stationFile.Multiselect = false;
            stationFile.FilterIndex = 1;

            //申请内存
            FileStream stationSourceFile = null;
            // Files of any type share a buffer of 40960 bytes, 40 KiB. This is the smallest of the
            // read buffers here.
            byte[] stationStream = new byte[40960];
            int file_len = 0;//size of file,unit bytes

            
            if (DialogResult.OK == stationFile.ShowDialog())
            {
                //获取文件名
                string filePath = stationFile.FileName;

                //创建指定文件名文件流
                stationSourceFile = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                // Example: a 100-byte file keeps the 40960-byte buffer with streamLength 100,
                // while a 50000-byte file gets a 50000-byte buffer.
                Array.Resize(ref stationStream, Math.Max(stationStream.Length, (int)stationSourceFile.Length));
                //读取文件数据
                stationSourceFile.Read(stationStream, 0, (int)stationSourceFile.Length);
                file_len = (int)stationSourceFile.Length;                               //取得文件长度
                //关闭文件流
                stationSourceFile.Close();
            }
            else
            {
                file_len = 0;
                stationStream = null;
            }

            // On cancel dataStream is null and streamLength 0, the same convention as the other
            // open helpers.
            streamLength = file_len;
            dataStream = stationStream;
            
        }

        #region 监控数据刷新

        /// <summary>
        /// Static, so one counter is shared by every MainView instance and is never reset; it grows
        /// by one for each play update shown.
        /// </summary>
        private static int count = 0;

        private delegate void RefreshMonBreakRestoreInvoke(string breakRestoreStatus);

        private delegate void RefreshMonUrgencyInvoke(string urgencyStatus);

        /// <summary>
        /// Matches ShowMonRobAllData's signature so the method can hand itself to Control.Invoke to
        /// run on the UI thread.
        /// </summary>
        private delegate void RefreshMonRobAllDataInvoke(string dataStream);
        /// <summary>
        /// 刷新监控数据显示
        /// </summary>
        /// <param name="dataStream"></param>
        public void ShowMonRobAllData(string dataStream)
        {
            // True when called from a thread other than the one that created the text box; Windows
            // Forms controls may only be changed from their own thread.
            if (tb_MonRobData.InvokeRequired)
            {
                object[] pList = {dataStream };
                // Invoke runs this same method on the UI thread and waits for it to finish; there
                // InvokeRequired is false and the else branch sets the text, while the calling
                // thread stays blocked until then.
                this.Invoke(new RefreshMonRobAllDataInvoke(ShowMonRobAllData), pList);
            }
            else
            {
                // Replaces the whole box content with the latest data rather than appending to it.
                tb_MonRobData.Text = dataStream;
            }
        }

        /// <summary>
        /// Two int parameters; Invoke receives them boxed in the object array and passes them back
        /// in the same order.
        /// </summary>
        private delegate void RefreshMonPlayInvoke(int playFlag,int playStatus);
        /// <summary>
        /// 刷新播放监控数据显示
        /// </summary>
        /// <param name="playFlag"></param>
        /// <param name="playStatus"></param>
        public void ShowMonPlayMonitor(int playFlag,int playStatus)
        {
            // Same marshalling as ShowMonRobAllData: a call from a worker thread is re-run on the
            // UI thread through Invoke.
            if (tb_MonRobData.InvokeRequired)
            {
                object[] pList = { playFlag, playStatus };
                this.Invoke(new RefreshMonPlayInvoke(ShowMonPlayMonitor), pList);
            }
            else
            {
                // Worker-thread calls reach this line only through Invoke, so the count is
                // increased on the UI thread alone and updates are numbered in the order shown.
                // Example: the third update shown, with playFlag 1 and playStatus 0, displays "3:1
                // 0".
                count++;
                tb_MonRobData.Text = count.ToString() + ":" + playFlag.ToString() + " " + playStatus.ToString();
            }

        }
        
        #endregion

        #endregion
    }
}
