/*
 * Moves the recorder's records between memory, files and the device's storage as motion databases.
 * SaveRecords sizes a buffer with GetUsedSpace and has the recorder fill it, and LoadRecords hands
 * incoming bytes to the recorder, which rejects any that are not a database. Index -1 stands for
 * all records, any other index for that record alone.
 */
using System.IO;
using System.Windows.Forms;

namespace EncodeFiles
{
	public partial class MainForm
	{
		/// <summary>
		/// The motion database of all records (index -1) or of the record at index alone.
		/// </summary>
		private unsafe byte[] SaveRecords(int index)
		{
			// GetUsedSpace walks the same records as the recorder's SaveRecords, so the buffer
			// fits exactly: one record named "a" with 10 frames takes 8 + 34 + 1 + 120 = 163
			// bytes.
			byte[] data = new byte[RE1_Recorder.GetUsedSpace(m_recorder, index)];
			fixed (byte* ptr = data)
			{
				RE1_Recorder.SaveRecords(m_recorder, index, ptr);
			}
			return data;
		}

		/// <summary>
		/// Replaces the records with those of a motion database, or adds them after the others; says so
		/// when the bytes are not one. The list is refreshed either way.
		/// </summary>
		private unsafe void LoadRecords(byte[] data, byte append, string error)
		{
			fixed (byte* ptr = data)
			{
				if (RE1_Recorder.LoadRecords(m_recorder, ptr, data.Length, append) == 0)
				{
					setErrorMessage(error);
				}
			}
			// Refreshed even on failure; the recorder leaves its records unchanged then.
			RefreshRecordList();
		}

		private void SaveDatabase(string fileName, int index)
		{
			File.WriteAllBytes(fileName, SaveRecords(index));
			RefreshRecordList();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				SaveDatabase(saveFileDialog.FileName, -1);
			}
		}

		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Append 0 replaces every record; Import passes 1 to keep them.
				LoadRecords(File.ReadAllBytes(openFileDialog.FileName), 0, "不是动作数据库文件");
			}
		}

		private unsafe void btnExport_Click(object sender, System.EventArgs e)
		{
			if (RE1_Recorder.GetSelectedIndex(m_recorder) == -1)
			{
				setErrorMessage("请选择动作");
			}
			else if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				SaveDatabase(saveFileDialog1.FileName, RE1_Recorder.GetSelectedIndex(m_recorder));
			}
		}

		private void btnImport_Click(object sender, System.EventArgs e)
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				LoadRecords(File.ReadAllBytes(openFileDialog.FileName), 1, "不是动作文件");
			}
		}

		private unsafe void btnDownload_Click(object sender, System.EventArgs e)
		{
			if (m_selectedDevice == null)
			{
				setErrorMessage("请连接设备");
				return;
			}
			byte[] data = SaveRecords(-1);
			if (data.Length > RE1.GetStorageSize(m_selectedDevice))
			{
				setErrorMessage("动作数据超出设备存储空间");
				return;
			}
			fixed (byte* ptr = data)
			{
				RE1.WriteStorage(m_selectedDevice, ptr, data.Length);
			}
			RefreshRecordList();
		}

		private unsafe void btnUpload_Click(object sender, System.EventArgs e)
		{
			if (m_selectedDevice == null)
			{
				setErrorMessage("请连接设备");
				return;
			}
			// The whole storage is read; bytes after the last record are ignored by the recorder's
			// LoadRecords.
			byte[] data = new byte[RE1.GetStorageSize(m_selectedDevice)];
			fixed (byte* ptr = data)
			{
				RE1.ReadStorage(m_selectedDevice, ptr, data.Length);
			}
			LoadRecords(data, 0, "设备中没有动作数据");
		}
	}
}
