/*
 * Keeps the form in step with one connected RE1 device. A scan timer finds or drops the device, a
 * value timer shows its core temperature and battery voltage, and each channel control writes its
 * setting to the device through one of three writers. m_selectedDevice is the shared state: null
 * means no device, and every writer and menu handler checks it before calling RE1. LoadSettings
 * sets m_isLoading while it fills the controls, so the change events that filling raises reach the
 * writers and write nothing back. The found device is handed to m_recorder, so records play out
 * through it.
 */
using System.Windows.Forms;

namespace EncodeFiles
{
	public partial class MainForm
	{
		/// <summary>
		/// Without a device, looks for one and, once found, shows it, fills the 信号 tab from it, starts
		/// the readings and hands it to the recorder as its output. With one, only checks that it is
		/// still there, and forgets it when it has gone.
		/// </summary>
		private unsafe void timerDeviceScan_Tick(object sender, System.EventArgs e)
		{
			if (m_selectedDevice == null)
			{
				RE1* device = RE1.Scan();
				if (device != null)
				{
					// Stored before LoadSettings runs, because LoadSettings reads every value from
					// m_selectedDevice.
					m_selectedDevice = device;
					txbModel.Text = XRStringToString(RE1.GetModel(device));
					txbSN.Text = XRStringToString(RE1.GetSerialNumber(device));
					labelStatus.Text = "已连接";
					LoadSettings();
					// The value timer runs only while a device is held: it is switched on here and
					// off when the device goes.
					timerValueUpdate.Enabled = true;
					// From here the recorder's playback sends each frame's six values to this
					// device.
					RE1_Recorder.SetOutputDevice(m_recorder, device);
					RefreshRecordList();
				}
			}
			else if (RE1.IsConnected(m_selectedDevice) == 0)
			{
				// Cleared first, so the writers and menu handlers treat the device as gone from
				// this point.
				m_selectedDevice = null;
				labelStatus.Text = "未连接";
				txbModel.Text = "";
				txbSN.Text = "";
				timerValueUpdate.Enabled = false;
				// With a null output the recorder's Advance sends no frames, though playback
				// timing goes on.
				RE1_Recorder.SetOutputDevice(m_recorder, null);
			}
		}

		private unsafe void timerValueUpdate_Tick(object sender, System.EventArgs e)
		{
			if (m_selectedDevice != null)
			{
				// The temperature shows one decimal and the voltage two, for example 3.7 becomes
				// "3.70V".
				lCoreTemp.Text = RE1.GetCoreTemperature(m_selectedDevice).ToString("0.0") + "℃";
				lBatVoltage.Text = RE1.GetBatteryVoltage(m_selectedDevice).ToString("0.00") + "V";
			}
		}

