/*
 * Fills the phone's device properties and network state with sample values, then prints the device
 * report and the network report built from them. Every property is set before the reports are
 * built, because DeviceExtendedProperties.GetValue indexes its dictionary directly and throws
 * KeyNotFoundException for a name never set.
 */
using System;
using Microsoft.Phone.Info;
using Microsoft.Phone.Net.NetworkInformation;
using CALDATO.WP7.Tools;

namespace CALDATO.WP7.Tools.Example
{
    public class Program
    {
        public static void Main()
        {
            // a sample phone, set on the stand-in
            DeviceExtendedProperties.SetValue("DeviceName", "SGH-i917");
            DeviceExtendedProperties.SetValue("DeviceManufacturer", "SAMSUNG");
            DeviceExtendedProperties.SetValue("DeviceHardwareVersion", "3.1.0.7");
            DeviceExtendedProperties.SetValue("DeviceFirmwareVersion", "2103.11.10.1");
            // Each of the 20 ID bytes holds i * 13, so 0, 13, 26 up to 247 at i = 19, which fits
            // in a byte without wrapping.
            byte[] ID = new byte[20];
            for (int i = 0; i < 20; i++)
            {
                ID[i] = (byte)(i * 13);
            }
            DeviceExtendedProperties.SetValue("DeviceUniqueId", ID);

            DeviceNetworkInformation.CellularMobileOperator = "中国移动";
            DeviceNetworkInformation.IsNetworkAvailable = true;
            DeviceNetworkInformation.IsCellularDataEnabled = true;
            DeviceNetworkInformation.IsCellularDataRoamingEnabled = false;
            DeviceNetworkInformation.IsWiFiEnabled = true;

            Console.WriteLine(new DeviceInfo().getAllDeviceInfo());
            Console.WriteLine(new NetworkInfo().getAllNetworkInfo());
        }
    }
}
