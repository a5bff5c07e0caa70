using System.Runtime.InteropServices;

namespace EncodeFiles
{
	public partial class MainForm
	{
		/// <summary>
		/// Builds the window, creates the recorder and lists the capture devices it finds.
		/// </summary>
		public unsafe MainForm()
		{
			InitializeComponent();
			m_recorder = RE1_Recorder.Create();
			int count = RE1_Recorder.GetSampleDeviceCount(m_recorder);
			for (int i = 0; i < count; i++)
			{
				cbSampleDevices.Items.Add(XRStringToString(RE1_Recorder.GetSampleDeviceName(m_recorder, i)));
			}
		}

		/// <summary>
		/// Gives the device its signal output back if the trigger test still runs, as stopping the test
		/// does, stops the timers (disposing them with their container), frees the recorder and lets go
		/// of the device. Safe to call twice.
		/// </summary>
		private unsafe void ReleaseResources()
		{
			if (m_selectedDevice != null && timerTriggerSignal.Enabled)
			{
				RE1.SetSignalOutput(m_selectedDevice, 1);
			}
			if (components != null)
			{
				components.Dispose();
			}
			if (m_recorder != null)
			{
				RE1_Recorder.Free(m_recorder);
				m_recorder = null;
			}
			m_selectedDevice = null;
		}

		[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe void* calloc(ulong num, ulong size);

		[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe void free(void* ptr);
	}
}
