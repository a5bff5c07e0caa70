using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

namespace EncodeFiles
{
	/// <summary>
	/// One motion: frames of the six channel values A-F (16 bits each, 12 bytes a frame), the byte
	/// offsets of the part that plays (DataStart to DataEnd), the channel order (which original
	/// channel each position now holds) and the trigger settings.
	/// </summary>
	public unsafe struct RE1_Record
	{
		public char* Name;

		public byte* Data;

		public long Length;

		public long Capacity;

		public long DataStart;

		public long DataEnd;

		public fixed byte Channels[6];

		/// <summary>
		/// 0 none, 1-6 AX AY AZ GX GY GZ.
		/// </summary>
		public byte TriggerSource;

		/// <summary>
		/// Bit n set: the record is triggered while the level is in band n (0-20% .. 80-100%).
		/// </summary>
		public byte TriggerBands;

		public byte RoundAble;

		public byte DoNotBreak;
	}

	/// <summary>
	/// Captures the six channels from a capture device, records them into records, plays a record
	/// to the output device and keeps the record list with its selection. State: 0 idle, 1 recording,
	/// 2 playing. Playing has no thread of its own: one frame falls due each sampling period, and the
	/// frames due go out whenever the form asks the state (timerPlay polls it), samples or triggers.
	/// </summary>
	public unsafe struct RE1_Recorder
	{
		public const int FrameSize = 12;

		private const int FramePeriod = 100;

		private const uint Magic = 0x4D314552u;

		private RE1_Record** m_records;

		private int m_count;

		private int m_capacity;

		private int m_selected;

		private int m_state;

		private int m_sampleDevice;

		private fixed byte m_enabled[6];

		private fixed ushort m_values[6];

		private RE1* m_output;

		private RE1_Record* m_recording;

		private int m_playing;

		private long m_playFrom;

		private long m_playFrames;

		private long m_playSent;

		private long m_playStart;

		private int m_triggered;

		public static RE1_Recorder* Create()
		{
			RE1_Recorder* recorder = (RE1_Recorder*)Marshal.AllocHGlobal(sizeof(RE1_Recorder));
			*recorder = default(RE1_Recorder);
			recorder->m_capacity = 16;
			recorder->m_records = (RE1_Record**)Marshal.AllocHGlobal(recorder->m_capacity * sizeof(RE1_Record*));
			recorder->m_selected = -1;
			recorder->m_sampleDevice = -1;
			recorder->m_playing = -1;
			recorder->m_triggered = -1;
			return recorder;
		}

		public static void Free(RE1_Recorder* recorder)
		{
			for (int i = 0; i < recorder->m_count; i++)
			{
				FreeRecord(recorder->m_records[i]);
			}
			if (recorder->m_recording != null)
			{
				FreeRecord(recorder->m_recording);
			}
			Marshal.FreeHGlobal((IntPtr)recorder->m_records);
			Marshal.FreeHGlobal((IntPtr)recorder);
		}

		public static int GetSampleDeviceCount(RE1_Recorder* recorder)
		{
			return RE1_SampleDevice.GetCount();
		}

		public static XRString* GetSampleDeviceName(RE1_Recorder* recorder, int index)
		{
			return RE1_SampleDevice.GetName(index);
		}

		public static void SelectSampleDevice(RE1_Recorder* recorder, int index)
		{
			recorder->m_sampleDevice = index;
		}

		public static void EnableChannelA(RE1_Recorder* recorder, byte enable)
		{
			recorder->m_enabled[0] = enable;
		}

		public static void EnableChannelB(RE1_Recorder* recorder, byte enable)
		{
			recorder->m_enabled[1] = enable;
		}

		public static void EnableChannelC(RE1_Recorder* recorder, byte enable)
		{
			recorder->m_enabled[2] = enable;
		}

		public static void EnableChannelD(RE1_Recorder* recorder, byte enable)
		{
			recorder->m_enabled[3] = enable;
		}

		public static void EnableChannelE(RE1_Recorder* recorder, byte enable)
		{
			recorder->m_enabled[4] = enable;
		}

		public static void EnableChannelF(RE1_Recorder* recorder, byte enable)
		{
			recorder->m_enabled[5] = enable;
		}

		public static ushort GetValue(RE1_Recorder* recorder, int channel)
		{
			return recorder->m_values[channel];
		}

		public static void SetValue(RE1_Recorder* recorder, int channel, ushort value)
		{
			recorder->m_values[channel] = value;
		}

		public static void SetOutputDevice(RE1_Recorder* recorder, RE1* device)
		{
			recorder->m_output = device;
		}

