// Stand-ins for instances of the agent's instrumentation annotations, as Java's reflection hands
// them out (each holds its values; enum values are given by name), and for its MetricCategory enum.
using Android.Runtime;

namespace JavaSide
{
	[JavaClass ("com/newrelic/agent/android/instrumentation/MetricCategory")]
	sealed class MetricCategory (string name) : JavaEnum (name)
	{
		public static readonly MetricCategory NONE = new ("NONE"), NETWORK = new ("NETWORK"), DATABASE = new ("DATABASE"), JSON = new ("JSON");
	}

	[JavaClass ("standin/Trace", "com/newrelic/agent/android/instrumentation/Trace", "java/lang/annotation/Annotation")]
	sealed class Trace (string metric, string categoryName, bool skip)
	{
		// @Trace with every member left at its default.
		public Trace () : this ("", "NONE", false)
		{
		}

		public string metricName () => metric;

		public MetricCategory category () => JavaEnum.ValueOf<MetricCategory> (categoryName);

		public bool skipTransactionTrace () => skip;
	}

	abstract class CallSiteAnnotation (bool staticTarget, string scopeName)
	{
		public bool isStatic () => staticTarget;

		public string scope () => scopeName;
	}

	[JavaClass ("standin/ReplaceCallSite", "com/newrelic/agent/android/instrumentation/ReplaceCallSite", "java/lang/annotation/Annotation")]
	sealed class ReplaceCallSite (bool staticTarget, string scopeName) : CallSiteAnnotation (staticTarget, scopeName);

	[JavaClass ("standin/ShadowMethod", "com/newrelic/agent/android/instrumentation/ShadowMethod", "java/lang/annotation/Annotation")]
	sealed class ShadowMethod (bool staticTarget, string scopeName) : CallSiteAnnotation (staticTarget, scopeName);

	[JavaClass ("standin/WrapReturn", "com/newrelic/agent/android/instrumentation/WrapReturn", "java/lang/annotation/Annotation")]
	sealed class WrapReturn (string wrappedClass, string wrappedMethod, string wrappedDescriptor)
	{
		public string className () => wrappedClass;

		public string methodName () => wrappedMethod;

		public string methodDesc () => wrappedDescriptor;
	}
}
