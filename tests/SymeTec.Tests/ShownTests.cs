// What the ready listeners show on a denial: the dialogs and the snackbar, with their buttons.
using Android.App;
using Android.Views;
using Com.Dortetia.Dexter;
using Com.Dortetia.Dexter.Listener.Multi;
using Com.Dortetia.Dexter.Listener.Single;
using Xunit;

namespace SymeTec.Tests {

	/// <summary>
	/// Each test reads what the stub activity records as shown, in LastDialog, LastSnackbar and
	/// LastStartedScreen.
	/// </summary>
	public class ShownTests {

		const string Camera = "android.permission.CAMERA";
		const string Contacts = "android.permission.READ_CONTACTS";

		/// <summary>
		/// Camera has no answer, so it is denied and the dialog appears. No icon was given, so the
		/// last field reads "none".
		/// </summary>
		[Fact]
		public void DialogShowsTextOnDenial ()
		{
			var activity = new Activity ();
			var dialog = DialogOnDeniedPermissionListener.Builder.WithContext (activity)
				.WithTitle ("Camera").WithMessage ("Needed to scan").WithButtonText ("OK").Build ();

			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (dialog).OnSameThread ().Check ();

			Assert.Equal ("dialog: Camera | Needed to scan | OK | none", activity.LastDialog);
		}

		/// <summary>
		/// Ids 1 to 4 are registered on the activity, and the dialog must resolve them to text and
		/// a drawable. Camera is allowed but Contacts is not, and that one denial is enough.
		/// </summary>
		[Fact]
		public void DialogShowsResourcesOnAnyDenial ()
		{
			var activity = new Activity ();
			activity.AddString (1, "Permissions");
			activity.AddString (2, "Both are needed");
			activity.AddString (3, "Close");
			activity.AddDrawable (4, "ic_lock");
			activity.SetAnswer (Camera, "allow");
			var dialog = DialogOnAnyDeniedMultiplePermissionsListener.Builder.WithContext (activity)
				.WithTitle (1).WithMessage (2).WithButtonText (3).WithIcon (4).Build ();

			Dexter.WithActivity (activity).WithPermissions (Camera, Contacts).WithListener (dialog).OnSameThread ().Check ();

			Assert.Equal ("dialog: Permissions | Both are needed | Close | ic_lock", activity.LastDialog);
		}

		/// <summary>
		/// Camera is pre-granted, so neither the single nor the multiple dialog may show, even with
		/// an icon passed as a drawable.
		/// </summary>
		[Fact]
		public void DialogsShowNothingWhenAllAreGranted ()
		{
			var activity = new Activity ();
			activity.MarkGranted (Camera);
			activity.AddDrawable (4, "ic_lock");
			var single = DialogOnDeniedPermissionListener.Builder.WithContext (activity).WithTitle ("Camera").WithIcon (activity.GetDrawable (4)).Build ();
			var multiple = DialogOnAnyDeniedMultiplePermissionsListener.Builder.WithContext (activity).WithTitle ("Camera").Build ();

			Dexter.WithActivity (activity).WithPermission (Camera).WithListener (single).OnSameThread ().Check ();
			Dexter.WithActivity (activity).WithPermissions (Camera).WithListener (multiple).OnSameThread ().Check ();

			Assert.Null (activity.LastDialog);
		}

		/// <summary>
		/// The snackbar text comes from resource 5, and the duration shows as given. Pressing the
		/// button must start the app-details settings screen for this activity's package.
		/// </summary>
		[Fact]
		public void SnackbarOpensTheAppSettings ()
		{
			var activity = new Activity ();
			activity.AddString (5, "Permissions are off");
			var snackbar = SnackbarOnAnyDeniedMultiplePermissionsListener.Builder.With (new View (activity), 5)
				.WithDuration (-2).WithOpenSettingsButton ("Settings").Build ();
			Dexter.WithActivity (activity).WithPermissions (Camera, Contacts).WithListener (snackbar).OnSameThread ().Check ();

			activity.PressSnackbarButton ();

			Assert.Equal ("snackbar: Permissions are off | -2 | Settings", activity.LastSnackbar);
			Assert.Equal ("android.settings.APPLICATION_DETAILS_SETTINGS package:" + activity.PackageName, activity.LastStartedScreen);
		}

		/// <summary>
		/// Records the view it was clicked with.
		/// </summary>
		class Clicks : Java.Lang.Object, View.IOnClickListener {
			public View Clicked;

			public void OnClick (View view)
			{
				Clicked = view;
			}
		}

		/// <summary>
		/// With no duration set, 0 shows. The button must call the given listener with the view
		/// passed to the builder and open no settings screen.
		/// </summary>
		[Fact]
		public void SnackbarButtonRunsItsClickListener ()
		{
			var activity = new Activity ();
			var view = new View (activity);
			var clicks = new Clicks ();
			var snackbar = SnackbarOnAnyDeniedMultiplePermissionsListener.Builder.With (view, "Camera is off")
				.WithButton ("Retry", clicks).Build ();
			Dexter.WithActivity (activity).WithPermissions (Camera).WithListener (snackbar).OnSameThread ().Check ();

			activity.PressSnackbarButton ();

			Assert.Equal ("snackbar: Camera is off | 0 | Retry", activity.LastSnackbar);
			Assert.Same (view, clicks.Clicked);
			Assert.Null (activity.LastStartedScreen);
		}
	}
}
