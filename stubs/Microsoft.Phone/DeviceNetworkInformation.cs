// Stand-in for the Windows Phone API (Microsoft.Phone.Net.NetworkInformation): the caller sets what the phone's network reports.
namespace Microsoft.Phone.Net.NetworkInformation
{
    public static class DeviceNetworkInformation
    {
        // null: no operator
        public static string CellularMobileOperator { get; set; }
        /// <summary>
        /// These are settable here, but read-only on a real phone.
        /// </summary>
        public static bool IsNetworkAvailable { get; set; }
        public static bool IsCellularDataEnabled { get; set; }
        public static bool IsCellularDataRoamingEnabled { get; set; }
        public static bool IsWiFiEnabled { get; set; }
    }
}
