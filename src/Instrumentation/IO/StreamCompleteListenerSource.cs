using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Instrumentation.IO {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/interface[@name='StreamCompleteListenerSource']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/instrumentation/io/StreamCompleteListenerSource", "", "Com.Newrelic.Agent.Android.Instrumentation.IO.IStreamCompleteListenerSourceInvoker")]
	public interface IStreamCompleteListenerSource : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/interface[@name='StreamCompleteListenerSource']/method[@name='addStreamCompleteListener' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.instrumentation.io.StreamCompleteListener']]"
		[global::Android.Runtime.RegisterAttribute ("addStreamCompleteListener", "(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteListener;)V", "GetAddStreamCompleteListener_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteListener_Handler:Com.Newrelic.Agent.Android.Instrumentation.IO.IStreamCompleteListenerSourceInvoker, NewRelic.MAUI.Android.Binding")]
		void AddStreamCompleteListener (global::Com.Newrelic.Agent.Android.Instrumentation.IO.IStreamCompleteListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/interface[@name='StreamCompleteListenerSource']/method[@name='removeStreamCompleteListener' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.instrumentation.io.StreamCompleteListener']]"
		[global::Android.Runtime.RegisterAttribute ("removeStreamCompleteListener", "(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteListener;)V", "GetRemoveStreamCompleteListener_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteListener_Handler:Com.Newrelic.Agent.Android.Instrumentation.IO.IStreamCompleteListenerSourceInvoker, NewRelic.MAUI.Android.Binding")]
		void RemoveStreamCompleteListener (global::Com.Newrelic.Agent.Android.Instrumentation.IO.IStreamCompleteListener p0);

	}
}
