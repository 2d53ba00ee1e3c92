/*
 * Lists the string values that label a mobile or other network technology, each a C# constant tied
 * by Register to the static field of the same name on the Java WanType class. The values are
 * literal and case-sensitive. Most cellular values are upper case, while None, Unknown and Wifi
 * are lower case and equal the CarrierType values of the same names.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Newrelic.Agent.Android.Api.Common
{
	[Register ("com/newrelic/agent/android/api/common/WanType", DoNotGenerateAcw = true)]
	[Obsolete ("Use the 'Com.Newrelic.Agent.Android.Api.Common.IWanType' type. This class will be removed in a future release.")]
	public abstract class WanType : Java.Lang.Object
	{
		/// <summary>
		/// Because these are const, their text is compiled into each calling assembly. Changing a
		/// value here leaves already-built callers with the old text.
		/// </summary>
		[Register ("CDMA")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Cdma'. This class will be removed in a future release.")]
		public const string Cdma = "CDMA";

		[Register ("EDGE")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Edge'. This class will be removed in a future release.")]
		public const string Edge = "EDGE";

		/// <summary>
		/// The Java field is named EVDO_REV_0, but the value is "EVDO rev 0", with spaces and a
		/// lower-case word. Matching must use the value, not the field name.
		/// </summary>
		[Register ("EVDO_REV_0")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.EvdoRev0'. This class will be removed in a future release.")]
		public const string EvdoRev0 = "EVDO rev 0";

		[Register ("EVDO_REV_A")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.EvdoRevA'. This class will be removed in a future release.")]
		public const string EvdoRevA = "EVDO rev A";

		[Register ("EVDO_REV_B")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.EvdoRevB'. This class will be removed in a future release.")]
		public const string EvdoRevB = "EVDO rev B";

		[Register ("GPRS")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Gprs'. This class will be removed in a future release.")]
		public const string Gprs = "GPRS";

		[Register ("HRPD")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Hrpd'. This class will be removed in a future release.")]
		public const string Hrpd = "HRPD";

		[Register ("HSDPA")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Hsdpa'. This class will be removed in a future release.")]
		public const string Hsdpa = "HSDPA";

		[Register ("HSPA")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Hspa'. This class will be removed in a future release.")]
		public const string Hspa = "HSPA";

		[Register ("HSPAP")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Hspap'. This class will be removed in a future release.")]
		public const string Hspap = "HSPAP";

		[Register ("HSUPA")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Hsupa'. This class will be removed in a future release.")]
		public const string Hsupa = "HSUPA";

		[Register ("IDEN")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Iden'. This class will be removed in a future release.")]
		public const string Iden = "IDEN";

		[Register ("LTE")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Lte'. This class will be removed in a future release.")]
		public const string Lte = "LTE";

		/// <summary>
		/// Has the same text as CarrierType.None, so a "none" string cannot tell the two sets
		/// apart.
		/// </summary>
		[Register ("NONE")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.None'. This class will be removed in a future release.")]
		public const string None = "none";

		/// <summary>
		/// The C# name Rtt, the Java field name RTT and the value "1xRTT" all differ. Lookups by
		/// value must use "1xRTT".
		/// </summary>
		[Register ("RTT")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Rtt'. This class will be removed in a future release.")]
		public const string Rtt = "1xRTT";

		[Register ("UMTS")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Umts'. This class will be removed in a future release.")]
		public const string Umts = "UMTS";

		[Register ("UNKNOWN")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Unknown'. This class will be removed in a future release.")]
		public const string Unknown = "unknown";

		/// <summary>
		/// Equals CarrierType.Wifi, so the text "wifi" can belong to either set.
		/// </summary>
		[Register ("WIFI")]
		[Obsolete ("Use 'Com.Newrelic.Agent.Android.Api.Common.IWanType.Wifi'. This class will be removed in a future release.")]
		public const string Wifi = "wifi";

		/// <summary>
		/// The internal constructor prevents any subclass or instance of this class outside this
		/// assembly.
		/// </summary>
		internal WanType() {}
	}
}
