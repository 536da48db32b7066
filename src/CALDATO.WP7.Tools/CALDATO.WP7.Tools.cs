/*
 * Builds human-readable multi-line reports about the phone and its network connection.
 * DeviceInfo.getAllDeviceInfo calls its per-property helpers in a fixed order and joins their
 * results. Each helper puts a label before one value read from DeviceExtendedProperties or
 * Environment. NetworkInfo does the same for the mobile operator and the connectivity flags from
 * DeviceNetworkInformation. No state is kept between calls, so every report reads the platform
 * values again.
 */
using System;
using System.Text;
using Microsoft.Phone.Net.NetworkInformation;
using Microsoft.Phone.Info;
using System.Windows;

namespace CALDATO.WP7.Tools
{
    public class DeviceInfo
    {
        public string getAllDeviceInfo()
        {
            // Each helper already ends its text with a newline, and AppendLine adds another, so
            // entries in the report are separated by a blank line.
            StringBuilder output = new StringBuilder();
            output.AppendLine(getDeviceName());
            output.AppendLine(getDeviceManufacturer());
            output.AppendLine(getDeviceOSVersion());
            output.AppendLine(getDeviceHardwareVersion());
            output.AppendLine(getDeviceFirmwareVersion());
            output.AppendLine(getDeviceRunTimeVersion());
            output.AppendLine(getStringDeviceGUID());

            return output.ToString();
        }

        public string getStringDeviceGUID()
        {
            string DeviceGUID = "";

            // The loop below reads indexes 0 to 19, so this array must hold at least 20 bytes; a
            // shorter array throws IndexOutOfRangeException.
            byte[] ID = (byte[])DeviceExtendedProperties.GetValue("DeviceUniqueId");
            // Bytes are joined as decimal numbers, not hex, with a dash after every byte except
            // index 19; for example, bytes 0x0A, 0xFF, … give "10-255-…" with no trailing dash.
            for (int i = 0; i < 20; i++)
            {
                if (i == 19)
                {
                    DeviceGUID = DeviceGUID + ID[i];
                }
                else
                {
                    DeviceGUID = DeviceGUID + ID[i] + "-";
                }
            }

            StringBuilder output = new StringBuilder();
            output.Append("GUID: ");
            output.AppendLine(DeviceGUID);

            return output.ToString();

        }

        public string getDeviceManufacturer()
        {
            StringBuilder output = new StringBuilder();

            output.Append("设备制造商: ");
            // The property value comes back as object and is turned into text with ToString, so a
            // null value would throw here rather than print an empty entry.
            output.AppendLine(DeviceExtendedProperties.GetValue("DeviceManufacturer").ToString());

            return output.ToString();
        }

        private string getDeviceName()
        {
            StringBuilder output = new StringBuilder();

            output.Append("设备名称: ");
            output.AppendLine(DeviceExtendedProperties.GetValue("DeviceName").ToString());

            return output.ToString();
        }

        private string getDeviceFirmwareVersion()
        {
            StringBuilder output = new StringBuilder();

            output.Append("设备固件: ");
            output.AppendLine(DeviceExtendedProperties.GetValue("DeviceFirmwareVersion").ToString());

            return output.ToString();
        }

        private string getDeviceHardwareVersion()
        {
            StringBuilder output = new StringBuilder();

            output.Append("设备硬件版本: ");
            output.AppendLine(DeviceExtendedProperties.GetValue("DeviceHardwareVersion").ToString());

            return output.ToString();
        }

        private string getDeviceTotalMemory()
        {
            StringBuilder output = new StringBuilder();

            output.Append("Total Memory: ");
            output.AppendLine(DeviceExtendedProperties.GetValue("DeviceTotalMemory").ToString());

            return output.ToString();
        }

        private string getApplicationCurrentMemoryUsage()
        {
            StringBuilder output = new StringBuilder();

            output.Append("Current Memory: ");
            output.AppendLine(DeviceExtendedProperties.GetValue("ApplicationCurrentMemoryUsage").ToString());

            return output.ToString();
        }


        private string getApplicationPeakMemoryUsage()
        {
            // Unlike the other helpers, this returns the bare value with no label and no trailing
            // newline.
            return DeviceExtendedProperties.GetValue("ApplicationPeakMemoryUsage").ToString();
        }

        private string getDeviceOSVersion()
        {
            StringBuilder output = new StringBuilder();

            output.Append("系统版本: ");
            // Uses the runtime's OSVersion, not a device property, so it reports the platform and
            // version string from Environment.
            output.AppendLine(Environment.OSVersion.ToString());

            return output.ToString();

        }

        public string getDeviceRunTimeVersion()
        {
            StringBuilder output = new StringBuilder();

            output.Append("运行库版本: ");
            output.AppendLine(Environment.Version.ToString());

            return output.ToString();
        }
    }

    public class GPSInfo
    {
    }

    public class NetworkInfo
    {
        /// <summary>
        /// The report puts the operator line first, then the four capability flags, separated by a
        /// blank line because each helper ends with its own newline.
        /// </summary>
        public string getAllNetworkInfo()
        {
            StringBuilder output = new StringBuilder();

            output.AppendLine(getMobileOperator());
            output.AppendLine(getNetworkCaps());
            return output.ToString();
        }

        private string getExternalISPIP()
        {
            return "127.0.0.1";
        }

        private string getMobileOperator()
        {
            // Any exception while reading the operator is swallowed and replaced by a fixed
            // message. That fallback text has no trailing newline, unlike the success path.
            try
            {
                StringBuilder output = new StringBuilder();
                output.Append("运营商: ");
                output.AppendLine(DeviceNetworkInformation.CellularMobileOperator.ToString());
                return output.ToString();
            }
            catch
            {
                return "运营商: 没有网络或数据连接.";
            }

        }


        private string getNetworkCaps()
        {
            StringBuilder output = new StringBuilder();

            output.Append("网络可用:  ");
            // Each flag is a bool, so ToString prints "True" or "False" after its label, giving
            // four label-value lines in a fixed order.
            output.AppendLine(DeviceNetworkInformation.IsNetworkAvailable.ToString());

            output.Append("蜂窝启用:  ");
            output.AppendLine(DeviceNetworkInformation.IsCellularDataEnabled.ToString());

            output.Append("启用漫游:  ");
            output.AppendLine(DeviceNetworkInformation.IsCellularDataRoamingEnabled.ToString());

            output.Append("开启Wi-Fi:  ");
            output.AppendLine(DeviceNetworkInformation.IsWiFiEnabled.ToString());

            return output.ToString();

        }


    }
}
