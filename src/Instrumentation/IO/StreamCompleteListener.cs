using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Instrumentation.IO {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/interface[@name='StreamCompleteListener']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/instrumentation/io/StreamCompleteListener", "", "Com.Newrelic.Agent.Android.Instrumentation.IO.IStreamCompleteListenerInvoker")]
	public interface IStreamCompleteListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/interface[@name='StreamCompleteListener']/method[@name='streamComplete' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.instrumentation.io.StreamCompleteEvent']]"
		[global::Android.Runtime.RegisterAttribute ("streamComplete", "(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteEvent;)V", "GetStreamComplete_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_Handler:Com.Newrelic.Agent.Android.Instrumentation.IO.IStreamCompleteListenerInvoker, NewRelic.MAUI.Android.Binding")]
		void StreamComplete (global::Com.Newrelic.Agent.Android.Instrumentation.IO.StreamCompleteEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/interface[@name='StreamCompleteListener']/method[@name='streamError' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.instrumentation.io.StreamCompleteEvent']]"
		[global::Android.Runtime.RegisterAttribute ("streamError", "(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteEvent;)V", "GetStreamError_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_Handler:Com.Newrelic.Agent.Android.Instrumentation.IO.IStreamCompleteListenerInvoker, NewRelic.MAUI.Android.Binding")]
		void StreamError (global::Com.Newrelic.Agent.Android.Instrumentation.IO.StreamCompleteEvent p0);

	}
}
