/*
 * Checks the motion side of the window: capturing the capture device's axes into the channel
 * sliders and on to the device's outputs, recording one frame per sampling tick, playing a trimmed
 * record to the device until it ends by itself, renaming, deleting, swapping channels in a record,
 * and drawing a record with its trim shaded. Records are read back straight from the recorder's
 * frame data.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EncodeFiles.Tests
{
	public unsafe class MotionTests
	{
		private static ushort Frame(RE1_Record* record, int frame, int channel)
		{
			// Frame f starts f * FrameSize bytes into Data and holds one ushort per channel, so
			// channel c is the c-th ushort there.
			return ((ushort*)(record->Data + frame * RE1_Recorder.FrameSize))[channel];
		}

		/// <summary>
		/// Polls the play timer's handler until the play has ended by itself.
		/// </summary>
		private static void PlayToEnd(App app)
		{
			// Polls at most 100 times, 20 ms apart (about two seconds), and stops early once the
			// play timer has turned itself off.
			for (int i = 0; i < 100 && app.Get<System.Windows.Forms.Timer>("timerPlay").Enabled; i++)
			{
				Thread.Sleep(20);
				app.Raise("timerPlay_Tick");
			}
			Assert.Equal("开始播放", app.Get<Button>("btnPlay").Text);
		}

		[Fact]
		public void CapturesTheChosenChannelsIntoTheSlidersAndSyncsThem()
		{
			using (App app = new App())
			{
				app.Get<CheckBox>("cbSync").Checked = true;
				app.Get<ComboBox>("cbSampleDevices").SelectedIndex = 0;
				app.Get<ComboBox>("sampleDeviceType").SelectedIndex = 0;
				app.Get<TrackBar>("tbCHA").Value = 1234;
				app.Raise("tbCHA_Scroll");
				Assert.Equal(1234, app.Device->Outputs[0]);
				Assert.True(app.Get<System.Windows.Forms.Timer>("timerSampling").Enabled);
				// Reading the axes just before the tick gives the value channel C should follow;
				// the sine keeps moving between the two reads, hence the 3000 margin.
				ushort* axes = stackalloc ushort[6];
				RE1_SampleDevice.Read(0, axes);
				app.Raise("timerSampling_Tick");
				TrackBar c = app.Get<TrackBar>("tbCHC");
				Assert.InRange(c.Value, axes[2] - 3000, axes[2] + 3000);
				Assert.Equal(c.Value, app.Device->Outputs[2]);
				// With this device type A keeps its hand-set 1234 and F its 0.
				Assert.Equal(1234, app.Get<TrackBar>("tbCHA").Value);
				Assert.Equal(0, app.Get<TrackBar>("tbCHF").Value);
			}
		}

		[Fact]
		public void RecordsOneFrameASamplingTick()
		{
			using (App app = new App())
			{
				app.Raise("btnRecord_Click");
				Assert.Equal("请选择采集设备", app.Error);
				Assert.Equal("开始录制", app.Get<Button>("btnRecord").Text);
				app.Get<ComboBox>("cbSampleDevices").SelectedIndex = 0;
				app.Get<ComboBox>("sampleDeviceType").SelectedIndex = 2;
				app.Raise("btnRecord_Click");
				Assert.Equal("结束录制", app.Get<Button>("btnRecord").Text);
				Assert.False(app.Get<Button>("btnPlay").Enabled);
				// Sleeping 30 ms between ticks lets the axes move, so the first and last frames
				// differ.
				for (int i = 0; i < 4; i++)
				{
					app.Raise("timerSampling_Tick");
					Thread.Sleep(30);
				}
				app.Raise("btnRecord_Click");
				Assert.Equal("开始录制", app.Get<Button>("btnRecord").Text);
				Assert.Equal(0, app.Get<ListBox>("lbRecordList").SelectedIndex);
				// Each frame holds six 16-bit channels, so 4 frames take 4 * 12 = 48 bytes.
				Assert.Equal("4帧，48字节", app.Get<Label>("lbRecordInfo").Text);
				RE1_Record* record = RE1_Recorder.GetRecord(app.Recorder, 0);
				Assert.Equal(app.Get<TrackBar>("tbCHB").Value, Frame(record, 3, 1));
				Assert.NotEqual(Frame(record, 0, 1), Frame(record, 3, 1));
			}
		}

		[Fact]
		public void PlaysTheTrimmedRecordToTheDeviceAndStopsByItself()
		{
			using (App app = new App())
			{
				app.Record(100, 2);
				app.Record(200, 1);
				app.Get<ListBox>("lbRecordList").SelectedIndex = 0;
				app.Get<TrackBar>("tbCHA").Value = 300;
				app.Raise("tbCHA_Scroll");
				app.Record(300, 2);
				app.Get<ListBox>("lbRecordList").SelectedIndex = 2;
				app.Get<TrackBar>("tbRecordDataStart").Value = 1;
				app.Raise("tbRecordDataStart_Scroll");
				Assert.Equal("3. 动作3  2帧  1-2", app.Get<ListBox>("lbRecordList").Items[2]);
				// Play sends the first frame of the trimmed range at once, so output A reads 300
				// and the recorder's state is 2 until the play ends, then 0.
				app.Raise("btnPlay_Click");
				Assert.Equal("结束播放", app.Get<Button>("btnPlay").Text);
				Assert.Equal(2, RE1_Recorder.GetState(app.Recorder));
				Assert.Equal(300, app.Device->Outputs[0]);
				PlayToEnd(app);
				Assert.Equal(0, RE1_Recorder.GetState(app.Recorder));
				app.Get<ListBox>("lbRecordList").SelectedIndex = 1;
				app.Raise("btnPlay_Click");
				app.Raise("btnPlay_Click");
				Assert.Equal(0, RE1_Recorder.GetState(app.Recorder));
				app.Get<ListBox>("lbRecordList").SelectedIndex = 0;
				// Trimming the first record to end at 1 leaves only frame 0, which holds 100;
				// output A is zeroed first so that 100 can only come from the play.
				app.Get<TrackBar>("tbRecordDataEnd").Value = 1;
				app.Raise("tbRecordDataEnd_Scroll");
				app.Device->Outputs[0] = 0;
				app.Raise("btnPlay_Click");
				PlayToEnd(app);
				Assert.Equal(100, app.Device->Outputs[0]);
			}
		}

		[Fact]
		public void RenamesTheSelectedRecordButNotToNothing()
		{
			using (App app = new App())
			{
				app.Record(100, 1);
				TextBox name = app.Get<TextBox>("tbRecordName");
				name.Text = "挥手";
				app.Raise("tbRecordName_Leave");
				Assert.Equal("1. 挥手  1帧  0-1", app.Get<ListBox>("lbRecordList").Items[0]);
				// An empty name is refused: the box gets the old name back and the record keeps
				// it.
				name.Text = "";
				app.Raise("tbRecordName_Leave");
				Assert.Equal("动作名称不能为空", app.Error);
				Assert.Equal("挥手", name.Text);
				Assert.Equal("挥手", RE1_Recorder.GetRecordName(RE1_Recorder.GetRecord(app.Recorder, 0)));
			}
		}

		[Fact]
		public void DeletesTheSelectedRecord()
		{
			using (App app = new App())
			{
				app.Record(100, 3);
				app.Record(200, 3);
				// Recording selects the new record, so the first delete removes the 200 record and
				// frame 0 of what is left still holds 100.
				app.Raise("btnDeleteRecord_Click");
				Assert.Equal(1, RE1_Recorder.GetRecordCount(app.Recorder));
				Assert.Equal(100, Frame(RE1_Recorder.GetRecord(app.Recorder, 0), 0, 0));
				app.Raise("btnDeleteRecord_Click");
				Assert.Equal(0, RE1_Recorder.GetRecordCount(app.Recorder));
				Assert.Equal(-1, RE1_Recorder.GetSelectedIndex(app.Recorder));
				Assert.False(app.Get<TextBox>("tbRecordName").Enabled);
			}
		}

		[Fact]
		public void SwapsTwoChannelsInTheDataAndTheLabels()
		{
			using (App app = new App())
			{
				app.Get<TrackBar>("tbCHB").Value = 7;
				app.Raise("tbCHB_Scroll");
				app.Record(100, 2);
				// Clicking CH1 then CH2 swaps channels A and B in every frame: frame 1's A becomes
				// B's 7, its B becomes A's 100, and the labels trade letters.
				app.Raise("lbMappingCH1_Click");
				app.Raise("lbMappingCH2_Click");
				RE1_Record* record = RE1_Recorder.GetRecord(app.Recorder, 0);
				Assert.Equal(7, Frame(record, 1, 0));
				Assert.Equal(100, Frame(record, 1, 1));
				Assert.Equal("B", app.Get<Label>("lbMappingCH1").Text);
				Assert.Equal("A", app.Get<Label>("lbMappingCH2").Text);
				Assert.Equal(Color.FromArgb(-16250872), app.Get<Label>("lbMappingCH2").ForeColor);
			}
		}

		[Fact]
		public void DrawsTheRecordWithItsTrimShaded()
		{
			using (App app = new App())
			{
				app.Record(65535, 4);
				app.Get<TrackBar>("tbRecordDataStart").Value = 2;
				app.Raise("tbRecordDataStart_Scroll");
				Bitmap view = (Bitmap)app.Get<PictureBox>("pbDataView").Image;
				// With channel A at 65535 the top-right pixel is red and the bottom-right magenta;
				// left of the trim start the background is lighter grey than inside the trim.
				Assert.Equal(Color.Red.ToArgb(), view.GetPixel(view.Width - 1, 0).ToArgb());
				Assert.Equal(Color.Magenta.ToArgb(), view.GetPixel(view.Width - 1, view.Height - 1).ToArgb());
				Assert.Equal(Color.FromArgb(100, 100, 100).ToArgb(), view.GetPixel(10, 10).ToArgb());
				Assert.Equal(Color.FromArgb(40, 40, 40).ToArgb(), view.GetPixel(view.Width - 10, 10).ToArgb());
				app.Get<ListBox>("lbRecordList").SelectedIndex = -1;
				Assert.Null(app.Get<PictureBox>("pbDataView").Image);
			}
		}
	}
}