		/// <summary>
		/// Fills the 信号 tab from the device's settings, with m_isLoading set so no handler writes back.
		/// </summary>
		private unsafe void LoadSettings()
		{
			// The six arrays run in parallel: index n of each is channel n, so one pass of the
			// loop fills a channel's controls.
			CheckBox[] inverseBoxes = new CheckBox[6] { cbCH1Inv, cbCH2Inv, cbCH3Inv, cbCH4Inv, cbCH5Inv, cbCH6Inv };
			ComboBox[] sourceBoxes = new ComboBox[6] { cbCH1, cbCH2, cbCH3, cbCH4, cbCH5, cbCH6 };
			TrackBar[] sensitivityBars = new TrackBar[6] { tbCHA_SSRC_SE, tbCHB_SSRC_SE, tbCHC_SSRC_SE, tbCHD_SSRC_SE, tbCHE_SSRC_SE, tbCHF_SSRC_SE };
			TrackBar[] offsetBars = new TrackBar[6] { tbChAOffset, tbChBOffset, tbChCOffset, tbChDOffset, tbChEOffset, tbChFOffset };
			TextBox[] minBoxes = new TextBox[6] { tbChAMin, tbChBMin, tbChCMin, tbChDMin, tbChEMin, tbChFMin };
			TextBox[] maxBoxes = new TextBox[6] { tbChAMax, tbChBMax, tbChCMax, tbChDMax, tbChEMax, tbChFMax };
			// Raised before the first control changes: setting Checked, SelectedIndex and Text
			// raises change events whose handlers would otherwise send each value straight back to
			// the device.
			m_isLoading = 1;
			for (byte channel = 0; channel < 6; channel++)
			{
				inverseBoxes[channel].Checked = RE1.GetChannelParam(m_selectedDevice, channel, RE1_Param.Inverse) != 0;
				// The device's Source value is used as the item index, so the combo items must be
				// in the device's source order.
				sourceBoxes[channel].SelectedIndex = RE1.GetChannelParam(m_selectedDevice, channel, RE1_Param.Source);
				sensitivityBars[channel].Value = RE1.GetChannelParam(m_selectedDevice, channel, RE1_Param.Sensitivity);
				offsetBars[channel].Value = RE1.GetChannelParam(m_selectedDevice, channel, RE1_Param.Offset);
				minBoxes[channel].Text = RE1.GetChannelParam(m_selectedDevice, channel, RE1_Param.Min).ToString();
				maxBoxes[channel].Text = RE1.GetChannelParam(m_selectedDevice, channel, RE1_Param.Max).ToString();
			}
			// Argument 0 reads the lower bound and 1 the upper; WritePWMRange uses the same
			// numbering.
			tb_PWM_Min.Text = RE1.GetPWMRange(m_selectedDevice, 0).ToString();
			tb_PWM_Max.Text = RE1.GetPWMRange(m_selectedDevice, 1).ToString();
			// Lowered only after all 38 controls are filled, so none of their events writes back.
			m_isLoading = 0;
		}

		/// <summary>
		/// Writes one channel setting, unless the tab is being filled or no device is connected.
		/// </summary>
		private unsafe void WriteChannelParam(byte channel, RE1_Param param, int value)
		{
			// During loading the value has just come from the device, and without a device there
			// is nothing to write to.
			if (m_isLoading == 0 && m_selectedDevice != null)
			{
				RE1.SetChannelParam(m_selectedDevice, channel, param, value);
			}
		}

		/// <summary>
		/// Writes a limit box's number; an empty box or one that holds no number writes nothing, says
		/// so and shows the device's value again.
		/// </summary>
		private unsafe void WriteChannelLimit(byte channel, RE1_Param param, TextBox box)
		{
			int result;
			if (m_isLoading != 0 || m_selectedDevice == null)
			{
				return;
			}
			// TryParse fails on empty or blank text, on fractions such as "1.5" and on numbers
			// beyond int range such as "3000000000".
			if (int.TryParse(box.Text, out result))
			{
				RE1.SetChannelParam(m_selectedDevice, channel, param, result);
				return;
			}
			setErrorMessage("请输入数字");
			// "abc" in channel 0's Min box shows the error and puts the device's Min back; setting
			// Text raises no Leave, so this does not rerun.
			box.Text = RE1.GetChannelParam(m_selectedDevice, channel, param).ToString();
		}

		/// <summary>
		/// Writes the output range bound in % from its box, refusing a box without a number the same way.
		/// </summary>
		private unsafe void WritePWMRange(byte upper, TextBox box)
		{
			int result;
			if (m_isLoading != 0 || m_selectedDevice == null)
			{
				return;
			}
			// Runs on each TextChanged of the two boxes, so every keystroke that leaves a number
			// writes the bound at once.
			if (int.TryParse(box.Text, out result))
			{
				RE1.SetPWMRange(m_selectedDevice, upper, result);
				return;
			}
			// Clearing a box to retype it also counts as no number here, so the message shows and
			// the device's value returns.
			setErrorMessage("请输入数字");
			box.Text = RE1.GetPWMRange(m_selectedDevice, upper).ToString();
		}

		/// <summary>
		/// The handlers from here on pass a fixed channel index: CH1 and A are 0, up to CH6 and F
		/// at 5.
		/// </summary>
		private void cbCH1Inv_CheckedChanged(object sender, System.EventArgs e)
		{
			WriteChannelParam(0, RE1_Param.Inverse, cbCH1Inv.Checked ? 1 : 0);
		}

