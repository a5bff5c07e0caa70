using System;
using System.Drawing;
using System.Windows.Forms;

namespace EncodeFiles
{
	public partial class MainForm
	{
		/// <summary>
		/// One sampling period: the recorder reads the capture device (and records a frame while
		/// recording), the sliders show the six current values, and with 同步 checked they go to the device.
		/// </summary>
		private unsafe void timerSampling_Tick(object sender, System.EventArgs e)
		{
			TrackBar[] bars = new TrackBar[6] { tbCHA, tbCHB, tbCHC, tbCHD, tbCHE, tbCHF };
			RE1_Recorder.Sample(m_recorder);
			for (int i = 0; i < 6; i++)
			{
				bars[i].Value = RE1_Recorder.GetValue(m_recorder, i);
				if (cbSync.Checked && m_selectedDevice != null)
				{
					RE1.SetChannelOutput(m_selectedDevice, (byte)i, RE1_Recorder.GetValue(m_recorder, i));
				}
			}
		}

		/// <summary>
		/// A slider dragged by hand sets its channel's current value, and with 同步 checked sends it.
		/// </summary>
		private unsafe void SetChannelValue(int channel, TrackBar bar)
		{
			RE1_Recorder.SetValue(m_recorder, channel, (ushort)bar.Value);
			if (cbSync.Checked && m_selectedDevice != null)
			{
				RE1.SetChannelOutput(m_selectedDevice, (byte)channel, (ushort)bar.Value);
			}
		}

		private void tbCHA_Scroll(object sender, System.EventArgs e)
		{
			SetChannelValue(0, tbCHA);
		}

		private void tbCHB_Scroll(object sender, System.EventArgs e)
		{
			SetChannelValue(1, tbCHB);
		}

		private void tbCHC_Scroll(object sender, System.EventArgs e)
		{
			SetChannelValue(2, tbCHC);
		}

		private void tbCHD_Scroll(object sender, System.EventArgs e)
		{
			SetChannelValue(3, tbCHD);
		}

		private void tbCHE_Scroll(object sender, System.EventArgs e)
		{
			SetChannelValue(4, tbCHE);
		}

		private void tbCHF_Scroll(object sender, System.EventArgs e)
		{
			SetChannelValue(5, tbCHF);
		}

		private unsafe void btnRecord_Click(object sender, System.EventArgs e)
		{
			if (RE1_Recorder.GetState(m_recorder) == 1)
			{
				RE1_Recorder.StopRecord(m_recorder);
				btnRecord.Text = "开始录制";
				btnPlay.Enabled = true;
				btnDeleteRecord.Enabled = true;
				RefreshRecordList();
			}
			else if (RE1_Recorder.StartRecord(m_recorder) != 0)
			{
				btnRecord.Text = "结束录制";
				btnPlay.Enabled = false;
				btnDeleteRecord.Enabled = false;
			}
			else
			{
				setErrorMessage("请选择采集设备");
			}
		}

		private unsafe string FormatRecordListItem(int index)
		{
			RE1_Record* record = RE1_Recorder.GetRecord(m_recorder, index);
			return string.Format("{0}. {1}  {2}帧  {3}-{4}", index + 1, RE1_Recorder.GetRecordName(record), record->Length / RE1_Recorder.FrameSize, record->DataStart / RE1_Recorder.FrameSize, record->DataEnd / RE1_Recorder.FrameSize);
		}

		/// <summary>
		/// Keeps the recorder's selection equal to the list's and shows the selected record, with
		/// m_isLoading set so the trigger boxes do not write back.
		/// </summary>
		private unsafe void lbRecordList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			RE1_Recorder.SetSelectedIndex(m_recorder, lbRecordList.SelectedIndex);
			RE1_Record* record = RE1_Recorder.GetRecord(m_recorder, lbRecordList.SelectedIndex);
			m_isLoading = 1;
			if (record != null)
			{
				lbRecordInfo.Text = string.Format("{0}帧，{1}字节", record->Length / RE1_Recorder.FrameSize, record->Length);
				tbRecordName.Enabled = true;
				tbRecordName.Text = RE1_Recorder.GetRecordName(record);
				tbRecordDataStart.Maximum = (int)(record->Length / RE1_Recorder.FrameSize);
				tbRecordDataEnd.Maximum = (int)(record->Length / RE1_Recorder.FrameSize);
				tbRecordDataStart.Value = (int)(record->DataStart / RE1_Recorder.FrameSize);
				tbRecordDataEnd.Value = (int)(record->DataEnd / RE1_Recorder.FrameSize);
				cbRecordSigSSRC.SelectedIndex = record->TriggerSource;
				cbSigParam1.Checked = (record->TriggerBands & 1) != 0;
				cbSigParam2.Checked = (record->TriggerBands & 2) != 0;
				cbSigParam3.Checked = (record->TriggerBands & 4) != 0;
				cbSigParam4.Checked = (record->TriggerBands & 8) != 0;
				cbSigParam5.Checked = (record->TriggerBands & 0x10) != 0;
				cbSigRoundAble.Checked = record->RoundAble != 0;
				cbDoNotBreak.Checked = record->DoNotBreak != 0;
				LoadCH();
				UpdateDataView();
			}
			else
			{
				tbRecordName.Text = "";
				tbRecordName.Enabled = false;
				ClearDataView();
			}
			m_isLoading = 0;
		}

