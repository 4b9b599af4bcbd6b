// One permission and several: what the user answers reaches the listener, and the device's state
// decides who is asked.
using System.Collections.Generic;
using Android.App;
using Com.Dortetia.Dexter;
using Xunit;

namespace SymeTec.Tests {

	/// <summary>
	/// Each test sets the user's answer on the stub activity before checking, then reads what the
	/// recorder got.
	/// </summary>
	public class PermissionTests {

		const string Camera = "android.permission.CAMERA";
		const string Contacts = "android.permission.READ_CONTACTS";
		const string Audio = "android.permission.RECORD_AUDIO";

		/// <summary>
		/// Each answer maps to one callback: "never" gives a denial with IsPermanentlyDenied set,
		/// and "deny" gives one without it.
		/// </summary>
		[Theory]
		[InlineData ("allow", "granted " + Camera)]
		[InlineData ("deny", "denied " + Camera)]
		[InlineData ("never", "denied for good " + Camera)]
		public void OnePermissionGetsTheUsersAnswer (string answer, string expected)
		{
			var activity = new Activity ();
			activity.SetAnswer (Camera, answer);
			var calls = new Calls ();

			// This runs without OnSameThread, so Next waits up to its timeout for the callback.
			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (new SingleRecorder (calls)).Check ();

			Assert.Equal (expected, calls.Next ());
		}

		[Fact]
		public void GrantedPermissionIsNotAsked ()
		{
			// The permission is already granted while the user would deny, so a grant can only
			// mean the user was never asked.
			var activity = new Activity ();
			activity.MarkGranted (Camera);
			activity.SetAnswer (Camera, "deny");
			var calls = new Calls ();

			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (new SingleRecorder (calls)).Check ();

			Assert.Equal ("granted " + Camera, calls.Next ());
		}

		[Fact]
		public void PermissionDeniedForGoodIsNotAskedAgain ()
		{
			// After a "never", the second check reports the permanent denial again even though the
			// user would now allow.
			var activity = new Activity ();
			activity.SetAnswer (Camera, "never");
			var calls = new Calls ();
			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (new SingleRecorder (calls)).OnSameThread ().Check ();
			activity.SetAnswer (Camera, "allow");

			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (new SingleRecorder (calls)).OnSameThread ().Check ();

			Assert.Equal (new [] { "denied for good " + Camera, "denied for good " + Camera }, calls.Taken ());
		}

		/// <summary>
		/// All three results arrive in one report. The denied part keeps the order the permissions
		/// were given, Contacts before Audio, and one denial makes AreAllPermissionsGranted false.
		/// </summary>
		[Fact]
		public void SeveralPermissionsGiveOneReport ()
		{
			var activity = new Activity ();
			activity.SetAnswer (Camera, "allow");
			activity.SetAnswer (Contacts, "deny");
			activity.SetAnswer (Audio, "never");
			var calls = new Calls ();

			Dexter.WithActivity (activity).WithPermissions (Camera, Contacts, Audio).WithListener (new MultipleRecorder (calls)).Check ();

			Assert.Equal ($"granted [{Camera}] denied [denied {Contacts}, denied for good {Audio}] all granted False", calls.Next ());
		}

		/// <summary>
		/// The collection overload gives the same kind of report. Camera is pre-granted, and
		/// Contacts, having no answer, is denied.
		/// </summary>
		[Fact]
		public void PermissionsGivenAsCollectionGiveOneReport ()
		{
			var activity = new Activity ();
			activity.MarkGranted (Camera);
			var calls = new Calls ();

			Dexter.WithActivity (activity).WithPermissions (new List<string> { Camera, Contacts }).WithListener (new MultipleRecorder (calls)).Check ();

			Assert.Equal ($"granted [{Camera}] denied [denied {Contacts}] all granted False", calls.Next ());
		}
	}
}
