using System.Windows.Forms;
using Xunit;

namespace Pulse_US_v_1_0.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Start_ShowsTheDeviceSettings()
        {
            using (var b = new Bench())
            {
                b.SetDevice(h => { h[0] = 5; h[1] = 3; h[2] = 2; b.SetFloat(h, 306, 190.5f); h[46] = 52; h[47] = 53; });
                b.Start(b.Link, "9600", "2", "5");
                Assert.Equal(5m, b.Value("nud_MBAddr"));
                Assert.Equal("9600", b.Text("cbbx_COMBaudRate"));
                Assert.Equal("E, 8, 1", b.Text("cbbx_COMFormat"));
                Assert.Equal(190.5m, b.Value("nud_Min_U_On"));
                Assert.Equal(52m, b.Value("nud_QtyCells_AB_1"));
                Assert.Equal(53m, b.Value("nud_QtyCells_AB_2"));
                Assert.StartsWith(" Modbus RTU - Successful", b.Status);
            }
        }
    }
}
