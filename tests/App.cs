using System;
using System.Reflection;
using OpCodes = System.Reflection.Emit.OpCodes;
using DynamicMethod = System.Reflection.Emit.DynamicMethod;
using ILGenerator = System.Reflection.Emit.ILGenerator;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EncodeFiles.Tests
{
	/// <summary>
	/// The program's window as Main makes it, on a freshly plugged device stand-in, with its private
	/// controls and handlers reached by name. Timers do not tick by themselves: a test calls the tick.
	/// </summary>
	internal sealed unsafe class App : IDisposable
	{
		public readonly MainForm Form = new MainForm();

		public App(bool connect = true)
		{
			RE1.Plug();
			Form.Show();
			if (connect)
			{
				Raise("timerDeviceScan_Tick");
			}
		}

		public RE1* Device
		{
			get { return RE1.Scan(); }
		}

		public RE1_Recorder* Recorder
		{
			get
			{
				// Mono's reflection cannot read a pointer field, so the field is loaded by IL.
				DynamicMethod method = new DynamicMethod("m_recorder", typeof(IntPtr), new Type[1] { typeof(MainForm) }, typeof(MainForm));
				ILGenerator il = method.GetILGenerator();
				il.Emit(OpCodes.Ldarg_0);
				il.Emit(OpCodes.Ldfld, Field("m_recorder"));
				il.Emit(OpCodes.Ret);
				return (RE1_Recorder*)(IntPtr)method.Invoke(null, new object[1] { Form });
			}
		}

		public string Error
		{
			get { return Get<Label>("labelErrMsg").Text; }
		}

		public T Get<T>(string name)
		{
			return (T)Field(name).GetValue(Form);
		}

		public object Raise(string handler, params object[] args)
		{
			MethodInfo method = typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
			return method.Invoke(Form, (args.Length == 0 && method.GetParameters().Length == 2) ? new object[2] { null, EventArgs.Empty } : args);
		}

		/// <summary>
		/// Chooses the capture device, sets channel A by hand and records a motion of that many
		/// sampling ticks, every frame holding channelA in A (no channel is captured).
		/// </summary>
		public void Record(int channelA, int frames)
		{
			Get<ComboBox>("cbSampleDevices").SelectedIndex = 0;
			Get<TrackBar>("tbCHA").Value = channelA;
			Raise("tbCHA_Scroll");
			Raise("btnRecord_Click");
			for (int i = 0; i < frames; i++)
			{
				Raise("timerSampling_Tick");
			}
			Raise("btnRecord_Click");
		}

		public byte[] Database()
		{
			return (byte[])Raise("SaveRecords", -1);
		}

		public void Dispose()
		{
			Form.Dispose();
		}

		private static FieldInfo Field(string name)
		{
			return typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
		}
	}
}
