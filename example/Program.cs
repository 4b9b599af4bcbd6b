// The host's part, as an Android app plays it: makes an Activity of the device stand-in whose user
// answers as the arguments say (PERMISSION=allow|deny|never|granted), asks for the permissions
// through Dexter and prints each callback, then exits.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.App;
using Android.Views;
using Com.Dortetia.Dexter;
using Com.Dortetia.Dexter.Listener;
using Com.Dortetia.Dexter.Listener.Multi;
using Com.Dortetia.Dexter.Listener.Single;

static class Program {

	/// <summary>
	/// Released by whichever callback ends the run: a granted, denied or checked result, or an
	/// error. The rationale callbacks never set it, so Main keeps waiting after them.
	/// </summary>
	static readonly ManualResetEventSlim done = new ManualResetEventSlim ();

	static void Main (string[] args)
	{
		var activity = new Activity ();
		var permissions = new List<string> ();
		foreach (var arg in args) {
			// Every argument must have the form NAME=ANSWER and is split on the first '=' only, so
			// "a=b=c" gives the name "a" and the answer "b=c". An argument without '=' has no
			// parts [1], and that line throws IndexOutOfRangeException.
			var parts = arg.Split ('=', 2);
			// "granted" marks the permission as already held instead of setting an answer.
			if (parts [1] == "granted")
				activity.MarkGranted (parts [0]);
			else
				activity.SetAnswer (parts [0], parts [1]);
			// Added to the request whatever its answer, so permissions that are already granted
			// are asked for too.
			permissions.Add (parts [0]);
		}

		// One name takes the single-permission path. Zero or several names take the multi path, so
		// running with no arguments asks Dexter for an empty array.
		if (permissions.Count == 1) {
			var dialog = DialogOnDeniedPermissionListener.Builder.WithContext (activity)
				.WithTitle ("Permission needed")
				.WithMessage ("The app can't work without " + permissions [0] + ".")
				.WithButtonText ("OK")
				.Build ();
			Dexter.WithActivity (activity)
				.WithPermission (permissions [0])
				.WithListener (new CompositePermissionListener (dialog, new PrintingListener ()))
				.WithErrorListener (new PrintingErrorListener ())
				.Check ();
		} else {
			var snackbar = SnackbarOnAnyDeniedMultiplePermissionsListener.Builder.With (new View (activity), "Some permissions were denied")
				.WithOpenSettingsButton ("Settings")
				.Build ();
			Dexter.WithActivity (activity)
				.WithPermissions (permissions.ToArray ())
				.WithListener (new CompositeMultiplePermissionsListener (snackbar, new PrintingMultipleListener ()))
				.WithErrorListener (new PrintingErrorListener ())
				.Check ();
		}
		// Blocks this thread until a callback calls done.Set, so every callback has to arrive on
		// some other thread.
		done.Wait ();
	}

	static void Denied (PermissionDeniedResponse response)
	{
		Console.WriteLine ((response.IsPermanentlyDenied ? "denied for good: " : "denied: ") + response.PermissionName);
	}

	class PrintingListener : Java.Lang.Object, IPermissionListener {

		public void OnPermissionGranted (PermissionGrantedResponse response)
		{
			Console.WriteLine ("granted: " + response.PermissionName);
			done.Set ();
		}

		public void OnPermissionDenied (PermissionDeniedResponse response)
		{
			Denied (response);
			done.Set ();
		}

		public void OnPermissionRationaleShouldBeShown (PermissionRequest request, IPermissionToken token)
		{
			Console.WriteLine ("rationale: " + request.Name);
			// Continuing the token lets the request go on. done is not set here, so the run waits
			// for a later granted, denied or error callback.
			token.ContinuePermissionRequest ();
		}
	}

	class PrintingMultipleListener : Java.Lang.Object, IMultiplePermissionsListener {

		public void OnPermissionsChecked (MultiplePermissionsReport report)
		{
			// Granted answers print before denied ones, whatever order the names were given in.
			// done is set once, after both loops.
			foreach (var granted in report.GrantedPermissionResponses)
				Console.WriteLine ("granted: " + granted.PermissionName);
			foreach (var denied in report.DeniedPermissionResponses)
				Denied (denied);
			done.Set ();
		}

		public void OnPermissionRationaleShouldBeShown (IList<PermissionRequest> requests, IPermissionToken token)
		{
			foreach (var request in requests)
				Console.WriteLine ("rationale: " + request.Name);
			token.ContinuePermissionRequest ();
		}
	}

	class PrintingErrorListener : Java.Lang.Object, IPermissionRequestErrorListener {

		public void OnError (DexterError error)
		{
			// The error is printed through its ToString, and setting done ends the run just as a
			// result would.
			Console.WriteLine ("error: " + error);
			done.Set ();
		}
	}
}
