// Stand-in for the capture devices (采集设备, the X2/X4/X6 types), which these machines lack: one
// simulated capture device that the recorder lists and reads, whose six axes (0-65535) move over time.
using System;
using System.Diagnostics;

namespace EncodeFiles
{
	public static unsafe class RE1_SampleDevice
	{
		private static XRString* s_name;

		public static int GetCount()
		{
			return 1;
		}

		public static XRString* GetName(int index)
		{
			if (s_name == null)
			{
				s_name = XRString.Create("模拟采集设备");
			}
			return s_name;
		}

		/// <summary>
		/// Reads the six axes: each follows a sine wave of its own speed and phase.
		/// </summary>
		public static void Read(int index, ushort* axes)
		{
			double seconds = (double)Stopwatch.GetTimestamp() / Stopwatch.Frequency;
			for (int i = 0; i < 6; i++)
			{
				axes[i] = (ushort)(32767.5 + 32767.5 * Math.Sin(seconds * (i + 1) * 0.7 + i));
			}
		}
	}
}
