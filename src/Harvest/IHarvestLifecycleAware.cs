using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Harvest {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/interface[@name='HarvestLifecycleAware']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/harvest/HarvestLifecycleAware", "", "Com.Newrelic.Agent.Android.Harvest.IHarvestLifecycleAwareInvoker")]
	public interface IHarvestLifecycleAware : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/interface[@name='HarvestLifecycleAware']/method[@name='onHarvest' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onHarvest", "()V", "GetOnHarvestHandler:Com.Newrelic.Agent.Android.Harvest.IHarvestLifecycleAwareInvoker, NewRelic.MAUI.Android.Binding")]
		void OnHarvest ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/interface[@name='HarvestLifecycleAware']/method[@name='onHarvestBefore' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onHarvestBefore", "()V", "GetOnHarvestBeforeHandler:Com.Newrelic.Agent.Android.Harvest.IHarvestLifecycleAwareInvoker, NewRelic.MAUI.Android.Binding")]
		void OnHarvestBefore ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/interface[@name='HarvestLifecycleAware']/method[@name='onHarvestComplete' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onHarvestComplete", "()V", "GetOnHarvestCompleteHandler:Com.Newrelic.Agent.Android.Harvest.IHarvestLifecycleAwareInvoker, NewRelic.MAUI.Android.Binding")]
		void OnHarvestComplete ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/interface[@name='HarvestLifecycleAware']/method[@name='onHarvestConnected' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onHarvestConnected", "()V", "GetOnHarvestConnectedHandler:Com.Newrelic.Agent.Android.Harvest.IHarvestLifecycleAwareInvoker, NewRelic.MAUI.Android.Binding")]
		void OnHarvestConnected ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/interface[@name='HarvestLifecycleAware']/method[@name='onHarvestDisabled' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onHarvestDisabled", "()V", "GetOnHarvestDisabledHandler:Com.Newrelic.Agent.Android.Harvest.IHarvestLifecycleAwareInvoker, NewRelic.MAUI.Android.Binding")]
		void OnHarvestDisabled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/interface[@name='HarvestLifecycleAware']/method[@name='onHarvestDisconnected' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onHarvestDisconnected", "()V", "GetOnHarvestDisconnectedHandler:Com.Newrelic.Agent.Android.Harvest.IHarvestLifecycleAwareInvoker, NewRelic.MAUI.Android.Binding")]
		void OnHarvestDisconnected ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/interface[@name='HarvestLifecycleAware']/method[@name='onHarvestError' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onHarvestError", "()V", "GetOnHarvestErrorHandler:Com.Newrelic.Agent.Android.Harvest.IHarvestLifecycleAwareInvoker, NewRelic.MAUI.Android.Binding")]
		void OnHarvestError ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/interface[@name='HarvestLifecycleAware']/method[@name='onHarvestFinalize' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onHarvestFinalize", "()V", "GetOnHarvestFinalizeHandler:Com.Newrelic.Agent.Android.Harvest.IHarvestLifecycleAwareInvoker, NewRelic.MAUI.Android.Binding")]
		void OnHarvestFinalize ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/interface[@name='HarvestLifecycleAware']/method[@name='onHarvestSendFailed' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onHarvestSendFailed", "()V", "GetOnHarvestSendFailedHandler:Com.Newrelic.Agent.Android.Harvest.IHarvestLifecycleAwareInvoker, NewRelic.MAUI.Android.Binding")]
		void OnHarvestSendFailed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/interface[@name='HarvestLifecycleAware']/method[@name='onHarvestStart' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onHarvestStart", "()V", "GetOnHarvestStartHandler:Com.Newrelic.Agent.Android.Harvest.IHarvestLifecycleAwareInvoker, NewRelic.MAUI.Android.Binding")]
		void OnHarvestStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/interface[@name='HarvestLifecycleAware']/method[@name='onHarvestStop' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onHarvestStop", "()V", "GetOnHarvestStopHandler:Com.Newrelic.Agent.Android.Harvest.IHarvestLifecycleAwareInvoker, NewRelic.MAUI.Android.Binding")]
		void OnHarvestStop ();

	}
}
