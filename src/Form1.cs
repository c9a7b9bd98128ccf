/*
 * Sets up and drives a multi-page device test form. initForm1 creates the controls, fills the
 * choice lists and grids, and allocates testItem.regions; initProgram then gives each TestItem
 * index one list of controls to show beside it and one list to edit with. A tree click hides every
 * region's controls, shows the chosen region, interrupts any running poll and lets treeViewNodeSet
 * recolor the node and recompute currentNodeIndex. A device-list choice turns the second character
 * of a command string into issue_cmd and, for most codes, sets issueData and calls readData. The
 * port handlers close, reconfigure and reopen serialPort, falling back to earlier port indices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace SP {
    public partial class Form1 : Form {

        #region ********** 定义变量 **********
        /// <summary>
        /// Set by treeViewTreeClick to a region index, then overwritten by treeViewNodeSet. A
        /// top-level node gives its plain sibling index. A child node gives 1000 + parent index ×
        /// 20 + child index, so the third child (index 2) of the second root (index 1) gives 1022.
        /// initProgram resets it to -1, which means no node has been chosen yet.
        /// </summary>
        int currentNodeIndex;               // 当前选择的树节点的下标
        bool is_treeView_click = false;		// 实验项目树的点击有效标志
        /// <summary>
        /// Set true after any successful reopen in the port handlers. Set false when
        /// portRefreReconne starts reconnecting, when every open attempt fails, or when an
        /// exception is caught during reconnection.
        /// </summary>
        bool isConneDev = false;            //指示是否和设备连接
        /// <summary>
        /// Index in comboBoxCOMName to fall back to when reconfiguring a port fails. initCOM
        /// replaces it with the index of the last listed port, so this starting value holds only
        /// while no port is found. portRefreReconne overwrites it with each index it tries in turn.
        /// </summary>
        int lastPortNameIndex = 2;          //最近的端口号的索引
        /// <summary>
        /// Milliseconds passed to Thread.Sleep on the calling thread after a poll is interrupted,
        /// before recei_num is reset to zero.
        /// </summary>
        int UartReceiInterval = 20;         //串口接收超时
        /// <summary>
        /// treeViewNodeSet sets it to tRead at the end of every call. treeViewTreeClick reads it to
        /// decide whether rNum is cleared when a poll is interrupted.
        /// </summary>
        tTypeE tType = tTypeE.tUnknow;      // 当前测试项的类型
        /// <summary>
        /// Starts as tUnknow so the first treeViewNodeSet call skips its per-item grid setup. That
        /// call then sets it to tRead, so every later call runs the setup.
        /// </summary>
        tTypeE tType_last = tTypeE.tUnknow; // 上一个测试项的类型
        /// <summary>
        /// Cleared by treeViewTreeClick when a poll is interrupted and tType is not tRead at that
        /// point.
        /// </summary>
        int rNum = 0;		    // 当前项目返回数据的个数
        int tNum = 0;           //需要返回数据的个数
        uint device_id;         //设备ID
        int devType;            //设备型号
        /// <summary>
        /// buttonAOCH1_Click sets it to 0 and then adds it to the chosen output-type index to form
        /// lastSetting.
        /// </summary>
        int lastNum=0;          //上一次操作的序号
        bool calibOn=false;      //是否进入校准模式
        /// <summary>
        /// comboBoxDevList_SelectedIndexChanged sets it from the first character of the command
        /// string: any character at or above 'A' makes it true. buttonSend_Click uses it to report
        /// a line's size either as its length or as its length divided by three.
        /// </summary>
        bool isStringCMD = false; //是否字符串指令通讯
        bool relayAllOn = false; //能否启动全部继电器
        bool updThreaRun = false; //indicate if the poll timer run in dataGridView release socket refresh thread
        int n;
        UdpClient udpClient;
        Thread threadNetFind; //网口查找
        int NetDevNum;
        /// <summary>
        /// Command codes; a member without an explicit value counts on by one from the previous
        /// member. eCmd_30 = 0x61 makes eCmd_31 0x62, eCmd_32 0x63, eCmd_34 0x64 and eCmd_3C 0x6C.
        /// eCmd_52 = 0x6F makes eCmd_42 0x70, and eCmd_56 = 0x7A makes eCmd_55 0x7B.
        /// comboBoxDevList_SelectedIndexChanged casts a character straight to this type, so a
        /// command character 'a' (0x61) selects eCmd_30. The first seven members run from 0 to 6.
        /// </summary>
        enum eCmd {
            Fine = 0, ReadTemp, ReadCurre, ReadEnerg, ReadConve, ReadFrequ, Set,
            eCmd_30 = 0x61,         //读取数据
            eCmd_31,                //设置波特率及协议
            eCmd_32,                //主读/轮询主机
            eCmd_34,                //修改用户ID
            eCmd_35,                //直流电压传感器粗调输出
            eCmd_36,                //直流电压传感器细调输出
            eCmd_37,                //直流电流传感器粗调输出
            eCmd_38,                //直流电流传感器细调输出
            eCmd_39,                //交流电压传感器粗调输出
            eCmd_3A,                //交流电压传感器细调输出
            eCmd_3B,                //交流电流传感器粗调输出
            eCmd_3C,                //交流电流传感器细调输出
            /// <summary>
            /// eCmd_40 at 0x6D directly follows eCmd_3C (0x6C). eCmd_52 at 0x6F leaves 0x6E with no
            /// member.
            /// </summary>
            eCmd_40 = 0x6D,         //设置测试项
            eCmd_52=0x6F,			//继电器控制
            eCmd_42,                //读取继电器
            /// <summary>
            /// After eCmd_42 (0x70), values 0x71 to 0x74 have no member. eCmd_50 and eCmd_51 take
            /// 0x75 and 0x76, and 0x77 is skipped before eCmd_53.
            /// </summary>
            eCmd_50 = 0x75,          //读取温度传感器
            eCmd_51 = 0x76,         //设置温度传感器
            eCmd_53 = 0x78,         //电压整形设置
            eCmd_54,                //电压整形读取
            eCmd_56 = 0x7A,         //重置设备
            eCmd_55,                //选择设备
            eCmd_57,                //读取能量线路接线
            eCmd_58,
            eCmd_59,                //能量通道切换
            eCmd_5A,                //交流能量校准
            eCmd_5B,                //相位校准
            eCmd_5C,                //能量线路设置
            eCmd_5D,                //能量数据读取
            eCmd_5E,                //频谱数据读取
            eCmd_61,                //能量状态寄存器读取
		    eCmd_62,        //能量功能寄存器读取
            eCmd_63,        //雨流状态寄存器读取
            eCmd_66,        //能量功能寄存器设置
            eCmd_67,
            eCmd_68,                //能量数据读取
            eCmd_69,                //相位校正设置
            eCmd_6A,                //自动校正
            eCmd_6B,
            eCmd_6C,        //直流量程设置
            eCmd_6D,        //交流电压量程设置
            eCmd_6E,        //交流电流量程设置
            eCmd_6F,        //直流温度量程设置
            eCmd_70,        //绝缘电阻设置
            eCmd_71,        //绝缘操作
            eCmd_72,        //绝缘状态反馈
            eCmd_APD_1,        //读取阿片斯频率
            eCmd_APD_2,        //设置阿片斯工作模式
            eCmd_APD_3,        //读取阿片斯工作模式
            eCmd_APD_4,        //读取阿片斯输入方式
            eCmd_APD_5,        //设置阿片斯量程
            eCmd_APD_6,        //读取阿片斯量程
            eCmd_APD_7,        //手动校准阿片斯
            eCmd_APD_8,        //读取阿片斯校准状态
            eCmd_APD_9,        //多路温度模拟量输出设置
            eCmd_APD_A,        //读取多路温度输出模拟量类型
            eCmd_APD_B,        //设置多路温度输出模拟量类型
            eCmd_APD_C,        //读取多路温度输出模拟量类型
            eCmd_APD_D,        //多路温度模拟量校准
            eCmd_APD_E,        //温度模拟量输出设置
            eCmd_APD_F,        //读取温度输出模拟量类型
            eCmd_APD_10,        //设置温度输出模拟量类型
            eCmd_APD_11,        //读取温度输出模拟量类型
            eCmd_APD_12,        //温度模拟量校准
            eCmd_APD_13,        //能量模拟量输出设置
            eCmd_APD_14,        //读取能量输出模拟量类型
            eCmd_APD_15,        //设置能量输出模拟量类型
            eCmd_APD_16,        //读取温度输出模拟量类型
            eCmd_APD_17,        //能量输出模拟量校准
            eCmd_APD_18,        //交采通道设置 0-ABC 1-A 2-B 3-C
            eCmd_APD_19,        //读取
            eCmd_APD_20,        //模拟量输入状态读取
            eCmd_APD_21,       //触点输出定义
            eCmd_APD_22,         //读取触点输出定义
            eCmd_APD_23,        //开关量输出状态设置
            eCmd_APD_24,        //开关量输出状态读取
            eCmd_APD_25,     //开关量输入状态读取
            eCmd_APD_26,        //电流测试挡位
            eCmd_APD_27,        //读取电流测试挡位
            eCmd_APD_28,        //电流挡位变换
            eCmd_APD_29,        //自动读取阿片斯频率使能
            eCmd_APD_2A,        //读取自动读取阿片斯频率使能
            eCmd_APD_2B,        //读取交流电压有无值
            eCmd_APD_2C           //读取交流电流有无值
        };
        /// <summary>
        /// The command chosen last. initForm1 sets it to eCmd_30, several button handlers assign it
        /// directly, and comboBoxDevList_SelectedIndexChanged derives it from a command string
        /// before its switch.
        /// </summary>
        eCmd issue_cmd;      //发送的命令
        /// <summary>
        /// When true, comboBoxDevList_SelectedIndexChanged takes the command character from str_r
        /// on the call that brings lip_index to exactly 3. Its default case then calls recData(3)
        /// instead of readData.
        /// </summary>
        bool is_from_tcpip = false;
        /// <summary>
        /// Set true by buttonAOCH1_Click just before it calls readData.
        /// </summary>
        bool calibEnableMT = false;
        bool calibEnable = false;      //是否进入校准模式
        bool calibEnableAC = false;      //是否进入校准模式

        /// <summary>
        /// Closed through socketClose when the form closes.
        /// </summary>
        System.Net.Sockets.Socket SocketWatch;   //负责监听客户端连接请求的Socket
        System.Net.Sockets.Socket curreSocket;
        /// <summary>
        /// Set to null when the form closes, after the listening socket has been closed.
        /// </summary>
        System.Net.IPEndPoint udpSendPoint;
        System.Net.IPEndPoint curreIPEndPoint;
        System.Net.Sockets.UdpClient udpSend;
        Thread thread;
        /// <summary>
        /// Counter advanced in comboBoxDevList_SelectedIndexChanged only while is_from_tcpip is
        /// true. It moves once when issue_cmd is chosen and once more when the default case runs.
        /// </summary>
        int lip_index;

        /// <summary>
        /// Codes with a few explicit anchors; members without an explicit value count on by one.
        /// eMHCM_MivaVanAll is 0x02 and eMHCM_MivaVanTail 0x03, and no member has 0x04.
        /// eMHCM_MivaVanA to eMHCM_MivaVanC2 run from 0x05 to 0x0C, and eMHCM_SetRange is 0x10. The
        /// explicit block from 0x20 to 0x27 is followed by eMHCM_GetAPD_MODE at 0x28.
        /// </summary>
        public enum eMultiHost  //autoReadAPA
        {
            eMHCM_MivaVanOnce = 0x01,     //采入电度表读取命令
            eMHCM_MivaVanAll,             //采入电度表读取所有命令，带累加
            eMHCM_MivaVanTail,            //采入电度表同上，不过要以0x04结束
            eMHCM_MivaVanA = 0x05,        //antuTestFlagA
            eMHCM_MivaVanB,               //antuTestFlagB
            eMHCM_MivaVanC,
            eMHCM_MivaVanT,               //多路温度模拟量读取
            eMHCM_SetFlagT26_MT,            //autoReadTemp
            eMHCM_MivaVanAll2,            //采入电度表读取所有，带累加
            eMHCM_MivaVanB2,
            eMHCM_MivaVanC2,
            eMHCM_SetRange = 0x10,
            eMHCM_MivaVanAPDT = 0x20,           //阿片斯温度模拟量输出
            eMHCM_MivaVanAPDOutput = 0x21,        //阿片斯模拟量输出
            eMHCM_APDSKOntput = 0x22,                   //开关量输出
            eMHCM_MivaVanAPDCurreR = 0x23,               //阿片斯通道电流输出
            eMHCM_AutoAPDCurreZero = 0x24,
            eMHCM_SPSoluTrip = 0x25,
            eMHCM_AISTATE = 0x26,
            eMHCM_GetAPD_FREQ = 0X27,                     //TF
            eMHCM_GetAPD_MODE
        };

        #endregion

        #region ********** 界面控件 **********
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Main serial link. initCOM_0 attaches its DataReceived handler and sets DTR and the read
        /// timeout; the port handlers close, reconfigure and reopen it.
        /// </summary>
        private SerialPort serialPort;
        private Button buttonPortRefre, buttonConneCOM;
        private ComboBox comboBoxCOMRate;
        private TabControl tabControl;
        private TabPage COM;
        private TreeView treeView;
        private RichTextBox richTextBoxStatu;
        /// <summary>
        /// timerPoll is disabled by treeViewTreeClick when the user switches away from an item
        /// while a poll is running.
        /// </summary>
        private System.Windows.Forms.Timer timerPoll, timerUart;
        private Button buttonReadTemp;
        private Label labelTemp, labelDeviceTemp, labelTempSenser;
        private Button buttonTempDeviceSet, buttonTempDeviceRead;
        private Label label5, label4, label3;
        private TextBox textBoxTempDevDamping, textBoxTempDevOffset, textBoxTempDevColdOffset, textBoxTempDevLimitDown, textBoxTempDevLimitUp;
        private Label label2, label1;
        private Button button1;
        private Label label6, label7;
        private TextBox textBoxSlaveAdd;
        private CheckBox checkBoxDisplayPoll;
        private ComboBox comboBoxStopBit, comboBoxParity;
        private Label label10, label9, label8;
        private Button buttonDevRead;
        private Label label14, label15, label16, label17;
        private ComboBox comboBoxDevStopBit, comboBoxDevParity;
        private Label label18;
        private ComboBox comboBoxDevRate;
        private Button buttonDevSet;
        private Label label12, label11, label13;
        private TextBox textBoxPollTime;
        private ComboBox comboBoxCOMName;
        private Panel panel1;
        private Label label19;
        private TextBox textBoxReceiInterval;
        private Panel panel2;
        private CheckBox checkBoxDisplClear;
        private ComboBox comboBoxWireLine;
        private Label labelSenseStatu;
        private ComboBox comboBoxTempSenserType;
        private Label labelDevNum;
        private TabPage MultiHost;
        private Label label23, label22, label20;
        private Panel panel3;
        private Button buttonComOpen;
        private ComboBox comboBoxMultiHostStop, comboBoxMultiHostCOM, comboBoxMultiHostParity;
        private Label label31, label30;
        private ComboBox comboBoxMultiHostRate;
        private Label label32, label29, label28, label27, label26, label25, label24;
        private Panel panel4;
        private Button buttonMultiHostSet, buttonMultiHostRead;
        private NumericUpDown numericUpDown5, numericUpDownNode2FrameT;
        private ComboBox comboBoxNode2Stop, comboBoxNode2Parity, comboBoxNode2Rate;
        private NumericUpDown numericUpDown3, numericUpDownNode1FrameT;
        private ComboBox comboBoxNode1Stop, comboBoxNode1Parity, comboBoxNode1Rate;
        private NumericUpDown numericUpDownCentrOverTime, numericUpDownCentrFrameT;
        private ComboBox comboBoxCentrStop, comboBoxCentrParity, comboBoxCentrRate;
        private Panel panel6, panel5;
        private SerialPort serialPortMH;
        private System.Windows.Forms.Timer timerUartMH;
        private Label label33, labelTempe1;
        private Button buttonCurreRead;
        internal DataGridView dataGridViewAC;
        private Button buttonACSet, buttonReadACSet;
        private Label label35, label36;
        private TabPage thermometry;
        private Label labelDevType, labelTempCha;
        private ComboBox comboBoxTempCha;
        private Label labelTempC2, labelC2, label37, labelSenseStatu2;
        private Button buttonCalibS2;
        private Label label38;
        private TabPage energ;
        private Label label45, label44, label43, label42, label41, label40, label39;
        private TextBox textBoxEnergP, textBoxEnergVolta, textBoxEnergCurre, textBoxEnergAngle, textBoxEnergFrequ, textBoxEnergPS, textBoxEnergE;
        private Button buttonEnergCIH, buttonEnergCVL, buttonEnergVCO;
        private TextBox textBoxEnergCIH, textBoxEnergCVL;
        private Button buttonEnergRead;
        private TextBox textBoxEnergPAOS, textBoxEnergPhaseA;
        private Button buttonCPO, buttonCalibPhase;
        private TextBox textBoxEnergPAGain;
        private Button buttonCPG;
        private TextBox textBoxEnergPF;
        private Label label46, label52, label51, label50;
        private Panel panel9, panel8;
        private Label labelVCOffset;
        private Button buttonConneNew;
        private ComboBox comboBoxDevAdd;
        private TabPage sign, relay;
        private Button buttonRelayOpen1, buttonRelayStatu, buttonRelayTurn1, buttonRelayClose1;
        private Label labelRelayStatu4, labelRelayStatu3, labelRelayStatu2;
        private Button buttonRelayOpenAll, buttonRelayCloseAll, buttonRelayTurn4, buttonRelayClose4, buttonRelayOpen4, buttonRelayTurn3, buttonRelayClose3, buttonRelayOpen3, buttonRelayTurn2, buttonRelayClose2, buttonRelayOpen2;
        private Label labelRelayStatu1;
        private Panel panel10;
        private TabPage curre;
        private DataGridView dataGridViewConveRead;
        private Panel panel12, panel14;
        private Button buttonConveRead, buttonSettiWrite, buttonConveSettiRead;
        private TabPage frequ;
        private Button buttonFrequReadStart;
        private TextBox textBoxDuty, textBoxFrequ;
        private Label label57, label56;
        private Button buttonFrequCalib;
        private Label label58;
        private TextBox textBoxFrequCalib;
        private Panel panel16, panel15;
        private Label label60, label59;
        private TextBox textBoxRangeRatio;
        private Label label62;
        private Panel panel17;
        private Button buttonFrequRangeSet;
        private TextBox textBoxFrequRangeDown, textBoxFrequRangeUp;
        private Label label63, label64, label65;
        private RichTextBox richTextBox2;
        private Button buttonFrequRangeRead;
        private Label labelFrequClockSoure;
        private Panel panel18;
        private Label label34;
        private Button buttonEnergRangeRead, buttonEnergRangeSet;
        private TextBox textBoxEnergRangeDown, textBoxEnergRangeUp;
        private Label labelEnergRangeDown, labelEnergRangeUp;
        private ComboBox comboBoxEnergRangeType;
        private TextBox textBoxEnergRangeRatio;
        private Label label61;
        private TabPage Net;
        private Button buttonNetSearc;
        private ComboBox comboBoxLocalIP;
        private DataGridView dataGridViewNetDev;
        private RadioButton radioButtonManuaIP, radioButtonAutoIP;
        private TextBox textBoxDevName, textBoxDevSubMask, textBoxDevGateway, textBoxDevIP;
        private Label label69, label68, label67, label66;
        private Button buttonDefauSetti, buttonDevNetSet;
        private TextBox textBoxDevDestiPort, textBoxDevDesti, textBoxDevLocalPort;
        private Label label73, label72, label71, label70;
        private ComboBox comboBoxProtoType;
        private Panel panel19, panel20;
        private DataGridViewTextBoxColumn Column27, Column28, Column29, Column30;
        private Label label74;
        private Panel panel21;
        private Label labelPort;
        private TextBox textBoxPort;
        private ComboBox comboBoxIP;
        private Label labelIP;
        private Button buttonHostOpen;
        private ComboBox comboBoxHostProtoType;
        private Label label75, label78;
        private RichTextBox richTextBox3;
        private System.Windows.Forms.Timer timer1;
        private Label label77;
        private ComboBox comboBoxNode2DataBit, comboBoxNode1DataBit, comboBoxCentrDataBit;
        private Label label76;
        private ComboBox comboBoxMultiHostDataBit;
        private Button buttonOpenCom, buttonActiv, buttonCalibS1, buttonMHEN;
        private TabPage MultiTemp;
        private Panel panel7;
        private Button buttonMultiTempeSettiWrite, buttonMultiTempeSettiRead;
        private DataGridView dataGridViewMultiTempe;
        private Label labelMTOut;
        private Button buttonMultiTempeStop, buttonMultiTempeRead, buttonMultiTempeOutpuWrite, buttonMultiTempeOutpuRead;
        private ComboBox comboBoxMultiTempeOutpuType;
        private Label label79;
        private ComboBox comboBoxMultiTempeOutpuChann;
        private Button buttonOutpuDefauMid, buttonOutpuDefauLow, buttonOutpuDefauHig, buttonOutpuValueDec, buttonOutpuValueAdd, buttonOutpuCalibHig, buttonOutpuCalibMid, buttonOutpuCalibLow;
        private Panel panel22;
        private NumericUpDown numericUpDownOutpuValue;
        private Label label81, labelCalib, label80;
        private ComboBox comboBoxNode6DataBit, comboBoxNode5DataBit;
        private NumericUpDown numericUpDown7, numericUpDownNode6FrameT;
        private ComboBox comboBoxNode6Stop, comboBoxNode6Parity, comboBoxNode6Rate;
        private NumericUpDown numericUpDown9, numericUpDownNode5FrameT;
        private ComboBox comboBoxNode5Stop, comboBoxNode5Parity, comboBoxNode5Rate;
        private Label label85, label86;
        private ComboBox comboBoxNode4DataBit, comboBoxNode3DataBit;
        private NumericUpDown numericUpDown1, numericUpDownNode4FrameT;
        private ComboBox comboBoxNode4Stop, comboBoxNode4Parity, comboBoxNode4Rate;
        private NumericUpDown numericUpDown4, numericUpDownNode3FrameT;
        private ComboBox comboBoxNode3Stop, comboBoxNode3Parity, comboBoxNode3Rate;
        private Label label83, label84, labelMultiHost;
        private DataGridViewTextBoxColumn Column31, Column32, Column33, Column34, Column35, Column36, Column37, Column38, Column39, Column40;
        private Button buttonFactoSet;
        private Label labelRelayStatu8, labelRelayStatu7, labelRelayStatu6;
        private Button buttonRelayTurn8, buttonRelayClose8, buttonRelayOpen8, buttonRelayTurn7, buttonRelayClose7, buttonRelayOpen7, buttonRelayTurn6, buttonRelayClose6, buttonRelayOpen6;
        private Label labelRelayStatu5;
        private Button buttonRelayTurn5, buttonRelayClose5, buttonRelayOpen5;
        private Label label91;
        private ComboBox comboBoxDevList;
        private Button buttonDevClear;
        private Panel panel11;
        private Label label124;
        private Label labelInput16, labelRelayInput16, labelInput15, labelRelayInput15, labelInput14, labelRelayInput14, labelInput13, labelRelayInput13;
        private Label labelInput12, labelRelayInput12, labelInput11, labelRelayInput11, labelInput10, labelRelayInput10, labelInput9, labelRelayInput9;
        private Label labelInput8, labelRelayInput8, labelInput7, labelRelayInput7, labelInput6, labelRelayInput6, labelInput5, labelRelayInput5;
        private Label labelInput4, labelRelayInput4, labelInput3, labelRelayInput3, labelInput2, labelRelayInput2, labelInput1, labelRelayInput1;
        private Button buttonRelayOpen16, buttonRelayOpen15, buttonRelayOpen14, buttonRelayOpen13, buttonRelayOpen12, buttonRelayOpen11, buttonRelayOpen10, buttonRelayOpen9;
        private Button buttonRelayReadInput;
        private Button buttonRelayInput16, buttonRelayInput15, buttonRelayInput14, buttonRelayInput13, buttonRelayInput12, buttonRelayInput11, buttonRelayInput10, buttonRelayInput9;
        private Button buttonRelayInput8, buttonRelayInput7, buttonRelayInput6, buttonRelayInput5, buttonRelayInput4, buttonRelayInput3, buttonRelayInput2, buttonRelayInput1;
        private Label labelOutput5, labelOutput4, labelOutput3, labelOutput2, labelOutput1;
        private Button buttonRelayTurn16, buttonRelayClose16, buttonRelayTurn15, buttonRelayClose15, buttonRelayTurn14, buttonRelayClose14, buttonRelayTurn13, buttonRelayClose13;
        private Button buttonRelayTurn12, buttonRelayClose12, buttonRelayTurn11, buttonRelayClose11, buttonRelayTurn10, buttonRelayClose10, buttonRelayTurn9, buttonRelayClose9;
        private Label labelRelayStatu16, labelRelayStatu15, labelRelayStatu14, labelRelayStatu13, labelRelayStatu12, labelRelayStatu11, labelRelayStatu10, labelRelayStatu9;
        private Label labelOutput16, labelOutput15, labelOutput14, labelOutput13, labelOutput12, labelOutput11, labelOutput10, labelOutput9, labelOutput8, labelOutput7, labelOutput6;
        private Button buttonAutoReadInput;
        private Panel panel13;
        private Label label88, label87;
        private Button buttonAORead, buttonAOWrite;
        private NumericUpDown numericUpDownAOCV1;
        private Button buttonAOCH1, buttonAOCM1, buttonAOCL1, buttonAOCVDec1, buttonAOCVAdd1;
        private TextBox textBoxAOValue1;
        private ComboBox comboBoxAOType1;
        private Label labelAOC1, labelAOC2, labelAOC3, labelAOAdjust, labelAOC, labelAOValue, label90, labelAIC1, labelAIC8;
        private TextBox textBoxAOValue8;
        private ComboBox comboBoxAOType8;
        private NumericUpDown numericUpDownAOCV8;
        private Button buttonAOCH8, buttonAOCM8, buttonAOCL8, buttonAOCVDec8, buttonAOCVAdd8;
        private Label labelAIC7;
        private TextBox textBoxAOValue7;
        private ComboBox comboBoxAOType7;
        private NumericUpDown numericUpDownAOCV7;
        private Button buttonAOCH7, buttonAOCM7, buttonAOCL7, buttonAOCVDec7, buttonAOCVAdd7;
        private Label labelAIC6;
        private TextBox textBoxAOValue6;
        private ComboBox comboBoxAOType6;
        private NumericUpDown numericUpDownAOCV6;
        private Button buttonAOCH6, buttonAOCM6, buttonAOCL6, buttonAOCVDec6, buttonAOCVAdd6;
        private Label labelAIC5;
        private TextBox textBoxAOValue5;
        private ComboBox comboBoxAOType5;
        private NumericUpDown numericUpDownAOCV5;
        private Button buttonAOCH5, buttonAOCM5, buttonAOCL5, buttonAOCVDec5, buttonAOCVAdd5;
        private Label labelAIC4;
        private TextBox textBoxAOValue4;
        private ComboBox comboBoxAOType4;
        private NumericUpDown numericUpDownAOCV4;
        private Button buttonAOCH4, buttonAOCM4, buttonAOCL4, buttonAOCVDec4, buttonAOCVAdd4;
        private Label labelAIC3;
        private TextBox textBoxAOValue3;
        private ComboBox comboBoxAOType3;
        private NumericUpDown numericUpDownAOCV3;
        private Button buttonAOCH3, buttonAOCM3, buttonAOCL3, buttonAOCVDec3, buttonAOCVAdd3;
        private Label labelAIC2;
        private TextBox textBoxAOValue2;
        private ComboBox comboBoxAOType2;
        private NumericUpDown numericUpDownAOCV2;
        private Button buttonAOCH2, buttonAOCM2, buttonAOCL2, buttonAOCVDec2, buttonAOCVAdd2;
        private Panel panel23;
        private Label labelAOCDH, labelAOCDM, labelAOCDL;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3, dataGridViewTextBoxColumn4, dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6, dataGridViewTextBoxColumn7, dataGridViewTextBoxColumn8, dataGridViewTextBoxColumn9;
        private RichTextBox richTextBoxAOC;
        private DataGridViewTextBoxColumn Column5, Column1, Column2, Column3, Column4, Column23, Column24, Column25, Column26, Column41;
        private Button buttonCurreZero;
        private TabPage threePhase;
        private DataGridView dataGridViewThreePhase;
        private Label label21;
        private Button buttonThreePhaseZero, buttonThreePhaseSettiRead, buttonThreePhaseSettiWrite, buttonThreePhaseRead;
        private DataGridViewTextBoxColumn name, A, B, C, 合;
        private Label label89;
        private TextBox textBoxEnergPQ;
        private Button buttonEnergCIL;
        private TextBox textBoxEnergCIL;
        private Button buttonEnergCVH;
        private TextBox textBoxEnergCVH;
        private Button buttonEnergCPL;
        private TextBox textBoxEnergCPL;
        private Button buttonEnergCPH;
        private TextBox textBoxEnergCPH;
        private TabPage insul;
        private Label label49, label48, label47;
        private TextBox textBoxInsulDC, textBoxInsulRn, textBoxInsulRp;
        private Button buttonInsulResisWrite, buttonInsulResisRead;
        private Label label96;
        private TextBox textBoxInsulDividRP;
        private Button buttonInsulOffset, buttonInsulStop, buttonInsulRead, buttonInsulAlarmWrite, buttonInsulAlarmRead;
        private Label label94;
        private TextBox textBoxInsulAlarmDC;
        private Label label93;
        private TextBox textBoxInsulAlarmR;
        private Label labelInsulAlarmDC, labelInsulAlarmRn, labelInsulAlarmRp, labelInsulCalib, labelInsulResisSet, label102, label101, label100;
        private TextBox textBoxInsulDCSamplP;
        private Button buttonInsulDCCalib;
        private Label label99;
        private TextBox textBoxInsulDCP;
        private Label label97;
        private TextBox textBoxInsulSamplRN;
        private Label label98;
        private TextBox textBoxInsulDividRN;
        private Label label95;
        private TextBox textBoxInsulSamplRP;
        private Panel panel24;
        private Label label105;
        private Button buttonEnergTPRangeRead, buttonEnergTPRangeSet;
        private TextBox textBoxEnergTPRangeDown, textBoxEnergTPRangeUp;
        private Label labelEnergTPRangeDown, labelEnergTPRangeUp;
        private ComboBox comboBoxEnergTPRangeType;
        private Label label108;
        private ComboBox comboBoxEnergOutpuType;
        private Label label106, label107;
        private ComboBox comboBoxEnergTPOutpuType;
        private Panel panel25;
        private Label labelEnergOutpu;
        private NumericUpDown numericUpDownEnergOutput;
        private Button buttonEnergOutpuCalibHig, buttonEnergOutpuCalibMid, buttonEnergOutpuCalibLow, buttonEnergOutpuDefauHig, buttonEnergOutpuValueDec, buttonEnergOutpuValueAdd, buttonEnergOutpuDefauMid, buttonEnergOutpuDefauLow;
        private NumericUpDown numericUpDownEnergTPOutput;
        private Button buttonEnergTPOutpuCalibHig, buttonEnergTPOutpuCalibMid, buttonEnergTPOutpuCalibLow, buttonEnergTPOutpuDefauHig, buttonEnergTPOutpuValueDec, buttonEnergTPOutpuValueAdd, buttonEnergTPOutpuDefauMid, buttonEnergTPOutpuDefauLow;
        private Panel panel26;
        private Label labelEnergTPOutpu;
        private TextBox textBoxInsulStabiRN;
        private Label label54;
        private TextBox textBoxInsulStabiRP, textBoxInsulDCSamplN, textBoxInsulDCN;
        private Label label109, label55;
        private Button buttonInsulDCSamplCalib;
        private Label label110;
        private Panel panel30, panel29, panel28, panel27;
        private Button buttonInsulCalibDisab, buttonInsulCalibEnabl;
        private Label label82;
        #endregion

        /// <summary>
        /// Order matters here. InitializeComponent creates the controls that every later step
        /// touches, and initDataGridView allocates testItem.regions, which initProgram then fills.
        /// After setup the method selects the first tab, clears cmdTimeout, picks eCmd_30 and hides
        /// the IP and port inputs. It fixes the width at 980 pixels while keeping the designer
        /// height, and applies the first multi-host port choice.
        /// </summary>
        private void initForm1() {
            InitializeComponent();
            initCOM();
            initComboBox();
            initDataGridView();
            initProgram();
            tabControl.SelectedIndex = 0;
            toolTip();
            cmdTimeout = 0;
            issue_cmd = eCmd.eCmd_30;
            is_from_tcpip = false;
            labelIP.Visible = false;
            comboBoxIP.Visible = false;
            labelPort.Visible = false;
            textBoxPort.Visible = false;
            this.Size = new System.Drawing.Size(980, this.Size.Height);
            // Calls the handler directly with null for both arguments so that the port initCOM
            // selected takes effect. This relies on the handler not using sender or e.
            comboBoxMultiHostCOM_SelectedIndexChanged(null, null);
            Debug.Print("finish");
        }

        /// <summary>
        /// Fills both port lists from SerialPort.GetPortNames and selects the last name in each.
        /// With no ports the lists stay empty, nothing is selected and lastPortNameIndex keeps its
        /// starting value. It then gives the device stop-bit, parity and rate lists their fixed
        /// entries and defaults.
        /// </summary>
        private void initCOM() {                //初始化COM
            comboBoxCOMName.Items.Clear(); // 初始化COM名
            comboBoxCOMName.Items.AddRange(SerialPort.GetPortNames());  //method return string[]
            // lastPortNameIndex is updated only for the main port list, never for the multi-host
            // list.
            if (comboBoxCOMName.Items.Count >= 1) {
                comboBoxCOMName.SelectedIndex = comboBoxCOMName.Items.Count - 1;
                lastPortNameIndex = comboBoxCOMName.SelectedIndex;
            }
            comboBoxMultiHostCOM.Items.Clear(); // 初始化COM名
            comboBoxMultiHostCOM.Items.AddRange(SerialPort.GetPortNames());  //method return string[]
            if (comboBoxMultiHostCOM.Items.Count >= 1)
                comboBoxMultiHostCOM.SelectedIndex = comboBoxMultiHostCOM.Items.Count - 1;

            comboBoxDevStopBit.Items.Clear(); // 初始化stopbits//stop bit type
            comboBoxDevStopBit.Items.AddRange(new object[] {"1",//1
                                                             "1.5",
                                                             "2"});
            // Index 2 is "2", so two stop bits is the default. Parity defaults to "None" and the
            // rate to its first entry.
            comboBoxDevStopBit.SelectedIndex = 2;

            comboBoxDevParity.Items.Clear();   //指定奇偶
            comboBoxDevParity.Items.AddRange(new object[] { "None",//check bit type 
                                                             "Odd",
                                                             "Even", 
                                                             "Mark",
                                                             "Space"});
            comboBoxDevParity.SelectedIndex = 0;

            comboBoxDevRate.Items.Clear();
            comboBoxDevRate.Items.AddRange(new object[] {"32(DEFAULT)",
                                                            "64",   //初始化baudrate//ori:32000
                                                             "128", 
                                                             "256"});
            comboBoxDevRate.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the fixed choice lists. The multi-host, centre and node rate lists pair a rate
        /// code with a baud rate in parentheses, from "3(2400)" to "8(128000)", so index 1 holds
        /// code 5; numericUpDown5_Scroll depends on this order. Stop-bit lists default to index 2
        /// ("2") and parity lists to "None".
        /// </summary>
        private void initComboBox() {
            comboBoxTempSenserType.Items.Clear();
            // Ten thermocouple types; initDataGridView offers the same ten, in the same order, in
            // the multi-temperature grid.
            comboBoxTempSenserType.Items.AddRange(new object[] { "K型", "B型", "E型", "J型", "N型", "R型", "S型", "T型", "WRe3-WRe25型", "WRe5-WRe26型" });
            comboBoxTempSenserType.SelectedIndex = 0;

            comboBoxTempCha.Items.Clear();
            comboBoxTempCha.Items.AddRange(new object[] { "Sx1", "Sx2", "Sx1-Sx2" });
            comboBoxTempCha.SelectedIndex = 0;

            comboBoxWireLine.Items.Clear();
            comboBoxWireLine.Items.AddRange(new object[] { "3线制(默认)", "4线制", "2线制" });
            comboBoxWireLine.SelectedIndex = 0;

            comboBoxDevList.Items.Clear();
            // Six channel entries. comboBoxDevList_SelectedIndexChanged treats indices 0 to 3
            // alike and gives 4 and 5 their own handling.
            comboBoxDevList.Items.AddRange(new object[] { "A相功率通道", "B相功率通道", "C相功率通道", "总功率通道", "DC温度电压信号通道", " RTD温度传感器通道"});
            comboBoxDevList.SelectedIndex = 0;

            comboBoxMultiHostParity.Items.Clear();
            comboBoxMultiHostParity.Items.AddRange(new object[] { "None",//check bit type 
                                                             "Odd",
                                                             "Even", 
                                                             "Mark",
                                                             "Space" });
            comboBoxMultiHostParity.SelectedIndex = 0;

            comboBoxNode1Parity.Items.Clear();
            comboBoxNode1Parity.Items.AddRange(new object[] { "None",//check bit type 
                                                             "Odd",
                                                             "Even", 
                                                             "Mark",
                                                             "Space" });
            comboBoxNode1Parity.SelectedIndex = 0;

            comboBoxNode2Parity.Items.Clear();
            comboBoxNode2Parity.Items.AddRange(new object[] { "None",//check bit type 
                                                             "Odd",
                                                             "Even", 
                                                             "Mark",
                                                             "Space" });
            comboBoxNode2Parity.SelectedIndex = 0;

            comboBoxCentrParity.Items.Clear();
            comboBoxCentrParity.Items.AddRange(new object[] { "None",//check bit type 
                                                             "Odd",
                                                             "Even", 
                                                             "Mark",
                                                             "Space" });
            comboBoxCentrParity.SelectedIndex = 0;

            comboBoxMultiHostStop.Items.Clear(); // 初始化stopbits//stop bit type
            comboBoxMultiHostStop.Items.AddRange(new object[] {"1",//1
                                                             "1.5",
                                                             "2"});
            comboBoxMultiHostStop.SelectedIndex = 2;

            comboBoxNode1Stop.Items.Clear(); // 初始化stopbits//stop bit type
            comboBoxNode1Stop.Items.AddRange(new object[] {"1",//1
                                                             "1.5",
                                                             "2"});
            comboBoxNode1Stop.SelectedIndex = 2;

            comboBoxNode2Stop.Items.Clear(); // 初始化stopbits//stop bit type
            comboBoxNode2Stop.Items.AddRange(new object[] {"1",//1
                                                             "1.5",
                                                             "2"});
            comboBoxNode2Stop.SelectedIndex = 2;

            comboBoxCentrStop.Items.Clear(); // 初始化stopbits//stop bit type
            comboBoxCentrStop.Items.AddRange(new object[] {"1",//1
                                                             "1.5",
                                                             "2"});
            comboBoxCentrStop.SelectedIndex = 2;

            comboBoxMultiHostRate.Items.Clear();
            comboBoxMultiHostRate.Items.AddRange(new object[] {"3(2400)",
                                                            "5(9600)",   //初始化baudrate//ori:32000
                                                             "6(19200)", 
                                                             "7(56000)",
                                                             "8(128000)"});
            comboBoxMultiHostRate.SelectedIndex = 0;

            comboBoxNode1Rate.Items.Clear();
            comboBoxNode1Rate.Items.AddRange(new object[] {"3(2400)",
                                                            "5(9600)",   //初始化baudrate//ori:32000
                                                             "6(19200)", 
                                                             "7(56000)",
                                                             "8(128000)"});
            comboBoxNode1Rate.SelectedIndex = 0;

            comboBoxNode2Rate.Items.Clear();
            comboBoxNode2Rate.Items.AddRange(new object[] {"3(2400)",
                                                            "5(9600)",   //初始化baudrate//ori:32000
                                                             "6(19200)", 
                                                             "7(56000)",
                                                             "8(128000)"});
            comboBoxNode2Rate.SelectedIndex = 0;

            comboBoxCentrRate.Items.Clear();
            comboBoxCentrRate.Items.AddRange(new object[] {"3(2400)",
                                                            "5(9600)",   //初始化baudrate//ori:32000
                                                             "6(19200)", 
                                                             "7(56000)",
                                                             "8(128000)"});
            comboBoxCentrRate.SelectedIndex = 0;

            comboBoxEnergRangeType.Items.Clear();
            comboBoxEnergRangeType.Items.AddRange(new object[] {"交流电压","交流电流" });
            comboBoxEnergRangeType.SelectedIndex = 0;

            comboBoxMultiTempeOutpuChann.Items.Clear();
            // Ten channel numbers given as text, "1" to "10", with "1" selected.
            comboBoxMultiTempeOutpuChann.Items.AddRange(new object[] {"1","2","3","4","5","6","7","8","9","10" });
            comboBoxMultiTempeOutpuChann.SelectedIndex = 0;

            comboBoxMultiTempeOutpuType.Items.Clear();
            // Seven output types here. The eight analog-output lists further down add "-10-10V" as
            // an eighth entry at index 7.
            comboBoxMultiTempeOutpuType.Items.AddRange(new object[] {"4-20mA","0-20mA","0-5V","1-5V","0-10V","0-2V","2-10V"});
            comboBoxMultiTempeOutpuType.SelectedIndex = 0;

            comboBoxDevAdd.Items.Clear();
            // Index 0 is the local-address entry and indices 1 to 13 hold "00" to "0C".
            // textBoxDevIP_TextChanged returns the choice to index 0.
            comboBoxDevAdd.Items.AddRange(new object[] {"本机地址","00","01","02","03","04","05","06","07","08","09","0A","0B","0C" });
            comboBoxDevAdd.SelectedIndex = 0;

            comboBoxHostProtoType.Items.Clear();
            // Both protocol lists offer UDP, TCP client and TCP server, with UDP selected.
            comboBoxHostProtoType.Items.AddRange(new object[] { "UDP", "TCP客户端", "TCP服务器" });
            comboBoxHostProtoType.SelectedIndex = 0;

            comboBoxProtoType.Items.Clear();
            comboBoxProtoType.Items.AddRange(new object[] { "UDP", "TCP客户端", "TCP服务器" });
            comboBoxProtoType.SelectedIndex = 0;

            comboBoxStopBit.SelectedIndex = 4;
            comboBoxParity.Items.Clear(); // 初始化Databits
            comboBoxParity.Items.AddRange(new object[] {"1000  1    (DEFAULT)", "7000  2"});
            comboBoxParity.SelectedIndex = 0;

            // All eight analog-output type lists get the same eight entries, with "4-20mA"
            // selected. buttonAOCH1_Click uses the first list's index as lastSetting, so "0-5V"
            // gives 2.
            comboBoxAOType1.Items.Clear();
            comboBoxAOType1.Items.AddRange(new object[] { "4-20mA", "0-20mA", "0-5V", "1-5V", "0-10V", "0-2V", "2-10V", "-10-10V" });
            comboBoxAOType1.SelectedIndex = 0;
            comboBoxAOType2.Items.Clear();
            comboBoxAOType2.Items.AddRange(new object[] { "4-20mA", "0-20mA", "0-5V", "1-5V", "0-10V", "0-2V", "2-10V", "-10-10V" });
            comboBoxAOType2.SelectedIndex = 0;
            comboBoxAOType3.Items.Clear();
            comboBoxAOType3.Items.AddRange(new object[] { "4-20mA", "0-20mA", "0-5V", "1-5V", "0-10V", "0-2V", "2-10V", "-10-10V" });
            comboBoxAOType3.SelectedIndex = 0;
            comboBoxAOType4.Items.Clear();
            comboBoxAOType4.Items.AddRange(new object[] { "4-20mA", "0-20mA", "0-5V", "1-5V", "0-10V", "0-2V", "2-10V", "-10-10V" });
            comboBoxAOType4.SelectedIndex = 0;
            comboBoxAOType5.Items.Clear();
            comboBoxAOType5.Items.AddRange(new object[] { "4-20mA", "0-20mA", "0-5V", "1-5V", "0-10V", "0-2V", "2-10V", "-10-10V" });
            comboBoxAOType5.SelectedIndex = 0;
            comboBoxAOType6.Items.Clear();
            comboBoxAOType6.Items.AddRange(new object[] { "4-20mA", "0-20mA", "0-5V", "1-5V", "0-10V", "0-2V", "2-10V", "-10-10V" });
            comboBoxAOType6.SelectedIndex = 0;
            comboBoxAOType7.Items.Clear();
            comboBoxAOType7.Items.AddRange(new object[] { "4-20mA", "0-20mA", "0-5V", "1-5V", "0-10V", "0-2V", "2-10V", "-10-10V" });
            comboBoxAOType7.SelectedIndex = 0;
            comboBoxAOType8.Items.Clear();
            comboBoxAOType8.Items.AddRange(new object[] { "4-20mA", "0-20mA", "0-5V", "1-5V", "0-10V", "0-2V", "2-10V", "-10-10V" });
            comboBoxAOType8.SelectedIndex = 0;
        }
        /// <summary>
        /// Shapes the grids and hides several panels at start. The net-device loop takes headers
        /// and widths from cName and cW by column position, so it needs the grid to have no more
        /// than two columns. Columns that become combo-box columns are removed and reinserted at
        /// the same index, which keeps later column indices stable. The method also allocates
        /// testItem.regions, so it must run before initProgram.
        /// </summary>
        private void initDataGridView() {
            dataGridViewNetDev.Columns[0].ReadOnly = true;
            dataGridViewNetDev.Columns[0].Width = 70;
            String[] cName = new String[] { "设备名称","IP地址" };
            int [] cW = new int[] { 70,130 };
            int i = 0;
            // One style object serves the header cells of three grids. Its Alignment is switched
            // to MiddleLeft later, while the three-phase header is being built.
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            foreach (DataGridViewColumn ct in dataGridViewNetDev.Columns)
            {
                ct.SortMode = DataGridViewColumnSortMode.NotSortable;
                ct.ReadOnly = true;
                ct.Width = cW[i];
                ct.HeaderText = cName[i];
                ct.HeaderCell.Style = style;
                ct.Visible = true;
                ++i;
            }

            // Columns 0, 5 and 7 are made read-only before columns 1 and 4 are replaced. The
            // replacement does not shift them, because each RemoveAt is followed by an Insert at
            // the same index.
            dataGridViewMultiTempe.Columns[0].ReadOnly = true;
            dataGridViewMultiTempe.Columns[0].Width = 70;
            dataGridViewMultiTempe.Columns[5].ReadOnly = true;
            dataGridViewMultiTempe.Columns[5].Width = 90;
            dataGridViewMultiTempe.Columns[7].ReadOnly = true;
            dataGridViewMultiTempe.Columns[7].Width = 60;
            dataGridViewMultiTempe.Columns.RemoveAt(1);
            // Column 1 becomes a combo-box column with the ten thermocouple types at width 90.
            // Column 4 becomes one with the Sx1, Sx2 and Sx1-Sx2 channel choices at width 70.
            dataGridViewMultiTempe.Columns.Insert(1, new DataGridViewComboBoxColumn());
            dataGridViewMultiTempe.Columns.RemoveAt(4);
            dataGridViewMultiTempe.Columns.Insert(4, new DataGridViewComboBoxColumn());
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[1])).Items.Add("K型");
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[1])).Items.Add("B型");
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[1])).Items.Add("E型");
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[1])).Items.Add("J型");
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[1])).Items.Add("N型");
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[1])).Items.Add("R型");
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[1])).Items.Add("S型");
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[1])).Items.Add("T型");
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[1])).Items.Add("WRe3-WRe25型");
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[1])).Items.Add("WRe5-WRe26型");
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[1])).Width = 90;
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[4])).Items.Add("Sx1");
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[4])).Items.Add("Sx2");
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[4])).Items.Add("Sx1-Sx2");
            ((DataGridViewComboBoxColumn)(dataGridViewMultiTempe.Columns[4])).Width = 70;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Sorting is turned off for every column so that clicking a header does not reorder
            // the rows. Column 6 gets automatic sorting back at the end of this method.
            foreach (DataGridViewColumn ct in dataGridViewMultiTempe.Columns) {
                ct.SortMode = DataGridViewColumnSortMode.NotSortable;
                ct.HeaderCell.Style = style;
            }

            //双仪
            dataGridViewThreePhase.Columns[0].ReadOnly = true;

            // 电能
            dataGridViewConveRead.Columns[0].ReadOnly = true;
            // Columns 4 to 7 hold read-only values. Columns 1, 2 and 3 are replaced below by
            // combo-box columns.
            dataGridViewConveRead.Columns[4].ReadOnly = true;
            dataGridViewConveRead.Columns[5].ReadOnly = true;
            dataGridViewConveRead.Columns[6].ReadOnly = true;
            dataGridViewConveRead.Columns[7].ReadOnly = true;

            dataGridViewConveRead.Columns.RemoveAt(1);
            // Column 1 offers seventeen quantity names, from active power to total time without
            // voltage.
            dataGridViewConveRead.Columns.Insert(1, new DataGridViewComboBoxColumn());
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("有功功率");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("无功功率");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("视在功率");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("功率因数");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("频率");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("电压");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("电流");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("日正向有功");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("日反向有功");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("日组合无功1");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("日组合无功2");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("四象限1无功");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("四象限2无功");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("四象限3无功");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("四象限4无功");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("全失压次数");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[1])).Items.Add("全失压总时间");

            dataGridViewConveRead.Columns.RemoveAt(2);
            // Column 2 starts with Q1 to Q4. treeViewNodeSet clears and refills it whenever an
            // energy item is chosen.
            dataGridViewConveRead.Columns.Insert(2, new DataGridViewComboBoxColumn());
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[2])).Items.Add("Q1");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[2])).Items.Add("Q2");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[2])).Items.Add("Q3");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[2])).Items.Add("Q4");

            dataGridViewConveRead.Columns.RemoveAt(3);
            // Column 3 offers a choice between a real-time reading and a frozen reading.
            dataGridViewConveRead.Columns.Insert(3, new DataGridViewComboBoxColumn());
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[3])).Items.Add("实时");
            ((DataGridViewComboBoxColumn)(dataGridViewConveRead.Columns[3])).Items.Add("冻结");

            // Allocates one subregion per test item, with both control arrays null. initProgram
            // fills them; any entry it skips stays null, and the tree-click code checks for null
            // before looping.
            testItem.regions = new subregion[testItemNum]; // 根据测试项开辟子区域

            // 阿片斯
            panel11.Visible = false;
            // treeViewNodeSet repeats this read-only setting each time the AD item is chosen.
            dataGridViewAC.Columns[1].ReadOnly = true;    // FREQ
            dataGridViewAC.Columns[2].ReadOnly = true;    // C
            panel10.Visible = false;

            //湿度
            panel16.Visible = false;


            //测绝缘
            radioButtonManuaIP.Checked = true;
            // Calls the handler directly because setting Checked to the value it already has
            // raises no CheckedChanged event.
            radioButtonManuaIP_CheckedChanged(null, null);

            //多主机模式
            panel6.Visible = false;

            panel13.Visible = false;

            //继电器 和 输入
            panel3.Visible = false;
            panel10.Visible = false;

            //三相功率
            dataGridViewThreePhase.Columns[0].Visible = false;
            // Column 0 is hidden first. Each entry of curDevInfo is then appended to its header
            // after seven spaces; with an empty curDevInfo the header stays as it is. The shared
            // style is set to left alignment on every pass.
            for (uint j = 0; j < curDevInfo.Count; ++j) {
                dataGridViewThreePhase.Columns[0].HeaderText = dataGridViewThreePhase.Columns[0].HeaderText + "       " + curDevInfo.ElementAt((int)j);
                style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dataGridViewThreePhase.Columns[0].HeaderCell.Style = style;
            }
            // panel30 starts hidden; the frequency item lists it so that it appears when that item
            // is chosen.
            panel30.Visible = false;

            //阿片斯温度量程
            dataGridViewMultiTempe.Columns[6].SortMode = DataGridViewColumnSortMode.Automatic;
        }
        #region ***** 初始化编辑器集合 *****

        /// <summary>
        /// Fills testItem.regions: visibaleRegion lists controls shown beside an item, and edit
        /// lists the controls used to work on it. checkBoxDisplayPoll, buttonCurreRead and
        /// buttonCurreZero appear in several lists, so the tree click hides everything first and
        /// then shows one item's lists. Energy2 and Energy3 reuse the Energy edit controls but get
        /// no visibaleRegion, which stays null. The method ends with no node chosen and the tree
        /// fully expanded.
        /// </summary>
        private void initProgram() {            //初始化自动加载
            // 初始化子区域
            

            testItem.regions[(int)TestItem.Energy].visibaleRegion = new Control[]{
                        panel8, panel9
            };
            // The energy item offers the voltage, current and power calibration boxes, the reading
            // boxes, the wiring choice, the poll checkbox, and the calibration, read and zero
            // buttons.
            testItem.regions[(int)TestItem.Energy].edit = new Control[]{
                        textBoxEnergCVL, textBoxEnergCIL, textBoxEnergCVH, textBoxEnergCIH, textBoxEnergCPL, textBoxEnergCPH, textBoxEnergPAGain, textBoxEnergPS,
                textBoxEnergE, textBoxEnergFrequ, textBoxEnergAngle, textBoxEnergCurre, textBoxEnergVolta, textBoxEnergP, textBoxEnergPQ, textBoxEnergPF, textBoxEnergPhaseA, textBoxEnergPAOS,
                        comboBoxWireLine,
                        checkBoxDisplayPoll, 
                        buttonCalibS2, buttonCalibPhase, buttonCurreRead, buttonCurreZero
            };
            // Same control set as Energy, with no visible list of its own.
            testItem.regions[(int)TestItem.Energy2].edit = new Control[]{
                        textBoxEnergCVL, textBoxEnergCIL, textBoxEnergCVH, textBoxEnergCIH, textBoxEnergCPL, textBoxEnergCPH, textBoxEnergPAGain, textBoxEnergPS,
                textBoxEnergE, textBoxEnergFrequ, textBoxEnergAngle, textBoxEnergCurre, textBoxEnergVolta, textBoxEnergP, textBoxEnergPQ, textBoxEnergPF, textBoxEnergPhaseA, textBoxEnergPAOS,
                        comboBoxWireLine,
                        checkBoxDisplayPoll, 
                        buttonCalibS2, buttonCalibPhase, buttonCurreRead, buttonCurreZero
            };
            testItem.regions[(int)TestItem.Energy3].edit = new Control[]{
                        textBoxEnergCVL, textBoxEnergCIL, textBoxEnergCVH, textBoxEnergCIH, textBoxEnergCPL, textBoxEnergCPH, textBoxEnergPAGain, textBoxEnergPS,
                textBoxEnergE, textBoxEnergFrequ, textBoxEnergAngle, textBoxEnergCurre, textBoxEnergVolta, textBoxEnergP, textBoxEnergPQ, textBoxEnergPF, textBoxEnergPhaseA, textBoxEnergPAOS,
                        comboBoxWireLine,
                        checkBoxDisplayPoll, 
                        buttonCalibS2, buttonCalibPhase, buttonCurreRead, buttonCurreZero
            };

            // AD lists panel11 and the AC grid both as visible and as edit controls, so they
            // always appear and disappear together with the item.
            testItem.regions[(int)TestItem.AD].visibaleRegion = new Control[]{
                panel11, dataGridViewAC
            };
            testItem.regions[(int)TestItem.AD].edit = new Control[]{ panel11, dataGridViewAC, buttonReadACSet, buttonACSet, buttonCurreRead, buttonCurreZero};


            
            // Temper shows labelTempC2 alongside its sensor type, offset, regulation and device or
            // sensor read and set controls.
            testItem.regions[(int)TestItem.Temper].visibaleRegion = new Control[]{
                labelTempC2
            };
            testItem.regions[(int)TestItem.Temper].edit = new Control[]{
                comboBoxTempSenserType, textBoxTempOffset,
                buttonTempRegul, buttonTempTestRead,
                checkBoxDisplayPoll,
                buttonTempDeviceRead, buttonTempSensRead,buttonTempDeviceSet,buttonTempSensSet
            };
           

            // Curre shows the channel choice and its value box together with the shared read and
            // zero buttons.
            testItem.regions[(int)TestItem.Curre].visibaleRegion = new Control[]{
                                                labelTempC2, labelC2
            };
            testItem.regions[(int)TestItem.Curre].edit = new Control[]{
                comboBoxTempCha, textBoxC2,
                buttonCurreRead, buttonCurreZero,
                checkBoxDisplayPoll
            };


            
            // The humidity item shows panel16 along with the calibration type, the calibrate
            // button and the shared read and zero buttons.
            testItem.regions[(int)TestItem.In_humidity].visibaleRegion = new Control[]{
                panel16
            };
            testItem.regions[(int)TestItem.In_humidity].edit = new Control[]{
                panel16,
                buttonCurreCalib, buttonCurreRead, buttonCurreZero,
                comboBoxHumiCalibType
            }; 


            // SubDC offers the DC input type, the range ratio, range set and read, DC calibration,
            // the poll checkbox and the shared read and zero buttons.
            testItem.regions[(int)TestItem.SubDC].edit = new Control[]{
                comboBoxDCInType, textBoxDCRangeRatio, textBoxDCRangeRatio,
                buttonDCRangeSet, buttonDCRangeRead,
                comboBoxDCT, buttonDCCalib,
                checkBoxDisplayPoll,
                buttonCurreRead, buttonCurreZero
            };
            testItem.regions[(int)TestItem.SubDC].visibaleRegion = new Control[]{
                labelC2, labelTempC2
            };

            // SubAC offers the AC type, ratio and offset, range set and read, automatic
            // calibration, the shared buttons and buttonAutoReadFreq.
            testItem.regions[(int)TestItem.SubAC].edit = new Control[]{
                comboBoxCHUType, textBoxCHURatio, textBoxCHUOffset,
                buttonCHURangeSet, buttonCHURangeRead,
                comboBoxAC, buttonAutoCalib,
                checkBoxDisplayPoll,
                buttonCurreRead, buttonCurreZero,
                buttonAutoReadFreq
            };
            testItem.regions[(int)TestItem.SubAC].visibaleRegion = new Control[]{
                labelC2, labelTempC2
            };

            //合成继电器动作
            testItem.regions[(int)TestItem.Relay].visibaleRegion = new Control[]{
                panel3,labelDevNum,panel10
            };
            // Relay uses panel3 and panel10 for both of its lists; labelDevNum appears only in its
            // visible list.
            testItem.regions[(int)TestItem.Relay].edit = new Control[]{
                panel3,panel10
            };


            testItem.regions[(int)TestItem.Net].visibaleRegion = new Control[]{
                panel19
            };
            // Net offers the device grid, the search button, the address mode choice, and the
            // name, address, mask, gateway, destination and port boxes with their set buttons.
            testItem.regions[(int)TestItem.Net].edit = new Control[]{
                dataGridViewNetDev,buttonNetSearc,radioButtonAutoIP,radioButtonManuaIP,textBoxDevName,textBoxDevIP,textBoxDevSubMask, textBoxDevGateway,buttonDefauSetti,textBoxDevDesti,textBoxDevDestiPort,textBoxDevLocalPort,buttonDevNetSet,comboBoxProtoType
            }; 

            testItem.regions[(int)TestItem.MultiHost].visibaleRegion = new Control[]{
                panel6
            };
            // MultiHost offers the port settings for the host link, the centre link and nodes 1 to
            // 6, the rate code spinners, and the open, set and read buttons.
            testItem.regions[(int)TestItem.MultiHost].edit = new Control[]{
                comboBoxMultiHostCOM,comboBoxMultiHostRate,comboBoxMultiHostStop,comboBoxMultiHostParity,comboBoxMultiHostDataBit,
                comboBoxCentrRate,comboBoxCentrStop,comboBoxCentrParity,comboBoxCentrDataBit,numericUpDownCentrOverTime,numericUpDownCentrFrameT,
                comboBoxNode1Rate,comboBoxNode1Stop,comboBoxNode1Parity,comboBoxNode1DataBit,numericUpDownNode1FrameT,
                comboBoxNode2Rate,comboBoxNode2Stop,comboBoxNode2Parity,comboBoxNode2DataBit,numericUpDownNode2FrameT,
                buttonComOpen, buttonMultiHostSet,buttonMultiHostRead,
                numericUpDown3,numericUpDown4,numericUpDown5,
                comboBoxNode3Rate,comboBoxNode3Stop,comboBoxNode3Parity,comboBoxNode3DataBit,
                comboBoxNode4Rate,comboBoxNode4Stop,comboBoxNode4Parity,comboBoxNode4DataBit,
                comboBoxNode5Rate,comboBoxNode5Stop,comboBoxNode5Parity,comboBoxNode5DataBit,
                comboBoxNode6Rate,comboBoxNode6Stop,comboBoxNode6Parity,comboBoxNode6DataBit

            };

            
            testItem.regions[(int)TestItem.MultiTempe].visibaleRegion = new Control[]{
                panel7
            };
            // MultiTempe offers its grid, the output channel and type choices, and the read,
            // write, setting and stop buttons.
            testItem.regions[(int)TestItem.MultiTempe].edit = new Control[]{
                panel7, dataGridViewMultiTempe, buttonMultiTempeOutpuRead,buttonMultiTempeOutpuWrite,
                buttonMultiTempeRead,buttonMultiTempeSettiRead,buttonMultiTempeSettiWrite,buttonMultiTempeStop,buttonMultiTempeTRead,comboBoxMultiTempeOutpuChann,comboBoxMultiTempeOutpuType
            };

            testItem.regions[(int)TestItem.AutoReadAO].visibaleRegion = new Control[]{
                labelAIC1, labelAIC2, labelAOAdjust, labelAIC3, labelAOC, labelAIC4, labelAIC5, labelAIC6,
                labelAIC7, labelAIC8, panel12, label87, label88, labelAOC1, labelAOC2,labelAOC3
            };
            // AutoReadAO gives each of the eight channels a value box, a type list, a calibration
            // value, high, middle and low buttons and step buttons, plus shared read and write
            // buttons.
            testItem.regions[(int)TestItem.AutoReadAO].edit = new Control[]{
                textBoxAOValue1,textBoxAOValue2,textBoxAOValue3,textBoxAOValue4,textBoxAOValue5,textBoxAOValue6,
                textBoxAOValue7,textBoxAOValue8,comboBoxAOType1,comboBoxAOType2,comboBoxAOType3,comboBoxAOType4,
                comboBoxAOType5,comboBoxAOType6,comboBoxAOType7,comboBoxAOType8,
                numericUpDownAOCV1, numericUpDownAOCV2, numericUpDownAOCV3,numericUpDownAOCV4,numericUpDownAOCV5,
                numericUpDownAOCV6, numericUpDownAOCV7,numericUpDownAOCV8,buttonAORead,buttonAOWrite,
                buttonAOCH1,buttonAOCH2,buttonAOCH3,buttonAOCH4,buttonAOCH5,buttonAOCH6,buttonAOCH7,buttonAOCH8,
                buttonAOCM1,buttonAOCM2,buttonAOCM3,buttonAOCM4,buttonAOCM5,buttonAOCM6,buttonAOCM7,buttonAOCM8,
                buttonAOCL1,buttonAOCL2,buttonAOCL3,buttonAOCL4,buttonAOCL5,buttonAOCL6,buttonAOCL7,buttonAOCL8,
                buttonAOCVDec1,buttonAOCVDec2,buttonAOCVDec3,buttonAOCVDec4,buttonAOCVDec5,buttonAOCVDec6,buttonAOCVDec7,buttonAOCVDec8,
                buttonAOCVAdd1,buttonAOCVAdd2,buttonAOCVAdd3,buttonAOCVAdd4,buttonAOCVAdd5,buttonAOCVAdd6,buttonAOCVAdd7,buttonAOCVAdd8
            };

            testItem.regions[(int)TestItem.ThreePhase].visibaleRegion = new Control[]{
                label21
            };
            // ThreePhase offers its grid and the setting read, setting write, read and zero
            // buttons.
            testItem.regions[(int)TestItem.ThreePhase].edit = new Control[]{
                dataGridViewThreePhase,buttonThreePhaseSettiRead,buttonThreePhaseSettiWrite,buttonThreePhaseRead,buttonThreePhaseZero
            };

            testItem.regions[(int)TestItem.Frequ].visibaleRegion = new Control[]{
                panel30
            };
            // Frequ offers the duty choice with its read and set buttons, panel30 and the poll
            // checkbox.
            testItem.regions[(int)TestItem.Frequ].edit = new Control[]{
                comboBoxFrequDuty,buttonFrequDutyRead,buttonFrequDutySet,panel30,checkBoxDisplayPoll
            };

            testItem.regions[(int)TestItem.AISign].visibaleRegion = new Control[]{
                panel13
            };
            // AISign shows panel13 and the automatic input read button.
            testItem.regions[(int)TestItem.AISign].edit = new Control[]{
                panel13,buttonAutoReadInput
            };

            testItem.regions[(int)TestItem.curre].visibaleRegion = new Control[]{
                labelTempC2, labelC2
            };
            // The lower-case curre item is a separate entry from Curre. It offers the poll
            // checkbox, the zero button and automatic current reading.
            testItem.regions[(int)TestItem.curre].edit = new Control[]{
                checkBoxDisplayPoll, buttonCurreZero,buttonAutoReadCurre
            };

            testItem.regions[(int)TestItem.insulation].visibaleRegion = new Control[]{
                labelTempC2,labelC2
            };
            // insulation offers the resistance, divider, sampling, stability and DC boxes, the
            // alarm values, and the calibration type with its enable and disable buttons.
            testItem.regions[(int)TestItem.insulation].edit = new Control[]{
                textBoxInsulRp,textBoxInsulRn,textBoxInsulDC,textBoxInsulDividRP,checkBoxDisplayPoll,
                buttonInsulResisWrite,buttonInsulAlarmWrite,buttonInsulStop,buttonInsulOffset,buttonInsulDCCalib,
                textBoxInsulAlarmDC,textBoxInsulAlarmR,buttonInsulRead,buttonInsulAlarmRead,
                textBoxInsulDCSamplP,textBoxInsulSamplRN,textBoxInsulDividRN,textBoxInsulSamplRP,
                textBoxInsulStabiRN,textBoxInsulStabiRP,textBoxInsulDCN,textBoxInsulDCSamplN,
                comboBoxInsulCalibType,buttonInsulCalibEnabl,buttonInsulCalibDisab
            };

            testItem.regions[(int)TestItem.EnergyGear].visibaleRegion = new Control[]{
                panel18
            };
            // EnergyGear offers range type, limits and ratio for two range groups, plus output
            // type, default, step and calibration controls for two analog outputs.
            testItem.regions[(int)TestItem.EnergyGear].edit = new Control[]{
                comboBoxEnergRangeType,textBoxEnergRangeUp,textBoxEnergRangeDown,buttonEnergRangeSet,buttonEnergRangeRead,textBoxEnergRangeRatio,
                comboBoxEnergTPRangeType,textBoxEnergTPRangeUp,textBoxEnergTPRangeDown,buttonEnergTPRangeSet,buttonEnergTPRangeRead,
                comboBoxEnergOutpuType,buttonEnergOutpuDefauLow,buttonEnergOutpuDefauMid,buttonEnergOutpuDefauHig,buttonEnergOutpuValueDec,
                buttonEnergOutpuValueAdd,numericUpDownEnergOutput,buttonEnergOutpuCalibHig,buttonEnergOutpuCalibMid,buttonEnergOutpuCalibLow,
                comboBoxEnergTPOutpuType,buttonEnergTPOutpuDefauLow,buttonEnergTPOutpuDefauMid,buttonEnergTPOutpuDefauHig,buttonEnergTPOutpuValueDec,
                buttonEnergTPOutpuValueAdd,numericUpDownEnergTPOutput,buttonEnergTPOutpuCalibHig,buttonEnergTPOutpuCalibMid,buttonEnergTPOutpuCalibLow,
                label34
            };

            testItem.regions[(int)TestItem.AdvanOperate].visibaleRegion = new Control[] {
                panel15
            };
            // AdvanOperate offers panel21, the range ratio, panel17, the display and poll
            // checkboxes, device read, set and factory buttons, the gain button, frequency range
            // read and set, and richTextBox2.
            testItem.regions[(int)TestItem.AdvanOperate].edit = new Control[]
            {
                panel21,textBoxRangeRatio,panel17,
                checkBoxDisplClear, checkBoxDisplayPoll,
                buttonDevRead, buttonDevSet,buttonFactoSet,
                buttonGain,
                buttonFrequRangeRead, buttonFrequRangeSet,
                richTextBox2
            };
            currentNodeIndex = -1;
            treeView.ExpandAll(); // 展开树所有节点
        }

        #endregion
        
        #region 点击树结构事件方法

        /// <summary>
        /// Maps a clicked node to a region index. A node uses its own sibling index; a child of the
        /// node titled "采入电度表" uses TestItem.Energy plus the child's index, so its second child
        /// gives Energy + 1. The method then hides every region, shows the chosen one, sets the
        /// caption and the lower-left labels, and ends or pauses any running poll. Finally
        /// treeViewNodeSet recolors the node unless modusRepet is set.
        /// </summary>
        private void treeViewTreeClick(TreeNodeMouseClickEventArgs e) {
            int nIndex;
            TreeNode currNode;
            
            currNode = e.Node;
            nIndex = currNode.Index;
            if (e.Node.Parent != null)
                if (e.Node.Parent.Text == "采入电度表")
                    nIndex = (int)TestItem.Energy + (currNode.Index);

            // An index of -1 falls back to the energy item.
            if (nIndex == -1)
                nIndex = (int)TestItem.Energy;
            // 先隐藏掉全部子控件
            for (int i = 0; i <testItem.regions.Length; i++)
                compileControlsOfChildRegion(i, false);
            // 根据需要显示特殊的子控件
            if (testItem.regions[nIndex].visibaleRegion != null)
            foreach (Control cl in testItem.regions[nIndex].visibaleRegion)
                cl.Visible = true;
            // 显示需要编辑的子控件
            if (testItem.regions[nIndex].edit != null)
            foreach (Control cl in testItem.regions[nIndex].edit)
                cl.Visible = true;

            // Done after the region loops so that panelAutoRead is shown for the RS-485 choice
            // whatever the region lists hold.
            if (radioButtonProt485.Checked)
                panelAutoRead.Visible = true;

            // 显示当前实验项的名称
            labelTestItem.Text = e.Node.Text;

            // 设置实验室设备界面
            setLabControl(nIndex);

            // Only child nodes update currentNodeIndex here. Clicking a top-level node keeps the
            // previous index and expands the tree again.
            if (e.Node.Parent != null)
            currentNodeIndex = nIndex;
            else 
                treeView.ExpandAll();
                
            //user change test item quit the current test item, will not check
            if (isChecking) {
                // Any check in progress ends when the user switches items.
                isChecking = false;
            }
            //if polling
            
            if (isPolling) {
                // Polling can continue only for ten items: Energy, Energy2, Energy3, AD, Temper,
                // Curre, In_humidity, SubDC, SubAC and curre. For any other item isPolling is
                // simply cleared. For these ten, the repeat flag and the poll timer are stopped
                // and the receive count is reset.
                if ((currentNodeIndex != (int)TestItem.Energy) && (currentNodeIndex != (int)TestItem.Energy2) && (currentNodeIndex != (int)TestItem.Energy3) && (currentNodeIndex != (int)TestItem.AD)
                     && (currentNodeIndex != (int)TestItem.Temper) && (currentNodeIndex != (int)TestItem.Curre) && (currentNodeIndex != (int)TestItem.In_humidity) && (currentNodeIndex != (int)TestItem.SubDC) && (currentNodeIndex != (int)TestItem.SubAC) && (currentNodeIndex != (int)TestItem.curre))
                    isPolling = false;
                else {
                    //stop the timer
                    modusRepet = false;
                    timerPoll.Enabled = false;
                    recei_num = 0;
                    // Waits UartReceiInterval milliseconds, 20 by default, on the UI thread before
                    // the item's read type is chosen.
                    Thread.Sleep(UartReceiInterval); //20140723
                    //change panal          //if proKey==57, have display? clear or no change?
                    switch (currentNodeIndex) {
                        // Of the items listed here, only SubDC, SubAC and AD can reach this
                        // switch, because the others already had isPolling cleared above; they
                        // leave tType unchanged. Energy, Energy2, Energy3, Temper, Curre,
                        // In_humidity and curre fall to the default and are set to tRead.
                        case (int)TestItem.EnergyGear:
                        case (int)TestItem.MultiHost:
                        case (int)TestItem.Relay:     // 继电器输出校零
                        case (int)TestItem.SubDC:     //直流信号量
                        case (int)TestItem.SubAC:     //交流信号量
                        case (int)TestItem.Net:       // 网口
                        case (int)TestItem.MultiTempe://多通道温度
                        case (int)TestItem.AD:        //阿片斯
                        case (int)TestItem.AutoReadAO:        // 模拟量输出
                        case (int)TestItem.ThreePhase:
                        case (int)TestItem.Frequ:
                        case (int)TestItem.AISign:
                        case (int)TestItem.insulation:
                            break;
                        default:					// 读取数据
                            tType = tTypeE.tRead;
                            break;
                    }
                    if (tType == tTypeE.tRead) {
                    }
                    else {                      //multishow 
                        // rNum is reset only when tType is still something other than tRead at
                        // this point.
                        rNum = 0;
                    }
                }
            }


            // Inside the polling branch modusRepet has just been cleared, so the node is always
            // recolored there. Otherwise the result depends on the flag's earlier value.
            if (!modusRepet) {
                currentNode = e.Node;
                treeViewNodeSet(ref currentNode); //color refresh
            }
            

            
        }

        /// <summary>
        /// Sets Visible on every control in one region's two lists; either list may be null.
        /// checkBoxDisplayPoll is skipped because many regions share it, so hiding all regions
        /// leaves its visibility alone. For the AD region each visible control is first hidden and
        /// then given the requested value.
        /// </summary>
        private void compileControlsOfChildRegion(int index, bool visible) {
            if (testItem.regions[index].visibaleRegion != null)
                foreach (Control cl in testItem.regions[index].visibaleRegion) {
                    if (index == (int)TestItem.AD)
                        cl.Visible = false;
                    if (cl == checkBoxDisplayPoll) continue;
                    else cl.Visible = visible;
                }
            if (testItem.regions[index].edit != null)
                foreach (Control cl in testItem.regions[index].edit) {
                    if (cl == checkBoxDisplayPoll) continue;
                    else cl.Visible = visible;
                }
        }
        #endregion

        #region 根据实验类型来设置界面左下角
        /* function : setLabControl
         *      nIndex - 当前选择的树的节点的下标
         * return：null
         */
        private void setLabControl(int nIndex) {                  
            // Shows textBoxC2, labelC2 and labelTempC2 for ten items and hides them for all
            // others. treeViewTreeClick calls this after showing the region's lists, so its choice
            // wins for these three controls.
            switch (nIndex) {
                case (int)TestItem.SubDC:
                case (int)TestItem.SubAC:
                case (int)TestItem.Energy:
                case (int)TestItem.Energy2:
                case (int)TestItem.Energy3:
                case (int)TestItem.AD:
                case (int)TestItem.Temper:
                case (int)TestItem.Curre:
                case (int)TestItem.In_humidity:
                case (int)TestItem.curre:
                    textBoxC2.Visible = true;
                    labelC2.Visible = true;
                    labelTempC2.Visible = true;
                    break;
                default:
                    textBoxC2.Visible = false;
                    labelC2.Visible = false;
                    labelTempC2.Visible = false;
                    break;
            }
        }
        #endregion


        #region 设置树结构节点的颜色
        /* function : treeViewNodeSet
         *      treeNode - 当前选择的树的节点
         * return：null
         */
        private void treeViewNodeSet(ref TreeNode currentNode) {                                  //change color&show visibility control
            // Marks the chosen node red and selects its parent for a child, or the node itself for
            // a root. It then recomputes currentNodeIndex: a root gives its sibling index, and a
            // child gives 1000 + parent index × 20 + child index. For example, the fourth child
            // (3) of the second root (1) gives 1023, which matches that case below. A child
            // selection therefore always gives a value of 1000 or more.
            TreeNode treeNode = treeView.Nodes[0];
            if (currentNode.Parent != null)
            {
                currentNode.ForeColor = Color.Red;
                if (currentNode.Parent != null)
                    treeView.SelectedNode = currentNode.Parent;
                currentNodeIndex = 1000 + (currentNode.Parent.Index) * 20 + currentNode.Index;
            }
            else
            {
                currentNode.ForeColor = Color.Red;
                treeView.SelectedNode = currentNode;
                currentNodeIndex = currentNode.Index;
            }

            // On the first call tType_last is still tUnknow, so the switch is skipped.
            if (tType_last != tTypeE.tUnknow) // 操作前如果有实验项，则进行操作
            switch (currentNodeIndex) {//从T0开始，枚举类型从T0开始
                // The energy item rebuilds grid column 2 with twenty angle entries, "20°" to
                // "39°", a full-wave entry and harmonics 1 to 99, 120 entries in all. It then
                // hides column 1 and shows columns 2 and 3.
                case (int)TestItem.Energy:
                    treeNode = treeView.Nodes[0].Nodes[0];
                    DataGridViewColumn[] column1 = {dataGridViewConveRead.Columns[0],dataGridViewConveRead.Columns[1],dataGridViewConveRead.Columns[2],dataGridViewConveRead.Columns[3]};
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Clear();
                    // i runs from 20 to 39, which gives twenty entries.
                    for (int i = 20; i < 40; ++i)
                        ((DataGridViewComboBoxColumn)column1[2]).Items.Add(i.ToString() + "°");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("全波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("1次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("2次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("3次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("4次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("5次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("6次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("7次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("8次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("9次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("10次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("11次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("12次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("13次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("14次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("15次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("16次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("17次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("18次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("19次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("20次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("21次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("22次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("23次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("24次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("25次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("26次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("27次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("28次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("29次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("30次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("31次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("32次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("33次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("34次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("35次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("36次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("37次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("38次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("39次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("40次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("41次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("42次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("43次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("44次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("45次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("46次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("47次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("48次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("49次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("50次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("51次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("52次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("53次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("54次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("55次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("56次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("57次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("58次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("59次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("60次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("61次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("62次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("63次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("64次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("65次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("66次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("67次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("68次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("69次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("70次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("71次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("72次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("73次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("74次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("75次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("76次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("77次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("78次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("79次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("80次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("81次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("82次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("83次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("84次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("85次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("86次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("87次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("88次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("89次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("90次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("91次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("92次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("93次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("94次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("95次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("96次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("97次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("98次谐波");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("99次谐波");
                    column1[1].Visible = false;
                    column1[2].Visible = true;
                    column1[3].Visible = true;
                    break;
                // Energy2 fills column 2 with the fundamental, the odd orders 3 to 99 and then the
                // even orders 2 to 98, 99 entries in all. It shows columns 1 and 2 and hides
                // column 3.
                case (int)TestItem.Energy2:
                    treeNode = treeView.Nodes[0].Nodes[0];
                    // column1 was declared in the Energy section. All switch sections share one
                    // scope, so this case can use the variable, but it has to assign a new array
                    // because the declaration's initializer does not run here.
                    column1 = new DataGridViewColumn[] {dataGridViewConveRead.Columns[0],dataGridViewConveRead.Columns[1],dataGridViewConveRead.Columns[2],dataGridViewConveRead.Columns[3]};
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Clear();
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("基");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("3");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("5");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("7");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("9");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("11");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("13");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("15");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("17");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("19");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("21");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("23");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("25");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("27");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("29");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("31");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("33");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("35");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("37");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("39");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("41");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("43");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("45");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("47");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("49");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("51");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("53");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("55");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("57");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("59");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("61");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("63");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("65");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("67");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("69");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("71");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("73");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("75");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("77");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("79");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("81");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("83");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("85");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("87");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("89");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("91");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("93");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("95");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("97");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("99");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("2");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("4");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("6");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("8");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("10");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("12");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("14");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("16");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("18");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("20");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("22");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("24");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("26");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("28");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("30");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("32");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("34");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("36");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("38");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("40");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("42");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("44");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("46");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("48");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("50");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("52");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("54");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("56");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("58");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("60");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("62");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("64");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("66");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("68");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("70");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("72");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("74");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("76");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("78");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("80");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("82");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("84");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("86");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("88");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("90");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("92");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("94");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("96");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("98");
                    column1[1].Visible = true;
                    column1[2].Visible = true;
                    column1[3].Visible = false;
                    break;
                // Energy3 keeps only the fundamental and the odd orders 3 to 99, 50 entries. It
                // hides column 3 and leaves columns 1 and 2 as they were.
                case (int)TestItem.Energy3:
                    treeNode = treeView.Nodes[0].Nodes[0];
                    column1 = new DataGridViewColumn[] {dataGridViewConveRead.Columns[0],dataGridViewConveRead.Columns[1],dataGridViewConveRead.Columns[2],dataGridViewConveRead.Columns[3]};
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Clear();
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("基");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("3");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("5");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("7");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("9");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("11");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("13");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("15");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("17");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("19");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("21");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("23");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("25");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("27");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("29");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("31");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("33");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("35");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("37");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("39");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("41");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("43");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("45");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("47");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("49");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("51");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("53");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("55");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("57");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("59");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("61");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("63");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("65");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("67");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("69");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("71");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("73");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("75");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("77");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("79");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("81");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("83");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("85");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("87");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("89");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("91");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("93");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("95");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("97");
                    ((DataGridViewComboBoxColumn)column1[2]).Items.Add("99");
                    column1[3].Visible = false;
                    break;
                case (int)TestItem.AD:
                    //current
                    treeNode = treeView.Nodes[0].Nodes[0];
                    // Repeats the read-only setting that initDataGridView gives columns 1 and 2 of
                    // the AC grid.
                    DataGridViewColumn[] column2 = {dataGridViewAC.Columns[1],dataGridViewAC.Columns[2]};
                    column2[0].ReadOnly = true;
                    column2[1].ReadOnly = true;

                    break;
                case (int)TestItem.Temper:
                    treeNode = treeView.Nodes[0].Nodes[0]; //实验项的第一个节点为"独立测试"
                    break;
                case (int)TestItem.Curre:
                    treeNode = treeView.Nodes[0].Nodes[0]; //实验项的第一个节点为"独立测试"
                    break;
                case (int)TestItem.In_humidity:
                    treeNode = treeView.Nodes[0].Nodes[0]; //实验项的第一个节点为"独立测试"
                    break;
                case (int)TestItem.Relay:
                    treeNode = treeView.Nodes[0].Nodes[0]; //实验项的第一个节点为"独立测试"
                    break;
                case (int)TestItem.Net:
                    treeNode = treeView.Nodes[0].Nodes[0]; //实验项的第一个节点为"独立测试"
                    break;
                case (int)TestItem.MultiHost:
                    treeNode = treeView.Nodes[0].Nodes[0]; //实验项的第一个节点为"独立测试"
                    break;
                // The multi-temperature item makes columns 1, 2, 4, 5, 6 and 7 editable, including
                // columns 5 and 7 that initDataGridView made read-only, and resets the output type
                // to index 0.
                case (int)TestItem.MultiTempe:
                    column1 = new DataGridViewColumn[] {dataGridViewMultiTempe.Columns[1],dataGridViewMultiTempe.Columns[2],dataGridViewMultiTempe.Columns[4],
                                                   dataGridViewMultiTempe.Columns[5],dataGridViewMultiTempe.Columns[6],dataGridViewMultiTempe.Columns[7]};
                    column1[0].ReadOnly = false; //"输出通道",".NET_CHANNEL_CONTROL"
                    column1[1].ReadOnly = false; //"温度型号",".NET_TEMP_MODE"
                    column1[2].ReadOnly = false; //"热电阻型号",".NET_HEAD_TYPE"
                    column1[3].ReadOnly = false; //"温度补偿(℃)",".NET_CURRE_OFFSET"
                    column1[4].ReadOnly = false; //"输出模式",".NET_MODEL_TYPE"
                    column1[5].ReadOnly = false; //"输出值(mA)",".NET_CURRE_OUT"
                    comboBoxMultiTempeOutpuType.SelectedIndex = 0;
                    break;
                // The frequency item only makes richTextBox2 read-only.
                case (int)TestItem.Frequ:
                    richTextBox2.ReadOnly = true;
                    break;
                case (int)TestItem.AdvanOperate:
                    treeNode = treeView.Nodes[0].Nodes[0]; //实验项的第一个节点为"独立测试"
                    break;
                case (int)(TestItem.SubDC): // 直流信号输出校准
                    treeNode = treeView.Nodes[0].Nodes[0];
                    break;
                case (int)(TestItem.SubAC): // 交流信号输出校准
                    treeNode = treeView.Nodes[0].Nodes[0];
                    break;
                case (int)(TestItem.AutoReadAO): // 自动读取阿片斯
                    treeNode = treeView.Nodes[0].Nodes[0];
                    break;
                case (int)TestItem.ThreePhase:
                    treeNode = treeView.Nodes[0].Nodes[0];
                    break;
                case (int)TestItem.AISign:
                    treeNode = treeView.Nodes[0].Nodes[0];
                    break;
                case (int)TestItem.curre:
                    treeNode = treeView.Nodes[0].Nodes[0];
                    break;
                case (int)TestItem.insulation:
                    treeNode = treeView.Nodes[0].Nodes[0];
                    break;
                case (int)TestItem.EnergyGear:
                    treeNode = treeView.Nodes[0].Nodes[0];
                    break;
                // Values from 1000 up come from child nodes: 1000 is the first child of the first
                // root, and 1021 to 1023 are the second to fourth children of the second root.
                case 1000:
                    treeNode = treeView.Nodes[1];
                    break;
                case 1021:
                    treeNode = treeView.Nodes[1].Nodes[1];
                    break;
                case 1022:
                    treeNode = treeView.Nodes[1].Nodes[2];
                    break;
                case 1023:
                    treeNode = treeView.Nodes[1].Nodes[3];
                    break;
                // Any other value falls to the fifth root node, so the tree needs at least five
                // roots for this case.
                default:							// 指定当前选择的节点
                    treeNode = treeView.Nodes[4];
                    break;
            }
            // Every call ends with tType and tType_last both set to tRead, so all later calls run
            // the switch.
            tType = tTypeE.tRead;
            tType_last = tType;

        }
        #endregion

        #region ********** ToolTip控件指示文本的方法 ***********

        /// <summary>
        /// Creates one ToolTip and attaches help texts to labels, panels and buttons. Each tip
        /// stays up for 5000 ms, and ShowAlways lets tips appear even when the form is not the
        /// active window.
        /// </summary>
        private void toolTip() {
            ToolTip tip=new ToolTip();
            tip.AutoPopDelay = 5000;  

            tip.ShowAlways = true;
            tip.SetToolTip(panelAutoRead, "使能\"自动读取\"");
            tip.SetToolTip(panelDisplayClear, "使能\"显示清零\",不管显示的数值变不变，使能此项，每次都显示");
            tip.SetToolTip(labelHost, "功率接口：串口可设置波特率、奇偶校验和停止位，以太网接口可设置目标IP地址和目标端口；主机IP：本机会查找本机上连接网络的活动网卡，以便设置局域网通信，并可能同时支持UDP/TCP两种协议；本地端口：设置本机开放端口");
            tip.SetToolTip(label75, "显示名称");
            tip.SetToolTip(label77, "数据位");
            tip.SetToolTip(label19, "监听十分次同一数据后，停止监听");
            tip.SetToolTip(checkBoxOpenRegul, "使能后，左侧文本框变为可写状态");
            tip.SetToolTip(label33, "同时测量多路温度，需要自行设定热电阻参数");
            tip.SetToolTip(label62, "左侧可选择电压或电流，右侧可以手动输入精度或直接点设置按钮从设备里回读");
            tip.SetToolTip(labelMHEN, "单选使能，仅可打开一串口，初始化后执行");
            tip.SetToolTip(label78, "注意遵释协议，例如指令可能用\"/n\"结束");
            tip.SetToolTip(label65, "注意遵释协议，例如指令可能用\"/n\"结束，分离的数据用\",\"分割");
            tip.SetToolTip(label63, "本机默认IP：192.168.100.200，正常情况，子网路由应该以\"192.168\"开头");
            tip.SetToolTip(label64, "本机默认风关掩码: 255.255.255.255.0, 网关：192.168.100.1");
            tip.SetToolTip(buttonACSet,"设置后，点击\"阿片斯-AD校准\"的\"测试读取\"可以读到该次设置值");
            tip.SetToolTip(dataGridViewAC,"chbchbchb");
            tip.SetToolTip(buttonEnergCIL, "电流小量程校准，每项可以执行一次，必要时可执行第二次");
            tip.SetToolTip(buttonEnergCIH, "电流大量程校准，每项可以执行一次，必要时可执行第二次");
            tip.SetToolTip(buttonEnergCVL, "电压小量程校准，每项可以执行一次，必要时可执行第二次");
            tip.SetToolTip(buttonEnergCVH, "电压大量程校准，每项可以执行一次，必要时可执行第二次");
            tip.SetToolTip(buttonEnergCPL, "小量程校准，在每个接线方式下，可以执行1次");
            tip.SetToolTip(buttonEnergCPH, "大量程校准，在每个接线方式下，可以执行1次");
            tip.SetToolTip(buttonEnergCPO, "相位校准，在每个接线方式下，可以执行1次");
            tip.SetToolTip(buttonThreePhaseSettiRead, "");
            tip.SetToolTip(buttonThreePhaseSettiWrite, "");
        }
        #endregion
        #region 友好关闭程序
        /// <summary>
        /// The caller runs this on each port change; the DataReceived handler is removed first so
        /// that it stays added once.
        /// </summary>
        private void initCOM_0() {  //初始化串口0
            serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
            serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            // DTR is raised on the port each time the handler is re-attached.
            serialPort.DtrEnable = true;       //数据终端准备好了
            // SerialPort.ReadTimeout is in milliseconds; a read that waits longer throws
            // TimeoutException instead of blocking forever.
            serialPort.ReadTimeout = ReadTimeout;  //添加设备可能无响应的可能
        }

        /// <summary>
        /// Closes the serial port and the listening socket and drops the UDP end point. It then
        /// ends the whole process with Environment.Exit, keeping the current exit code; the process
        /// ends without waiting for other threads such as threadNetFind.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {             //友好关闭串口   //243
            colseCom();
            socketClose(ref SocketWatch);
            udpSendPoint = null;
            System.Environment.Exit(System.Environment.ExitCode);
        }
        #endregion
        #region 各控件相应的方法
        /// <summary>
        /// Runs on every port choice. The DataReceived handler is re-attached first, and the rest
        /// runs only while the port is open. The &amp;&amp; chain stops at the first failing step,
        /// so a failed close skips setCom and openCom. On failure the previous index is restored
        /// and reopened; if that also fails, the port is marked disconnected.
        /// </summary>
        private void comboBoxCOMName_SelectedIndexChanged(object sender, EventArgs e) {         //不能全关？？  
            ishostReadDataOK = true;
            initCOM_0();
            if (serialPort.IsOpen) {                             // 如果串口是打开的，则修改串口状态
                if (colseCom() && setCom() && openCom()) {
                    statuChange(false, comboBoxCOMName.SelectedIndex);
                    isConneDev = true;
                }
                else {
                    // Assigning a different SelectedIndex raises this same handler again.
                    comboBoxCOMName.SelectedIndex = lastPortNameIndex;

                    if (openCom()) {                         // 没有修改成功，则试着再打开原来的串口
                        statuChange(false, comboBoxCOMName.SelectedIndex);
                        isConneDev = true;
                    }
                    else {
                        statuChange(true);                     // 打开原来的串口也不成功，
                        isConneDev = false;
                    }
                }
            }
        }


        /// <summary>
        /// Rescans the port names and selects the last one, or the open port. If the port was open
        /// it reconnects. The order of attempts is the new selection, then lastPortNameIndex, then
        /// every port in turn.
        /// </summary>
        private void portRefreReconne(object sender, EventArgs e) {             //与comboBoxCOMName_SelectedIndexChanged重复
            // Before the rescan, preConveData is given curDevInfoLastn by reference and curDevInfo
            // is emptied.
            string str;
            //save history readings maybe useful later
            preConveData(ref curDevInfoLastn);
            curDevInfo.Clear();     //get current information all clear
            str = comboBoxCOMName.Text; // 记住当前值
            comboBoxCOMName.Items.Clear(); // 清空
            comboBoxCOMName.Items.AddRange(SerialPort.GetPortNames()); // 重新初始化COM名
            if (comboBoxCOMName.Items.Count >= 1)
                comboBoxCOMName.SelectedIndex = comboBoxCOMName.Items.Count - 1;    //set flash option
            // Putting the open port's name back as the text keeps the current connection selected
            // once the list has been rebuilt.
            if (serialPort.IsOpen) comboBoxCOMName.Text = serialPort.PortName; // 重连原来打开的串口
            try {
                if (serialPort.IsOpen) {                             // 如果串口原来是打开的，则修改串口状态
                    isConneDev = false;
                    stop_thread();                            // romove monitor
                    // Waits while isPolling stays set, for at most 1000 passes of 200 ms, which is
                    // about 200 seconds. The wait blocks the calling thread.
                    int j = 1000;
                    while (isPolling&&j!=0)                  // 如果正在轮询则等待
                    { 
                        Thread.Sleep(200); 
                        --j; 
                    }
                    // Same close, configure and open chain as the selection handler; the first
                    // failing step skips the rest.
                    if (colseCom() && setCom() && openCom()) {
                        statuChange(false);                      // 修改成功，则改变按钮状态
                        isConneDev = true;
                    }
                    else {
                        comboBoxCOMName.SelectedIndex = lastPortNameIndex;

                        if (openCom()) {                         // 没有修改成功，则试着再打开原来的串口
                            statuChange(false);
                            isConneDev = true;
                        }
                        else {
                            // As a last resort every listed index is tried in turn and stored in
                            // lastPortNameIndex. With three ports that all fail, i ends at 3,
                            // equal to Count, the status is reset, and lastPortNameIndex is left
                            // at 2.
                            int i;                               // 打开不成功，则设置一个默认串口或从当前可选项中找
                            for (i = 0; i < comboBoxCOMName.Items.Count; i++) {
                                lastPortNameIndex = i;
                                comboBoxCOMName.SelectedIndex = lastPortNameIndex;
                                if (openCom()) {
                                    statuChange(false);
                                    isConneDev = true;
                                    break;
                                }
                            }
                            if (i == comboBoxCOMName.Items.Count)      // 全部试过了还是不行，则退出
                                statuChange(true);
                        }
                    }
                }
            }
            catch{
                // Any exception during reconnection marks the device disconnected, asks the user
                // to unplug the device and try again, closes the port and resets the status.
                isConneDev=false;
                btnMsbx("请拔出设备重试");
                colseCom(); // 如果关闭成功
                statuChange(true); 
            }
        }
        

        //异常编辑，此处仅接受0、1、
        private void textBoxEnergCVL_TextChanged(object sender, EventArgs e) {
            // The pattern accepts "0" or an unsigned whole number without a leading zero: "50"
            // passes, while "050", "5.0" and empty text fail. A failure only shows a message and
            // keeps the text.
            Regex r = new Regex("^(0|[1-9][0-9]*)$");
            Match m1 = r.Match(textBoxEnergFrequ.Text);
            if (!m1.Success)
                btnMsbx("EnergFrequ输入格式错误!");
        }

        /// <summary>
        /// Selects the list item whose rate code is the numeric value: the list holds the codes
        /// 3, 5, 6, 7 and 8, so 5 gives index 1. Other values leave the selection as it is.
        /// </summary>
        private void numericUpDown5_Scroll(object sender, ScrollEventArgs e) {
            switch ((int)numericUpDown5.Value) {
                case 3:
                    comboBoxMultiHostRate.SelectedIndex = 0;break;
                case 5:
                    comboBoxMultiHostRate.SelectedIndex = 1;break;
                case 6:
                    comboBoxMultiHostRate.SelectedIndex = 2;break;
                case 7:
                    comboBoxMultiHostRate.SelectedIndex = 3;break;
                case 8:
                    comboBoxMultiHostRate.SelectedIndex = 4;break;
                default:break;
            }
        }

        /// <summary>
        /// Maps rate codes 3 to 8 to list indices 0 to 5, so code 6 selects index 3; any other
        /// value leaves the selection as it is.
        /// </summary>
        private void numericUpDownNode3_Scroll(object sender, ScrollEventArgs e) {
            switch ((int)numericUpDown3.Value) {
                case 3:
                    comboBoxNode3Rate.SelectedIndex = 0; break;
                case 4:
                    comboBoxNode3Rate.SelectedIndex = 1; break;
                case 5:
                    comboBoxNode3Rate.SelectedIndex = 2; break;
                case 6:
                    comboBoxNode3Rate.SelectedIndex = 3; break;
                case 7:
                    comboBoxNode3Rate.SelectedIndex = 4; break;
                case 8:
                    comboBoxNode3Rate.SelectedIndex = 5; break;
                default: break;
            }
        }

        private void numericUpDownNode4_Scroll(object sender, ScrollEventArgs e) {
            // Node 4 uses the same code-to-index mapping, reading numericUpDown1.
            switch ((int)numericUpDown1.Value) {
                case 3:
                    comboBoxNode4Rate.SelectedIndex = 0; break;
                case 4:
                    comboBoxNode4Rate.SelectedIndex = 1; break;
                case 5:
                    comboBoxNode4Rate.SelectedIndex = 2; break;
                case 6:
                    comboBoxNode4Rate.SelectedIndex = 3; break;
                case 7:
                    comboBoxNode4Rate.SelectedIndex = 4; break;
                case 8:
                    comboBoxNode4Rate.SelectedIndex = 5; break;
                default: break;
            }
        }

        private void numericUpDownNode5_Scroll(object sender, ScrollEventArgs e) {
            // Node 5 uses the same mapping, reading numericUpDown9.
            switch ((int)numericUpDown9.Value) {
                case 3:
                    comboBoxNode5Rate.SelectedIndex = 0; break;
                case 4:
                    comboBoxNode5Rate.SelectedIndex = 1; break;
                case 5:
                    comboBoxNode5Rate.SelectedIndex = 2; break;
                case 6:
                    comboBoxNode5Rate.SelectedIndex = 3; break;
                case 7:
                    comboBoxNode5Rate.SelectedIndex = 4; break;
                case 8:
                    comboBoxNode5Rate.SelectedIndex = 5; break;
                default: break;
            }
        }

        private void numericUpDownNode6_Scroll(object sender, ScrollEventArgs e) {
            // Node 6 uses the same mapping, reading numericUpDown7.
            switch ((int)numericUpDown7.Value) {
                case 3:
                    comboBoxNode6Rate.SelectedIndex = 0; break;
                case 4:
                    comboBoxNode6Rate.SelectedIndex = 1; break;
                case 5:
                    comboBoxNode6Rate.SelectedIndex = 2; break;
                case 6:
                    comboBoxNode6Rate.SelectedIndex = 3; break;
                case 7:
                    comboBoxNode6Rate.SelectedIndex = 4; break;
                case 8:
                    comboBoxNode6Rate.SelectedIndex = 5; break;
                default: break;
            }
        }

        /// <summary>
        /// Chooses a command string from the device list and dispatches it. Indices 0 to 3 use the
        /// same pair of strings, and 4 and 5 also move a control between panel2 and the form. Any
        /// other index, such as -1, uses the first preIssi entry, or "iss" on the net item. A
        /// running poll is stopped first, then the second character of the chosen string becomes
        /// issue_cmd.
        /// </summary>
        private void comboBoxDevList_SelectedIndexChanged(object sender, EventArgs e) {
            String str = "";
            String str_r = "";
            switch (comboBoxDevList.SelectedIndex) {
            case 0:
                    str = "requidTestItem";
                    str_r = "requidDevReadInfo";
                break;
            case 1:
                    str = "requidTestItem";
                    str_r = "requidDevReadInfo";
                   
                break;
            case 2:
                    str = "requidTestItem";
                    str_r = "requidDevReadInfo";
                break;
            case 3:
                    str = "requidTestItem";
                    str_r = "requidDevReadInfo";
                break;
            case 4:
                // Index 4 removes the control that follows panel1's first child in tab order, if
                // there is one, and moves panel2's first child onto the form. Both panels need at
                // least one child here, or Controls[0] throws.
                Control control = this.panel1.GetNextControl(this.panel1.Controls[0], true);
                if(control != null) this.panel1.Controls.Remove(control);
                control = this.panel2.Controls[0];
                this.panel2.Controls.Remove(control);
                this.Controls.Add(control);
                
                control.Visible = true;
                str = "requidAdvanOperate";
                str_r = "requidDevAdvanReadInfo";
                break;
            case 5:
                // Index 5 removes a control from the form's first child and moves that child's
                // first control into panel2.
                control = this.Controls[0].GetNextControl(this.Controls[0].Controls[0], true);
                if (control != null) this.Controls[0].Controls.Remove(control);
                control = this.Controls[0].Controls[0];
                this.Controls[0].Controls.Remove(control);
                this.panel2.Controls.Add(control);
                
                control.Visible = true;
                str = "requidAdvanReadInfo";
                str_r = "requidAdvanReadInfo";
                break;
            // Reached for any index without a case, including -1 when the list has nothing
            // selected.
            default://for first init
                str = stringProtocol.preIssi[0];
                if (currentNodeIndex == (int)TestItem.Net) {
                    str = "iss";
                }
                str_r = stringProtocol.preIssi[0];
                break;
            }
            //if currently operation is not still finished, stop and clear data buffer
            if (isPolling) {
                stop_waiting();

                #region 在轮询间点击以下菜单不能改变当前测试菜单操作代码
                // Polling stays on only for eleven items: Energy, Energy2, Energy3, Frequ, Temper,
                // SubDC, SubAC, In_humidity, curre, insulation and AD. This set is not the one
                // treeViewTreeClick uses, which includes Curre but neither Frequ nor insulation.
                if ((currentNodeIndex != (int)TestItem.Energy) &&
                    (currentNodeIndex != (int)TestItem.Energy2) &&
                    (currentNodeIndex != (int)TestItem.Energy3) &&
                    (currentNodeIndex != (int)TestItem.Frequ) &&
                    (currentNodeIndex != (int)TestItem.Temper) &&
                    (currentNodeIndex != (int)TestItem.SubDC) &&
                    (currentNodeIndex != (int)TestItem.SubAC) &&
                    (currentNodeIndex != (int)TestItem.In_humidity) &&
                    (currentNodeIndex != (int)TestItem.curre) &&
                    (currentNodeIndex != (int)TestItem.insulation) &&
                    (currentNodeIndex != (int)TestItem.AD)
                    ) {
                    isPolling = false; // may not necessary if all dev become message protocol
                }
                #endregion
                Thread.Sleep(UartReceiInterval); //20140723
                recei_num = 0;              //if last time timeout, recei_num not zero, clearing buffer
            }
            // Any first character from 'A' (0x41) upward, such as the 'r' of "requidTestItem",
            // sets the flag. Digits and most punctuation lie below 'A' and clear it.
            isStringCMD = str[0] >= 'A' ? true : false;         //preIssi Array's first element not command
            // The chosen strings need at least two characters. Without TCP, str[1] is cast to eCmd
            // directly. With TCP, lip_index is incremented first, and str_r[1] is used only when
            // it becomes exactly 3: starting from 2 the next call uses str_r, and from 3 upward
            // str is used again.
            issue_cmd = is_from_tcpip == false ? (eCmd)(str[1]) : (++lip_index==3? (eCmd)(str_r[1]) : (eCmd)(str[1]));
            // Each case that acts pairs a prefix with readData. The thermometry prefix serves
            // eCmd_30 to eCmd_32, eCmd_40, eCmd_50, eCmd_51, eCmd_56 and eCmd_55; the relay prefix
            // serves eCmd_52 and eCmd_42; preIs5BIO serves every APD code. The other named codes
            // break without acting.
            switch (issue_cmd) {
                case eCmd.eCmd_30:
                    issueData = preIsThermometry;
                    readData();
                    break;
                case eCmd.eCmd_31:  //共三次操作，第一次设置波特率，第二次设置协议，第三次设置查询指令命令
                    issueData = preIsThermometry;
                    readData();
                    break;
                case eCmd.eCmd_32:  //轮询从机
                    issueData = preIsThermometry;
                    readData();
                    break;
                case eCmd.eCmd_34:

                    break;
                case eCmd.eCmd_35:

                    break;
                case eCmd.eCmd_36:
                    
                    break;
                case eCmd.eCmd_37:

                    break;
                case eCmd.eCmd_38:

                    break;
                case eCmd.eCmd_39:

                    break;
                case eCmd.eCmd_3A:

                    break;
                case eCmd.eCmd_3B:
                    
                    break;
                case eCmd.eCmd_3C:

                    break;
                case eCmd.eCmd_40:
                    issueData = preIsThermometry;
                    readData();
                    break;
                case eCmd.eCmd_52:
                    issueData = preIsRelay;
                    readData();
                    break;
                case eCmd.eCmd_42:
                    issueData = preIsRelay;
                    readData();
                    break;
                case eCmd.eCmd_50:
                    issueData = preIsThermometry;
                    readData();
                    break;
                case eCmd.eCmd_51:
                    issueData = preIsThermometry;
                    readData();
                    break;
                case eCmd.eCmd_53:

                    break;
                case eCmd.eCmd_54:

                    break;
                case eCmd.eCmd_56:
                    issueData = preIsThermometry;
                    readData();
                    break;
                case eCmd.eCmd_55:
                    issueData = preIsThermometry;
                    readData();
                    break;
                case eCmd.eCmd_57:

                    break;
                case eCmd.eCmd_58:

                    break;
                case eCmd.eCmd_59:

                    break;
                case eCmd.eCmd_5A:

                    break;
                case eCmd.eCmd_5B:
                    
                    break;
                case eCmd.eCmd_5C:
                    
                    break;
                case eCmd.eCmd_5D:
                    
                    break;
                case eCmd.eCmd_5E:

                    break;
                case eCmd.eCmd_61:

                    break;
                case eCmd.eCmd_62:

                    break;
                case eCmd.eCmd_63:

                    break;
                case eCmd.eCmd_66:

                    break;
                case eCmd.eCmd_67:

                    break;
                case eCmd.eCmd_68:

                    break;
                case eCmd.eCmd_69:

                    break;
                case eCmd.eCmd_6A:

                    break;
                case eCmd.eCmd_6B:

                    break;
                case eCmd.eCmd_6C:

                    break;
                case eCmd.eCmd_6D:

                    break;
                case eCmd.eCmd_6E:

                    break;
                case eCmd.eCmd_6F:

                    break;
                case eCmd.eCmd_70:

                    break;
                case eCmd.eCmd_71:

                    break;
                case eCmd.eCmd_72:

                    break;
                case eCmd.eCmd_APD_1:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_2:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_3:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_4:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_5:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_6:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_7:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_8:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_9:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_A:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_B:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_C:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_D:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_E:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_F:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_10:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_11:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_12:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_13:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_14:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_15:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_16:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_17:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_18:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_19:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_20:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_21:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_22:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_23:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_24:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_25:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_26:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_27:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_28:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_29:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_2A:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_2B:
                    issueData = preIs5BIO;
                    readData();
                    break;
                case eCmd.eCmd_APD_2C:
                    issueData = preIs5BIO;
                    readData();
                    break;
                default:                                //for unknown command read data always
                    // For a code that no case names, a serial connection reads with the
                    // thermometry prefix. Over TCP, lip_index moves on again and the net prefix is
                    // used until it reaches 3, then recData(3) is called. A call that starts with
                    // lip_index at 1 ends it at 3 and therefore uses the thermometry prefix.
                    if (is_from_tcpip == false) { 
                        issueData = preIsThermometry; 
                        readData(); 
                    }
                    else {
                        ++lip_index;
                        issueData = lip_index >= 3 ? preIsThermometry : preIsNet;

                        recData(3);
                    }
                    break;
            }

        }

        

        /// <summary>
        /// Data-bit index 0 selects parity "None"; any other index selects index 1, "Odd". The same
        /// rule links the data-bit and parity lists of every node below.
        /// </summary>
        private void comboBoxCentrDataBit_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBoxCentrDataBit.SelectedIndex == 0) {
                comboBoxCentrParity.SelectedIndex = 0;
            }
            else {
                comboBoxCentrParity.SelectedIndex = 1;
            }
        }

        private void comboBoxNode1DataBit_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBoxNode1DataBit.SelectedIndex == 0) {
                comboBoxNode1Parity.SelectedIndex = 0;
            }
            else {
                comboBoxNode1Parity.SelectedIndex = 1;
            }
        }

        private void comboBoxNode2DataBit_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBoxNode2DataBit.SelectedIndex == 0) {
                comboBoxNode2Parity.SelectedIndex = 0;
            }
            else {
                comboBoxNode2Parity.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// The multi-host link follows the same data-bit to parity rule.
        /// </summary>
        private void comboBoxMultiHostDataBit_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBoxMultiHostDataBit.SelectedIndex == 0) {
                comboBoxMultiHostParity.SelectedIndex = 0;
            }
            else {
                comboBoxMultiHostParity.SelectedIndex = 1;
            }
        }

        private void comboBoxNode3DataBit_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBoxNode3DataBit.SelectedIndex == 0) {
                comboBoxNode3Parity.SelectedIndex = 0;
            }
            else {
                comboBoxNode3Parity.SelectedIndex = 1;
            }
        }

        private void comboBoxNode4DataBit_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBoxNode4DataBit.SelectedIndex == 0) {
                comboBoxNode4Parity.SelectedIndex = 0;
            }
            else {
                comboBoxNode4Parity.SelectedIndex = 1;
            }
        }

        private void comboBoxNode5DataBit_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBoxNode5DataBit.SelectedIndex == 0) {
                comboBoxNode5Parity.SelectedIndex = 0;
            }
            else {
                comboBoxNode5Parity.SelectedIndex = 1;
            }
        }

        private void comboBoxNode6DataBit_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBoxNode6DataBit.SelectedIndex == 0) {
                comboBoxNode6Parity.SelectedIndex = 0;
            }
            else {
                comboBoxNode6Parity.SelectedIndex = 1;
            }
        }
        
        
        private void richTextBoxStatu_MouseDoubleClick(object sender, MouseEventArgs e) {
            // Double-clicking the status box clears it.
            richTextBoxStatu.Text = "";
        }

        /// <summary>
        /// Starts output calibration for the first analog channel. The command and prefix are set
        /// and calibEnableMT is raised before readData is called. lastSetting is the type index
        /// plus lastNum, which is 0 here, so "1-5V" at index 3 gives 3.
        /// </summary>
        private void buttonAOCH1_Click(object sender, EventArgs e) {
            issue_cmd = eCmd.eCmd_APD_9;
            lastNum = 0;
            lastSetting = comboBoxAOType1.SelectedIndex + lastNum;
            calibEnableMT = true;
            issueData = preIs_APD;
            readData();
        }

        

        private void textBoxDevIP_TextChanged(object sender, EventArgs e) {
            // Any edit of the device IP returns the address list to its first entry.
            comboBoxDevAdd.SelectedIndex = 0;   //default value
        }

        /// <summary>
        /// Only digits with at most one decimal point pass, so a number being typed such as "1."
        /// passes too. Any other text is cleared, including the empty text left after clearing.
        /// </summary>
        private void textBoxRangeRatio_TextChanged(object sender, EventArgs e) {
            Regex r = new Regex(@"^\d+(\.\d*)?$");
            Match m = r.Match(textBoxRangeRatio.Text);
            if (!m.Success) {
                btnMsbx("输入格式错误！");
                textBoxRangeRatio.Clear();
            }
        }

        private void textBoxEnergRangeRatio_TextChanged(object sender, EventArgs e) {
            // Same rule as textBoxRangeRatio_TextChanged: "12.5" and "3." pass, while ".5" and
            // "1.2.3" fail. Clear raises this handler again with empty text, which also fails the
            // pattern.
            Regex r = new Regex(@"^\d+(\.\d*)?$");
            Match m = r.Match(textBoxEnergRangeRatio.Text);
            if (!m.Success) {
                btnMsbx("输入格式错误！");
                textBoxEnergRangeRatio.Clear();
            }
        }

        private void buttonInsulStop_Click(object sender, EventArgs e) {
            // Sends eCmd_APD_12 with the APD prefix; both fields are set before readData is
            // called.
            issue_cmd = eCmd.eCmd_APD_12;
            issueData = preIs_APD;
            readData();
        }


        #endregion

        private void threephaseToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Switches to the MultiHost tab.
            tabControl.SelectedTab = MultiHost;
        }

        /// <summary>
        /// Builds the send lists from the text box, one piece per line, and then calls serialSend.
        /// With cbenlin checked, each non-empty line goes to richList followed by an empty entry,
        /// and to comList with CRLF added, also followed by an empty entry. Otherwise each line
        /// must pass dataRichListIntegrity. Accepted lines go to both lists and are echoed in txtb
        /// with a size, rejected lines add only an empty entry to comList, and one more empty entry
        /// ends comList.
        /// </summary>
        private void buttonSend_Click(object sender, EventArgs e)
        {
            variableInit();
            richList.Clear();
            comList.Clear();
            txtb.Clear();
            // Splitting only on '\n' leaves a trailing '\r' on lines that end in CRLF, and that
            // character counts in the sizes below.
            string[] strlist = txtSend.Text.Split('\n');
            foreach (string str in strlist)
            {
                if (cbenlin.Checked)
                {
                    if (str != "")
                    {
                        richList.Add(str);
                        comList.Add(str + "\r\n");
                        richList.Add("");
                        comList.Add("");
                    }
                }
                else
                    if (dataRichListIntegrity(0, str, cbenlin.Checked))
                {
                    richList.Add(str);
                richList.Add("");
                    comList.Add(str + "\r\n");
                    txtb.Text += "(";
                    // The size is the line length for text commands; otherwise it is the length
                    // divided by three with the remainder dropped, so a nine-character line shows
                    // "(3)" and an eight-character one shows "(2)".
                    txtb.Text += isStringCMD == true ? str.Length.ToString() : (str.Length / 3).ToString();
                    txtb.Text += "):\r\n" + str.Substring(0, str.Length) + "\r\n";
                }
                else 
                    comList.Add("");
            }
            comList.Add("");
            serialSend();
        }

        private void CMD_record_Click(object sender, EventArgs e)
        {

        }
    }

    /// <summary>
    /// Holds one subregion per test item, indexed by TestItem values. Elements of an array of
    /// structs are variables, so code such as testItem.regions[i].edit = ... updates the stored
    /// element in place. Copying an element into a local first would change only the copy.
    /// </summary>
    public struct region {
        public subregion[] regions; // 各项的主界面
    }
    /// <summary>
    /// Both arrays stay null until initProgram assigns them, and the code that walks them checks
    /// for null first.
    /// </summary>
    public struct subregion {
        public Control[] visibaleRegion;    // 需要额外显示的控件
        public Control[] edit;              // 需要编辑的数据控件
    }
}
