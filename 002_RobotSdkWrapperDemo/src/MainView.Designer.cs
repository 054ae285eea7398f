namespace RobotSdkWrapper_Demo
{
    partial class MainView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lb_ConnectIP = new System.Windows.Forms.ListBox();
            this.b_DisConnect = new System.Windows.Forms.Button();
            this.cb_ConnectNow = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.b_Connect = new System.Windows.Forms.Button();
            this.tb_Port = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_IPAddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tb_Param13 = new System.Windows.Forms.TextBox();
            this.l_Param13 = new System.Windows.Forms.Label();
            this.tb_Param12 = new System.Windows.Forms.TextBox();
            this.l_Param12 = new System.Windows.Forms.Label();
            this.tb_Param11 = new System.Windows.Forms.TextBox();
            this.l_Param11 = new System.Windows.Forms.Label();
            this.tb_Param10 = new System.Windows.Forms.TextBox();
            this.l_Param10 = new System.Windows.Forms.Label();
            this.tb_Param9 = new System.Windows.Forms.TextBox();
            this.l_Param9 = new System.Windows.Forms.Label();
            this.tb_Param8 = new System.Windows.Forms.TextBox();
            this.l_Param8 = new System.Windows.Forms.Label();
            this.tb_Param7 = new System.Windows.Forms.TextBox();
            this.l_Param7 = new System.Windows.Forms.Label();
            this.tb_Param6 = new System.Windows.Forms.TextBox();
            this.l_Param6 = new System.Windows.Forms.Label();
            this.l_Param5 = new System.Windows.Forms.Label();
            this.l_Param4 = new System.Windows.Forms.Label();
            this.l_Param3 = new System.Windows.Forms.Label();
            this.l_Param2 = new System.Windows.Forms.Label();
            this.l_Param1 = new System.Windows.Forms.Label();
            this.b_Cancel = new System.Windows.Forms.Button();
            this.b_Send = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_InterfaceName = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.b_Clear = new System.Windows.Forms.Button();
            this.lb_Result = new System.Windows.Forms.ListBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tb_MonRobData = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_Param1 = new System.Windows.Forms.TextBox();
            this.tb_Param2 = new System.Windows.Forms.TextBox();
            this.tb_Param3 = new System.Windows.Forms.TextBox();
            this.tb_Param4 = new System.Windows.Forms.TextBox();
            this.tb_Param5 = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lb_ConnectIP);
            this.groupBox1.Controls.Add(this.b_DisConnect);
            this.groupBox1.Controls.Add(this.cb_ConnectNow);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.b_Connect);
            this.groupBox1.Controls.Add(this.tb_Port);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_IPAddress);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(654, 75);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "网络管理";
            // 
            // lb_ConnectIP
            // 
            this.lb_ConnectIP.FormattingEnabled = true;
            this.lb_ConnectIP.ItemHeight = 12;
            this.lb_ConnectIP.Location = new System.Drawing.Point(444, 15);
            this.lb_ConnectIP.Name = "lb_ConnectIP";
            this.lb_ConnectIP.Size = new System.Drawing.Size(210, 52);
            this.lb_ConnectIP.TabIndex = 8;
            // 
            // b_DisConnect
            // 
            this.b_DisConnect.Location = new System.Drawing.Point(336, 45);
            this.b_DisConnect.Name = "b_DisConnect";
            this.b_DisConnect.Size = new System.Drawing.Size(75, 23);
            this.b_DisConnect.TabIndex = 7;
            this.b_DisConnect.Text = "断开连接";
            this.b_DisConnect.UseVisualStyleBackColor = true;
            this.b_DisConnect.Click += new System.EventHandler(this.b_DisConnect_Click);
            // 
            // cb_ConnectNow
            // 
            this.cb_ConnectNow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ConnectNow.FormattingEnabled = true;
            this.cb_ConnectNow.Location = new System.Drawing.Point(71, 47);
            this.cb_ConnectNow.Name = "cb_ConnectNow";
            this.cb_ConnectNow.Size = new System.Drawing.Size(150, 20);
            this.cb_ConnectNow.TabIndex = 6;
            this.cb_ConnectNow.SelectedValueChanged += new System.EventHandler(this.cb_ConnectNow_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "当前IP： ";
            // 
            // b_Connect
            // 
            this.b_Connect.Location = new System.Drawing.Point(336, 18);
            this.b_Connect.Name = "b_Connect";
            this.b_Connect.Size = new System.Drawing.Size(75, 23);
            this.b_Connect.TabIndex = 4;
            this.b_Connect.Text = "连接";
            this.b_Connect.UseVisualStyleBackColor = true;
            this.b_Connect.Click += new System.EventHandler(this.b_Connect_Click);
            // 
            // tb_Port
            // 
            this.tb_Port.Location = new System.Drawing.Point(280, 20);
            this.tb_Port.Name = "tb_Port";
            this.tb_Port.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_Port.Size = new System.Drawing.Size(50, 21);
            this.tb_Port.TabIndex = 3;
            this.tb_Port.Text = "9999";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "端口： ";
            // 
            // tb_IPAddress
            // 
            this.tb_IPAddress.Location = new System.Drawing.Point(71, 20);
            this.tb_IPAddress.Name = "tb_IPAddress";
            this.tb_IPAddress.Size = new System.Drawing.Size(150, 21);
            this.tb_IPAddress.TabIndex = 1;
            this.tb_IPAddress.Text = "192.168.3.150";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "IP： ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tb_Param13);
            this.groupBox2.Controls.Add(this.l_Param13);
            this.groupBox2.Controls.Add(this.tb_Param12);
            this.groupBox2.Controls.Add(this.l_Param12);
            this.groupBox2.Controls.Add(this.tb_Param11);
            this.groupBox2.Controls.Add(this.l_Param11);
            this.groupBox2.Controls.Add(this.tb_Param10);
            this.groupBox2.Controls.Add(this.l_Param10);
            this.groupBox2.Controls.Add(this.tb_Param9);
            this.groupBox2.Controls.Add(this.l_Param9);
            this.groupBox2.Controls.Add(this.tb_Param8);
            this.groupBox2.Controls.Add(this.l_Param8);
            this.groupBox2.Controls.Add(this.tb_Param7);
            this.groupBox2.Controls.Add(this.l_Param7);
            this.groupBox2.Controls.Add(this.tb_Param6);
            this.groupBox2.Controls.Add(this.l_Param6);
            this.groupBox2.Controls.Add(this.tb_Param5);
            this.groupBox2.Controls.Add(this.l_Param5);
            this.groupBox2.Controls.Add(this.l_Param4);
            this.groupBox2.Controls.Add(this.l_Param3);
            this.groupBox2.Controls.Add(this.l_Param2);
            this.groupBox2.Controls.Add(this.l_Param1);
            this.groupBox2.Controls.Add(this.tb_Param4);
            this.groupBox2.Controls.Add(this.tb_Param3);
            this.groupBox2.Controls.Add(this.tb_Param2);
            this.groupBox2.Controls.Add(this.tb_Param1);
            this.groupBox2.Controls.Add(this.b_Cancel);
            this.groupBox2.Controls.Add(this.b_Send);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.cb_InterfaceName);
            this.groupBox2.Location = new System.Drawing.Point(12, 93);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 428);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "接口输入";
            // 
            // tb_Param13
            // 
            this.tb_Param13.Location = new System.Drawing.Point(86, 402);
            this.tb_Param13.Name = "tb_Param13";
            this.tb_Param13.Size = new System.Drawing.Size(238, 21);
            this.tb_Param13.TabIndex = 33;
            // 
            // l_Param13
            // 
            this.l_Param13.AutoSize = true;
            this.l_Param13.Location = new System.Drawing.Point(8, 404);
            this.l_Param13.Name = "l_Param13";
            this.l_Param13.Size = new System.Drawing.Size(41, 12);
            this.l_Param13.TabIndex = 32;
            this.l_Param13.Text = "参数13";
            // 
            // tb_Param12
            // 
            this.tb_Param12.Location = new System.Drawing.Point(86, 375);
            this.tb_Param12.Name = "tb_Param12";
            this.tb_Param12.Size = new System.Drawing.Size(238, 21);
            this.tb_Param12.TabIndex = 31;
            // 
            // l_Param12
            // 
            this.l_Param12.AutoSize = true;
            this.l_Param12.Location = new System.Drawing.Point(8, 377);
            this.l_Param12.Name = "l_Param12";
            this.l_Param12.Size = new System.Drawing.Size(41, 12);
            this.l_Param12.TabIndex = 30;
            this.l_Param12.Text = "参数12";
            // 
            // tb_Param11
            // 
            this.tb_Param11.Location = new System.Drawing.Point(86, 348);
            this.tb_Param11.Name = "tb_Param11";
            this.tb_Param11.Size = new System.Drawing.Size(238, 21);
            this.tb_Param11.TabIndex = 29;
            // 
            // l_Param11
            // 
            this.l_Param11.AutoSize = true;
            this.l_Param11.Location = new System.Drawing.Point(8, 350);
            this.l_Param11.Name = "l_Param11";
            this.l_Param11.Size = new System.Drawing.Size(41, 12);
            this.l_Param11.TabIndex = 28;
            this.l_Param11.Text = "参数11";
            // 
            // tb_Param10
            // 
            this.tb_Param10.Location = new System.Drawing.Point(86, 322);
            this.tb_Param10.Name = "tb_Param10";
            this.tb_Param10.Size = new System.Drawing.Size(238, 21);
            this.tb_Param10.TabIndex = 27;
            // 
            // l_Param10
            // 
            this.l_Param10.AutoSize = true;
            this.l_Param10.Location = new System.Drawing.Point(8, 324);
            this.l_Param10.Name = "l_Param10";
            this.l_Param10.Size = new System.Drawing.Size(41, 12);
            this.l_Param10.TabIndex = 26;
            this.l_Param10.Text = "参数10";
            // 
            // tb_Param9
            // 
            this.tb_Param9.Location = new System.Drawing.Point(86, 296);
            this.tb_Param9.Name = "tb_Param9";
            this.tb_Param9.Size = new System.Drawing.Size(238, 21);
            this.tb_Param9.TabIndex = 25;
            // 
            // l_Param9
            // 
            this.l_Param9.AutoSize = true;
            this.l_Param9.Location = new System.Drawing.Point(8, 298);
            this.l_Param9.Name = "l_Param9";
            this.l_Param9.Size = new System.Drawing.Size(35, 12);
            this.l_Param9.TabIndex = 24;
            this.l_Param9.Text = "参数9";
            // 
            // tb_Param8
            // 
            this.tb_Param8.Location = new System.Drawing.Point(86, 271);
            this.tb_Param8.Name = "tb_Param8";
            this.tb_Param8.Size = new System.Drawing.Size(238, 21);
            this.tb_Param8.TabIndex = 23;
            // 
            // l_Param8
            // 
            this.l_Param8.AutoSize = true;
            this.l_Param8.Location = new System.Drawing.Point(8, 273);
            this.l_Param8.Name = "l_Param8";
            this.l_Param8.Size = new System.Drawing.Size(35, 12);
            this.l_Param8.TabIndex = 22;
            this.l_Param8.Text = "参数8";
            // 
            // tb_Param7
            // 
            this.tb_Param7.Location = new System.Drawing.Point(86, 242);
            this.tb_Param7.Name = "tb_Param7";
            this.tb_Param7.Size = new System.Drawing.Size(238, 21);
            this.tb_Param7.TabIndex = 21;
            // 
            // l_Param7
            // 
            this.l_Param7.AutoSize = true;
            this.l_Param7.Location = new System.Drawing.Point(8, 246);
            this.l_Param7.Name = "l_Param7";
            this.l_Param7.Size = new System.Drawing.Size(35, 12);
            this.l_Param7.TabIndex = 20;
            this.l_Param7.Text = "参数7";
            // 
            // tb_Param6
            // 
            this.tb_Param6.Location = new System.Drawing.Point(86, 214);
            this.tb_Param6.Name = "tb_Param6";
            this.tb_Param6.Size = new System.Drawing.Size(238, 21);
            this.tb_Param6.TabIndex = 19;
            // 
            // l_Param6
            // 
            this.l_Param6.AutoSize = true;
            this.l_Param6.Location = new System.Drawing.Point(8, 216);
            this.l_Param6.Name = "l_Param6";
            this.l_Param6.Size = new System.Drawing.Size(35, 12);
            this.l_Param6.TabIndex = 18;
            this.l_Param6.Text = "参数6";
            // 
            // l_Param5
            // 
            this.l_Param5.AutoSize = true;
            this.l_Param5.Location = new System.Drawing.Point(8, 188);
            this.l_Param5.Name = "l_Param5";
            this.l_Param5.Size = new System.Drawing.Size(35, 12);
            this.l_Param5.TabIndex = 14;
            this.l_Param5.Text = "参数5";
            // 
            // l_Param4
            // 
            this.l_Param4.AutoSize = true;
            this.l_Param4.Location = new System.Drawing.Point(6, 163);
            this.l_Param4.Name = "l_Param4";
            this.l_Param4.Size = new System.Drawing.Size(35, 12);
            this.l_Param4.TabIndex = 13;
            this.l_Param4.Text = "参数4";
            // 
            // l_Param3
            // 
            this.l_Param3.AutoSize = true;
            this.l_Param3.Location = new System.Drawing.Point(6, 137);
            this.l_Param3.Name = "l_Param3";
            this.l_Param3.Size = new System.Drawing.Size(35, 12);
            this.l_Param3.TabIndex = 12;
            this.l_Param3.Text = "参数3";
            // 
            // l_Param2
            // 
            this.l_Param2.AutoSize = true;
            this.l_Param2.Location = new System.Drawing.Point(6, 111);
            this.l_Param2.Name = "l_Param2";
            this.l_Param2.Size = new System.Drawing.Size(35, 12);
            this.l_Param2.TabIndex = 11;
            this.l_Param2.Text = "参数2";
            // 
            // l_Param1
            // 
            this.l_Param1.AutoSize = true;
            this.l_Param1.Location = new System.Drawing.Point(6, 86);
            this.l_Param1.Name = "l_Param1";
            this.l_Param1.Size = new System.Drawing.Size(35, 12);
            this.l_Param1.TabIndex = 10;
            this.l_Param1.Text = "参数1";
            // 
            // b_Cancel
            // 
            this.b_Cancel.Location = new System.Drawing.Point(249, 54);
            this.b_Cancel.Name = "b_Cancel";
            this.b_Cancel.Size = new System.Drawing.Size(75, 23);
            this.b_Cancel.TabIndex = 5;
            this.b_Cancel.Text = "取消";
            this.b_Cancel.UseVisualStyleBackColor = true;
            this.b_Cancel.Click += new System.EventHandler(this.b_Cancel_Click);
            // 
            // b_Send
            // 
            this.b_Send.Location = new System.Drawing.Point(249, 23);
            this.b_Send.Name = "b_Send";
            this.b_Send.Size = new System.Drawing.Size(75, 23);
            this.b_Send.TabIndex = 4;
            this.b_Send.Text = "发送";
            this.b_Send.UseVisualStyleBackColor = true;
            this.b_Send.Click += new System.EventHandler(this.b_Send_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "接口名：";
            // 
            // cb_InterfaceName
            // 
            this.cb_InterfaceName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_InterfaceName.FormattingEnabled = true;
            this.cb_InterfaceName.Location = new System.Drawing.Point(71, 23);
            this.cb_InterfaceName.Name = "cb_InterfaceName";
            this.cb_InterfaceName.Size = new System.Drawing.Size(150, 20);
            this.cb_InterfaceName.TabIndex = 1;
            this.cb_InterfaceName.SelectedValueChanged += new System.EventHandler(this.cb_InterfaceName_SelectedValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.b_Clear);
            this.groupBox3.Controls.Add(this.lb_Result);
            this.groupBox3.Location = new System.Drawing.Point(348, 93);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(318, 428);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "返回结果";
            // 
            // b_Clear
            // 
            this.b_Clear.Location = new System.Drawing.Point(183, 20);
            this.b_Clear.Name = "b_Clear";
            this.b_Clear.Size = new System.Drawing.Size(75, 23);
            this.b_Clear.TabIndex = 1;
            this.b_Clear.Text = "清空";
            this.b_Clear.UseVisualStyleBackColor = true;
            this.b_Clear.Click += new System.EventHandler(this.b_Clear_Click);
            // 
            // lb_Result
            // 
            this.lb_Result.FormattingEnabled = true;
            this.lb_Result.ItemHeight = 12;
            this.lb_Result.Location = new System.Drawing.Point(6, 54);
            this.lb_Result.Name = "lb_Result";
            this.lb_Result.Size = new System.Drawing.Size(306, 364);
            this.lb_Result.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tb_MonRobData);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.groupBox4.Location = new System.Drawing.Point(12, 527);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(654, 111);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "监控";
            // 
            // tb_MonRobData
            // 
            this.tb_MonRobData.Location = new System.Drawing.Point(101, 24);
            this.tb_MonRobData.Multiline = true;
            this.tb_MonRobData.Name = "tb_MonRobData";
            this.tb_MonRobData.Size = new System.Drawing.Size(547, 81);
            this.tb_MonRobData.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "监控机器人数据：";
            // 
            // tb_Param1
            // 
            this.tb_Param1.Location = new System.Drawing.Point(86, 83);
            this.tb_Param1.Name = "tb_Param1";
            this.tb_Param1.Size = new System.Drawing.Size(238, 21);
            this.tb_Param1.TabIndex = 6;
            // 
            // tb_Param2
            // 
            this.tb_Param2.Location = new System.Drawing.Point(86, 108);
            this.tb_Param2.Name = "tb_Param2";
            this.tb_Param2.Size = new System.Drawing.Size(238, 21);
            this.tb_Param2.TabIndex = 7;
            // 
            // tb_Param3
            // 
            this.tb_Param3.Location = new System.Drawing.Point(86, 134);
            this.tb_Param3.Name = "tb_Param3";
            this.tb_Param3.Size = new System.Drawing.Size(238, 21);
            this.tb_Param3.TabIndex = 8;
            // 
            // tb_Param4
            // 
            this.tb_Param4.Location = new System.Drawing.Point(86, 160);
            this.tb_Param4.Name = "tb_Param4";
            this.tb_Param4.Size = new System.Drawing.Size(238, 21);
            this.tb_Param4.TabIndex = 9;
            // 
            // tb_Param5
            // 
            this.tb_Param5.Location = new System.Drawing.Point(86, 186);
            this.tb_Param5.Name = "tb_Param5";
            this.tb_Param5.Size = new System.Drawing.Size(238, 21);
            this.tb_Param5.TabIndex = 15;
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 641);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "离线接口库C#封装库Demo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainView_FormClosing);
            this.Load += new System.EventHandler(this.MainView_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button b_DisConnect;
        private System.Windows.Forms.ComboBox cb_ConnectNow;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button b_Connect;
        private System.Windows.Forms.TextBox tb_Port;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_IPAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lb_ConnectIP;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox lb_Result;
        private System.Windows.Forms.ComboBox cb_InterfaceName;
        private System.Windows.Forms.Button b_Clear;
        private System.Windows.Forms.Button b_Cancel;
        private System.Windows.Forms.Button b_Send;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label l_Param4;
        private System.Windows.Forms.Label l_Param3;
        private System.Windows.Forms.Label l_Param2;
        private System.Windows.Forms.Label l_Param1;
        private System.Windows.Forms.Label l_Param5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_MonRobData;
        private System.Windows.Forms.TextBox tb_Param6;
        private System.Windows.Forms.Label l_Param6;
        private System.Windows.Forms.TextBox tb_Param9;
        private System.Windows.Forms.Label l_Param9;
        private System.Windows.Forms.TextBox tb_Param8;
        private System.Windows.Forms.Label l_Param8;
        private System.Windows.Forms.TextBox tb_Param7;
        private System.Windows.Forms.Label l_Param7;
        private System.Windows.Forms.TextBox tb_Param13;
        private System.Windows.Forms.Label l_Param13;
        private System.Windows.Forms.TextBox tb_Param12;
        private System.Windows.Forms.Label l_Param12;
        private System.Windows.Forms.TextBox tb_Param11;
        private System.Windows.Forms.Label l_Param11;
        private System.Windows.Forms.TextBox tb_Param10;
        private System.Windows.Forms.Label l_Param10;
        private System.Windows.Forms.TextBox tb_Param5;
        private System.Windows.Forms.TextBox tb_Param4;
        private System.Windows.Forms.TextBox tb_Param3;
        private System.Windows.Forms.TextBox tb_Param2;
        private System.Windows.Forms.TextBox tb_Param1;
    }
}