		/// <summary>
		/// One sampling period: the enabled channels take the capture device's axes, and while
		/// recording the six current values are appended as one frame.
		/// </summary>
		public static void Sample(RE1_Recorder* recorder)
		{
			Advance(recorder);
			if (recorder->m_sampleDevice < 0)
			{
				return;
			}
			ushort* axes = stackalloc ushort[6];
			RE1_SampleDevice.Read(recorder->m_sampleDevice, axes);
			for (int i = 0; i < 6; i++)
			{
				if (recorder->m_enabled[i] != 0)
				{
					recorder->m_values[i] = axes[i];
				}
			}
			if (recorder->m_state == 1)
			{
				RE1_Record* record = recorder->m_recording;
				if (record->Length + FrameSize > record->Capacity)
				{
					record->Capacity *= 2;
					record->Data = (byte*)Marshal.ReAllocHGlobal((IntPtr)record->Data, (IntPtr)record->Capacity);
				}
				for (int i = 0; i < 6; i++)
				{
					((ushort*)(record->Data + record->Length))[i] = recorder->m_values[i];
				}
				record->Length += FrameSize;
			}
		}

		/// <summary>
		/// Starts a new record; returns 0 and starts nothing without a capture device or while busy.
		/// </summary>
		public static int StartRecord(RE1_Recorder* recorder)
		{
			if (recorder->m_sampleDevice < 0 || GetState(recorder) != 0)
			{
				return 0;
			}
			recorder->m_recording = NewRecord("动作" + (recorder->m_count + 1), 0);
			recorder->m_state = 1;
			return 1;
		}

		/// <summary>
		/// Ends the recording and adds the record, whole, at the end of the list.
		/// </summary>
		public static void StopRecord(RE1_Recorder* recorder)
		{
			if (recorder->m_state != 1)
			{
				return;
			}
			recorder->m_recording->DataEnd = recorder->m_recording->Length;
			AddRecord(recorder, recorder->m_recording);
			recorder->m_recording = null;
			recorder->m_state = 0;
		}

		public static int GetState(RE1_Recorder* recorder)
		{
			Advance(recorder);
			return recorder->m_state;
		}

		public static void StartPlay(RE1_Recorder* recorder)
		{
			Play(recorder, GetSelectedIndex(recorder));
		}

		public static void StopPlay(RE1_Recorder* recorder)
		{
			if (recorder->m_state == 2)
			{
				recorder->m_state = 0;
			}
		}

		/// <summary>
		/// Readies the trigger test: nothing plays and no record counts as triggered.
		/// </summary>
		public static void PrepareTriggerTest(RE1_Recorder* recorder)
		{
			StopPlay(recorder);
			recorder->m_triggered = -1;
		}

		/// <summary>
		/// Takes the current level (0-65535) of a signal source and plays the first record triggered by
		/// that source in the level's band. A record that may not be interrupted plays on while it
		/// lasts; the triggered record is not started again while its band holds, unless it may loop and
		/// has ended; with no record in the band nothing new starts.
		/// </summary>
		public static void TriggerSignal(RE1_Recorder* recorder, byte source, ushort value)
		{
			Advance(recorder);
			int band = value * 5 / 65536;
			int match = -1;
			for (int i = 0; i < recorder->m_count && match == -1; i++)
			{
				RE1_Record* record = recorder->m_records[i];
				if (source != 0 && record->TriggerSource == source && (record->TriggerBands & (1 << band)) != 0)
				{
					match = i;
				}
			}
			if (recorder->m_state == 2 && recorder->m_records[recorder->m_playing]->DoNotBreak != 0)
			{
				return;
			}
			if (match == -1)
			{
				recorder->m_triggered = -1;
			}
			else if (match != recorder->m_triggered || (recorder->m_state == 0 && recorder->m_records[match]->RoundAble != 0))
			{
				recorder->m_triggered = match;
				Play(recorder, match);
			}
		}

		public static int GetRecordCount(RE1_Recorder* recorder)
		{
			return recorder->m_count;
		}

		public static int GetSelectedIndex(RE1_Recorder* recorder)
		{
			return (recorder->m_selected < recorder->m_count) ? recorder->m_selected : (-1);
		}

		public static void SetSelectedIndex(RE1_Recorder* recorder, int index)
		{
			recorder->m_selected = index;
		}

		/// <summary>
		/// The record at index, or null when there is none there.
		/// </summary>
		public static RE1_Record* GetRecord(RE1_Recorder* recorder, int index)
		{
			return (index >= 0 && index < recorder->m_count) ? recorder->m_records[index] : null;
		}

