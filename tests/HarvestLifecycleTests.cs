/*
 * Checks that each of the eleven Java lifecycle callbacks, invoked by name on a C# implementation
 * of IHarvestLifecycleAware, reaches the matching C# method and no other.
 */
using Com.Newrelic.Agent.Android.Harvest;

namespace Binding.Tests;

public class HarvestLifecycleTests
{
	sealed class App : Java.Lang.Object, IHarvestLifecycleAware
	{
		public readonly List<string> Calls = [];

		public void OnHarvest () => Calls.Add (nameof (OnHarvest));
		public void OnHarvestBefore () => Calls.Add (nameof (OnHarvestBefore));
		public void OnHarvestComplete () => Calls.Add (nameof (OnHarvestComplete));
		public void OnHarvestConnected () => Calls.Add (nameof (OnHarvestConnected));
		public void OnHarvestDisabled () => Calls.Add (nameof (OnHarvestDisabled));
		public void OnHarvestDisconnected () => Calls.Add (nameof (OnHarvestDisconnected));
		public void OnHarvestError () => Calls.Add (nameof (OnHarvestError));
		public void OnHarvestFinalize () => Calls.Add (nameof (OnHarvestFinalize));
		public void OnHarvestSendFailed () => Calls.Add (nameof (OnHarvestSendFailed));
		public void OnHarvestStart () => Calls.Add (nameof (OnHarvestStart));
		public void OnHarvestStop () => Calls.Add (nameof (OnHarvestStop));
	}

	[Fact]
	public void EachJavaCallReachesOnlyItsOwnMethod ()
	{
		var app = new App ();
		foreach (var name in new [] { "onHarvest", "onHarvestBefore", "onHarvestComplete", "onHarvestConnected", "onHarvestDisabled", "onHarvestDisconnected",
				"onHarvestError", "onHarvestFinalize", "onHarvestSendFailed", "onHarvestStart", "onHarvestStop" }) {
			// Cleared each time so the list records only the handler of the current call.
			app.Calls.Clear ();
			Agent.CallVoid (app.Handle, name);
			// The expected C# name is the Java name with its first letter upper-cased, so
			// onHarvestStop gives OnHarvestStop. A list of exactly one entry shows no other method
			// ran.
			Assert.Equal ([char.ToUpper (name [0]) + name [1..]], app.Calls);
		}
	}
}
