// A rationale before asking again: the token continues or cancels, once; and the errors of a
// request that can't start.
using Android.App;
using Com.Dortetia.Dexter;
using Com.Dortetia.Dexter.Listener;
using Xunit;

namespace SymeTec.Tests {

	/// <summary>
	/// Each test holds the request at the rationale, then drives it through the token that the
	/// recorder stored in Calls.Token.
	/// </summary>
	public class RationaleTests {

		const string Camera = "android.permission.CAMERA";
		const string Contacts = "android.permission.READ_CONTACTS";

		/// <summary>An activity whose user denied Camera once, so the device wants a rationale for it.</summary>
		static Activity DeniedOnce ()
		{
			var activity = new Activity ();
			// No answer is set, so this check is a plain denial, and its Calls is thrown away.
			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (new SingleRecorder (new Calls ())).OnSameThread ().Check ();
			return activity;
		}

		/// <summary>
		/// The check stops at the rationale. The answer is set only afterwards, so the ask that
		/// ContinuePermissionRequest starts is the one that gets the allow.
		/// </summary>
		[Fact]
		public void ContinueAsksTheUser ()
		{
			var activity = DeniedOnce ();
			var calls = new Calls ();
			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (new SingleRecorder (calls)).OnSameThread ().Check ();
			activity.SetAnswer (Camera, "allow");

			calls.Token.ContinuePermissionRequest ();

			Assert.Equal (new [] { "rationale " + Camera, "granted " + Camera }, calls.Taken ());
		}

		/// <summary>
		/// Cancelling must deny Camera without asking, though its answer is now allow. The report
		/// still lists Contacts, which was granted beforehand.
		/// </summary>
		[Fact]
		public void CancelDeniesWithoutAsking ()
		{
			var activity = DeniedOnce ();
			activity.MarkGranted (Contacts);
			var calls = new Calls ();
			Dexter.WithActivity (activity).WithPermissions (Camera, Contacts).WithListener (new MultipleRecorder (calls)).OnSameThread ().Check ();
			activity.SetAnswer (Camera, "allow");

			calls.Token.CancelPermissionRequest ();

			Assert.Equal (new [] { "rationale " + Camera, $"granted [{Contacts}] denied [denied {Camera}] all granted False" }, calls.Taken ());
		}

		/// <summary>
		/// After the first Cancel, the later Continue and Cancel must add no line, so there is
		/// exactly one denial.
		/// </summary>
		[Fact]
		public void TokenActsOnce ()
		{
			var activity = DeniedOnce ();
			var calls = new Calls ();
			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (new SingleRecorder (calls)).OnSameThread ().Check ();
			calls.Token.CancelPermissionRequest ();

			calls.Token.ContinuePermissionRequest ();
			calls.Token.CancelPermissionRequest ();

			Assert.Equal (new [] { "rationale " + Camera, "denied " + Camera }, calls.Taken ());
		}

		/// <summary>
		/// An empty permission list never reaches the listener: the error goes only to the error
		/// listener, and its text shows in the line. Assert.Same needs the error passed to OnError
		/// to be the same managed object as the static field.
		/// </summary>
		[Fact]
		public void NoPermissionIsAnError ()
		{
			var calls = new Calls ();
			var errors = new ErrorRecorder (calls);

			Dexter.WithActivity (new Activity ()).WithPermissions ().WithListener (new MultipleRecorder (calls)).WithErrorListener (errors).Check ();

			Assert.Equal ("error NO_PERMISSIONS_REQUESTED", calls.Next ());
			Assert.Same (DexterError.NoPermissionsRequested, errors.Error);
		}

		/// <summary>
		/// While one request waits on its token, a check on a different activity fails with
		/// RequestOngoing. Cancelling the waiting token afterwards still denies Camera.
		/// </summary>
		[Fact]
		public void CheckWhileTokenWaitsIsAnError ()
		{
			var activity = DeniedOnce ();
			var calls = new Calls ();
			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (new SingleRecorder (calls)).OnSameThread ().Check ();
			// Kept aside because the next check records into the same Calls and could replace
			// Token.
			var waiting = calls.Token;
			var errors = new ErrorRecorder (calls);

			Dexter.WithActivity (new Activity ()).WithPermission (Contacts).WithListener (new SingleRecorder (calls)).WithErrorListener (errors).OnSameThread ().Check ();
			waiting.CancelPermissionRequest ();

			Assert.Equal (new [] { "rationale " + Camera, "error REQUEST_ONGOING", "denied " + Camera }, calls.Taken ());
			Assert.Same (DexterError.RequestOngoing, errors.Error);
		}
	}
}
