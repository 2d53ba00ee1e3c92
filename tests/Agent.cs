using Android.Runtime;

// Console output is read by the agent log's test.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Binding.Tests;

// Plays the agent's side with raw JNI calls, as the Java agent makes them on a device.
static class Agent
{
	public static IntPtr New (string className, string signature, params JValue [] args)
	{
		var type = JNIEnv.FindClass (className);
		return JNIEnv.NewObject (type, JNIEnv.GetMethodID (type, "<init>", signature), args);
	}

	// A new Java object as the binding's type for it.
	public static T Wrap<T> (string className, string signature, params JValue [] args) where T : class, IJavaObject =>
		Java.Lang.Object.GetObject<T> (New (className, signature, args), JniHandleOwnership.TransferLocalRef)!;

	public static JValue Text (string? text) => new (JNIEnv.NewString (text));

	static IntPtr Method (IntPtr self, string name, string signature) => JNIEnv.GetMethodID (JNIEnv.GetObjectClass (self), name, signature);

	public static void CallVoid (IntPtr self, string name, string signature = "()V") => JNIEnv.CallVoidMethod (self, Method (self, name, signature));

	public static IntPtr CallObject (IntPtr self, string name, string signature) => JNIEnv.CallObjectMethod (self, Method (self, name, signature));

	public static string? CallString (IntPtr self, string name) =>
		JNIEnv.GetString (CallObject (self, name, "()Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef);

	public static bool CallBoolean (IntPtr self, string name) => JNIEnv.CallBooleanMethod (self, Method (self, name, "()Z"));

	public static int CallInt (IntPtr self, string name) => JNIEnv.CallIntMethod (self, Method (self, name, "()I"));
}
