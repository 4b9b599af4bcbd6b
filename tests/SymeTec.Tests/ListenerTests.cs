// Where callbacks run, C# subclasses of the base listeners, and the composites.
using System;
using System.Collections.Generic;
using Android.App;
using Com.Dortetia.Dexter;
using Com.Dortetia.Dexter.Listener;
using Com.Dortetia.Dexter.Listener.Multi;
using Com.Dortetia.Dexter.Listener.Single;
using Xunit;

namespace SymeTec.Tests {

	public class ListenerTests {

		const string Camera = "android.permission.CAMERA";
		const string Contacts = "android.permission.READ_CONTACTS";

		/// <summary>
		/// The first two checks leave out OnSameThread, so their callbacks must come on some other
		/// thread, and both must come on the same one. The third check uses OnSameThread, so its
		/// callback runs on the test thread before Check returns, and Taken finds it without
		/// waiting.
		/// </summary>
		[Fact]
		public void CallbacksRunOnTheUiThreadUnlessOnSameThread ()
		{
			var activity = new Activity ();
			activity.SetAnswer (Camera, "allow");
			var ui = new Calls ();
			var same = new Calls ();

			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (new SingleRecorder (ui)).Check ();
			// Waits for the single listener's callback and takes its line before the multiple
			// check starts.
			ui.Next ();
			Dexter.WithActivity (activity).WithPermissions (Camera).WithListener (new MultipleRecorder (ui)).Check ();
			// Read before waiting, so this may still be the single callback's thread. Once Next
			// has taken the multiple callback's line, the assert below checks that both callbacks
			// ran on one thread.
			int first = ui.ThreadId;
			ui.Next ();
			// This uses its own Calls so that its Add on the test thread leaves ui.ThreadId alone.
			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (new SingleRecorder (same)).OnSameThread ().Check ();

			Assert.NotEqual (Environment.CurrentManagedThreadId, first);
			Assert.Equal (first, ui.ThreadId);
			Assert.Single (same.Taken ());
			Assert.Equal (Environment.CurrentManagedThreadId, same.ThreadId);
		}

		/// <summary>
		/// Overrides only the denial and the rationale, so a grant goes to the base class alone and
		/// leaves no line.
		/// </summary>
		class DeniedOnly : BasePermissionListener {
			public readonly Calls Calls = new Calls ();

			public override void OnPermissionDenied (PermissionDeniedResponse response)
			{
				Calls.Add (Calls.Denied (response));
			}

			public override void OnPermissionRationaleShouldBeShown (PermissionRequest request, IPermissionToken token)
			{
				Calls.Add ("rationale " + request.Name);
				// The test expects this base call to let the second check go on and ask the user.
				base.OnPermissionRationaleShouldBeShown (request, token);
			}
		}

		/// <summary>
		/// Overrides only the report; the rationale goes to the base class.
		/// </summary>
		class CheckedOnly : BaseMultiplePermissionsListener {
			public readonly Calls Calls = new Calls ();

			public override void OnPermissionsChecked (MultiplePermissionsReport report)
			{
				Calls.Add (MultipleRecorder.Report (report));
			}
		}

		/// <summary>
		/// The first check has no answer set, so it ends in a plain denial. The second check then
		/// gets a rationale before any asking.
		/// </summary>
		[Fact]
		public void SubclassOfBaseListenerIsCalledBack ()
		{
			var activity = new Activity ();
			var listener = new DeniedOnly ();
			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (listener).OnSameThread ().Check ();
			// Set only after the first check, so the allow can reach only the ask that the second
			// check's rationale leads to.
			activity.SetAnswer (Camera, "allow");

			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (listener).OnSameThread ().Check ();

			// The base rationale continued the request, so the user was asked and allowed; the
			// base OnPermissionGranted does nothing.
			Assert.Equal (new [] { "denied " + Camera, "rationale " + Camera }, listener.Calls.Taken ());
			// DeniedOnly records nothing for a grant, so a plain recorder confirms that the second
			// check left Camera granted.
			var calls = new Calls ();
			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (new SingleRecorder (calls)).OnSameThread ().Check ();
			Assert.Equal ("granted " + Camera, calls.Next ());
		}

		/// <summary>
		/// There is no OnSameThread here, so Next waits for the report. Camera has no answer set
		/// and is denied, while Contacts is allowed.
		/// </summary>
		[Fact]
		public void SubclassOfBaseMultipleListenerIsCalledBack ()
		{
			var activity = new Activity ();
			activity.SetAnswer (Contacts, "allow");
			var listener = new CheckedOnly ();

			Dexter.WithActivity (activity).WithPermissions (Camera, Contacts).WithListener (listener).Check ();

			Assert.Equal ($"granted [{Contacts}] denied [denied {Camera}] all granted False", listener.Calls.Next ());
		}

		/// <summary>
		/// Each composite must call its listeners in the order given, and the tags tell their lines
		/// apart. Camera has no answer, so it is denied.
		/// </summary>
		[Fact]
		public void CompositesPassEachCallbackToEveryListenerInOrder ()
		{
			var activity = new Activity ();
			activity.SetAnswer (Contacts, "allow");
			var calls = new Calls ();
			var single = new CompositePermissionListener (new SingleRecorder (calls, "1: "), new SingleRecorder (calls, "2: "));
			var multiple = new CompositeMultiplePermissionsListener (new List<IMultiplePermissionsListener> { new MultipleRecorder (calls, "1: "), new MultipleRecorder (calls, "2: ") });

			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (single).OnSameThread ().Check ();
			Dexter.WithActivity (activity).WithPermissions (Contacts).WithListener (multiple).OnSameThread ().Check ();

			Assert.Equal (new [] {
				"1: denied " + Camera,
				"2: denied " + Camera,
				$"1: granted [{Contacts}] denied [] all granted True",
				$"2: granted [{Contacts}] denied [] all granted True",
			}, calls.Taken ());
		}
	}
}
