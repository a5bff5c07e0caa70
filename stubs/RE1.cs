// Stand-in for the RE1 device on its USB link, which these machines lack: one simulated device that
// the scan finds, holding what the form reads and writes (model and serial number, readings, the six
// channels' settings, the output range, signal output and calibration, saved and factory settings, the
// values last sent to each channel's output, and its motion storage).
using System.Runtime.InteropServices;

namespace EncodeFiles
{
	/// <summary>
	/// The settings a channel has on the device, in the order of the 信号 tab's columns.
	/// </summary>
	public enum RE1_Param
	{
		Inverse,
		Source,
		Sensitivity,
		Offset,
		Min,
		Max
	}

	public unsafe struct RE1_Settings
	{
		/// <summary>
		/// Six values a channel, indexed channel * 6 + RE1_Param.
		/// </summary>
		public fixed int Channel[36];

		public int PWMMin;

		public int PWMMax;
	}

	public unsafe struct RE1
	{
		public const int StorageSize = 65536;

		private static RE1* s_device;

		private static byte s_present;

		public XRString* Model;

		public XRString* SerialNumber;

		public float CoreTemperature;

		public float BatteryVoltage;

		public RE1_Settings Settings;

		public RE1_Settings Saved;

		public byte SignalOutput;

		public byte Calibrating;

		public fixed ushort Outputs[6];

		public fixed byte Storage[StorageSize];

		static RE1()
		{
			Plug();
		}

		/// <summary>
		/// Puts the device on the link as new: factory settings, signal output on and empty storage.
		/// The program's start does it once; a test may do it again for a fresh device.
		/// </summary>
		public static void Plug()
		{
			if (s_device == null)
			{
				s_device = (RE1*)Marshal.AllocHGlobal(sizeof(RE1));
				*s_device = default(RE1);
				s_device->Model = XRString.Create("RE1");
				s_device->SerialNumber = XRString.Create("RE1-20160001");
			}
			XRString* model = s_device->Model;
			XRString* serialNumber = s_device->SerialNumber;
			*s_device = default(RE1);
			s_device->Model = model;
			s_device->SerialNumber = serialNumber;
			s_device->CoreTemperature = 36.5f;
			s_device->BatteryVoltage = 7.4f;
			s_device->SignalOutput = 1;
			RestoreFactorySettings(s_device);
			s_device->Saved = s_device->Settings;
			s_present = 1;
		}

		/// <summary>
		/// Takes the device off the link. Only tests call it.
		/// </summary>
		public static void Unplug()
		{
			s_present = 0;
		}

		public static RE1* Scan()
		{
			return (s_present != 0) ? s_device : null;
		}

		public static byte IsConnected(RE1* device)
		{
			return (byte)((s_present != 0 && device == s_device) ? 1 : 0);
		}

		public static XRString* GetModel(RE1* device)
		{
			return device->Model;
		}

		public static XRString* GetSerialNumber(RE1* device)
		{
			return device->SerialNumber;
		}

		public static float GetCoreTemperature(RE1* device)
		{
			return device->CoreTemperature;
		}

		public static float GetBatteryVoltage(RE1* device)
		{
			return device->BatteryVoltage;
		}

		public static int GetChannelParam(RE1* device, byte channel, RE1_Param param)
		{
			return device->Settings.Channel[channel * 6 + (int)param];
		}

		public static void SetChannelParam(RE1* device, byte channel, RE1_Param param, int value)
		{
			device->Settings.Channel[channel * 6 + (int)param] = value;
		}

		public static int GetPWMRange(RE1* device, byte upper)
		{
			return (upper != 0) ? device->Settings.PWMMax : device->Settings.PWMMin;
		}

		public static void SetPWMRange(RE1* device, byte upper, int percent)
		{
			if (upper != 0)
			{
				device->Settings.PWMMax = percent;
			}
			else
			{
				device->Settings.PWMMin = percent;
			}
		}

		/// <summary>
		/// Factory settings: channel A follows AX .. F follows GZ, middle sensitivity, no offset, the full
		/// range of motion and the full output range.
		/// </summary>
		public static void RestoreFactorySettings(RE1* device)
		{
			for (int channel = 0; channel < 6; channel++)
			{
				device->Settings.Channel[channel * 6 + (int)RE1_Param.Inverse] = 0;
				device->Settings.Channel[channel * 6 + (int)RE1_Param.Source] = channel + 1;
				device->Settings.Channel[channel * 6 + (int)RE1_Param.Sensitivity] = 3;
				device->Settings.Channel[channel * 6 + (int)RE1_Param.Offset] = 0;
				device->Settings.Channel[channel * 6 + (int)RE1_Param.Min] = 0;
				device->Settings.Channel[channel * 6 + (int)RE1_Param.Max] = 65535;
			}
			device->Settings.PWMMin = 0;
			device->Settings.PWMMax = 100;
		}

		public static void SaveConfig(RE1* device)
		{
			device->Saved = device->Settings;
		}

		public static void SetSignalOutput(RE1* device, byte enable)
		{
			device->SignalOutput = enable;
		}

		public static void StartCalibration(RE1* device)
		{
			device->Calibrating = 1;
		}

		public static void StopCalibration(RE1* device)
		{
			device->Calibrating = 0;
		}

		public static void SetChannelOutput(RE1* device, byte channel, ushort value)
		{
			device->Outputs[channel] = value;
		}

		public static long GetStorageSize(RE1* device)
		{
			return StorageSize;
		}

		/// <summary>
		/// Writes size bytes at the start of the motion storage and clears the rest; refuses (returns 0)
		/// what does not fit.
		/// </summary>
		public static byte WriteStorage(RE1* device, byte* data, long size)
		{
			if (size > StorageSize)
			{
				return 0;
			}
			for (long i = 0; i < StorageSize; i++)
			{
				device->Storage[i] = (i < size) ? data[i] : ((byte)0);
			}
			return 1;
		}

		public static void ReadStorage(RE1* device, byte* data, long size)
		{
			for (long i = 0; i < size && i < StorageSize; i++)
			{
				data[i] = device->Storage[i];
			}
		}
	}
}
