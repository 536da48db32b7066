// Stand-in for the Windows Phone API (Microsoft.Phone.Info): no phone here, so the caller plays the phone with SetValue.
using System.Collections.Generic;

namespace Microsoft.Phone.Info
{
    public static class DeviceExtendedProperties
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static object GetValue(string propertyName)
        {
            return values[propertyName];
        }

        /// <summary>
        /// The real class has no SetValue; there the phone supplies the values.
        /// </summary>
        public static void SetValue(string propertyName, object value)
        {
            values[propertyName] = value;
        }
    }
}
