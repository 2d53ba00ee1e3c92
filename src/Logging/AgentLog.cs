using System;
using Android.Runtime;

namespace Com.Newrelic.Agent.Android.Logging {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.logging']/interface[@name='AgentLog']"
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/logging/AgentLog", "", "Com.Newrelic.Agent.Android.Logging.IAgentLogInvoker")]
	public interface IAgentLog : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Backed by the Java getLevel and setLevel methods, so a write changes the level inside
		/// the Java logger. The meaning of each value is decided on the Java side.
		/// </summary>
		int Level {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.logging']/interface[@name='AgentLog']/method[@name='getLevel' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getLevel", "()I", "GetGetLevelHandler:Com.Newrelic.Agent.Android.Logging.IAgentLogInvoker, NewRelic.MAUI.Android.Binding")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.logging']/interface[@name='AgentLog']/method[@name='setLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.RegisterAttribute ("setLevel", "(I)V", "GetSetLevel_IHandler:Com.Newrelic.Agent.Android.Logging.IAgentLogInvoker, NewRelic.MAUI.Android.Binding")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.logging']/interface[@name='AgentLog']/method[@name='audit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("audit", "(Ljava/lang/String;)V", "GetAudit_Ljava_lang_String_Handler:Com.Newrelic.Agent.Android.Logging.IAgentLogInvoker, NewRelic.MAUI.Android.Binding")]
		void Audit (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.logging']/interface[@name='AgentLog']/method[@name='debug' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("debug", "(Ljava/lang/String;)V", "GetDebug_Ljava_lang_String_Handler:Com.Newrelic.Agent.Android.Logging.IAgentLogInvoker, NewRelic.MAUI.Android.Binding")]
		void Debug (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.logging']/interface[@name='AgentLog']/method[@name='error' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("error", "(Ljava/lang/String;)V", "GetError_Ljava_lang_String_Handler:Com.Newrelic.Agent.Android.Logging.IAgentLogInvoker, NewRelic.MAUI.Android.Binding")]
		void Error (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.logging']/interface[@name='AgentLog']/method[@name='error' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.RegisterAttribute ("error", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetError_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Newrelic.Agent.Android.Logging.IAgentLogInvoker, NewRelic.MAUI.Android.Binding")]
		void Error (string? p0, global::Java.Lang.Throwable? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.logging']/interface[@name='AgentLog']/method[@name='info' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("info", "(Ljava/lang/String;)V", "GetInfo_Ljava_lang_String_Handler:Com.Newrelic.Agent.Android.Logging.IAgentLogInvoker, NewRelic.MAUI.Android.Binding")]
		void Info (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.logging']/interface[@name='AgentLog']/method[@name='verbose' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("verbose", "(Ljava/lang/String;)V", "GetVerbose_Ljava_lang_String_Handler:Com.Newrelic.Agent.Android.Logging.IAgentLogInvoker, NewRelic.MAUI.Android.Binding")]
		void Verbose (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.logging']/interface[@name='AgentLog']/method[@name='warn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("warn", "(Ljava/lang/String;)V", "GetWarn_Ljava_lang_String_Handler:Com.Newrelic.Agent.Android.Logging.IAgentLogInvoker, NewRelic.MAUI.Android.Binding")]
		void Warn (string? p0);

	}
}
