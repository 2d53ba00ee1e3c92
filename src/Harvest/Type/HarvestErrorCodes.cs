/*
 * Holds ten negative integer error codes as constants on a bound Java interface. Each
 * RegisterAttribute ties a C# constant to the Java static field of the same name. All ten values
 * are distinct, so each code maps back to exactly one name.
 */
using System;
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Harvest.Type {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/interface[@name='HarvestErrorCodes']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/harvest/type/HarvestErrorCodes", "", "Com.Newrelic.Agent.Android.Harvest.Type.IHarvestErrorCodesInvoker")]
	public interface IHarvestErrorCodes : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// As a C# const, each value is copied into calling code at build time, so changing one
		/// here means rebuilding its callers. The value must also stay in step with the Java field
		/// it is registered against.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("NRURLErrorFileDoesNotExist")]
		public const int NRURLErrorFileDoesNotExist = -1100;

		[global::Android.Runtime.RegisterAttribute ("NSURLErrorBadServerResponse")]
		public const int NSURLErrorBadServerResponse = -1011;

		[global::Android.Runtime.RegisterAttribute ("NSURLErrorBadURL")]
		public const int NSURLErrorBadURL = -1000;

		[global::Android.Runtime.RegisterAttribute ("NSURLErrorCannotConnectToHost")]
		public const int NSURLErrorCannotConnectToHost = -1004;

		[global::Android.Runtime.RegisterAttribute ("NSURLErrorCannotFindHost")]
		public const int NSURLErrorCannotFindHost = -1003;

		[global::Android.Runtime.RegisterAttribute ("NSURLErrorDNSLookupFailed")]
		public const int NSURLErrorDNSLookupFailed = -1006;

		[global::Android.Runtime.RegisterAttribute ("NSURLErrorRequestBodyStreamExhausted")]
		public const int NSURLErrorRequestBodyStreamExhausted = -1021;

		[global::Android.Runtime.RegisterAttribute ("NSURLErrorSecureConnectionFailed")]
		public const int NSURLErrorSecureConnectionFailed = -1200;

		[global::Android.Runtime.RegisterAttribute ("NSURLErrorTimedOut")]
		public const int NSURLErrorTimedOut = -1001;

		/// <summary>
		/// Unlike the other nine codes, which all lie between -1200 and -1000, this one is -1, so a
		/// range check written for the others would miss it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("NSURLErrorUnknown")]
		public const int NSURLErrorUnknown = -1;

	}
}
