/*
 * Tests the trigger feature through App's Get and Raise calls, which take control and handler
 * names, and reads the recorder's records, its state and the device outputs through pointers,
 * which is why the class is unsafe. Each test records values with app.Record and sets each
 * record's trigger with SetTrigger. It starts the trigger test with the button handler and then
 * moves the level trackbar with Level to see which record plays.
 */
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EncodeFiles.Tests
{
	public unsafe class TriggerTests
	{
		/// <summary>
		/// Selects a record and sets its trigger boxes: the source, the bands (bit n for band n) and
		/// the loop and no-break boxes.
		/// </summary>
		private static void SetTrigger(App app, int index, int source, int bands, bool roundAble, bool doNotBreak)
		{
			app.Get<ListBox>("lbRecordList").SelectedIndex = index;
			app.Get<ComboBox>("cbRecordSigSSRC").SelectedIndex = source;
			// bands is a bit mask where bit i ticks cbSigParam(i+1), so 4 (binary 100) ticks only
			// the third box and 16 only the fifth.
			for (int i = 0; i < 5; i++)
			{
				app.Get<CheckBox>("cbSigParam" + (i + 1)).Checked = (bands & (1 << i)) != 0;
			}
			app.Get<CheckBox>("cbSigRoundAble").Checked = roundAble;
			app.Get<CheckBox>("cbDoNotBreak").Checked = doNotBreak;
		}

		/// <summary>
		/// Scroll is raised only by user input, not by setting Value in code, so the handler is
		/// raised by name after the value is set.
		/// </summary>
		private static void Level(App app, int level)
		{
			app.Get<TrackBar>("tbCurrSSRC").Value = level;
			app.Raise("tbCurrSSRC_Scroll");
		}

		[Fact]
		public void StoresTheSettingsInTheRecordAndShowsThemAgain()
		{
			using (App app = new App())
			{
				app.Record(100, 1);
				app.Record(200, 1);
				// Record 0 gets source 2, mask 4 and looping on, while record 1 keeps its
				// defaults, so switching the selection shows whether the boxes are stored per
				// record and reloaded.
				SetTrigger(app, 0, 2, 4, true, false);
				RE1_Record* record = RE1_Recorder.GetRecord(app.Recorder, 0);
				Assert.Equal(2, record->TriggerSource);
				Assert.Equal(4, record->TriggerBands);
				Assert.Equal(1, record->RoundAble);
				Assert.Equal(0, record->DoNotBreak);
				app.Get<ListBox>("lbRecordList").SelectedIndex = 1;
				Assert.Equal(0, app.Get<ComboBox>("cbRecordSigSSRC").SelectedIndex);
				Assert.False(app.Get<CheckBox>("cbSigRoundAble").Checked);
				Assert.Equal(0, RE1_Recorder.GetRecord(app.Recorder, 1)->TriggerSource);
				app.Get<ListBox>("lbRecordList").SelectedIndex = 0;
				Assert.Equal(2, app.Get<ComboBox>("cbRecordSigSSRC").SelectedIndex);
				Assert.True(app.Get<CheckBox>("cbSigParam3").Checked);
				Assert.False(app.Get<CheckBox>("cbSigParam1").Checked);
				Assert.True(app.Get<CheckBox>("cbSigRoundAble").Checked);
			}
		}

		[Fact]
		public void PlaysTheRecordWhoseBandHoldsTheLevel()
		{
			using (App app = new App())
			{
				app.Record(100, 3);
				app.Record(200, 3);
				// Both records use source 1: record 0 answers on band 1 (mask 1) and record 1 on
				// band 5 (mask 16).
				SetTrigger(app, 0, 1, 1, false, false);
				SetTrigger(app, 1, 1, 16, false, false);
				app.Raise("btnTriggerSignal_Click");
				Assert.Equal("停止触发信号", app.Get<Button>("btnTriggerSignal").Text);
				// Starting the test sets SignalOutput to 0, and stopping it puts it back to 1.
				Assert.Equal(0, app.Device->SignalOutput);
				// The test expects 30000 to match neither band, so nothing plays, and 60000 to
				// match record 1, which outputs 200.
				Level(app, 30000);
				Assert.Equal(0, RE1_Recorder.GetState(app.Recorder));
				Assert.Equal(0, app.Device->Outputs[0]);
				Level(app, 60000);
				Assert.Equal(2, RE1_Recorder.GetState(app.Recorder));
				Assert.Equal(200, app.Device->Outputs[0]);
				app.Raise("btnTriggerSignal_Click");
				Assert.Equal(1, app.Device->SignalOutput);
				Assert.False(app.Get<System.Windows.Forms.Timer>("timerTriggerSignal").Enabled);
			}
		}

		[Fact]
		public void KeepsANoBreakRecordAndLoopsOnlyALoopingOne()
		{
			using (App app = new App())
			{
				app.Record(100, 3);
				app.Record(200, 1);
				app.Record(300, 1);
				// Record 0 (100) is no-break on band 1, record 1 (200) is plain on band 5, and
				// record 2 (300) loops on band 3.
				SetTrigger(app, 0, 1, 1, false, true);
				SetTrigger(app, 1, 1, 16, false, false);
				SetTrigger(app, 2, 1, 4, true, false);
				app.Raise("btnTriggerSignal_Click");
				Level(app, 60000);
				Assert.Equal(200, app.Device->Outputs[0]);
				// The wait lets playback run before the tick is raised by hand: the plain record
				// has stopped (state 0), but the looping one is still playing (state 2).
				Thread.Sleep(150);
				app.Raise("timerTriggerSignal_Tick");
				Assert.Equal(0, RE1_Recorder.GetState(app.Recorder));
				Level(app, 30000);
				Assert.Equal(300, app.Device->Outputs[0]);
				Thread.Sleep(150);
				app.Raise("timerTriggerSignal_Tick");
				Assert.Equal(2, RE1_Recorder.GetState(app.Recorder));
				// Level 1000 starts the no-break record, and a later 60000 must not switch it to
				// record 1.
				Level(app, 1000);
				Assert.Equal(100, app.Device->Outputs[0]);
				Level(app, 60000);
				Assert.Equal(100, app.Device->Outputs[0]);
				Assert.Equal(2, RE1_Recorder.GetState(app.Recorder));
			}
		}

		[Fact]
		public void GivesTheSignalOutputBackWhenTheWindowClosesDuringTheTest()
		{
			using (App app = new App())
			{
				app.Raise("btnTriggerSignal_Click");
				Assert.Equal(0, app.Device->SignalOutput);
				app.Form.Close();
				Assert.Equal(1, app.Device->SignalOutput);
			}
		}

		[Fact]
		public void SaysSoWithoutADevice()
		{
			using (App app = new App(false))
			{
				string shown = null;
				// The message form shown by the button blocks Raise until it is closed, so this
				// timer finds that form, reads its private msgbox_text field and closes it.
				RE1.Unplug();
				using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer())
				{
					closer.Tick += delegate
					{
						foreach (Form form in Application.OpenForms)
						{
							if (form != app.Form)
							{
								shown = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
								form.Close();
								break;
							}
						}
					};
					closer.Start();
					app.Raise("btnTriggerSignal_Click");
				}
				Assert.Equal("未识别到设备", shown);
				Assert.False(app.Get<System.Windows.Forms.Timer>("timerTriggerSignal").Enabled);
				Assert.Equal("测试动作触发", app.Get<Button>("btnTriggerSignal").Text);
			}
		}
	}
}
