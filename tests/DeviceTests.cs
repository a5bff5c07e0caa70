using System.Windows.Forms;
using Xunit;

namespace EncodeFiles.Tests
{
	public unsafe class DeviceTests
	{
		[Fact]
		public void ConnectsToTheDeviceAndForgetsItWhenItGoes()
		{
			using (App app = new App())
			{
				// Factory settings reach the form on connect: the third channel's source is
				// channel + 1 = 3, and the combo's index equals that source value.
				Assert.Equal("已连接", app.Get<Label>("labelStatus").Text);
				Assert.Equal("RE1", app.Get<TextBox>("txbModel").Text);
				Assert.Equal("RE1-20160001", app.Get<TextBox>("txbSN").Text);
				Assert.Equal(3, app.Get<ComboBox>("cbCH3").SelectedIndex);
				Assert.Equal("65535", app.Get<TextBox>("tbChFMax").Text);
				Assert.Equal(RE1.StorageSize, app.Get<ProgressBar>("pbSpaceUsed").Maximum);
				Assert.True(app.Get<Timer>("timerValueUpdate").Enabled);
				// Unplug makes Scan return null, so the next scan tick finds the device gone and
				// clears the fields.
				RE1.Unplug();
				app.Raise("timerDeviceScan_Tick");
				Assert.Equal("未连接", app.Get<Label>("labelStatus").Text);
				Assert.Equal("", app.Get<TextBox>("txbModel").Text);
				Assert.Equal("", app.Get<TextBox>("txbSN").Text);
				Assert.False(app.Get<Timer>("timerValueUpdate").Enabled);
			}
		}

		[Fact]
		public void ShowsTheReadings()
		{
			using (App app = new App())
			{
				// Temperature shows one decimal (41.25 becomes 41.3) and voltage two (Plug's 7.4
				// becomes 7.40).
				app.Device->CoreTemperature = 41.25f;
				app.Raise("timerValueUpdate_Tick");
				Assert.Equal("41.3℃", app.Get<Label>("lCoreTemp").Text);
				Assert.Equal("7.40V", app.Get<Label>("lBatVoltage").Text);
			}
		}

		[Fact]
		public void WritesEachSettingToTheDeviceAndSavesThem()
		{
			using (App app = new App())
			{
				// Checkbox, combo and range text changes reach the device through their own change
				// events, but setting a TrackBar's Value does not raise Scroll and a limit box
				// commits only on Leave, so those handlers are raised by hand.
				app.Get<CheckBox>("cbCH2Inv").Checked = true;
				app.Get<ComboBox>("cbCH3").SelectedIndex = 0;
				app.Get<TrackBar>("tbCHD_SSRC_SE").Value = 6;
				app.Raise("tbCHD_SSRC_SE_Scroll");
				app.Get<TrackBar>("tbChEOffset").Value = -1200;
				app.Raise("tbChEOffset_Scroll");
				app.Get<TextBox>("tbChFMin").Text = "1000";
				app.Raise("tbChFMin_Leave");
				app.Get<TextBox>("tb_PWM_Max").Text = "90";
				Assert.Equal(1, RE1.GetChannelParam(app.Device, 1, RE1_Param.Inverse));
				Assert.Equal(0, RE1.GetChannelParam(app.Device, 2, RE1_Param.Source));
				Assert.Equal(6, RE1.GetChannelParam(app.Device, 3, RE1_Param.Sensitivity));
				Assert.Equal(-1200, RE1.GetChannelParam(app.Device, 4, RE1_Param.Offset));
				Assert.Equal(1000, RE1.GetChannelParam(app.Device, 5, RE1_Param.Min));
				Assert.Equal(90, RE1.GetPWMRange(app.Device, 1));
				// Saved still holds the factory offset that Plug copied; only the save button
				// copies Settings over.
				Assert.Equal(0, app.Device->Saved.Channel[4 * 6 + (int)RE1_Param.Offset]);
				app.Raise("btnSaveSettings_Click");
				Assert.Equal(-1200, app.Device->Saved.Channel[4 * 6 + (int)RE1_Param.Offset]);
				Assert.Equal(90, app.Device->Saved.PWMMax);
			}
		}

		[Fact]
		public void RefusesALimitOrRangeThatIsNoNumber()
		{
			using (App app = new App())
			{
				app.Get<TextBox>("tbChAMax").Text = "12x";
				app.Raise("tbChAMax_Leave");
				Assert.Equal("请输入数字", app.Error);
				Assert.Equal("65535", app.Get<TextBox>("tbChAMax").Text);
				Assert.Equal(65535, RE1.GetChannelParam(app.Device, 0, RE1_Param.Max));
				app.Get<TextBox>("tb_PWM_Min").Text = "";
				Assert.Equal("0", app.Get<TextBox>("tb_PWM_Min").Text);
				Assert.Equal(0, RE1.GetPWMRange(app.Device, 0));
			}
		}

		[Fact]
		public void WritesNothingWithoutADevice()
		{
			using (App app = new App(false))
			{
				app.Get<CheckBox>("cbCH1Inv").Checked = true;
				Assert.Equal(0, RE1.GetChannelParam(app.Device, 0, RE1_Param.Inverse));
				app.Raise("btnSaveSettings_Click");
				Assert.Equal("请连接设备", app.Error);
				app.Get<Label>("labelErrMsg").Text = "";
				app.Raise("关闭信号输出ToolStripMenuItem_Click");
				Assert.Equal("请连接设备", app.Error);
				Assert.Equal(1, app.Device->SignalOutput);
			}
		}

		[Fact]
		public void TheDeviceMenuSwitchesOutputResetsAndCalibrates()
		{
			using (App app = new App())
			{
				app.Raise("关闭信号输出ToolStripMenuItem_Click");
				Assert.Equal(0, app.Device->SignalOutput);
				app.Raise("启用信号输出ToolStripMenuItem_Click");
				Assert.Equal(1, app.Device->SignalOutput);
				app.Get<CheckBox>("cbCH1Inv").Checked = true;
				app.Get<TextBox>("tb_PWM_Max").Text = "80";
				app.Raise("恢复出厂设置ToolStripMenuItem_Click");
				Assert.False(app.Get<CheckBox>("cbCH1Inv").Checked);
				Assert.Equal("100", app.Get<TextBox>("tb_PWM_Max").Text);
				Assert.Equal(0, RE1.GetChannelParam(app.Device, 0, RE1_Param.Inverse));
				app.Raise("开始校准ToolStripMenuItem_Click");
				Assert.Equal(1, app.Device->Calibrating);
				// An offset moved during calibration is in Saved once calibration stops; channel
				// A's offset sits at 0 * 6 + 3 = 3.
				app.Get<TrackBar>("tbChAOffset").Value = 500;
				app.Raise("tbChAOffset_Scroll");
				app.Raise("停止校准ToolStripMenuItem_Click");
				Assert.Equal(0, app.Device->Calibrating);
				Assert.Equal(500, app.Device->Saved.Channel[(int)RE1_Param.Offset]);
			}
		}
	}
}