		public static void DeleteSelectedRecord(RE1_Recorder* recorder)
		{
			int index = GetSelectedIndex(recorder);
			if (index == -1)
			{
				return;
			}
			PrepareTriggerTest(recorder);
			FreeRecord(recorder->m_records[index]);
			for (int i = index; i < recorder->m_count - 1; i++)
			{
				recorder->m_records[i] = recorder->m_records[i + 1];
			}
			recorder->m_count--;
			recorder->m_selected = -1;
		}

		public static string GetRecordName(RE1_Record* record)
		{
			return new string(record->Name);
		}

		public static void SetRecordName(RE1_Record* record, string name)
		{
			Marshal.FreeHGlobal((IntPtr)record->Name);
			record->Name = (char*)Marshal.StringToHGlobalUni(name);
		}

		public static void SetRecordDataStart(RE1_Record* record, long offset)
		{
			if (record != null)
			{
				record->DataStart = offset;
			}
		}

		public static void SetRecordDataEnd(RE1_Record* record, long offset)
		{
			if (record != null)
			{
				record->DataEnd = offset;
			}
		}

		public static void SetRecordTrigger(RE1_Record* record, byte source, byte bands, byte roundAble, byte doNotBreak)
		{
			record->TriggerSource = source;
			record->TriggerBands = bands;
			record->RoundAble = roundAble;
			record->DoNotBreak = doNotBreak;
		}

		/// <summary>
		/// Swaps two channels' values in every frame, and their places in the channel order.
		/// </summary>
		public static void SwapRecordChannels(RE1_Record* record, byte a, byte b)
		{
			for (long offset = 0; offset + FrameSize <= record->Length; offset += FrameSize)
			{
				ushort* frame = (ushort*)(record->Data + offset);
				ushort value = frame[a];
				frame[a] = frame[b];
				frame[b] = value;
			}
			byte channel = record->Channels[a];
			record->Channels[a] = record->Channels[b];
			record->Channels[b] = channel;
		}

		/// <summary>
		/// The bytes that the records take as a motion database (a file or the device's storage): all
		/// of them for index -1, else the record at index alone.
		/// </summary>
		public static int GetUsedSpace(RE1_Recorder* recorder, int index)
		{
			int size = 8;
			for (int i = 0; i < recorder->m_count; i++)
			{
				if (index == -1 || index == i)
				{
					size += 34 + Encoding.UTF8.GetByteCount(GetRecordName(recorder->m_records[i])) + (int)recorder->m_records[i]->Length;
				}
			}
			return size;
		}

		/// <summary>
		/// Writes the motion database of GetUsedSpace bytes: "RE1M", the record count, then for each
		/// record its name (length and UTF-8), data start and end, channel order, trigger source, bands,
		/// loop and no-break flags, and its frames (length and bytes), numbers little-endian.
		/// </summary>
		public static int SaveRecords(RE1_Recorder* recorder, int index, byte* dest)
		{
			byte* p = dest + 8;
			int count = 0;
			for (int i = 0; i < recorder->m_count; i++)
			{
				if (index == -1 || index == i)
				{
					RE1_Record* record = recorder->m_records[i];
					byte[] name = Encoding.UTF8.GetBytes(GetRecordName(record));
					*(int*)p = name.Length;
					Marshal.Copy(name, 0, (IntPtr)(p + 4), name.Length);
					p += 4 + name.Length;
					*(long*)p = record->DataStart;
					*(long*)(p + 8) = record->DataEnd;
					p += 16;
					for (int j = 0; j < 6; j++)
					{
						*(p++) = record->Channels[j];
					}
					*(p++) = record->TriggerSource;
					*(p++) = record->TriggerBands;
					*(p++) = record->RoundAble;
					*(p++) = record->DoNotBreak;
					*(int*)p = (int)record->Length;
					Buffer.MemoryCopy(record->Data, p + 4, record->Length, record->Length);
					p += 4 + record->Length;
					count++;
				}
			}
			*(uint*)dest = Magic;
			*(int*)(dest + 4) = count;
			return (int)(p - dest);
		}

