/*
 * Checks the binding's constant tables and ConnectionState against the Java side. Constant tables
 * are compared by the values of their public fields, keyed by registered Java field name.
 * ConnectionState is built through its constructor and read back value by value, covering unit
 * conversions, saturation at long.MaxValue and the Null instance's defaults. A further test
 * expects wrapping a Java string as a constant interface to fail with an InvalidCastException that
 * names both Java classes.
 */
using System.Reflection;
using Android.Runtime;
using Com.Newrelic.Agent.Android.Api.Common;
using Com.Newrelic.Agent.Android.Api.V1;
using Com.Newrelic.Agent.Android.Harvest.Type;
using Java.Util.Concurrent;

namespace Binding.Tests;

public class ConstantTableTests
{
	/// <summary>
	/// Keys by the Java name in each field's [Register], not by the C# name, so two types match
	/// only when the same Java fields hold equal values. A field without [Register] throws a
	/// NullReferenceException at the null-forgiving access.
	/// </summary>
	static Dictionary<string, object?> ByJavaField (Type type) =>
		type.GetFields ().ToDictionary (f => f.GetCustomAttribute<RegisterAttribute> ()!.Name, f => f.GetValue (null));

	[Fact]
	public void ObsoleteClassesAgreeWithTheirInterfaces ()
	{
		foreach (var (obsolete, constants) in new [] { (typeof (CarrierType), typeof (ICarrierType)), (typeof (WanType), typeof (IWanType)), (typeof (Defaults), typeof (IDefaults)) })
			Assert.Equal (ByJavaField (obsolete), ByJavaField (constants));
		Assert.Equal ("1xRTT", ByJavaField (typeof (IWanType)) ["RTT"]);
		Assert.Equal (-1200, ByJavaField (typeof (IHarvestErrorCodes)) ["NSURLErrorSecureConnectionFailed"]);
	}

	[Fact]
	public void WrappingAnotherJavaClassFailsInValidate ()
	{
		var text = JNIEnv.NewString ("wifi");
		// The handle is a java.lang.String, so wrapping it as ICarrierType is expected to throw,
		// with both class names in dotted Java form.
		var e = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<ICarrierType> (text, JniHandleOwnership.DoNotTransfer));
		Assert.Contains ("'java.lang.String'", e.Message);
		Assert.Contains ("'com.newrelic.agent.android.api.common.CarrierType'", e.Message);
	}
}

public class ConnectionStateTests
{
	[Fact]
	public void ReadsEveryValueBackFromTheJavaSide ()
	{
		var token = new Java.Lang.Object ();
		var state = new ConnectionState (token, "cross-7", 1_700_000_000_000, 2, TimeUnit.Minutes, 1500, TimeUnit.Milliseconds, 300, 40, 2048, false, 7);
		Assert.Same (token, state.DataToken);
		Assert.Equal ("cross-7", state.CrossProcessId);
		Assert.Equal (1_700_000_000_000, state.ServerTimestamp);
		// Two minutes is expected to read as 120 seconds and 120 000 ms. Below, 1500 ms reads as 1
		// second, truncated, and as 1500 ms.
		Assert.Equal ((120, 120_000), (state.HarvestIntervalInSeconds, state.HarvestIntervalInMilliseconds));
		Assert.Equal ((1, 1500), (state.MaxTransactionAgeInSeconds, state.MaxTransactionAgeInMilliseconds));
		Assert.Equal ((300, 40, 2048, false, 7), (state.MaxTransactionCount, state.StackTraceLimit, state.ResponseBodyLimit, state.IsCollectingNetworkErrors, state.ErrorLimit));
	}

	[Fact]
	public void ADurationPastTheLongRangeSaturatesAsInJava ()
	{
		// Converting long.MaxValue minutes to seconds or milliseconds overflows, so each reading
		// is expected to clamp at long.MaxValue, as Java's TimeUnit conversions do.
		var state = new ConnectionState (null!, "", 0, long.MaxValue, TimeUnit.Minutes, long.MaxValue, TimeUnit.Seconds, 1, 1, 1, true, 1);
		Assert.Equal ((long.MaxValue, long.MaxValue), (state.HarvestIntervalInSeconds, state.HarvestIntervalInMilliseconds));
		Assert.Equal ((long.MaxValue, long.MaxValue), (state.MaxTransactionAgeInSeconds, state.MaxTransactionAgeInMilliseconds));
	}

	[Fact]
	public void NullReadsTheDefaultsAndANullTokenReadsNull ()
	{
		var state = ConnectionState.Null;
		Assert.Null (state.DataToken);
		Assert.Equal ((IDefaults.HarvestIntervalInSeconds, IDefaults.HarvestIntervalInSeconds * 1000), (state.HarvestIntervalInSeconds, state.HarvestIntervalInMilliseconds));
		Assert.Equal ((IDefaults.MaxTransactionAgeInSeconds, IDefaults.MaxTransactionCount), (state.MaxTransactionAgeInSeconds, state.MaxTransactionCount));
		Assert.Equal ((IDefaults.StackTraceLimit, IDefaults.ResponseBodyLimit, IDefaults.CollectNetworkErrors, IDefaults.ErrorLimit),
			(state.StackTraceLimit, state.ResponseBodyLimit, state.IsCollectingNetworkErrors, state.ErrorLimit));
		Assert.Null (new ConnectionState (null!, "", 0, 1, TimeUnit.Seconds, 1, TimeUnit.Seconds, 1, 1, 1, true, 1).DataToken);
	}
}