		private void cbCH2Inv_CheckedChanged(object sender, System.EventArgs e)
		{
			WriteChannelParam(1, RE1_Param.Inverse, cbCH2Inv.Checked ? 1 : 0);
		}

		private void cbCH3Inv_CheckedChanged(object sender, System.EventArgs e)
		{
			WriteChannelParam(2, RE1_Param.Inverse, cbCH3Inv.Checked ? 1 : 0);
		}

		private void cbCH4Inv_CheckedChanged(object sender, System.EventArgs e)
		{
			WriteChannelParam(3, RE1_Param.Inverse, cbCH4Inv.Checked ? 1 : 0);
		}

		private void cbCH5Inv_CheckedChanged(object sender, System.EventArgs e)
		{
			WriteChannelParam(4, RE1_Param.Inverse, cbCH5Inv.Checked ? 1 : 0);
		}

		private void cbCH6Inv_CheckedChanged(object sender, System.EventArgs e)
		{
			WriteChannelParam(5, RE1_Param.Inverse, cbCH6Inv.Checked ? 1 : 0);
		}

		private void cbCH1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			WriteChannelParam(0, RE1_Param.Source, cbCH1.SelectedIndex);
		}

		private void cbCH2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			WriteChannelParam(1, RE1_Param.Source, cbCH2.SelectedIndex);
		}

		private void cbCH3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			WriteChannelParam(2, RE1_Param.Source, cbCH3.SelectedIndex);
		}

		private void cbCH4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			WriteChannelParam(3, RE1_Param.Source, cbCH4.SelectedIndex);
		}

		private void cbCH5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			WriteChannelParam(4, RE1_Param.Source, cbCH5.SelectedIndex);
		}

		private void cbCH6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			WriteChannelParam(5, RE1_Param.Source, cbCH6.SelectedIndex);
		}

		/// <summary>
		/// Scroll fires only when the user moves the bar, not when LoadSettings sets Value, so
		/// these writes come from the user alone.
		/// </summary>
		private void tbCHA_SSRC_SE_Scroll(object sender, System.EventArgs e)
		{
			WriteChannelParam(0, RE1_Param.Sensitivity, tbCHA_SSRC_SE.Value);
		}

		private void tbCHB_SSRC_SE_Scroll(object sender, System.EventArgs e)
		{
			WriteChannelParam(1, RE1_Param.Sensitivity, tbCHB_SSRC_SE.Value);
		}

		private void tbCHC_SSRC_SE_Scroll(object sender, System.EventArgs e)
		{
			WriteChannelParam(2, RE1_Param.Sensitivity, tbCHC_SSRC_SE.Value);
		}

		private void tbCHD_SSRC_SE_Scroll(object sender, System.EventArgs e)
		{
			WriteChannelParam(3, RE1_Param.Sensitivity, tbCHD_SSRC_SE.Value);
		}

		private void tbCHE_SSRC_SE_Scroll(object sender, System.EventArgs e)
		{
			WriteChannelParam(4, RE1_Param.Sensitivity, tbCHE_SSRC_SE.Value);
		}

		private void tbCHF_SSRC_SE_Scroll(object sender, System.EventArgs e)
		{
			WriteChannelParam(5, RE1_Param.Sensitivity, tbCHF_SSRC_SE.Value);
		}

		private void tbChAOffset_Scroll(object sender, System.EventArgs e)
		{
			WriteChannelParam(0, RE1_Param.Offset, tbChAOffset.Value);
		}

		private void tbChBOffset_Scroll(object sender, System.EventArgs e)
		{
			WriteChannelParam(1, RE1_Param.Offset, tbChBOffset.Value);
		}

		private void tbChCOffset_Scroll(object sender, System.EventArgs e)
		{
			WriteChannelParam(2, RE1_Param.Offset, tbChCOffset.Value);
		}

		private void tbChDOffset_Scroll(object sender, System.EventArgs e)
		{
			WriteChannelParam(3, RE1_Param.Offset, tbChDOffset.Value);
		}

		private void tbChEOffset_Scroll(object sender, System.EventArgs e)
		{
			WriteChannelParam(4, RE1_Param.Offset, tbChEOffset.Value);
		}

		private void tbChFOffset_Scroll(object sender, System.EventArgs e)
		{
			WriteChannelParam(5, RE1_Param.Offset, tbChFOffset.Value);
		}

		/// <summary>
		/// Limits are written when focus leaves the box, so a half-typed number is never sent.
		/// </summary>
		private void tbChAMin_Leave(object sender, System.EventArgs e)
		{
			WriteChannelLimit(0, RE1_Param.Min, tbChAMin);
		}

		private void tbChAMax_Leave(object sender, System.EventArgs e)
		{
			WriteChannelLimit(0, RE1_Param.Max, tbChAMax);
		}

		private void tbChBMin_Leave(object sender, System.EventArgs e)
		{
			WriteChannelLimit(1, RE1_Param.Min, tbChBMin);
		}

		private void tbChBMax_Leave(object sender, System.EventArgs e)
		{
			WriteChannelLimit(1, RE1_Param.Max, tbChBMax);
		}

		private void tbChCMin_Leave(object sender, System.EventArgs e)
		{
			WriteChannelLimit(2, RE1_Param.Min, tbChCMin);
		}

		private void tbChCMax_Leave(object sender, System.EventArgs e)
		{
			WriteChannelLimit(2, RE1_Param.Max, tbChCMax);
		}

		private void tbChDMin_Leave(object sender, System.EventArgs e)
		{
			WriteChannelLimit(3, RE1_Param.Min, tbChDMin);
		}

		private void tbChDMax_Leave(object sender, System.EventArgs e)
		{
			WriteChannelLimit(3, RE1_Param.Max, tbChDMax);
		}

		private void tbChEMin_Leave(object sender, System.EventArgs e)
		{
			WriteChannelLimit(4, RE1_Param.Min, tbChEMin);
		}

		private void tbChEMax_Leave(object sender, System.EventArgs e)
		{
			WriteChannelLimit(4, RE1_Param.Max, tbChEMax);
		}

		private void tbChFMin_Leave(object sender, System.EventArgs e)
		{
			WriteChannelLimit(5, RE1_Param.Min, tbChFMin);
		}

		private void tbChFMax_Leave(object sender, System.EventArgs e)
		{
			WriteChannelLimit(5, RE1_Param.Max, tbChFMax);
		}

		/// <summary>
		/// Unlike the limit boxes, the PWM boxes write on every text change; 0 selects the lower
		/// bound and 1 the upper.
		/// </summary>
		private void tb_PWM_Min_TextChanged(object sender, System.EventArgs e)
		{
			WritePWMRange(0, tb_PWM_Min);
		}

		private void tb_PWM_Max_TextChanged(object sender, System.EventArgs e)
		{
			WritePWMRange(1, tb_PWM_Max);
		}

		private unsafe void btnSaveSettings_Click(object sender, System.EventArgs e)
		{
			if (m_selectedDevice != null)
			{
				RE1.SaveConfig(m_selectedDevice);
			}
			else
			{
				setErrorMessage("请连接设备");
			}
		}

		private unsafe void 启用信号输出ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (m_selectedDevice != null)
			{
				RE1.SetSignalOutput(m_selectedDevice, 1);
			}
			else
			{
				setErrorMessage("请连接设备");
			}
		}

		private unsafe void 关闭信号输出ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (m_selectedDevice != null)
			{
				RE1.SetSignalOutput(m_selectedDevice, 0);
			}
			else
			{
				setErrorMessage("请连接设备");
			}
		}

		private unsafe void 恢复出厂设置ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (m_selectedDevice != null)
			{
				RE1.RestoreFactorySettings(m_selectedDevice);
				// Rereads every setting so the tab shows the restored values rather than the ones
				// from before.
				LoadSettings();
			}
			else
			{
				setErrorMessage("请连接设备");
			}
		}
	}
}
