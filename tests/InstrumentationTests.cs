/*
 * Wraps Java objects for the instrumentation annotations through their binding interfaces. Each
 * member is checked against the value given to the Java constructor. For ITrace built with no
 * arguments, the defaults are expected: ITrace.Null as metric name, category NONE and no skip.
 */
using Com.Newrelic.Agent.Android.Instrumentation;

namespace Binding.Tests;

public class InstrumentationTests
{
	[Fact]
	public void EachAnnotationReadsItsJavaValues ()
	{
		// new (true) builds the boolean JValue for the Z in the signature, and Agent.Text builds
		// the string arguments.
		var trace = Agent.Wrap<ITrace> ("standin/Trace", "(Ljava/lang/String;Ljava/lang/String;Z)V", Agent.Text ("db/query"), Agent.Text ("DATABASE"), new (true));
		Assert.Equal (("db/query", "DATABASE", true), (trace.MetricName (), trace.Category ().ToString (), trace.SkipTransactionTrace ()));
		var plain = Agent.Wrap<ITrace> ("standin/Trace", "()V");
		Assert.Equal ((ITrace.Null, "NONE", false), (plain.MetricName (), plain.Category ().ToString (), plain.SkipTransactionTrace ()));

		var replace = Agent.Wrap<IReplaceCallSite> ("standin/ReplaceCallSite", "(ZLjava/lang/String;)V", new (true), Agent.Text ("android/app/Activity"));
		Assert.Equal ((true, "android/app/Activity"), (replace.IsStatic, replace.Scope ()));
		var shadow = Agent.Wrap<IShadowMethod> ("standin/ShadowMethod", "(ZLjava/lang/String;)V", new (false), Agent.Text ("java/net/URL"));
		Assert.Equal ((false, "java/net/URL"), (shadow.IsStatic, shadow.Scope ()));
		var wrap = Agent.Wrap<IWrapReturn> ("standin/WrapReturn", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V",
			Agent.Text ("java/net/URL"), Agent.Text ("openConnection"), Agent.Text ("()Ljava/net/URLConnection;"));
		Assert.Equal (("java/net/URL", "openConnection", "()Ljava/net/URLConnection;"), (wrap.ClassName (), wrap.MethodName (), wrap.MethodDesc ()));
	}
}
