/*
 * Checks that records travel whole through the database bytes: saved to a file and opened again,
 * one record exported and imported at the end, downloaded to the device storage and uploaded back,
 * and a database refused when it is too large for the storage or cut short.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EncodeFiles.Tests
{
	public unsafe class FilesTests
	{
		/// <summary>
		/// Two records that differ from new ones in every part the database keeps: a name, a trim, a
		/// swapped channel order and trigger settings.
		/// </summary>
		private static void TwoEditedRecords(App app)
		{
			app.Record(100, 3);
			app.Get<TextBox>("tbRecordName").Text = "点头";
			app.Raise("tbRecordName_Leave");
			app.Get<TrackBar>("tbRecordDataStart").Value = 1;
			app.Raise("tbRecordDataStart_Scroll");
			// Clicking two mapping labels swaps those channels in the record, here B and E.
			app.Raise("lbMappingCH2_Click");
			app.Raise("lbMappingCH5_Click");
			app.Record(200, 2);
			app.Get<ComboBox>("cbRecordSigSSRC").SelectedIndex = 6;
			app.Get<CheckBox>("cbSigParam2").Checked = true;
			app.Get<CheckBox>("cbDoNotBreak").Checked = true;
			app.Get<TrackBar>("tbRecordDataEnd").Value = 1;
			app.Raise("tbRecordDataEnd_Scroll");
		}

		[Fact]
		public void SavesAndOpensAllRecords()
		{
			string path = Path.GetTempFileName();
			using (App app = new App())
			{
				TwoEditedRecords(app);
				byte[] saved = app.Database();
				app.Raise("SaveDatabase", path, -1);
				app.Raise("btnDeleteRecord_Click");
				app.Record(300, 1);
				// Opening with flag 0 replaces the deleted-and-rerecorded list, so the bytes must
				// match those saved before.
				app.Raise("LoadRecords", File.ReadAllBytes(path), (byte)0, "x");
				Assert.Equal(saved, app.Database());
				Assert.Equal(saved.Length, app.Get<ProgressBar>("pbSpaceUsed").Value);
				// The entry reads number, name, frame count and trim range; the first record,
				// trimmed to start at 1 of 3 frames, shows 1-3.
				Assert.Equal("1. 点头  3帧  1-3", app.Get<ListBox>("lbRecordList").Items[0]);
				// After the B and E swap, slot 1 holds source index 4.
				Assert.Equal(4, RE1_Recorder.GetRecord(app.Recorder, 0)->Channels[1]);
			}
			File.Delete(path);
		}

		[Fact]
		public void ExportsTheSelectedRecordAndImportsItAtTheEnd()
		{
			string path = Path.GetTempFileName();
			using (App app = new App())
			{
				app.Raise("btnExport_Click");
				Assert.Equal("请选择动作", app.Error);
				TwoEditedRecords(app);
				app.Get<ListBox>("lbRecordList").SelectedIndex = 0;
				app.Raise("SaveDatabase", path, 0);
				// Flag 1 appends the exported record after the two, so record 2 must serialise
				// exactly like record 0.
				app.Raise("LoadRecords", File.ReadAllBytes(path), (byte)1, "x");
				Assert.Equal(3, RE1_Recorder.GetRecordCount(app.Recorder));
				Assert.Equal((byte[])app.Raise("SaveRecords", 0), (byte[])app.Raise("SaveRecords", 2));
			}
			File.Delete(path);
		}

		[Fact]
		public void DownloadsToTheDeviceAndUploadsBack()
		{
			using (App app = new App())
			{
				TwoEditedRecords(app);
				byte[] saved = app.Database();
				app.Raise("btnDownload_Click");
				app.Raise("btnDeleteRecord_Click");
				app.Raise("btnDeleteRecord_Click");
				app.Raise("btnUpload_Click");
				Assert.Equal(saved, app.Database());
				RE1.Unplug();
				app.Raise("timerDeviceScan_Tick");
				app.Raise("btnUpload_Click");
				Assert.Equal("请连接设备", app.Error);
			}
		}

		[Fact]
		public void RefusesWhatDoesNotFitOrIsNoDatabase()
		{
			using (App app = new App())
			{
				app.Raise("btnUpload_Click");
				Assert.Equal("设备中没有动作数据", app.Error);
				// Frames are 12 bytes, so 65536 / 12 = 5461 frames fill 65532 bytes, which with
				// the database's other parts is too much; the refused download leaves the
				// storage's first byte at 0.
				app.Record(100, RE1.StorageSize / 12);
				app.Raise("btnDownload_Click");
				Assert.Equal("动作数据超出设备存储空间", app.Error);
				Assert.Equal(0, app.Device->Storage[0]);
				byte[] saved = app.Database();
				// A database one byte short is refused and the loaded records stay as they were.
				byte[] cut = new byte[saved.Length - 1];
				System.Array.Copy(saved, cut, cut.Length);
				app.Raise("LoadRecords", cut, (byte)0, "不是动作数据库文件");
				Assert.Equal("不是动作数据库文件", app.Error);
				Assert.Equal(saved, app.Database());
			}
		}
	}
}
