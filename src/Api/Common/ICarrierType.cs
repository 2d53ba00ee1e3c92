using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Api.Common {
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/api/common/CarrierType", "", "Com.Newrelic.Agent.Android.Api.Common.ICarrierTypeInvoker")]
	public interface ICarrierType : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("BLUETOOTH")]
		public const string Bluetooth = (string) "bluetooth";

		[global::Android.Runtime.RegisterAttribute ("CELLULAR")]
		public const string Cellular = (string) "cellular";

		[global::Android.Runtime.RegisterAttribute ("ETHERNET")]
		public const string Ethernet = (string) "ethernet";

		[global::Android.Runtime.RegisterAttribute ("NONE")]
		public const string None = (string) "none";

		[global::Android.Runtime.RegisterAttribute ("UNKNOWN")]
		public const string Unknown = (string) "unknown";

		[global::Android.Runtime.RegisterAttribute ("WIFI")]
		public const string Wifi = (string) "wifi";
	}
}
