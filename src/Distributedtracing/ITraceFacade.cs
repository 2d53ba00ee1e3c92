using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Distributedtracing {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.distributedtracing']/interface[@name='TraceFacade']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/distributedtracing/TraceFacade", "", "Com.Newrelic.Agent.Android.Distributedtracing.ITraceFacadeInvoker")]
	public interface ITraceFacade : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.distributedtracing']/interface[@name='TraceFacade']/method[@name='setConfiguration' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.distributedtracing.TraceConfiguration']]"
		[global::Android.Runtime.RegisterAttribute ("setConfiguration", "(Lcom/newrelic/agent/android/distributedtracing/TraceConfiguration;)V", "GetSetConfiguration_Lcom_newrelic_agent_android_distributedtracing_TraceConfiguration_Handler:Com.Newrelic.Agent.Android.Distributedtracing.ITraceFacadeInvoker, NewRelic.MAUI.Android.Binding")]
		void SetConfiguration (global::Com.Newrelic.Agent.Android.Distributedtracing.TraceConfiguration p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.distributedtracing']/interface[@name='TraceFacade']/method[@name='setTraceListener' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.distributedtracing.TraceListener']]"
		[global::Android.Runtime.RegisterAttribute ("setTraceListener", "(Lcom/newrelic/agent/android/distributedtracing/TraceListener;)V", "GetSetTraceListener_Lcom_newrelic_agent_android_distributedtracing_TraceListener_Handler:Com.Newrelic.Agent.Android.Distributedtracing.ITraceFacadeInvoker, NewRelic.MAUI.Android.Binding")]
		void SetTraceListener (global::Com.Newrelic.Agent.Android.Distributedtracing.ITraceListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.distributedtracing']/interface[@name='TraceFacade']/method[@name='startTrace' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.instrumentation.TransactionState']]"
		[global::Android.Runtime.RegisterAttribute ("startTrace", "(Lcom/newrelic/agent/android/instrumentation/TransactionState;)Lcom/newrelic/agent/android/distributedtracing/TraceContext;", "GetStartTrace_Lcom_newrelic_agent_android_instrumentation_TransactionState_Handler:Com.Newrelic.Agent.Android.Distributedtracing.ITraceFacadeInvoker, NewRelic.MAUI.Android.Binding")]
		global::Com.Newrelic.Agent.Android.Distributedtracing.TraceContext StartTrace (global::Com.Newrelic.Agent.Android.Instrumentation.TransactionState p0);

	}
}
