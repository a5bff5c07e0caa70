/*
 * Main window of a Windows Forms tool that drives an RE1 device and its recorder through two
 * native pointers, m_selectedDevice and m_recorder, which are passed to static RE1 and
 * RE1_Recorder functions. InitializeComponent builds two tab pages: one holds the record list,
 * channel sliders and trigger options, and the other holds the per-channel signal settings. It
 * also wires every control event. Load clears the device pointer, starts the device-scan timer and
 * clears the preview. After that, timers poll playback state and age the error message once a
 * second. Record edits such as trimming, channel swaps and deletion go to the recorder first, and
 * then the list, preview and storage bar are redrawn from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EncodeFiles
{
	public partial class MainForm : Form
	{
		private Label label2;

		private TextBox txbSN;

		private OpenFileDialog openFileDialog;

		private SaveFileDialog saveFileDialog;

		private GroupBox groupBox1;

		private Timer timerProcessCheck;

		private Label labelErrMsg;

		private Timer timerDeviceScan;

		private TextBox txbModel;

		private Label label3;

		private Timer timerValueUpdate;

		private Timer timerOneSecond;

		private Label labelStatus;

		private Label label14;

		private Timer timerSampling;

		private Timer timerPlay;

		private SaveFileDialog saveFileDialog1;

		private Timer timerTriggerSignal;

		private Label label22;

		private Label label21;

		private Label lBatVoltage;

		private Label lCoreTemp;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem 设备ToolStripMenuItem;

		private ToolStripMenuItem 启用信号输出ToolStripMenuItem;

		private ToolStripMenuItem 关闭信号输出ToolStripMenuItem;

		private TabControl tabControl1;

		private TabPage tabPage1;

		private TextBox tb_PWM_Min;

		private TextBox tb_PWM_Max;

		private TextBox tbChFMax;

		private TextBox tbChFMin;

		private TextBox tbChEMax;

		private TextBox tbChEMin;

		private TextBox tbChDMax;

		private TextBox tbChDMin;

		private TextBox tbChCMax;

		private TextBox tbChCMin;

		private TextBox tbChBMax;

		private TextBox tbChBMin;

		private TextBox tbChAMax;

		private TextBox tbChAMin;

		private Label label35;

		private Label label34;

		private Label label33;

		private Label label32;

		private Label label31;

		private Label label30;

		private Label label29;

		private TrackBar tbCHF_SSRC_SE;

		private TrackBar tbCHE_SSRC_SE;

		private TrackBar tbCHD_SSRC_SE;

		private TrackBar tbCHC_SSRC_SE;

		private TrackBar tbCHB_SSRC_SE;

		private TrackBar tbCHA_SSRC_SE;

		private TrackBar tbChFOffset;

		private TrackBar tbChEOffset;

		private TrackBar tbChDOffset;

		private TrackBar tbChCOffset;

		private TrackBar tbChBOffset;

		private TrackBar tbChAOffset;

		private ComboBox cbCH2;

		private ComboBox cbCH3;

		private ComboBox cbCH4;

		private ComboBox cbCH5;

		private ComboBox cbCH6;

		private ComboBox cbCH1;

		private Label label4;

		private Label label5;

		private Label label6;

		private Label label7;

		private Label label8;

		private Label label9;

		private CheckBox cbCH6Inv;

		private CheckBox cbCH5Inv;

		private CheckBox cbCH4Inv;

		private CheckBox cbCH3Inv;

		private CheckBox cbCH2Inv;

		private CheckBox cbCH1Inv;

		private TabPage tabPage2;

		private Label label28;

		private Label label16;

		private Label label1;

		private Label label27;

		private Label label26;

		private Label label25;

		private Label label24;

		private Label label23;

		private CheckBox cbSync;

		private ProgressBar pbSpaceUsed;

		private CheckBox cbDoNotBreak;

		private CheckBox cbSigRoundAble;

		private TrackBar tbCurrSSRC;

		private Button btnTriggerSignal;

		private ComboBox cbRecordSigSSRC;

		private CheckBox cbSigParam5;

		private CheckBox cbSigParam4;

		private CheckBox cbSigParam3;

		private CheckBox cbSigParam2;

		private CheckBox cbSigParam1;

		private TextBox tbRecordName;

		private Button btnDownload;

		private Button btnUpload;

		private Button btnImport;

		private Button btnExport;

		private Button btnLoad;

		private Button btnSave;

		private Label label13;

		private Label label15;

		private Label label17;

		private Label label18;

		private Label label19;

		private Label label20;

		private Label label12;

		private Label label11;

		private ComboBox sampleDeviceType;

		private TrackBar tbRecordDataEnd;

		private PictureBox pbDataView;

		private Label lbMappingCH6;

		private Label lbMappingCH5;

		private Label lbMappingCH4;

		private Label lbMappingCH3;

		private Label lbMappingCH2;

		private Label lbMappingCH1;

		private Label label10;

		private Label lbRecordInfo;

		private ListBox lbRecordList;

		private Button btnDeleteRecord;

		private TrackBar tbRecordDataStart;

		private Button btnPlay;

		private Button btnRecord;

		private ComboBox cbSampleDevices;

		private CheckBox cbSampleCHF;

		private TrackBar tbCHD;

		private CheckBox cbSampleCHE;

		private CheckBox cbSampleCHA;

		private CheckBox cbSampleCHD;

		private TrackBar tbCHA;

		private CheckBox cbSampleCHC;

		private TrackBar tbCHB;

		private CheckBox cbSampleCHB;

		private TrackBar tbCHC;

		private TrackBar tbCHF;

		private TrackBar tbCHE;

		private ToolStripMenuItem 恢复出厂设置ToolStripMenuItem;

		private Button btnSaveSettings;

		private ToolStripMenuItem 开始校准ToolStripMenuItem;

		private ToolStripMenuItem 停止校准ToolStripMenuItem;

		private Label label36;

		private Label label37;

		private Label label40;

		private Label label39;

		private Label label38;

		private CheckBox cbEditSigZone;

		private IContainer components;

		private byte m_isLoading;

		/// <summary>
		/// Null until a device is known; handlers that call RE1 functions check it first and
		/// otherwise show a message.
		/// </summary>
		private unsafe RE1* m_selectedDevice;

		/// <summary>
		/// Seconds the error label keeps its text; setErrorMessage sets it to 5 and
		/// timerOneSecond_Tick counts it down.
		/// </summary>
		private long m_errMsgKeep;

		/// <summary>
		/// Native recorder handle passed as the first argument to the RE1_Recorder calls in these
		/// handlers.
		/// </summary>
		private unsafe RE1_Recorder* m_recorder;

		/// <summary>
		/// Creates and lays out all controls: groupBox1 holds tabControl1, with tabPage2 added
		/// first (selected index 0) and tabPage1 second. Ranges set here bound what the handlers
		/// read: the tbCHA to tbCHF sliders run 0 to 65535, the offset sliders -32767 to 32767 and
		/// the _SSRC_SE sliders 0 to 6. Each source combo lists seven entries. Layout is suspended
		/// and each TrackBar and the PictureBox are wrapped in BeginInit/EndInit, so properties
		/// apply together before a single PerformLayout.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label2 = new System.Windows.Forms.Label();
			this.txbSN = new System.Windows.Forms.TextBox();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label36 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.cbSync = new System.Windows.Forms.CheckBox();
			this.pbSpaceUsed = new System.Windows.Forms.ProgressBar();
			this.cbDoNotBreak = new System.Windows.Forms.CheckBox();
			this.cbSigRoundAble = new System.Windows.Forms.CheckBox();
			this.tbCurrSSRC = new System.Windows.Forms.TrackBar();
			this.btnTriggerSignal = new System.Windows.Forms.Button();
			this.cbRecordSigSSRC = new System.Windows.Forms.ComboBox();
			this.cbSigParam5 = new System.Windows.Forms.CheckBox();
			this.cbSigParam4 = new System.Windows.Forms.CheckBox();
			this.cbSigParam3 = new System.Windows.Forms.CheckBox();
			this.cbSigParam2 = new System.Windows.Forms.CheckBox();
			this.cbSigParam1 = new System.Windows.Forms.CheckBox();
			this.tbRecordName = new System.Windows.Forms.TextBox();
			this.btnDownload = new System.Windows.Forms.Button();
			this.btnUpload = new System.Windows.Forms.Button();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnExport = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.sampleDeviceType = new System.Windows.Forms.ComboBox();
			this.tbRecordDataEnd = new System.Windows.Forms.TrackBar();
			this.pbDataView = new System.Windows.Forms.PictureBox();
			this.lbMappingCH6 = new System.Windows.Forms.Label();
			this.lbMappingCH5 = new System.Windows.Forms.Label();
			this.lbMappingCH4 = new System.Windows.Forms.Label();
			this.lbMappingCH3 = new System.Windows.Forms.Label();
			this.lbMappingCH2 = new System.Windows.Forms.Label();
			this.lbMappingCH1 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.lbRecordInfo = new System.Windows.Forms.Label();
			this.lbRecordList = new System.Windows.Forms.ListBox();
			this.btnDeleteRecord = new System.Windows.Forms.Button();
			this.tbRecordDataStart = new System.Windows.Forms.TrackBar();
			this.btnPlay = new System.Windows.Forms.Button();
			this.btnRecord = new System.Windows.Forms.Button();
			this.cbSampleDevices = new System.Windows.Forms.ComboBox();
			this.cbSampleCHF = new System.Windows.Forms.CheckBox();
			this.tbCHD = new System.Windows.Forms.TrackBar();
			this.cbSampleCHE = new System.Windows.Forms.CheckBox();
			this.cbSampleCHA = new System.Windows.Forms.CheckBox();
			this.cbSampleCHD = new System.Windows.Forms.CheckBox();
			this.tbCHA = new System.Windows.Forms.TrackBar();
			this.cbSampleCHC = new System.Windows.Forms.CheckBox();
			this.tbCHB = new System.Windows.Forms.TrackBar();
			this.cbSampleCHB = new System.Windows.Forms.CheckBox();
			this.tbCHC = new System.Windows.Forms.TrackBar();
			this.tbCHF = new System.Windows.Forms.TrackBar();
			this.tbCHE = new System.Windows.Forms.TrackBar();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.cbEditSigZone = new System.Windows.Forms.CheckBox();
			this.label40 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.btnSaveSettings = new System.Windows.Forms.Button();
			this.tb_PWM_Min = new System.Windows.Forms.TextBox();
			this.tb_PWM_Max = new System.Windows.Forms.TextBox();
			this.tbChFMax = new System.Windows.Forms.TextBox();
			this.tbChFMin = new System.Windows.Forms.TextBox();
			this.tbChEMax = new System.Windows.Forms.TextBox();
			this.tbChEMin = new System.Windows.Forms.TextBox();
			this.tbChDMax = new System.Windows.Forms.TextBox();
			this.tbChDMin = new System.Windows.Forms.TextBox();
			this.tbChCMax = new System.Windows.Forms.TextBox();
			this.tbChCMin = new System.Windows.Forms.TextBox();
			this.tbChBMax = new System.Windows.Forms.TextBox();
			this.tbChBMin = new System.Windows.Forms.TextBox();
			this.tbChAMax = new System.Windows.Forms.TextBox();
			this.tbChAMin = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.tbCHF_SSRC_SE = new System.Windows.Forms.TrackBar();
			this.tbCHE_SSRC_SE = new System.Windows.Forms.TrackBar();
			this.tbCHD_SSRC_SE = new System.Windows.Forms.TrackBar();
			this.tbCHC_SSRC_SE = new System.Windows.Forms.TrackBar();
			this.tbCHB_SSRC_SE = new System.Windows.Forms.TrackBar();
			this.tbCHA_SSRC_SE = new System.Windows.Forms.TrackBar();
			this.tbChFOffset = new System.Windows.Forms.TrackBar();
			this.tbChEOffset = new System.Windows.Forms.TrackBar();
			this.tbChDOffset = new System.Windows.Forms.TrackBar();
			this.tbChCOffset = new System.Windows.Forms.TrackBar();
			this.tbChBOffset = new System.Windows.Forms.TrackBar();
			this.tbChAOffset = new System.Windows.Forms.TrackBar();
			this.cbCH2 = new System.Windows.Forms.ComboBox();
			this.cbCH3 = new System.Windows.Forms.ComboBox();
			this.cbCH4 = new System.Windows.Forms.ComboBox();
			this.cbCH5 = new System.Windows.Forms.ComboBox();
			this.cbCH6 = new System.Windows.Forms.ComboBox();
			this.cbCH1 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.cbCH6Inv = new System.Windows.Forms.CheckBox();
			this.cbCH5Inv = new System.Windows.Forms.CheckBox();
			this.cbCH4Inv = new System.Windows.Forms.CheckBox();
			this.cbCH3Inv = new System.Windows.Forms.CheckBox();
			this.cbCH2Inv = new System.Windows.Forms.CheckBox();
			this.cbCH1Inv = new System.Windows.Forms.CheckBox();
			this.labelErrMsg = new System.Windows.Forms.Label();
			this.lBatVoltage = new System.Windows.Forms.Label();
			this.lCoreTemp = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txbModel = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.labelStatus = new System.Windows.Forms.Label();
			this.timerProcessCheck = new System.Windows.Forms.Timer(this.components);
			this.timerDeviceScan = new System.Windows.Forms.Timer(this.components);
			this.timerValueUpdate = new System.Windows.Forms.Timer(this.components);
			this.timerOneSecond = new System.Windows.Forms.Timer(this.components);
			this.timerSampling = new System.Windows.Forms.Timer(this.components);
			this.timerPlay = new System.Windows.Forms.Timer(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.timerTriggerSignal = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.设备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.启用信号输出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.关闭信号输出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.恢复出厂设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.开始校准ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.停止校准ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.tbCurrSSRC).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbRecordDataEnd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDataView).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbRecordDataStart).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHD).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHA).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHB).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHC).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHF).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHE).BeginInit();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.tbCHF_SSRC_SE).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHE_SSRC_SE).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHD_SSRC_SE).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHC_SSRC_SE).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHB_SSRC_SE).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHA_SSRC_SE).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbChFOffset).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbChEOffset).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbChDOffset).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbChCOffset).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbChBOffset).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbChAOffset).BeginInit();
			this.menuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label2.Location = new System.Drawing.Point(268, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "序列号：";
			this.txbSN.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.txbSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txbSN.ForeColor = System.Drawing.Color.White;
			this.txbSN.Location = new System.Drawing.Point(322, 43);
			this.txbSN.Name = "txbSN";
			this.txbSN.Size = new System.Drawing.Size(174, 21);
			this.txbSN.TabIndex = 3;
			this.openFileDialog.FileName = "RE1动作数据库";
			this.saveFileDialog.FileName = "RE1动作数据库";
			this.groupBox1.Controls.Add(this.tabControl1);
			this.groupBox1.Location = new System.Drawing.Point(14, 81);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(942, 513);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Enter += new System.EventHandler(groupBox1_Enter);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Location = new System.Drawing.Point(19, 20);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(904, 471);
			this.tabControl1.TabIndex = 94;
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
			this.tabPage2.Controls.Add(this.label36);
			this.tabPage2.Controls.Add(this.label28);
			this.tabPage2.Controls.Add(this.label16);
			this.tabPage2.Controls.Add(this.label1);
			this.tabPage2.Controls.Add(this.label27);
			this.tabPage2.Controls.Add(this.label26);
			this.tabPage2.Controls.Add(this.label25);
			this.tabPage2.Controls.Add(this.label24);
			this.tabPage2.Controls.Add(this.label23);
			this.tabPage2.Controls.Add(this.cbSync);
			this.tabPage2.Controls.Add(this.pbSpaceUsed);
			this.tabPage2.Controls.Add(this.cbDoNotBreak);
			this.tabPage2.Controls.Add(this.cbSigRoundAble);
			this.tabPage2.Controls.Add(this.tbCurrSSRC);
			this.tabPage2.Controls.Add(this.btnTriggerSignal);
			this.tabPage2.Controls.Add(this.cbRecordSigSSRC);
			this.tabPage2.Controls.Add(this.cbSigParam5);
			this.tabPage2.Controls.Add(this.cbSigParam4);
			this.tabPage2.Controls.Add(this.cbSigParam3);
			this.tabPage2.Controls.Add(this.cbSigParam2);
			this.tabPage2.Controls.Add(this.cbSigParam1);
			this.tabPage2.Controls.Add(this.tbRecordName);
			this.tabPage2.Controls.Add(this.btnDownload);
			this.tabPage2.Controls.Add(this.btnUpload);
			this.tabPage2.Controls.Add(this.btnImport);
			this.tabPage2.Controls.Add(this.btnExport);
			this.tabPage2.Controls.Add(this.btnLoad);
			this.tabPage2.Controls.Add(this.btnSave);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.label15);
			this.tabPage2.Controls.Add(this.label17);
			this.tabPage2.Controls.Add(this.label18);
			this.tabPage2.Controls.Add(this.label19);
			this.tabPage2.Controls.Add(this.label20);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.sampleDeviceType);
			this.tabPage2.Controls.Add(this.tbRecordDataEnd);
			this.tabPage2.Controls.Add(this.pbDataView);
			this.tabPage2.Controls.Add(this.lbMappingCH6);
			this.tabPage2.Controls.Add(this.lbMappingCH5);
			this.tabPage2.Controls.Add(this.lbMappingCH4);
			this.tabPage2.Controls.Add(this.lbMappingCH3);
			this.tabPage2.Controls.Add(this.lbMappingCH2);
			this.tabPage2.Controls.Add(this.lbMappingCH1);
			this.tabPage2.Controls.Add(this.label10);
			this.tabPage2.Controls.Add(this.lbRecordInfo);
			this.tabPage2.Controls.Add(this.lbRecordList);
			this.tabPage2.Controls.Add(this.btnDeleteRecord);
			this.tabPage2.Controls.Add(this.tbRecordDataStart);
			this.tabPage2.Controls.Add(this.btnPlay);
			this.tabPage2.Controls.Add(this.btnRecord);
			this.tabPage2.Controls.Add(this.cbSampleDevices);
			this.tabPage2.Controls.Add(this.cbSampleCHF);
			this.tabPage2.Controls.Add(this.tbCHD);
			this.tabPage2.Controls.Add(this.cbSampleCHE);
			this.tabPage2.Controls.Add(this.cbSampleCHA);
			this.tabPage2.Controls.Add(this.cbSampleCHD);
			this.tabPage2.Controls.Add(this.tbCHA);
			this.tabPage2.Controls.Add(this.cbSampleCHC);
			this.tabPage2.Controls.Add(this.tbCHB);
			this.tabPage2.Controls.Add(this.cbSampleCHB);
			this.tabPage2.Controls.Add(this.tbCHC);
			this.tabPage2.Controls.Add(this.tbCHF);
			this.tabPage2.Controls.Add(this.tbCHE);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(896, 445);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "动作";
			this.tabPage2.Click += new System.EventHandler(tabPage2_Click);
			this.label36.AutoSize = true;
			this.label36.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label36.Location = new System.Drawing.Point(23, 24);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(53, 12);
			this.label36.TabIndex = 146;
			this.label36.Text = "采集设备";
			this.label28.AutoSize = true;
			this.label28.ForeColor = System.Drawing.SystemColors.Control;
			this.label28.Location = new System.Drawing.Point(804, 203);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(65, 12);
			this.label28.TabIndex = 145;
			this.label28.Text = "已占用空间";
			this.label16.AutoSize = true;
			this.label16.ForeColor = System.Drawing.SystemColors.Control;
			this.label16.Location = new System.Drawing.Point(451, 372);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(53, 12);
			this.label16.TabIndex = 144;
			this.label16.Text = "触发条件";
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.SystemColors.Control;
			this.label1.Location = new System.Drawing.Point(451, 399);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 143;
			this.label1.Text = "触发信号";
			this.label27.AutoSize = true;
			this.label27.ForeColor = System.Drawing.SystemColors.Control;
			this.label27.Location = new System.Drawing.Point(676, 357);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(47, 12);
			this.label27.TabIndex = 141;
			this.label27.Text = "80-100%";
			this.label26.AutoSize = true;
			this.label26.ForeColor = System.Drawing.SystemColors.Control;
			this.label26.Location = new System.Drawing.Point(636, 357);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(41, 12);
			this.label26.TabIndex = 141;
			this.label26.Text = "60-80%";
			this.label25.AutoSize = true;
			this.label25.ForeColor = System.Drawing.SystemColors.Control;
			this.label25.Location = new System.Drawing.Point(596, 357);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(41, 12);
			this.label25.TabIndex = 142;
			this.label25.Text = "40-60%";
			this.label24.AutoSize = true;
			this.label24.ForeColor = System.Drawing.SystemColors.Control;
			this.label24.Location = new System.Drawing.Point(556, 357);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(41, 12);
			this.label24.TabIndex = 141;
			this.label24.Text = "20-40%";
			this.label23.AutoSize = true;
			this.label23.ForeColor = System.Drawing.SystemColors.Control;
			this.label23.Location = new System.Drawing.Point(515, 357);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(41, 12);
			this.label23.TabIndex = 140;
			this.label23.Text = "0%-20%";
			this.cbSync.AutoSize = true;
			this.cbSync.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.cbSync.Location = new System.Drawing.Point(352, 52);
			this.cbSync.Name = "cbSync";
			this.cbSync.Size = new System.Drawing.Size(48, 16);
			this.cbSync.TabIndex = 139;
			this.cbSync.Text = "同步";
			this.cbSync.UseVisualStyleBackColor = true;
			this.pbSpaceUsed.Location = new System.Drawing.Point(806, 218);
			this.pbSpaceUsed.Name = "pbSpaceUsed";
			this.pbSpaceUsed.Size = new System.Drawing.Size(75, 23);
			this.pbSpaceUsed.TabIndex = 138;
			this.cbDoNotBreak.AutoSize = true;
			this.cbDoNotBreak.ForeColor = System.Drawing.SystemColors.Control;
			this.cbDoNotBreak.Location = new System.Drawing.Point(803, 371);
			this.cbDoNotBreak.Name = "cbDoNotBreak";
			this.cbDoNotBreak.Size = new System.Drawing.Size(84, 16);
			this.cbDoNotBreak.TabIndex = 137;
			this.cbDoNotBreak.Text = "不可被打断";
			this.cbDoNotBreak.UseVisualStyleBackColor = true;
			this.cbDoNotBreak.CheckedChanged += new System.EventHandler(cbDoNotBreak_CheckedChanged);
			this.cbSigRoundAble.AutoSize = true;
			this.cbSigRoundAble.ForeColor = System.Drawing.SystemColors.Control;
			this.cbSigRoundAble.Location = new System.Drawing.Point(741, 371);
			this.cbSigRoundAble.Name = "cbSigRoundAble";
			this.cbSigRoundAble.Size = new System.Drawing.Size(60, 16);
			this.cbSigRoundAble.TabIndex = 136;
			this.cbSigRoundAble.Text = "可循环";
			this.cbSigRoundAble.UseVisualStyleBackColor = true;
			this.cbSigRoundAble.CheckedChanged += new System.EventHandler(cbSigRoundAble_CheckedChanged);
			this.tbCurrSSRC.Location = new System.Drawing.Point(565, 391);
			this.tbCurrSSRC.Maximum = 65535;
			this.tbCurrSSRC.Name = "tbCurrSSRC";
			this.tbCurrSSRC.Size = new System.Drawing.Size(235, 45);
			this.tbCurrSSRC.TabIndex = 135;
			this.tbCurrSSRC.Scroll += new System.EventHandler(tbCurrSSRC_Scroll);
			this.btnTriggerSignal.Location = new System.Drawing.Point(806, 394);
			this.btnTriggerSignal.Name = "btnTriggerSignal";
			this.btnTriggerSignal.Size = new System.Drawing.Size(75, 23);
			this.btnTriggerSignal.TabIndex = 134;
			this.btnTriggerSignal.Text = "测试动作触发";
			this.btnTriggerSignal.UseVisualStyleBackColor = true;
			this.btnTriggerSignal.Click += new System.EventHandler(btnTriggerSignal_Click);
			this.cbRecordSigSSRC.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.cbRecordSigSSRC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbRecordSigSSRC.ForeColor = System.Drawing.Color.White;
			this.cbRecordSigSSRC.FormattingEnabled = true;
			this.cbRecordSigSSRC.Items.AddRange(new object[7] { "无", "AX", "AY", "AZ", "GX", "GY", "GZ" });
			this.cbRecordSigSSRC.Location = new System.Drawing.Point(511, 397);
			this.cbRecordSigSSRC.Name = "cbRecordSigSSRC";
			this.cbRecordSigSSRC.Size = new System.Drawing.Size(51, 20);
			this.cbRecordSigSSRC.TabIndex = 133;
			this.cbRecordSigSSRC.SelectedIndexChanged += new System.EventHandler(cbRecordSigSSRC_SelectedIndexChanged);
			this.cbSigParam5.AutoSize = true;
			this.cbSigParam5.Location = new System.Drawing.Point(692, 372);
			this.cbSigParam5.Name = "cbSigParam5";
			this.cbSigParam5.Size = new System.Drawing.Size(15, 14);
			this.cbSigParam5.TabIndex = 132;
			this.cbSigParam5.UseVisualStyleBackColor = true;
			this.cbSigParam5.CheckedChanged += new System.EventHandler(cbSigParam5_CheckedChanged);
			this.cbSigParam4.AutoSize = true;
			this.cbSigParam4.Location = new System.Drawing.Point(650, 372);
			this.cbSigParam4.Name = "cbSigParam4";
			this.cbSigParam4.Size = new System.Drawing.Size(15, 14);
			this.cbSigParam4.TabIndex = 131;
			this.cbSigParam4.UseVisualStyleBackColor = true;
			this.cbSigParam4.CheckedChanged += new System.EventHandler(cbSigParam4_CheckedChanged);
			this.cbSigParam3.AutoSize = true;
			this.cbSigParam3.Location = new System.Drawing.Point(610, 372);
			this.cbSigParam3.Name = "cbSigParam3";
			this.cbSigParam3.Size = new System.Drawing.Size(15, 14);
			this.cbSigParam3.TabIndex = 130;
			this.cbSigParam3.UseVisualStyleBackColor = true;
			this.cbSigParam3.CheckedChanged += new System.EventHandler(cbSigParam3_CheckedChanged);
			this.cbSigParam2.AutoSize = true;
			this.cbSigParam2.ForeColor = System.Drawing.SystemColors.Control;
			this.cbSigParam2.Location = new System.Drawing.Point(570, 372);
			this.cbSigParam2.Name = "cbSigParam2";
			this.cbSigParam2.Size = new System.Drawing.Size(15, 14);
			this.cbSigParam2.TabIndex = 129;
			this.cbSigParam2.UseVisualStyleBackColor = true;
			this.cbSigParam2.CheckedChanged += new System.EventHandler(cbSigParam2_CheckedChanged);
			this.cbSigParam1.AutoSize = true;
			this.cbSigParam1.ForeColor = System.Drawing.SystemColors.Control;
			this.cbSigParam1.Location = new System.Drawing.Point(529, 372);
			this.cbSigParam1.Name = "cbSigParam1";
			this.cbSigParam1.Size = new System.Drawing.Size(15, 14);
			this.cbSigParam1.TabIndex = 128;
			this.cbSigParam1.UseVisualStyleBackColor = true;
			this.cbSigParam1.CheckedChanged += new System.EventHandler(cbSigParam1_CheckedChanged);
			this.tbRecordName.Enabled = false;
			this.tbRecordName.Location = new System.Drawing.Point(453, 129);
			this.tbRecordName.Name = "tbRecordName";
			this.tbRecordName.Size = new System.Drawing.Size(100, 21);
			this.tbRecordName.TabIndex = 97;
			this.tbRecordName.TextChanged += new System.EventHandler(tbRecordName_TextChanged);
			this.tbRecordName.Leave += new System.EventHandler(tbRecordName_Leave);
			this.btnDownload.Location = new System.Drawing.Point(806, 166);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(75, 23);
			this.btnDownload.TabIndex = 125;
			this.btnDownload.Text = "下载到设备";
			this.btnDownload.UseVisualStyleBackColor = true;
			this.btnDownload.Click += new System.EventHandler(btnDownload_Click);
			this.btnUpload.Location = new System.Drawing.Point(806, 137);
			this.btnUpload.Name = "btnUpload";
			this.btnUpload.Size = new System.Drawing.Size(75, 23);
			this.btnUpload.TabIndex = 124;
			this.btnUpload.Text = "从设备上传";
			this.btnUpload.UseVisualStyleBackColor = true;
			this.btnUpload.Click += new System.EventHandler(btnUpload_Click);
			this.btnImport.Location = new System.Drawing.Point(806, 108);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(75, 23);
			this.btnImport.TabIndex = 123;
			this.btnImport.Text = "从文件导入";
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(btnImport_Click);
			this.btnExport.Location = new System.Drawing.Point(806, 79);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(75, 23);
			this.btnExport.TabIndex = 122;
			this.btnExport.Text = "导出到文件";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new System.EventHandler(btnExport_Click);
			this.btnLoad.Location = new System.Drawing.Point(806, 49);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(75, 23);
			this.btnLoad.TabIndex = 121;
			this.btnLoad.Text = "打开文件";
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Click += new System.EventHandler(btnLoad_Click);
			this.btnSave.Location = new System.Drawing.Point(806, 19);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 120;
			this.btnSave.Text = "保存到文件";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(btnSave_Click);
			this.label13.AutoSize = true;
			this.label13.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label13.Location = new System.Drawing.Point(23, 98);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(23, 12);
			this.label13.TabIndex = 114;
			this.label13.Text = "A：";
			this.label15.AutoSize = true;
			this.label15.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label15.Location = new System.Drawing.Point(23, 158);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(23, 12);
			this.label15.TabIndex = 115;
			this.label15.Text = "B：";
			this.label17.AutoSize = true;
			this.label17.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label17.Location = new System.Drawing.Point(23, 218);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(23, 12);
			this.label17.TabIndex = 116;
			this.label17.Text = "C：";
			this.label18.AutoSize = true;
			this.label18.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label18.Location = new System.Drawing.Point(23, 278);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(23, 12);
			this.label18.TabIndex = 117;
			this.label18.Text = "D：";
			this.label19.AutoSize = true;
			this.label19.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label19.Location = new System.Drawing.Point(23, 338);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(23, 12);
			this.label19.TabIndex = 118;
			this.label19.Text = "E：";
			this.label20.AutoSize = true;
			this.label20.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label20.Location = new System.Drawing.Point(23, 398);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(23, 12);
			this.label20.TabIndex = 119;
			this.label20.Text = "F：";
			this.label12.AutoSize = true;
			this.label12.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.label12.Location = new System.Drawing.Point(451, 301);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(29, 12);
			this.label12.TabIndex = 113;
			this.label12.Text = "终点";
			this.label11.AutoSize = true;
			this.label11.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.label11.Location = new System.Drawing.Point(451, 250);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(29, 12);
			this.label11.TabIndex = 112;
			this.label11.Text = "起点";
			this.sampleDeviceType.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.sampleDeviceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.sampleDeviceType.ForeColor = System.Drawing.Color.White;
			this.sampleDeviceType.FormattingEnabled = true;
			this.sampleDeviceType.Items.AddRange(new object[3] { "X2采集设备", "X4采集设备", "X6采集设备" });
			this.sampleDeviceType.Location = new System.Drawing.Point(308, 19);
			this.sampleDeviceType.Name = "sampleDeviceType";
			this.sampleDeviceType.Size = new System.Drawing.Size(85, 20);
			this.sampleDeviceType.TabIndex = 111;
			this.sampleDeviceType.Text = "请选择类型";
			this.sampleDeviceType.SelectedIndexChanged += new System.EventHandler(sampleDeviceType_SelectedIndexChanged);
			this.tbRecordDataEnd.Location = new System.Drawing.Point(442, 316);
			this.tbRecordDataEnd.Name = "tbRecordDataEnd";
			this.tbRecordDataEnd.Size = new System.Drawing.Size(361, 45);
			this.tbRecordDataEnd.TabIndex = 110;
			this.tbRecordDataEnd.Scroll += new System.EventHandler(tbRecordDataEnd_Scroll);
			this.pbDataView.Location = new System.Drawing.Point(455, 191);
			this.pbDataView.Name = "pbDataView";
			this.pbDataView.Size = new System.Drawing.Size(341, 50);
			this.pbDataView.TabIndex = 109;
			this.pbDataView.TabStop = false;
			this.lbMappingCH6.AutoSize = true;
			this.lbMappingCH6.BackColor = System.Drawing.Color.White;
			this.lbMappingCH6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbMappingCH6.Location = new System.Drawing.Point(784, 161);
			this.lbMappingCH6.Name = "lbMappingCH6";
			this.lbMappingCH6.Size = new System.Drawing.Size(11, 12);
			this.lbMappingCH6.TabIndex = 108;
			this.lbMappingCH6.Text = "F";
			this.lbMappingCH6.Click += new System.EventHandler(lbMappingCH6_Click);
			this.lbMappingCH5.AutoSize = true;
			this.lbMappingCH5.BackColor = System.Drawing.Color.White;
			this.lbMappingCH5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbMappingCH5.Location = new System.Drawing.Point(767, 161);
			this.lbMappingCH5.Name = "lbMappingCH5";
			this.lbMappingCH5.Size = new System.Drawing.Size(11, 12);
			this.lbMappingCH5.TabIndex = 107;
			this.lbMappingCH5.Text = "E";
			this.lbMappingCH5.Click += new System.EventHandler(lbMappingCH5_Click);
			this.lbMappingCH4.AutoSize = true;
			this.lbMappingCH4.BackColor = System.Drawing.Color.White;
			this.lbMappingCH4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbMappingCH4.Location = new System.Drawing.Point(750, 161);
			this.lbMappingCH4.Name = "lbMappingCH4";
			this.lbMappingCH4.Size = new System.Drawing.Size(11, 12);
			this.lbMappingCH4.TabIndex = 106;
			this.lbMappingCH4.Text = "D";
			this.lbMappingCH4.Click += new System.EventHandler(lbMappingCH4_Click);
			this.lbMappingCH3.AutoSize = true;
			this.lbMappingCH3.BackColor = System.Drawing.Color.White;
			this.lbMappingCH3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbMappingCH3.Location = new System.Drawing.Point(733, 161);
			this.lbMappingCH3.Name = "lbMappingCH3";
			this.lbMappingCH3.Size = new System.Drawing.Size(11, 12);
			this.lbMappingCH3.TabIndex = 105;
			this.lbMappingCH3.Text = "C";
			this.lbMappingCH3.Click += new System.EventHandler(lbMappingCH3_Click);
			this.lbMappingCH2.AutoSize = true;
			this.lbMappingCH2.BackColor = System.Drawing.Color.White;
			this.lbMappingCH2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbMappingCH2.Location = new System.Drawing.Point(716, 161);
			this.lbMappingCH2.Name = "lbMappingCH2";
			this.lbMappingCH2.Size = new System.Drawing.Size(11, 12);
			this.lbMappingCH2.TabIndex = 104;
			this.lbMappingCH2.Text = "B";
			this.lbMappingCH2.Click += new System.EventHandler(lbMappingCH2_Click);
			this.lbMappingCH1.AutoSize = true;
			this.lbMappingCH1.BackColor = System.Drawing.Color.White;
			this.lbMappingCH1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbMappingCH1.Location = new System.Drawing.Point(699, 161);
			this.lbMappingCH1.Name = "lbMappingCH1";
			this.lbMappingCH1.Size = new System.Drawing.Size(11, 12);
			this.lbMappingCH1.TabIndex = 102;
			this.lbMappingCH1.Text = "A";
			this.lbMappingCH1.Click += new System.EventHandler(lbMappingCH1_Click);
			this.label10.AutoSize = true;
			this.label10.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.label10.Location = new System.Drawing.Point(644, 161);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(53, 12);
			this.label10.TabIndex = 101;
			this.label10.Text = "通道顺序";
			this.lbRecordInfo.AutoSize = true;
			this.lbRecordInfo.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lbRecordInfo.Location = new System.Drawing.Point(453, 161);
			this.lbRecordInfo.Name = "lbRecordInfo";
			this.lbRecordInfo.Size = new System.Drawing.Size(53, 12);
			this.lbRecordInfo.TabIndex = 100;
			this.lbRecordInfo.Text = "录制信息";
			this.lbRecordList.FormattingEnabled = true;
			this.lbRecordList.ItemHeight = 12;
			this.lbRecordList.Location = new System.Drawing.Point(453, 19);
			this.lbRecordList.Name = "lbRecordList";
			this.lbRecordList.Size = new System.Drawing.Size(343, 88);
			this.lbRecordList.TabIndex = 99;
			this.lbRecordList.SelectedIndexChanged += new System.EventHandler(lbRecordList_SelectedIndexChanged);
			this.btnDeleteRecord.Location = new System.Drawing.Point(721, 129);
			this.btnDeleteRecord.Name = "btnDeleteRecord";
			this.btnDeleteRecord.Size = new System.Drawing.Size(75, 23);
			this.btnDeleteRecord.TabIndex = 98;
			this.btnDeleteRecord.Text = "删除动作";
			this.btnDeleteRecord.UseVisualStyleBackColor = true;
			this.btnDeleteRecord.Click += new System.EventHandler(btnDeleteRecord_Click);
			this.tbRecordDataStart.Location = new System.Drawing.Point(442, 265);
			this.tbRecordDataStart.Name = "tbRecordDataStart";
			this.tbRecordDataStart.Size = new System.Drawing.Size(361, 45);
			this.tbRecordDataStart.TabIndex = 96;
			this.tbRecordDataStart.Scroll += new System.EventHandler(tbRecordDataStart_Scroll);
			this.btnPlay.Location = new System.Drawing.Point(640, 129);
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Size = new System.Drawing.Size(75, 23);
			this.btnPlay.TabIndex = 95;
			this.btnPlay.Text = "开始播放";
			this.btnPlay.UseVisualStyleBackColor = true;
			this.btnPlay.Click += new System.EventHandler(btnPlay_Click);
			this.btnRecord.Location = new System.Drawing.Point(559, 129);
			this.btnRecord.Name = "btnRecord";
			this.btnRecord.Size = new System.Drawing.Size(75, 23);
			this.btnRecord.TabIndex = 94;
			this.btnRecord.Text = "开始录制";
			this.btnRecord.UseVisualStyleBackColor = true;
			this.btnRecord.Click += new System.EventHandler(btnRecord_Click);
			this.cbSampleDevices.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.cbSampleDevices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbSampleDevices.ForeColor = System.Drawing.Color.White;
			this.cbSampleDevices.FormattingEnabled = true;
			this.cbSampleDevices.Location = new System.Drawing.Point(82, 19);
			this.cbSampleDevices.Name = "cbSampleDevices";
			this.cbSampleDevices.Size = new System.Drawing.Size(220, 20);
			this.cbSampleDevices.TabIndex = 89;
			this.cbSampleDevices.Text = "请选择设备";
			this.cbSampleDevices.SelectedIndexChanged += new System.EventHandler(cbSampleDevices_SelectedIndexChanged);
			this.cbSampleCHF.AutoSize = true;
			this.cbSampleCHF.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.cbSampleCHF.Location = new System.Drawing.Point(352, 397);
			this.cbSampleCHF.Name = "cbSampleCHF";
			this.cbSampleCHF.Size = new System.Drawing.Size(48, 16);
			this.cbSampleCHF.TabIndex = 93;
			this.cbSampleCHF.Text = "采集";
			this.cbSampleCHF.UseVisualStyleBackColor = true;
			this.cbSampleCHF.CheckedChanged += new System.EventHandler(cbSampleCHF_CheckedChanged);
			this.tbCHD.Location = new System.Drawing.Point(43, 269);
			this.tbCHD.Maximum = 65535;
			this.tbCHD.Name = "tbCHD";
			this.tbCHD.Size = new System.Drawing.Size(303, 45);
			this.tbCHD.TabIndex = 86;
			this.tbCHD.Scroll += new System.EventHandler(tbCHD_Scroll);
			this.cbSampleCHE.AutoSize = true;
			this.cbSampleCHE.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.cbSampleCHE.Location = new System.Drawing.Point(352, 337);
			this.cbSampleCHE.Name = "cbSampleCHE";
			this.cbSampleCHE.Size = new System.Drawing.Size(48, 16);
			this.cbSampleCHE.TabIndex = 92;
			this.cbSampleCHE.Text = "采集";
			this.cbSampleCHE.UseVisualStyleBackColor = true;
			this.cbSampleCHE.CheckedChanged += new System.EventHandler(cbSampleCHE_CheckedChanged);
			this.cbSampleCHA.AutoSize = true;
			this.cbSampleCHA.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.cbSampleCHA.Location = new System.Drawing.Point(352, 97);
			this.cbSampleCHA.Name = "cbSampleCHA";
			this.cbSampleCHA.Size = new System.Drawing.Size(48, 16);
			this.cbSampleCHA.TabIndex = 82;
			this.cbSampleCHA.Text = "采集";
			this.cbSampleCHA.UseVisualStyleBackColor = true;
			this.cbSampleCHA.CheckedChanged += new System.EventHandler(cbSampleCHA_CheckedChanged);
			this.cbSampleCHD.AutoSize = true;
			this.cbSampleCHD.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.cbSampleCHD.Location = new System.Drawing.Point(352, 277);
			this.cbSampleCHD.Name = "cbSampleCHD";
			this.cbSampleCHD.Size = new System.Drawing.Size(48, 16);
			this.cbSampleCHD.TabIndex = 91;
			this.cbSampleCHD.Text = "采集";
			this.cbSampleCHD.UseVisualStyleBackColor = true;
			this.cbSampleCHD.CheckedChanged += new System.EventHandler(cbSampleCHD_CheckedChanged);
			this.tbCHA.Location = new System.Drawing.Point(43, 89);
			this.tbCHA.Maximum = 65535;
			this.tbCHA.Name = "tbCHA";
			this.tbCHA.Size = new System.Drawing.Size(303, 45);
			this.tbCHA.TabIndex = 83;
			this.tbCHA.Scroll += new System.EventHandler(tbCHA_Scroll);
			this.cbSampleCHC.AutoSize = true;
			this.cbSampleCHC.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.cbSampleCHC.Location = new System.Drawing.Point(352, 217);
			this.cbSampleCHC.Name = "cbSampleCHC";
			this.cbSampleCHC.Size = new System.Drawing.Size(48, 16);
			this.cbSampleCHC.TabIndex = 90;
			this.cbSampleCHC.Text = "采集";
			this.cbSampleCHC.UseVisualStyleBackColor = true;
			this.cbSampleCHC.CheckedChanged += new System.EventHandler(cbSampleCHC_CheckedChanged);
			this.tbCHB.Location = new System.Drawing.Point(43, 149);
			this.tbCHB.Maximum = 65535;
			this.tbCHB.Name = "tbCHB";
			this.tbCHB.Size = new System.Drawing.Size(303, 45);
			this.tbCHB.TabIndex = 84;
			this.tbCHB.Scroll += new System.EventHandler(tbCHB_Scroll);
			this.cbSampleCHB.AutoSize = true;
			this.cbSampleCHB.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.cbSampleCHB.Location = new System.Drawing.Point(352, 157);
			this.cbSampleCHB.Name = "cbSampleCHB";
			this.cbSampleCHB.Size = new System.Drawing.Size(48, 16);
			this.cbSampleCHB.TabIndex = 83;
			this.cbSampleCHB.Text = "采集";
			this.cbSampleCHB.UseVisualStyleBackColor = true;
			this.cbSampleCHB.CheckedChanged += new System.EventHandler(cbSampleCHB_CheckedChanged);
			this.tbCHC.Location = new System.Drawing.Point(43, 209);
			this.tbCHC.Maximum = 65535;
			this.tbCHC.Name = "tbCHC";
			this.tbCHC.Size = new System.Drawing.Size(303, 45);
			this.tbCHC.TabIndex = 85;
			this.tbCHC.Scroll += new System.EventHandler(tbCHC_Scroll);
			this.tbCHF.Location = new System.Drawing.Point(43, 389);
			this.tbCHF.Maximum = 65535;
			this.tbCHF.Name = "tbCHF";
			this.tbCHF.Size = new System.Drawing.Size(303, 45);
			this.tbCHF.TabIndex = 88;
			this.tbCHF.Scroll += new System.EventHandler(tbCHF_Scroll);
			this.tbCHE.Location = new System.Drawing.Point(43, 329);
			this.tbCHE.Maximum = 65535;
			this.tbCHE.Name = "tbCHE";
			this.tbCHE.Size = new System.Drawing.Size(303, 45);
			this.tbCHE.TabIndex = 87;
			this.tbCHE.Scroll += new System.EventHandler(tbCHE_Scroll);
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
			this.tabPage1.Controls.Add(this.cbEditSigZone);
			this.tabPage1.Controls.Add(this.label40);
			this.tabPage1.Controls.Add(this.label39);
			this.tabPage1.Controls.Add(this.label38);
			this.tabPage1.Controls.Add(this.label37);
			this.tabPage1.Controls.Add(this.btnSaveSettings);
			this.tabPage1.Controls.Add(this.tb_PWM_Min);
			this.tabPage1.Controls.Add(this.tb_PWM_Max);
			this.tabPage1.Controls.Add(this.tbChFMax);
			this.tabPage1.Controls.Add(this.tbChFMin);
			this.tabPage1.Controls.Add(this.tbChEMax);
			this.tabPage1.Controls.Add(this.tbChEMin);
			this.tabPage1.Controls.Add(this.tbChDMax);
			this.tabPage1.Controls.Add(this.tbChDMin);
			this.tabPage1.Controls.Add(this.tbChCMax);
			this.tabPage1.Controls.Add(this.tbChCMin);
			this.tabPage1.Controls.Add(this.tbChBMax);
			this.tabPage1.Controls.Add(this.tbChBMin);
			this.tabPage1.Controls.Add(this.tbChAMax);
			this.tabPage1.Controls.Add(this.tbChAMin);
			this.tabPage1.Controls.Add(this.label35);
			this.tabPage1.Controls.Add(this.label34);
			this.tabPage1.Controls.Add(this.label33);
			this.tabPage1.Controls.Add(this.label32);
			this.tabPage1.Controls.Add(this.label31);
			this.tabPage1.Controls.Add(this.label30);
			this.tabPage1.Controls.Add(this.label29);
			this.tabPage1.Controls.Add(this.tbCHF_SSRC_SE);
			this.tabPage1.Controls.Add(this.tbCHE_SSRC_SE);
			this.tabPage1.Controls.Add(this.tbCHD_SSRC_SE);
			this.tabPage1.Controls.Add(this.tbCHC_SSRC_SE);
			this.tabPage1.Controls.Add(this.tbCHB_SSRC_SE);
			this.tabPage1.Controls.Add(this.tbCHA_SSRC_SE);
			this.tabPage1.Controls.Add(this.tbChFOffset);
			this.tabPage1.Controls.Add(this.tbChEOffset);
			this.tabPage1.Controls.Add(this.tbChDOffset);
			this.tabPage1.Controls.Add(this.tbChCOffset);
			this.tabPage1.Controls.Add(this.tbChBOffset);
			this.tabPage1.Controls.Add(this.tbChAOffset);
			this.tabPage1.Controls.Add(this.cbCH2);
			this.tabPage1.Controls.Add(this.cbCH3);
			this.tabPage1.Controls.Add(this.cbCH4);
			this.tabPage1.Controls.Add(this.cbCH5);
			this.tabPage1.Controls.Add(this.cbCH6);
			this.tabPage1.Controls.Add(this.cbCH1);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.cbCH6Inv);
			this.tabPage1.Controls.Add(this.cbCH5Inv);
			this.tabPage1.Controls.Add(this.cbCH4Inv);
			this.tabPage1.Controls.Add(this.cbCH3Inv);
			this.tabPage1.Controls.Add(this.cbCH2Inv);
			this.tabPage1.Controls.Add(this.cbCH1Inv);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(896, 445);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "信号";
			this.cbEditSigZone.AutoSize = true;
			this.cbEditSigZone.ForeColor = System.Drawing.SystemColors.ButtonFace;
			this.cbEditSigZone.Location = new System.Drawing.Point(470, 366);
			this.cbEditSigZone.Name = "cbEditSigZone";
			this.cbEditSigZone.Size = new System.Drawing.Size(96, 16);
			this.cbEditSigZone.TabIndex = 130;
			this.cbEditSigZone.Text = "我是专业用户";
			this.cbEditSigZone.UseVisualStyleBackColor = true;
			this.cbEditSigZone.CheckedChanged += new System.EventHandler(cbEditSigZone_CheckedChanged);
			this.label40.AutoSize = true;
			this.label40.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label40.Location = new System.Drawing.Point(64, 398);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(701, 12);
			this.label40.TabIndex = 129;
			this.label40.Text = "注意：修改信号区间可以改变舵机转动最大角度，但是有损坏舵机的风险，不同型号舵机可接受范围不同。每次修改的幅度尽量小。";
			this.label39.AutoSize = true;
			this.label39.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label39.Location = new System.Drawing.Point(410, 366);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(11, 12);
			this.label39.TabIndex = 128;
			this.label39.Text = "%";
			this.label38.AutoSize = true;
			this.label38.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label38.Location = new System.Drawing.Point(275, 366);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(11, 12);
			this.label38.TabIndex = 127;
			this.label38.Text = "%";
			this.label37.AutoSize = true;
			this.label37.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label37.Location = new System.Drawing.Point(64, 366);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(89, 12);
			this.label37.TabIndex = 126;
			this.label37.Text = "输出信号区间：";
			this.btnSaveSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSaveSettings.ForeColor = System.Drawing.Color.White;
			this.btnSaveSettings.Location = new System.Drawing.Point(748, 361);
			this.btnSaveSettings.Name = "btnSaveSettings";
			this.btnSaveSettings.Size = new System.Drawing.Size(75, 23);
			this.btnSaveSettings.TabIndex = 125;
			this.btnSaveSettings.Text = "保存";
			this.btnSaveSettings.UseVisualStyleBackColor = true;
			this.btnSaveSettings.Click += new System.EventHandler(btnSaveSettings_Click);
			this.tb_PWM_Min.Enabled = false;
			this.tb_PWM_Min.Location = new System.Drawing.Point(307, 363);
			this.tb_PWM_Min.Name = "tb_PWM_Min";
			this.tb_PWM_Min.Size = new System.Drawing.Size(100, 21);
			this.tb_PWM_Min.TabIndex = 121;
			this.tb_PWM_Min.TextChanged += new System.EventHandler(tb_PWM_Min_TextChanged);
			this.tb_PWM_Max.Enabled = false;
			this.tb_PWM_Max.Location = new System.Drawing.Point(172, 363);
			this.tb_PWM_Max.Name = "tb_PWM_Max";
			this.tb_PWM_Max.Size = new System.Drawing.Size(100, 21);
			this.tb_PWM_Max.TabIndex = 120;
			this.tb_PWM_Max.TextChanged += new System.EventHandler(tb_PWM_Max_TextChanged);
			this.tbChFMax.Location = new System.Drawing.Point(759, 311);
			this.tbChFMax.Name = "tbChFMax";
			this.tbChFMax.Size = new System.Drawing.Size(52, 21);
			this.tbChFMax.TabIndex = 100;
			this.tbChFMax.Leave += new System.EventHandler(tbChFMax_Leave);
			this.tbChFMin.Location = new System.Drawing.Point(425, 311);
			this.tbChFMin.Name = "tbChFMin";
			this.tbChFMin.Size = new System.Drawing.Size(52, 21);
			this.tbChFMin.TabIndex = 98;
			this.tbChFMin.Leave += new System.EventHandler(tbChFMin_Leave);
			this.tbChEMax.Location = new System.Drawing.Point(759, 266);
			this.tbChEMax.Name = "tbChEMax";
			this.tbChEMax.Size = new System.Drawing.Size(52, 21);
			this.tbChEMax.TabIndex = 97;
			this.tbChEMax.Leave += new System.EventHandler(tbChEMax_Leave);
			this.tbChEMin.Location = new System.Drawing.Point(425, 266);
			this.tbChEMin.Name = "tbChEMin";
			this.tbChEMin.Size = new System.Drawing.Size(52, 21);
			this.tbChEMin.TabIndex = 95;
			this.tbChEMin.Leave += new System.EventHandler(tbChEMin_Leave);
			this.tbChDMax.Location = new System.Drawing.Point(759, 221);
			this.tbChDMax.Name = "tbChDMax";
			this.tbChDMax.Size = new System.Drawing.Size(52, 21);
			this.tbChDMax.TabIndex = 94;
			this.tbChDMax.Leave += new System.EventHandler(tbChDMax_Leave);
			this.tbChDMin.Location = new System.Drawing.Point(425, 221);
			this.tbChDMin.Name = "tbChDMin";
			this.tbChDMin.Size = new System.Drawing.Size(52, 21);
			this.tbChDMin.TabIndex = 92;
			this.tbChDMin.Leave += new System.EventHandler(tbChDMin_Leave);
			this.tbChCMax.Location = new System.Drawing.Point(759, 176);
			this.tbChCMax.Name = "tbChCMax";
			this.tbChCMax.Size = new System.Drawing.Size(52, 21);
			this.tbChCMax.TabIndex = 91;
			this.tbChCMax.Leave += new System.EventHandler(tbChCMax_Leave);
			this.tbChCMin.Location = new System.Drawing.Point(425, 176);
			this.tbChCMin.Name = "tbChCMin";
			this.tbChCMin.Size = new System.Drawing.Size(52, 21);
			this.tbChCMin.TabIndex = 89;
			this.tbChCMin.Leave += new System.EventHandler(tbChCMin_Leave);
			this.tbChBMax.Location = new System.Drawing.Point(759, 131);
			this.tbChBMax.Name = "tbChBMax";
			this.tbChBMax.Size = new System.Drawing.Size(52, 21);
			this.tbChBMax.TabIndex = 88;
			this.tbChBMax.Leave += new System.EventHandler(tbChBMax_Leave);
			this.tbChBMin.Location = new System.Drawing.Point(425, 131);
			this.tbChBMin.Name = "tbChBMin";
			this.tbChBMin.Size = new System.Drawing.Size(52, 21);
			this.tbChBMin.TabIndex = 86;
			this.tbChBMin.Leave += new System.EventHandler(tbChBMin_Leave);
			this.tbChAMax.Location = new System.Drawing.Point(759, 86);
			this.tbChAMax.Name = "tbChAMax";
			this.tbChAMax.Size = new System.Drawing.Size(52, 21);
			this.tbChAMax.TabIndex = 85;
			this.tbChAMax.Leave += new System.EventHandler(tbChAMax_Leave);
			this.tbChAMin.Location = new System.Drawing.Point(425, 86);
			this.tbChAMin.Name = "tbChAMin";
			this.tbChAMin.Size = new System.Drawing.Size(52, 21);
			this.tbChAMin.TabIndex = 83;
			this.tbChAMin.Leave += new System.EventHandler(tbChAMin_Leave);
			this.label35.AutoSize = true;
			this.label35.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label35.Location = new System.Drawing.Point(589, 45);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(53, 12);
			this.label35.TabIndex = 119;
			this.label35.Text = "中点位置";
			this.label34.AutoSize = true;
			this.label34.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label34.Location = new System.Drawing.Point(746, 45);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(77, 12);
			this.label34.TabIndex = 118;
			this.label34.Text = "运动位置限制";
			this.label33.AutoSize = true;
			this.label33.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label33.Location = new System.Drawing.Point(414, 45);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(77, 12);
			this.label33.TabIndex = 117;
			this.label33.Text = "运动位置限制";
			this.label32.AutoSize = true;
			this.label32.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label32.Location = new System.Drawing.Point(304, 45);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(41, 12);
			this.label32.TabIndex = 116;
			this.label32.Text = "灵敏度";
			this.label31.AutoSize = true;
			this.label31.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label31.Location = new System.Drawing.Point(186, 45);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(41, 12);
			this.label31.TabIndex = 115;
			this.label31.Text = "信号源";
			this.label30.AutoSize = true;
			this.label30.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label30.Location = new System.Drawing.Point(108, 45);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(53, 12);
			this.label30.TabIndex = 114;
			this.label30.Text = "运动方向";
			this.label29.AutoSize = true;
			this.label29.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label29.Location = new System.Drawing.Point(46, 45);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(53, 12);
			this.label29.TabIndex = 113;
			this.label29.Text = "舵机插座";
			this.tbCHF_SSRC_SE.Location = new System.Drawing.Point(250, 308);
			this.tbCHF_SSRC_SE.Maximum = 6;
			this.tbCHF_SSRC_SE.Name = "tbCHF_SSRC_SE";
			this.tbCHF_SSRC_SE.Size = new System.Drawing.Size(154, 45);
			this.tbCHF_SSRC_SE.TabIndex = 112;
			this.tbCHF_SSRC_SE.Scroll += new System.EventHandler(tbCHF_SSRC_SE_Scroll);
			this.tbCHE_SSRC_SE.Location = new System.Drawing.Point(250, 263);
			this.tbCHE_SSRC_SE.Maximum = 6;
			this.tbCHE_SSRC_SE.Name = "tbCHE_SSRC_SE";
			this.tbCHE_SSRC_SE.Size = new System.Drawing.Size(154, 45);
			this.tbCHE_SSRC_SE.TabIndex = 111;
			this.tbCHE_SSRC_SE.Scroll += new System.EventHandler(tbCHE_SSRC_SE_Scroll);
			this.tbCHD_SSRC_SE.Location = new System.Drawing.Point(250, 218);
			this.tbCHD_SSRC_SE.Maximum = 6;
			this.tbCHD_SSRC_SE.Name = "tbCHD_SSRC_SE";
			this.tbCHD_SSRC_SE.Size = new System.Drawing.Size(154, 45);
			this.tbCHD_SSRC_SE.TabIndex = 110;
			this.tbCHD_SSRC_SE.Scroll += new System.EventHandler(tbCHD_SSRC_SE_Scroll);
			this.tbCHC_SSRC_SE.Location = new System.Drawing.Point(250, 173);
			this.tbCHC_SSRC_SE.Maximum = 6;
			this.tbCHC_SSRC_SE.Name = "tbCHC_SSRC_SE";
			this.tbCHC_SSRC_SE.Size = new System.Drawing.Size(154, 45);
			this.tbCHC_SSRC_SE.TabIndex = 109;
			this.tbCHC_SSRC_SE.Scroll += new System.EventHandler(tbCHC_SSRC_SE_Scroll);
			this.tbCHB_SSRC_SE.Location = new System.Drawing.Point(250, 128);
			this.tbCHB_SSRC_SE.Maximum = 6;
			this.tbCHB_SSRC_SE.Name = "tbCHB_SSRC_SE";
			this.tbCHB_SSRC_SE.Size = new System.Drawing.Size(154, 45);
			this.tbCHB_SSRC_SE.TabIndex = 108;
			this.tbCHB_SSRC_SE.Scroll += new System.EventHandler(tbCHB_SSRC_SE_Scroll);
			this.tbCHA_SSRC_SE.Location = new System.Drawing.Point(250, 83);
			this.tbCHA_SSRC_SE.Maximum = 6;
			this.tbCHA_SSRC_SE.Name = "tbCHA_SSRC_SE";
			this.tbCHA_SSRC_SE.Size = new System.Drawing.Size(154, 45);
			this.tbCHA_SSRC_SE.TabIndex = 107;
			this.tbCHA_SSRC_SE.Scroll += new System.EventHandler(tbCHA_SSRC_SE_Scroll);
			this.tbChFOffset.Location = new System.Drawing.Point(502, 306);
			this.tbChFOffset.Maximum = 32767;
			this.tbChFOffset.Minimum = -32767;
			this.tbChFOffset.Name = "tbChFOffset";
			this.tbChFOffset.Size = new System.Drawing.Size(232, 45);
			this.tbChFOffset.TabIndex = 106;
			this.tbChFOffset.Scroll += new System.EventHandler(tbChFOffset_Scroll);
			this.tbChEOffset.Location = new System.Drawing.Point(502, 261);
			this.tbChEOffset.Maximum = 32767;
			this.tbChEOffset.Minimum = -32767;
			this.tbChEOffset.Name = "tbChEOffset";
			this.tbChEOffset.Size = new System.Drawing.Size(232, 45);
			this.tbChEOffset.TabIndex = 105;
			this.tbChEOffset.Scroll += new System.EventHandler(tbChEOffset_Scroll);
			this.tbChDOffset.Location = new System.Drawing.Point(502, 216);
			this.tbChDOffset.Maximum = 32767;
			this.tbChDOffset.Minimum = -32767;
			this.tbChDOffset.Name = "tbChDOffset";
			this.tbChDOffset.Size = new System.Drawing.Size(232, 45);
			this.tbChDOffset.TabIndex = 104;
			this.tbChDOffset.Scroll += new System.EventHandler(tbChDOffset_Scroll);
			this.tbChCOffset.Location = new System.Drawing.Point(502, 171);
			this.tbChCOffset.Maximum = 32767;
			this.tbChCOffset.Minimum = -32767;
			this.tbChCOffset.Name = "tbChCOffset";
			this.tbChCOffset.Size = new System.Drawing.Size(232, 45);
			this.tbChCOffset.TabIndex = 103;
			this.tbChCOffset.Scroll += new System.EventHandler(tbChCOffset_Scroll);
			this.tbChBOffset.Location = new System.Drawing.Point(502, 126);
			this.tbChBOffset.Maximum = 32767;
			this.tbChBOffset.Minimum = -32767;
			this.tbChBOffset.Name = "tbChBOffset";
			this.tbChBOffset.Size = new System.Drawing.Size(232, 45);
			this.tbChBOffset.TabIndex = 102;
			this.tbChBOffset.Scroll += new System.EventHandler(tbChBOffset_Scroll);
			this.tbChAOffset.Location = new System.Drawing.Point(502, 81);
			this.tbChAOffset.Maximum = 32767;
			this.tbChAOffset.Minimum = -32767;
			this.tbChAOffset.Name = "tbChAOffset";
			this.tbChAOffset.Size = new System.Drawing.Size(232, 45);
			this.tbChAOffset.TabIndex = 101;
			this.tbChAOffset.Scroll += new System.EventHandler(tbChAOffset_Scroll);
			this.cbCH2.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.cbCH2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbCH2.ForeColor = System.Drawing.Color.White;
			this.cbCH2.FormattingEnabled = true;
			this.cbCH2.Items.AddRange(new object[7] { "无", "AX", "AY", "AZ", "GX", "GY", "GZ" });
			this.cbCH2.Location = new System.Drawing.Point(183, 131);
			this.cbCH2.Name = "cbCH2";
			this.cbCH2.Size = new System.Drawing.Size(51, 20);
			this.cbCH2.TabIndex = 45;
			this.cbCH2.SelectedIndexChanged += new System.EventHandler(cbCH2_SelectedIndexChanged);
			this.cbCH3.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.cbCH3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbCH3.ForeColor = System.Drawing.Color.White;
			this.cbCH3.FormattingEnabled = true;
			this.cbCH3.Items.AddRange(new object[7] { "无", "AX", "AY", "AZ", "GX", "GY", "GZ" });
			this.cbCH3.Location = new System.Drawing.Point(183, 176);
			this.cbCH3.Name = "cbCH3";
			this.cbCH3.Size = new System.Drawing.Size(51, 20);
			this.cbCH3.TabIndex = 46;
			this.cbCH3.SelectedIndexChanged += new System.EventHandler(cbCH3_SelectedIndexChanged);
			this.cbCH4.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.cbCH4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbCH4.ForeColor = System.Drawing.Color.White;
			this.cbCH4.FormattingEnabled = true;
			this.cbCH4.Items.AddRange(new object[7] { "无", "AX", "AY", "AZ", "GX", "GY", "GZ" });
			this.cbCH4.Location = new System.Drawing.Point(183, 221);
			this.cbCH4.Name = "cbCH4";
			this.cbCH4.Size = new System.Drawing.Size(51, 20);
			this.cbCH4.TabIndex = 47;
			this.cbCH4.SelectedIndexChanged += new System.EventHandler(cbCH4_SelectedIndexChanged);
			this.cbCH5.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.cbCH5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbCH5.ForeColor = System.Drawing.Color.White;
			this.cbCH5.FormattingEnabled = true;
			this.cbCH5.Items.AddRange(new object[7] { "无", "AX", "AY", "AZ", "GX", "GY", "GZ" });
			this.cbCH5.Location = new System.Drawing.Point(183, 266);
			this.cbCH5.Name = "cbCH5";
			this.cbCH5.Size = new System.Drawing.Size(51, 20);
			this.cbCH5.TabIndex = 48;
			this.cbCH5.SelectedIndexChanged += new System.EventHandler(cbCH5_SelectedIndexChanged);
			this.cbCH6.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.cbCH6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbCH6.ForeColor = System.Drawing.Color.White;
			this.cbCH6.FormattingEnabled = true;
			this.cbCH6.Items.AddRange(new object[7] { "无", "AX", "AY", "AZ", "GX", "GY", "GZ" });
			this.cbCH6.Location = new System.Drawing.Point(183, 311);
			this.cbCH6.Name = "cbCH6";
			this.cbCH6.Size = new System.Drawing.Size(51, 20);
			this.cbCH6.TabIndex = 49;
			this.cbCH6.SelectedIndexChanged += new System.EventHandler(cbCH6_SelectedIndexChanged);
			this.cbCH1.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.cbCH1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbCH1.ForeColor = System.Drawing.Color.White;
			this.cbCH1.FormattingEnabled = true;
			this.cbCH1.Items.AddRange(new object[7] { "无", "AX", "AY", "AZ", "GX", "GY", "GZ" });
			this.cbCH1.Location = new System.Drawing.Point(183, 86);
			this.cbCH1.Name = "cbCH1";
			this.cbCH1.Size = new System.Drawing.Size(51, 20);
			this.cbCH1.TabIndex = 50;
			this.cbCH1.SelectedIndexChanged += new System.EventHandler(cbCH1_SelectedIndexChanged);
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label4.Location = new System.Drawing.Point(64, 87);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(23, 12);
			this.label4.TabIndex = 51;
			this.label4.Text = "A：";
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label5.Location = new System.Drawing.Point(64, 132);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(23, 12);
			this.label5.TabIndex = 52;
			this.label5.Text = "B：";
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label6.Location = new System.Drawing.Point(64, 177);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(23, 12);
			this.label6.TabIndex = 53;
			this.label6.Text = "C：";
			this.label7.AutoSize = true;
			this.label7.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label7.Location = new System.Drawing.Point(64, 222);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(23, 12);
			this.label7.TabIndex = 54;
			this.label7.Text = "D：";
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label8.Location = new System.Drawing.Point(64, 267);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(23, 12);
			this.label8.TabIndex = 55;
			this.label8.Text = "E：";
			this.label9.AutoSize = true;
			this.label9.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label9.Location = new System.Drawing.Point(64, 312);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(23, 12);
			this.label9.TabIndex = 56;
			this.label9.Text = "F：";
			this.cbCH6Inv.AutoSize = true;
			this.cbCH6Inv.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.cbCH6Inv.Location = new System.Drawing.Point(110, 311);
			this.cbCH6Inv.Name = "cbCH6Inv";
			this.cbCH6Inv.Size = new System.Drawing.Size(48, 16);
			this.cbCH6Inv.TabIndex = 82;
			this.cbCH6Inv.Text = "反转";
			this.cbCH6Inv.UseVisualStyleBackColor = true;
			this.cbCH6Inv.CheckedChanged += new System.EventHandler(cbCH6Inv_CheckedChanged);
			this.cbCH5Inv.AutoSize = true;
			this.cbCH5Inv.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.cbCH5Inv.Location = new System.Drawing.Point(110, 266);
			this.cbCH5Inv.Name = "cbCH5Inv";
			this.cbCH5Inv.Size = new System.Drawing.Size(48, 16);
			this.cbCH5Inv.TabIndex = 81;
			this.cbCH5Inv.Text = "反转";
			this.cbCH5Inv.UseVisualStyleBackColor = true;
			this.cbCH5Inv.CheckedChanged += new System.EventHandler(cbCH5Inv_CheckedChanged);
			this.cbCH4Inv.AutoSize = true;
			this.cbCH4Inv.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.cbCH4Inv.Location = new System.Drawing.Point(110, 221);
			this.cbCH4Inv.Name = "cbCH4Inv";
			this.cbCH4Inv.Size = new System.Drawing.Size(48, 16);
			this.cbCH4Inv.TabIndex = 80;
			this.cbCH4Inv.Text = "反转";
			this.cbCH4Inv.UseVisualStyleBackColor = true;
			this.cbCH4Inv.CheckedChanged += new System.EventHandler(cbCH4Inv_CheckedChanged);
			this.cbCH3Inv.AutoSize = true;
			this.cbCH3Inv.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.cbCH3Inv.Location = new System.Drawing.Point(110, 176);
			this.cbCH3Inv.Name = "cbCH3Inv";
			this.cbCH3Inv.Size = new System.Drawing.Size(48, 16);
			this.cbCH3Inv.TabIndex = 79;
			this.cbCH3Inv.Text = "反转";
			this.cbCH3Inv.UseVisualStyleBackColor = true;
			this.cbCH3Inv.CheckedChanged += new System.EventHandler(cbCH3Inv_CheckedChanged);
			this.cbCH2Inv.AutoSize = true;
			this.cbCH2Inv.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.cbCH2Inv.Location = new System.Drawing.Point(110, 131);
			this.cbCH2Inv.Name = "cbCH2Inv";
			this.cbCH2Inv.Size = new System.Drawing.Size(48, 16);
			this.cbCH2Inv.TabIndex = 78;
			this.cbCH2Inv.Text = "反转";
			this.cbCH2Inv.UseVisualStyleBackColor = true;
			this.cbCH2Inv.CheckedChanged += new System.EventHandler(cbCH2Inv_CheckedChanged);
			this.cbCH1Inv.AutoSize = true;
			this.cbCH1Inv.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.cbCH1Inv.Location = new System.Drawing.Point(110, 86);
			this.cbCH1Inv.Name = "cbCH1Inv";
			this.cbCH1Inv.Size = new System.Drawing.Size(48, 16);
			this.cbCH1Inv.TabIndex = 77;
			this.cbCH1Inv.Text = "反转";
			this.cbCH1Inv.UseVisualStyleBackColor = true;
			this.cbCH1Inv.CheckedChanged += new System.EventHandler(cbCH1Inv_CheckedChanged);
			this.labelErrMsg.AutoSize = true;
			this.labelErrMsg.ForeColor = System.Drawing.Color.Red;
			this.labelErrMsg.Location = new System.Drawing.Point(17, 70);
			this.labelErrMsg.Name = "labelErrMsg";
			this.labelErrMsg.Size = new System.Drawing.Size(0, 12);
			this.labelErrMsg.TabIndex = 16;
			this.lBatVoltage.AutoSize = true;
			this.lBatVoltage.ForeColor = System.Drawing.Color.White;
			this.lBatVoltage.Location = new System.Drawing.Point(871, 46);
			this.lBatVoltage.Name = "lBatVoltage";
			this.lBatVoltage.Size = new System.Drawing.Size(11, 12);
			this.lBatVoltage.TabIndex = 64;
			this.lBatVoltage.Text = "V";
			this.lCoreTemp.AutoSize = true;
			this.lCoreTemp.ForeColor = System.Drawing.Color.White;
			this.lCoreTemp.Location = new System.Drawing.Point(737, 46);
			this.lCoreTemp.Name = "lCoreTemp";
			this.lCoreTemp.Size = new System.Drawing.Size(17, 12);
			this.lCoreTemp.TabIndex = 63;
			this.lCoreTemp.Text = "℃";
			this.label22.AutoSize = true;
			this.label22.ForeColor = System.Drawing.Color.White;
			this.label22.Location = new System.Drawing.Point(796, 45);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(65, 12);
			this.label22.TabIndex = 62;
			this.label22.Text = "电池电压：";
			this.label21.AutoSize = true;
			this.label21.ForeColor = System.Drawing.Color.White;
			this.label21.Location = new System.Drawing.Point(660, 45);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(65, 12);
			this.label21.TabIndex = 61;
			this.label21.Text = "机芯温度：";
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label3.Location = new System.Drawing.Point(12, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 17;
			this.label3.Text = "设备型号：";
			this.txbModel.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			this.txbModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txbModel.ForeColor = System.Drawing.Color.White;
			this.txbModel.Location = new System.Drawing.Point(83, 43);
			this.txbModel.Name = "txbModel";
			this.txbModel.Size = new System.Drawing.Size(174, 21);
			this.txbModel.TabIndex = 18;
			this.label14.AutoSize = true;
			this.label14.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.label14.Location = new System.Drawing.Point(522, 45);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(41, 12);
			this.label14.TabIndex = 31;
			this.label14.Text = "状态：";
			this.labelStatus.AutoSize = true;
			this.labelStatus.ForeColor = System.Drawing.Color.FromArgb(225, 225, 225);
			this.labelStatus.Location = new System.Drawing.Point(569, 45);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(41, 12);
			this.labelStatus.TabIndex = 32;
			this.labelStatus.Text = "未连接";
			this.timerProcessCheck.Tick += new System.EventHandler(timerProcessCheck_Tick);
			this.timerDeviceScan.Tick += new System.EventHandler(timerDeviceScan_Tick);
			this.timerValueUpdate.Interval = 2000;
			this.timerValueUpdate.Tick += new System.EventHandler(timerValueUpdate_Tick);
			this.timerOneSecond.Enabled = true;
			this.timerOneSecond.Interval = 1000;
			this.timerOneSecond.Tick += new System.EventHandler(timerOneSecond_Tick);
			this.timerSampling.Tick += new System.EventHandler(timerSampling_Tick);
			this.timerPlay.Interval = 20;
			this.timerPlay.Tick += new System.EventHandler(timerPlay_Tick);
			this.timerTriggerSignal.Tick += new System.EventHandler(timerTriggerSignal_Tick);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[1] { this.设备ToolStripMenuItem });
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(970, 25);
			this.menuStrip1.TabIndex = 13;
			this.menuStrip1.Text = "menuStrip1";
			this.设备ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[5] { this.启用信号输出ToolStripMenuItem, this.关闭信号输出ToolStripMenuItem, this.恢复出厂设置ToolStripMenuItem, this.开始校准ToolStripMenuItem, this.停止校准ToolStripMenuItem });
			this.设备ToolStripMenuItem.Name = "设备ToolStripMenuItem";
			this.设备ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
			this.设备ToolStripMenuItem.Text = "设备";
			this.启用信号输出ToolStripMenuItem.Name = "启用信号输出ToolStripMenuItem";
			this.启用信号输出ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.启用信号输出ToolStripMenuItem.Text = "启用信号输出";
			this.启用信号输出ToolStripMenuItem.Click += new System.EventHandler(启用信号输出ToolStripMenuItem_Click);
			this.关闭信号输出ToolStripMenuItem.Name = "关闭信号输出ToolStripMenuItem";
			this.关闭信号输出ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.关闭信号输出ToolStripMenuItem.Text = "关闭信号输出";
			this.关闭信号输出ToolStripMenuItem.Click += new System.EventHandler(关闭信号输出ToolStripMenuItem_Click);
			this.恢复出厂设置ToolStripMenuItem.Name = "恢复出厂设置ToolStripMenuItem";
			this.恢复出厂设置ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.恢复出厂设置ToolStripMenuItem.Text = "恢复出厂设置";
			this.恢复出厂设置ToolStripMenuItem.Click += new System.EventHandler(恢复出厂设置ToolStripMenuItem_Click);
			this.开始校准ToolStripMenuItem.Name = "开始校准ToolStripMenuItem";
			this.开始校准ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.开始校准ToolStripMenuItem.Text = "开始校准";
			this.开始校准ToolStripMenuItem.Click += new System.EventHandler(开始校准ToolStripMenuItem_Click);
			this.停止校准ToolStripMenuItem.Name = "停止校准ToolStripMenuItem";
			this.停止校准ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.停止校准ToolStripMenuItem.Text = "停止校准";
			this.停止校准ToolStripMenuItem.Click += new System.EventHandler(停止校准ToolStripMenuItem_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
			base.ClientSize = new System.Drawing.Size(970, 610);
			base.Controls.Add(this.labelErrMsg);
			base.Controls.Add(this.lBatVoltage);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.label22);
			base.Controls.Add(this.lCoreTemp);
			base.Controls.Add(this.menuStrip1);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label21);
			base.Controls.Add(this.txbModel);
			base.Controls.Add(this.txbSN);
			base.Controls.Add(this.labelStatus);
			base.Controls.Add(this.label14);
			base.Controls.Add(this.label2);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.Name = "MainForm";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RE1";
			base.Load += new System.EventHandler(MainForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.tbCurrSSRC).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbRecordDataEnd).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDataView).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbRecordDataStart).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHD).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHA).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHB).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHC).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHF).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHE).EndInit();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.tbCHF_SSRC_SE).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHE_SSRC_SE).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHD_SSRC_SE).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHC_SSRC_SE).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHB_SSRC_SE).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbCHA_SSRC_SE).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbChFOffset).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbChEOffset).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbChDOffset).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbChCOffset).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbChBOffset).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbChAOffset).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void btnEncode_Click(object sender, System.EventArgs e)
		{
		}

		private unsafe void MainForm_Load(object sender, System.EventArgs e)
		{
			m_isLoading = 0;
			m_selectedDevice = null;
			// Device discovery is handed to timerDeviceScan; no other handler here enables that
			// timer.
			timerDeviceScan.Enabled = true;
			ClearDataView();
		}

		private unsafe string XRStringToString(XRString* xrstr)
		{
			// calloc zero-fills a buffer 4096 bytes longer than the string length, so the
			// converted text stays NUL-terminated for PtrToStringAnsi. The buffer is freed before
			// returning because the managed string already holds a copy.
			sbyte* buffer = (sbyte*)calloc(1uL, (ulong)(XRString.GetLength(xrstr) + 4096));
			XRString.ConvertToAnsi(33620224L, XRString.GetData(xrstr), buffer, XRString.GetLength(xrstr) + 4096);
			string result = Marshal.PtrToStringAnsi((IntPtr)buffer);
			free(buffer);
			return result;
		}

		/// <summary>
		/// Only the message text is carried over; the returned System.Exception has no inner
		/// exception or other native details.
		/// </summary>
		private unsafe System.Exception XRException2Exception(XRException* ex)
		{
			return new System.Exception(XRStringToString(XRException.GetMessage(ex)));
		}

		private void timerProcessCheck_Tick(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Shows msg in the red error label and starts a five-tick countdown; calling it again
		/// while a message is shown replaces the text and restarts the count.
		/// </summary>
		private void setErrorMessage(string msg)
		{
			labelErrMsg.Text = msg;
			m_errMsgKeep = 5L;
		}

		/// <summary>
		/// Runs every 1000 ms from startup. Example: after setErrorMessage the count goes 5, 4, 3,
		/// 2, 1, 0 over five ticks and the sixth tick blanks the label, so a message stays five to
		/// six seconds depending on tick phase. Once the count is at 0, every tick rewrites the
		/// label with empty text.
		/// </summary>
		private void timerOneSecond_Tick(object sender, System.EventArgs e)
		{
			if (m_errMsgKeep > 0)
			{
				m_errMsgKeep--;
			}
			else
			{
				labelErrMsg.Text = "";
			}
		}

		private void cbBaudRate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		}

		private void labCH2mid_Click(object sender, System.EventArgs e)
		{
		}

		private unsafe void cbSampleDevices_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Choosing a sample device starts the sampling timer and stops the play timer, then
			// passes the combo's index to the recorder; a cleared selection passes -1 unchanged.
			timerSampling.Enabled = true;
			timerPlay.Enabled = false;
			RE1_Recorder.SelectSampleDevice(m_recorder, cbSampleDevices.SelectedIndex);
		}

		private unsafe void RefreshRecordList()
		{
			// The bar's maximum is refreshed from the device's storage size only when a device is
			// selected; otherwise the previous maximum stays.
			lbRecordList.Items.Clear();
			if (m_selectedDevice != null)
			{
				pbSpaceUsed.Maximum = (int)RE1.GetStorageSize(m_selectedDevice);
			}
			int count = RE1_Recorder.GetRecordCount(m_recorder);
			int index = 0;
			if (index < count)
			{
				do
				{
					lbRecordList.Items.Add(FormatRecordListItem(index));
					index++;
				}
				while (index < count);
			}
			// Selects the last record after a refresh. With no records index stays 0, giving -1,
			// which clears the selection.
			lbRecordList.SelectedIndex = index - 1;
			try
			{
				// ProgressBar.Value throws when the value lies outside Minimum..Maximum, so an
				// over-full reading or a failing call pins the bar at its maximum instead of
				// escaping the handler.
				pbSpaceUsed.Value = RE1_Recorder.GetUsedSpace(m_recorder, -1);
			}
			catch (System.Exception)
			{
				pbSpaceUsed.Value = pbSpaceUsed.Maximum;
			}
		}

		/// <summary>
		/// Re-renders the selected row's text after a record edit so its trim details stay current;
		/// does nothing when no row is selected.
		/// </summary>
		private void UpdateSelectedItem()
		{
			if (lbRecordList.SelectedIndex != -1)
			{
				lbRecordList.Items[lbRecordList.SelectedIndex] = FormatRecordListItem(lbRecordList.SelectedIndex);
			}
		}

		/// <summary>
		/// Record and delete stay disabled during playback, and timerPlay polls every 20 ms so
		/// PlayStop can restore the UI when the recorder goes idle.
		/// </summary>
		private unsafe void PlayStart()
		{
			RE1_Recorder.StartPlay(m_recorder);
			btnPlay.Text = "结束播放";
			btnRecord.Enabled = false;
			btnDeleteRecord.Enabled = false;
			timerPlay.Enabled = true;
		}

		private unsafe void btnPlay_Click(object sender, System.EventArgs e)
		{
			// Recorder state 2 is treated as playing, so the same button stops it; any other state
			// starts playback.
			if (RE1_Recorder.GetState(m_recorder) == 2)
			{
				PlayStop();
			}
			else
			{
				PlayStart();
			}
		}

		private unsafe void btnDeleteRecord_Click(object sender, System.EventArgs e)
		{
			// The recorder's own selected index, not the list box's, decides whether anything is
			// deleted. Afterwards the name box is cleared and disabled and the list is rebuilt
			// from the recorder.
			if (RE1_Recorder.GetSelectedIndex(m_recorder) != -1)
			{
				btnDeleteRecord.Enabled = true;
				RE1_Recorder.DeleteSelectedRecord(m_recorder);
			}
			else
			{
				btnDeleteRecord.Enabled = false;
			}
			tbRecordName.Text = "";
			tbRecordName.Enabled = false;
			RefreshRecordList();
		}

		private void tbRecordName_TextChanged(object sender, System.EventArgs e)
		{
		}

		private unsafe void ChangeCH()
		{
			int first = -1;
			int second = -1;
			// Two-slot swap selection: first takes the first highlighted label (A..F as 0..5), second
			// the next; with more than two highlighted, second ends as the last one. The swap fires
			// only when both are set.
			if (lbMappingCH1.ForeColor == Color.FromArgb(-21224))
			{
				first = 0;
			}
			if (lbMappingCH2.ForeColor == Color.FromArgb(-21224))
			{
				if (first == -1)
				{
					first = 1;
				}
				else
				{
					second = 1;
				}
			}
			if (lbMappingCH3.ForeColor == Color.FromArgb(-21224))
			{
				if (first == -1)
				{
					first = 2;
				}
				else
				{
					second = 2;
				}
			}
			if (lbMappingCH4.ForeColor == Color.FromArgb(-21224))
			{
				if (first == -1)
				{
					first = 3;
				}
				else
				{
					second = 3;
				}
			}
			if (lbMappingCH5.ForeColor == Color.FromArgb(-21224))
			{
				if (first == -1)
				{
					first = 4;
				}
				else
				{
					second = 4;
				}
			}
			if (lbMappingCH6.ForeColor == Color.FromArgb(-21224))
			{
				if (first == -1)
				{
					first = 5;
				}
				else
				{
					second = 5;
				}
			}
			// Example: highlighting A and then D gives first = 0 and second = 3, which swaps
			// channels 0 and 3 of the recorder's selected record. With only one label highlighted
			// nothing happens. With no selected record the swap is skipped, but the mapping and
			// preview are still reloaded.
			if (first != -1 && second != -1)
			{
				if (RE1_Recorder.GetSelectedIndex(m_recorder) != -1)
				{
					RE1_Recorder.SwapRecordChannels(RE1_Recorder.GetRecord(m_recorder, RE1_Recorder.GetSelectedIndex(m_recorder)), (byte)first, (byte)second);
				}
				LoadCH();
				UpdateDataView();
			}
		}

		/// <summary>
		/// Toggles the label between the unselected color (-16250872) and the highlight color
		/// (-21224) that ChangeCH looks for, then tries a swap. Color equality also compares
		/// known-color identity, so the designer's SystemColors.ActiveCaptionText never equals the
		/// unselected value, and a first click sets the label to unselected rather than
		/// highlighted. The handlers for B to F below do the same.
		/// </summary>
		private void lbMappingCH1_Click(object sender, System.EventArgs e)
		{
			if (lbMappingCH1.ForeColor == Color.FromArgb(-16250872))
			{
				lbMappingCH1.ForeColor = Color.FromArgb(-21224);
			}
			else
			{
				lbMappingCH1.ForeColor = Color.FromArgb(-16250872);
			}
			ChangeCH();
		}

		private void lbMappingCH2_Click(object sender, System.EventArgs e)
		{
			if (lbMappingCH2.ForeColor == Color.FromArgb(-16250872))
			{
				lbMappingCH2.ForeColor = Color.FromArgb(-21224);
			}
			else
			{
				lbMappingCH2.ForeColor = Color.FromArgb(-16250872);
			}
			ChangeCH();
		}

		private void lbMappingCH3_Click(object sender, System.EventArgs e)
		{
			if (lbMappingCH3.ForeColor == Color.FromArgb(-16250872))
			{
				lbMappingCH3.ForeColor = Color.FromArgb(-21224);
			}
			else
			{
				lbMappingCH3.ForeColor = Color.FromArgb(-16250872);
			}
			ChangeCH();
		}

		private void lbMappingCH4_Click(object sender, System.EventArgs e)
		{
			if (lbMappingCH4.ForeColor == Color.FromArgb(-16250872))
			{
				lbMappingCH4.ForeColor = Color.FromArgb(-21224);
			}
			else
			{
				lbMappingCH4.ForeColor = Color.FromArgb(-16250872);
			}
			ChangeCH();
		}

		private void lbMappingCH5_Click(object sender, System.EventArgs e)
		{
			if (lbMappingCH5.ForeColor == Color.FromArgb(-16250872))
			{
				lbMappingCH5.ForeColor = Color.FromArgb(-21224);
			}
			else
			{
				lbMappingCH5.ForeColor = Color.FromArgb(-16250872);
			}
			ChangeCH();
		}

		private void lbMappingCH6_Click(object sender, System.EventArgs e)
		{
			if (lbMappingCH6.ForeColor == Color.FromArgb(-16250872))
			{
				lbMappingCH6.ForeColor = Color.FromArgb(-21224);
			}
			else
			{
				lbMappingCH6.ForeColor = Color.FromArgb(-16250872);
			}
			ChangeCH();
		}

		private unsafe void PlayStop()
		{
			RE1_Recorder.StopPlay(m_recorder);
			btnPlay.Text = "开始播放";
			btnRecord.Enabled = true;
			// Delete is re-enabled only if the recorder still reports a selected record.
			if (RE1_Recorder.GetSelectedIndex(m_recorder) != -1)
			{
				btnDeleteRecord.Enabled = true;
			}
			else
			{
				btnDeleteRecord.Enabled = false;
			}
			timerPlay.Enabled = false;
		}

		private unsafe void timerPlay_Tick(object sender, System.EventArgs e)
		{
			// Playback that ends on its own is caught here, with state 0 treated as idle.
			if (RE1_Recorder.GetState(m_recorder) == 0)
			{
				PlayStop();
			}
		}

		private unsafe void tbRecordDataStart_Scroll(object sender, System.EventArgs e)
		{
			// The slider counts frames, and multiplying by RE1_Recorder.FrameSize gives the stored
			// start position; for example, value 10 stores 10 × FrameSize. The record is chosen by
			// the list box's selection, then the preview and row text are refreshed.
			RE1_Recorder.SetRecordDataStart(RE1_Recorder.GetRecord(m_recorder, lbRecordList.SelectedIndex), tbRecordDataStart.Value * RE1_Recorder.FrameSize);
			UpdateDataView();
			UpdateSelectedItem();
		}

		private unsafe void tbRecordDataEnd_Scroll(object sender, System.EventArgs e)
		{
			// Same as the start slider, but for the record's end position.
			RE1_Recorder.SetRecordDataEnd(RE1_Recorder.GetRecord(m_recorder, lbRecordList.SelectedIndex), tbRecordDataEnd.Value * RE1_Recorder.FrameSize);
			UpdateDataView();
			UpdateSelectedItem();
		}

		private unsafe void cbSampleCHF_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each sample checkbox maps its checked state to 1 or 0 for the matching recorder
			// channel.
			RE1_Recorder.EnableChannelF(m_recorder, cbSampleCHF.Checked ? ((byte)1) : ((byte)0));
		}

		private unsafe void cbSampleCHE_CheckedChanged(object sender, System.EventArgs e)
		{
			RE1_Recorder.EnableChannelE(m_recorder, cbSampleCHE.Checked ? ((byte)1) : ((byte)0));
		}

		private unsafe void cbSampleCHD_CheckedChanged(object sender, System.EventArgs e)
		{
			RE1_Recorder.EnableChannelD(m_recorder, cbSampleCHD.Checked ? ((byte)1) : ((byte)0));
		}

		private unsafe void cbSampleCHC_CheckedChanged(object sender, System.EventArgs e)
		{
			RE1_Recorder.EnableChannelC(m_recorder, cbSampleCHC.Checked ? ((byte)1) : ((byte)0));
		}

		private unsafe void cbSampleCHB_CheckedChanged(object sender, System.EventArgs e)
		{
			RE1_Recorder.EnableChannelB(m_recorder, cbSampleCHB.Checked ? ((byte)1) : ((byte)0));
		}

		private unsafe void cbSampleCHA_CheckedChanged(object sender, System.EventArgs e)
		{
			RE1_Recorder.EnableChannelA(m_recorder, cbSampleCHA.Checked ? ((byte)1) : ((byte)0));
		}

		private unsafe void sampleDeviceType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Presets channel sampling by type: index 0 enables only C and D, index 1 enables A to
			// D, and index 2 enables all six; -1 changes nothing. Setting Checked fires the
			// checkbox handlers only when the state actually changes, so the explicit Enable calls
			// make the recorder match even when a box already had the wanted state.
			switch (sampleDeviceType.SelectedIndex)
			{
			case 0:
				cbSampleCHA.Checked = false;
				RE1_Recorder.EnableChannelA(m_recorder, 0);
				cbSampleCHB.Checked = false;
				RE1_Recorder.EnableChannelB(m_recorder, 0);
				cbSampleCHC.Checked = true;
				RE1_Recorder.EnableChannelC(m_recorder, 1);
				cbSampleCHD.Checked = true;
				RE1_Recorder.EnableChannelD(m_recorder, 1);
				cbSampleCHE.Checked = false;
				RE1_Recorder.EnableChannelE(m_recorder, 0);
				cbSampleCHF.Checked = false;
				RE1_Recorder.EnableChannelF(m_recorder, 0);
				break;
			case 1:
				cbSampleCHA.Checked = true;
				RE1_Recorder.EnableChannelA(m_recorder, 1);
				cbSampleCHB.Checked = true;
				RE1_Recorder.EnableChannelB(m_recorder, 1);
				cbSampleCHC.Checked = true;
				RE1_Recorder.EnableChannelC(m_recorder, 1);
				cbSampleCHD.Checked = true;
				RE1_Recorder.EnableChannelD(m_recorder, 1);
				cbSampleCHE.Checked = false;
				RE1_Recorder.EnableChannelE(m_recorder, 0);
				cbSampleCHF.Checked = false;
				RE1_Recorder.EnableChannelF(m_recorder, 0);
				break;
			case 2:
				cbSampleCHA.Checked = true;
				RE1_Recorder.EnableChannelA(m_recorder, 1);
				cbSampleCHB.Checked = true;
				RE1_Recorder.EnableChannelB(m_recorder, 1);
				cbSampleCHC.Checked = true;
				RE1_Recorder.EnableChannelC(m_recorder, 1);
				cbSampleCHD.Checked = true;
				RE1_Recorder.EnableChannelD(m_recorder, 1);
				cbSampleCHE.Checked = true;
				RE1_Recorder.EnableChannelE(m_recorder, 1);
				cbSampleCHF.Checked = true;
				RE1_Recorder.EnableChannelF(m_recorder, 1);
				break;
			}
		}

		private void tabPage2_Click(object sender, System.EventArgs e)
		{
		}

		private void cbRecordSigSSRC_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Every trigger-related control funnels into UpdateTriggerSignal, so these handlers
			// hold no logic of their own.
			UpdateTriggerSignal();
		}

		private void cbSigParam1_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateTriggerSignal();
		}

		private void cbSigParam2_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateTriggerSignal();
		}

		private void cbSigParam3_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateTriggerSignal();
		}

		private void cbSigParam4_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateTriggerSignal();
		}

		private void cbSigParam5_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateTriggerSignal();
		}

		private unsafe void btnTriggerSignal_Click(object sender, System.EventArgs e)
		{
			// Toggles the trigger test. Starting prepares the recorder, runs timerTriggerSignal
			// and calls SetSignalOutput with 0; stopping halts the timer and calls it with 1.
			// Without a device, only a message box appears.
			if (m_selectedDevice != null)
			{
				if (timerTriggerSignal.Enabled)
				{
					btnTriggerSignal.Text = "测试触发信号";
					timerTriggerSignal.Enabled = false;
					RE1.SetSignalOutput(m_selectedDevice, 1);
				}
				else
				{
					RE1_Recorder.PrepareTriggerTest(m_recorder);
					btnTriggerSignal.Text = "停止触发信号";
					timerTriggerSignal.Enabled = true;
					RE1.SetSignalOutput(m_selectedDevice, 0);
				}
			}
			else
			{
				MessageBox.Show("未识别到设备");
			}
		}

		private void cbSigRoundAble_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateTriggerSignal();
		}

		private void cbDoNotBreak_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateTriggerSignal();
		}

		private unsafe void 开始校准ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Needs a connected device; otherwise the error label shows a message for about five
			// seconds.
			if (m_selectedDevice != null)
			{
				RE1.StartCalibration(m_selectedDevice);
			}
			else
			{
				setErrorMessage("请连接设备");
			}
		}

		private unsafe void 停止校准ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (m_selectedDevice != null)
			{
				RE1.StopCalibration(m_selectedDevice);
				// SaveConfig runs only after StopCalibration, so saving sees the device after
				// calibration has ended.
				RE1.SaveConfig(m_selectedDevice);
			}
			else
			{
				setErrorMessage("请连接设备");
			}
		}

		private void cbEditSigZone_CheckedChanged(object sender, System.EventArgs e)
		{
			// The two PWM range boxes are editable only while this box is checked;
			// InitializeComponent creates them disabled.
			if (cbEditSigZone.Checked)
			{
				tb_PWM_Max.Enabled = true;
				tb_PWM_Min.Enabled = true;
			}
			else
			{
				tb_PWM_Max.Enabled = false;
				tb_PWM_Min.Enabled = false;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// The try/finally makes base.Dispose(true) run even if ReleaseResources throws. On the
			// finalizer path, where disposing is false, ReleaseResources is skipped and only the
			// base class is disposed.
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
