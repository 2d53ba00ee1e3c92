using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Api.Common {
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/api/common/WanType", "", "Com.Newrelic.Agent.Android.Api.Common.IWanTypeInvoker")]
	public interface IWanType : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("CDMA")]
		public const string Cdma = (string) "CDMA";

		[global::Android.Runtime.RegisterAttribute ("EDGE")]
		public const string Edge = (string) "EDGE";

		[global::Android.Runtime.RegisterAttribute ("EVDO_REV_0")]
		public const string EvdoRev0 = (string) "EVDO rev 0";

		[global::Android.Runtime.RegisterAttribute ("EVDO_REV_A")]
		public const string EvdoRevA = (string) "EVDO rev A";

		[global::Android.Runtime.RegisterAttribute ("EVDO_REV_B")]
		public const string EvdoRevB = (string) "EVDO rev B";

		[global::Android.Runtime.RegisterAttribute ("GPRS")]
		public const string Gprs = (string) "GPRS";

		[global::Android.Runtime.RegisterAttribute ("HRPD")]
		public const string Hrpd = (string) "HRPD";

		[global::Android.Runtime.RegisterAttribute ("HSDPA")]
		public const string Hsdpa = (string) "HSDPA";

		[global::Android.Runtime.RegisterAttribute ("HSPA")]
		public const string Hspa = (string) "HSPA";

		[global::Android.Runtime.RegisterAttribute ("HSPAP")]
		public const string Hspap = (string) "HSPAP";

		[global::Android.Runtime.RegisterAttribute ("HSUPA")]
		public const string Hsupa = (string) "HSUPA";

		[global::Android.Runtime.RegisterAttribute ("IDEN")]
		public const string Iden = (string) "IDEN";

		[global::Android.Runtime.RegisterAttribute ("LTE")]
		public const string Lte = (string) "LTE";

		[global::Android.Runtime.RegisterAttribute ("NONE")]
		public const string None = (string) "none";

		[global::Android.Runtime.RegisterAttribute ("RTT")]
		public const string Rtt = (string) "1xRTT";

		[global::Android.Runtime.RegisterAttribute ("UMTS")]
		public const string Umts = (string) "UMTS";

		[global::Android.Runtime.RegisterAttribute ("UNKNOWN")]
		public const string Unknown = (string) "unknown";

		[global::Android.Runtime.RegisterAttribute ("WIFI")]
		public const string Wifi = (string) "wifi";
	}
}
