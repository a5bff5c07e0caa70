/*
 * Checks a newly built App given false: its status label text, that the device-scan timer is
 * running, and the first sample-device item.
 */
using System.Windows.Forms;
using Xunit;

namespace EncodeFiles.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartsUnconnectedWithTheDeviceScanRunning()
		{
			using (App app = new App(false))
			{
				Assert.Equal("未连接", app.Get<Label>("labelStatus").Text);
				Assert.True(app.Get<Timer>("timerDeviceScan").Enabled);
				Assert.Equal("模拟采集设备", app.Get<ComboBox>("cbSampleDevices").Items[0]);
			}
		}
	}
}