		private unsafe void tbRecordName_Leave(object sender, System.EventArgs e)
		{
			RE1_Record* record = RE1_Recorder.GetRecord(m_recorder, RE1_Recorder.GetSelectedIndex(m_recorder));
			if (record == null)
			{
				return;
			}
			if (tbRecordName.Text.Length == 0)
			{
				setErrorMessage("动作名称不能为空");
				tbRecordName.Text = RE1_Recorder.GetRecordName(record);
				return;
			}
			RE1_Recorder.SetRecordName(record, tbRecordName.Text);
			UpdateSelectedItem();
		}

		/// <summary>
		/// Shows the selected record's channel order, one letter a label, and sets all six labels back
		/// to the plain colour.
		/// </summary>
		private unsafe void LoadCH()
		{
			Label[] labels = new Label[6] { lbMappingCH1, lbMappingCH2, lbMappingCH3, lbMappingCH4, lbMappingCH5, lbMappingCH6 };
			RE1_Record* record = RE1_Recorder.GetRecord(m_recorder, RE1_Recorder.GetSelectedIndex(m_recorder));
			for (int i = 0; i < 6; i++)
			{
				if (record != null)
				{
					labels[i].Text = ((char)('A' + record->Channels[i])).ToString();
				}
				labels[i].ForeColor = Color.FromArgb(-16250872);
			}
		}

		/// <summary>
		/// Draws the selected record's six channels as lines across the view, the parts before its
		/// data start and after its data end shaded.
		/// </summary>
		private unsafe void UpdateDataView()
		{
			Color[] colors = new Color[6] { Color.Red, Color.Lime, Color.DodgerBlue, Color.Yellow, Color.Cyan, Color.Magenta };
			RE1_Record* record = RE1_Recorder.GetRecord(m_recorder, RE1_Recorder.GetSelectedIndex(m_recorder));
			ClearDataView();
			if (record == null || record->Length < 2 * RE1_Recorder.FrameSize)
			{
				return;
			}
			Bitmap bitmap = new Bitmap(pbDataView.Width, pbDataView.Height);
			long frames = record->Length / RE1_Recorder.FrameSize;
			float xScale = (float)(bitmap.Width - 1) / (frames - 1);
			float yScale = (float)(bitmap.Height - 1) / 65535f;
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				using (Brush brush = new SolidBrush(Color.FromArgb(100, 100, 100)))
				{
					graphics.Clear(Color.FromArgb(40, 40, 40));
					graphics.FillRectangle(brush, 0f, 0f, record->DataStart / RE1_Recorder.FrameSize * xScale, bitmap.Height);
					graphics.FillRectangle(brush, record->DataEnd / RE1_Recorder.FrameSize * xScale, 0f, bitmap.Width, bitmap.Height);
				}
				for (int i = 0; i < 6; i++)
				{
					PointF[] points = new PointF[frames];
					for (long frame = 0; frame < frames; frame++)
					{
						points[frame] = new PointF(frame * xScale, (65535 - ((ushort*)(record->Data + frame * RE1_Recorder.FrameSize))[i]) * yScale);
					}
					using (Pen pen = new Pen(colors[i]))
					{
						graphics.DrawLines(pen, points);
					}
				}
			}
			pbDataView.Image = bitmap;
		}

		private void ClearDataView()
		{
			Image image = pbDataView.Image;
			pbDataView.Image = null;
			if (image != null)
			{
				image.Dispose();
			}
		}

		/// <summary>
		/// Writes the trigger boxes into the selected record, unless they are being filled from it.
		/// </summary>
		private unsafe void UpdateTriggerSignal()
		{
			RE1_Record* record = RE1_Recorder.GetRecord(m_recorder, RE1_Recorder.GetSelectedIndex(m_recorder));
			if (m_isLoading != 0 || record == null)
			{
				return;
			}
			int bands = (cbSigParam1.Checked ? 1 : 0) | (cbSigParam2.Checked ? 2 : 0) | (cbSigParam3.Checked ? 4 : 0) | (cbSigParam4.Checked ? 8 : 0) | (cbSigParam5.Checked ? 0x10 : 0);
			RE1_Recorder.SetRecordTrigger(record, (byte)Math.Max(cbRecordSigSSRC.SelectedIndex, 0), (byte)bands, cbSigRoundAble.Checked ? ((byte)1) : ((byte)0), cbDoNotBreak.Checked ? ((byte)1) : ((byte)0));
		}

		/// <summary>
		/// Hands the recorder the level on tbCurrSSRC as the current value of the chosen source.
		/// </summary>
		private unsafe void timerTriggerSignal_Tick(object sender, System.EventArgs e)
		{
			RE1_Recorder.TriggerSignal(m_recorder, (byte)Math.Max(cbRecordSigSSRC.SelectedIndex, 0), (ushort)tbCurrSSRC.Value);
		}

		/// <summary>
		/// While the trigger test runs, a dragged level is handed over at once.
		/// </summary>
		private void tbCurrSSRC_Scroll(object sender, System.EventArgs e)
		{
			if (timerTriggerSignal.Enabled)
			{
				timerTriggerSignal_Tick(sender, e);
			}
		}
	}
}
