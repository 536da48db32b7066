/*
 * Checks both reports against known phone values. Each test sets the static values it asserts on,
 * builds a report and looks for the labelled lines in it.
 */
using System;
using Microsoft.Phone.Info;
using Microsoft.Phone.Net.NetworkInformation;
using CALDATO.WP7.Tools;
using Xunit;

namespace CALDATO.WP7.Tools.Tests
{
    // one class: the tests share the stand-in phone's static values
    public class ToolsTests
    {
        [Fact]
        public void DeviceReportGivesEveryLabelledLine()
        {
            DeviceExtendedProperties.SetValue("DeviceName", "Focus");
            DeviceExtendedProperties.SetValue("DeviceManufacturer", "SAMSUNG");
            DeviceExtendedProperties.SetValue("DeviceHardwareVersion", "3.1.0.7");
            DeviceExtendedProperties.SetValue("DeviceFirmwareVersion", "2103.11.10.1");
            byte[] ID = new byte[20];
            for (int i = 0; i < 20; i++)
            {
                // The cast keeps only the low byte, so i + 240 runs 240 to 255 and then wraps to 0
                // to 3, the sequence the GUID assertion expects.
                ID[i] = (byte)(i + 240);
            }
            DeviceExtendedProperties.SetValue("DeviceUniqueId", ID);

            string report = new DeviceInfo().getAllDeviceInfo();

            Assert.Contains("设备名称: Focus", report);
            Assert.Contains("设备制造商: SAMSUNG", report);
            // The OS and runtime lines depend on the machine running the test, so their expected
            // text is built from Environment.
            Assert.Contains("系统版本: " + Environment.OSVersion, report);
            Assert.Contains("设备硬件版本: 3.1.0.7", report);
            Assert.Contains("设备固件: 2103.11.10.1", report);
            Assert.Contains("运行库版本: " + Environment.Version, report);
            // The GUID line is matched exactly: decimal bytes joined by hyphens, ending in a
            // newline. It is then found inside the full report.
            string GUID = new DeviceInfo().getStringDeviceGUID();
            Assert.Equal("GUID: 240-241-242-243-244-245-246-247-248-249-250-251-252-253-254-255-0-1-2-3" + Environment.NewLine, GUID);
            Assert.Contains(GUID, report);
        }

        [Fact]
        public void NetworkReportGivesOperatorAndFlags()
        {
            DeviceNetworkInformation.CellularMobileOperator = "中国联通";
            DeviceNetworkInformation.IsNetworkAvailable = true;
            DeviceNetworkInformation.IsCellularDataEnabled = false;
            DeviceNetworkInformation.IsCellularDataRoamingEnabled = true;
            DeviceNetworkInformation.IsWiFiEnabled = false;

            string report = new NetworkInfo().getAllNetworkInfo();

            Assert.Contains("运营商: 中国联通", report);
            // Flag lines expect two spaces after the colon, unlike the operator line.
            Assert.Contains("网络可用:  True", report);
            Assert.Contains("蜂窝启用:  False", report);
            Assert.Contains("启用漫游:  True", report);
            Assert.Contains("开启Wi-Fi:  False", report);
        }

        [Fact]
        public void NetworkReportWithoutOperatorSaysSo()
        {
            // Only the operator and Wi-Fi are set here, while the other flags keep whatever an
            // earlier test left. For that reason just these two lines are asserted.
            DeviceNetworkInformation.CellularMobileOperator = null;
            DeviceNetworkInformation.IsWiFiEnabled = true;

            string report = new NetworkInfo().getAllNetworkInfo();

            // A null operator makes the report open with the no-network text in place of a name.
            Assert.StartsWith("运营商: 没有网络或数据连接.", report);
            Assert.Contains("开启Wi-Fi:  True", report);
        }
    }
}