		/// <summary>
		/// Reads a motion database written by SaveRecords; its records replace the recorder's, or with
		/// append set follow them. Returns 0 and changes nothing when the bytes are not one; bytes after
		/// the last record (the rest of the device's storage) are left.
		/// </summary>
		public static int LoadRecords(RE1_Recorder* recorder, byte* src, long size, byte append)
		{
			if (size < 8 || *(uint*)src != Magic || *(int*)(src + 4) < 0)
			{
				return 0;
			}
			int count = *(int*)(src + 4);
			byte* p = src + 8;
			byte* end = src + size;
			List<IntPtr> records = new List<IntPtr>();
			for (int i = 0; i < count; i++)
			{
				int nameLength = (end - p >= 4) ? (*(int*)p) : (-1);
				int length = (nameLength >= 0 && end - p >= 34L + nameLength) ? (*(int*)(p + 30 + nameLength)) : (-1);
				if (length < 0 || length % FrameSize != 0 || end - p < 34L + nameLength + length)
				{
					foreach (IntPtr loaded in records)
					{
						FreeRecord((RE1_Record*)loaded);
					}
					return 0;
				}
				RE1_Record* record = NewRecord(Encoding.UTF8.GetString(p + 4, nameLength), length);
				p += 4 + nameLength;
				record->DataStart = Math.Min(Math.Max(*(long*)p, 0L), length);
				record->DataEnd = Math.Min(Math.Max(*(long*)(p + 8), 0L), length);
				p += 16;
				for (int j = 0; j < 6; j++)
				{
					record->Channels[j] = *(p++);
				}
				record->TriggerSource = *(p++);
				record->TriggerBands = *(p++);
				record->RoundAble = *(p++);
				record->DoNotBreak = *(p++);
				Buffer.MemoryCopy(p + 4, record->Data, length, length);
				p += 4 + length;
				records.Add((IntPtr)record);
			}
			PrepareTriggerTest(recorder);
			if (append == 0)
			{
				for (int i = 0; i < recorder->m_count; i++)
				{
					FreeRecord(recorder->m_records[i]);
				}
				recorder->m_count = 0;
			}
			foreach (IntPtr loaded in records)
			{
				AddRecord(recorder, (RE1_Record*)loaded);
			}
			recorder->m_selected = -1;
			return 1;
		}

		private static RE1_Record* NewRecord(string name, long length)
		{
			RE1_Record* record = (RE1_Record*)Marshal.AllocHGlobal(sizeof(RE1_Record));
			*record = default(RE1_Record);
			record->Name = (char*)Marshal.StringToHGlobalUni(name);
			record->Capacity = Math.Max(length, 1200L);
			record->Data = (byte*)Marshal.AllocHGlobal((IntPtr)record->Capacity);
			record->Length = length;
			record->DataEnd = length;
			for (int i = 0; i < 6; i++)
			{
				record->Channels[i] = (byte)i;
			}
			return record;
		}

		private static void FreeRecord(RE1_Record* record)
		{
			Marshal.FreeHGlobal((IntPtr)record->Name);
			Marshal.FreeHGlobal((IntPtr)record->Data);
			Marshal.FreeHGlobal((IntPtr)record);
		}

		private static void AddRecord(RE1_Recorder* recorder, RE1_Record* record)
		{
			if (recorder->m_count == recorder->m_capacity)
			{
				recorder->m_capacity *= 2;
				recorder->m_records = (RE1_Record**)Marshal.ReAllocHGlobal((IntPtr)recorder->m_records, (IntPtr)(recorder->m_capacity * sizeof(RE1_Record*)));
			}
			recorder->m_records[recorder->m_count++] = record;
		}

		/// <summary>
		/// Starts playing the record at index from its data start to its data end; nothing starts
		/// while recording or when there is no record there.
		/// </summary>
		private static void Play(RE1_Recorder* recorder, int index)
		{
			RE1_Record* record = GetRecord(recorder, index);
			if (record == null || recorder->m_state == 1)
			{
				return;
			}
			recorder->m_playing = index;
			recorder->m_playFrom = Math.Min(record->DataStart, record->Length);
			recorder->m_playFrames = (Math.Min(record->DataEnd, record->Length) - recorder->m_playFrom) / FrameSize;
			recorder->m_playSent = 0;
			recorder->m_playStart = Stopwatch.GetTimestamp();
			recorder->m_state = 2;
			Advance(recorder);
		}

		/// <summary>
		/// Sends the frames that have fallen due to the output device; playing ends once the last
		/// frame has had its period.
		/// </summary>
		private static void Advance(RE1_Recorder* recorder)
		{
			if (recorder->m_state != 2)
			{
				return;
			}
			RE1_Record* record = recorder->m_records[recorder->m_playing];
			long due = (Stopwatch.GetTimestamp() - recorder->m_playStart) * 1000 / (Stopwatch.Frequency * FramePeriod) + 1;
			for (; recorder->m_playSent < due && recorder->m_playSent < recorder->m_playFrames; recorder->m_playSent++)
			{
				ushort* frame = (ushort*)(record->Data + recorder->m_playFrom + recorder->m_playSent * FrameSize);
				for (int i = 0; i < 6 && recorder->m_output != null; i++)
				{
					RE1.SetChannelOutput(recorder->m_output, (byte)i, frame[i]);
				}
			}
			if (due > recorder->m_playFrames)
			{
				recorder->m_state = 0;
			}
		}
	}
}
