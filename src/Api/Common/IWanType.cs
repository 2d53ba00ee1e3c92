/*
 * Holds the WAN-type values as string constants on the Java-bound WanType interface, each linked
 * by RegisterAttribute to the Java field it mirrors. Because they are consts, they are built into
 * callers rather than fetched from Java.
 */
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Api.Common {
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/api/common/WanType", "", "Com.Newrelic.Agent.Android.Api.Common.IWanTypeInvoker")]
	public interface IWanType : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("CDMA")]
		public const string Cdma = "CDMA";

		[global::Android.Runtime.RegisterAttribute ("EDGE")]
		public const string Edge = "EDGE";

		/// <summary>
		/// The three EVDO values contain spaces and mixed case, so they differ from their field
		/// names and must be compared as written, for example "EVDO rev 0" rather than
		/// "EVDO_REV_0".
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EVDO_REV_0")]
		public const string EvdoRev0 = "EVDO rev 0";

		[global::Android.Runtime.RegisterAttribute ("EVDO_REV_A")]
		public const string EvdoRevA = "EVDO rev A";

		[global::Android.Runtime.RegisterAttribute ("EVDO_REV_B")]
		public const string EvdoRevB = "EVDO rev B";

		[global::Android.Runtime.RegisterAttribute ("GPRS")]
		public const string Gprs = "GPRS";

		[global::Android.Runtime.RegisterAttribute ("HRPD")]
		public const string Hrpd = "HRPD";

		[global::Android.Runtime.RegisterAttribute ("HSDPA")]
		public const string Hsdpa = "HSDPA";

		[global::Android.Runtime.RegisterAttribute ("HSPA")]
		public const string Hspa = "HSPA";

		[global::Android.Runtime.RegisterAttribute ("HSPAP")]
		public const string Hspap = "HSPAP";

		[global::Android.Runtime.RegisterAttribute ("HSUPA")]
		public const string Hsupa = "HSUPA";

		[global::Android.Runtime.RegisterAttribute ("IDEN")]
		public const string Iden = "IDEN";

		[global::Android.Runtime.RegisterAttribute ("LTE")]
		public const string Lte = "LTE";

		/// <summary>
		/// None, Unknown and Wifi are lower case while the other values are upper case, so an
		/// ordinal comparison against "NONE" would not match.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("NONE")]
		public const string None = "none";

		/// <summary>
		/// The field is RTT, but the value is "1xRTT".
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("RTT")]
		public const string Rtt = "1xRTT";

		[global::Android.Runtime.RegisterAttribute ("UMTS")]
		public const string Umts = "UMTS";

		[global::Android.Runtime.RegisterAttribute ("UNKNOWN")]
		public const string Unknown = "unknown";

		/// <summary>
		/// Wifi's value equals ICarrierType.Wifi, and None and Unknown also match their
		/// carrier-type counterparts.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("WIFI")]
		public const string Wifi = "wifi";
	}
}
