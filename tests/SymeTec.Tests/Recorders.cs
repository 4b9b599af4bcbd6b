// Listeners that record each callback as a line, in the order they come, for the tests to read.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Com.Dortetia.Dexter;
using Com.Dortetia.Dexter.Listener;
using Com.Dortetia.Dexter.Listener.Multi;
using Com.Dortetia.Dexter.Listener.Single;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace SymeTec.Tests {

	/// <summary>
	/// A BlockingCollection lets a test thread wait for lines added by callbacks on another thread.
	/// </summary>
	class Calls {
		readonly BlockingCollection<string> lines = new BlockingCollection<string> ();

		/// <summary>
		/// The thread of the most recent Add.
		/// </summary>
		public int ThreadId;
		/// <summary>
		/// The token from the latest rationale callback, stored before its line is added.
		/// </summary>
		public IPermissionToken Token;

		public void Add (string line)
		{
			// Set before the line is added, so once Next has taken the line, ThreadId names that
			// callback's thread.
			ThreadId = Environment.CurrentManagedThreadId;
			lines.Add (line);
		}

		/// <summary>The next callback's line, waiting for it where callbacks run on the UI thread.</summary>
		public string Next ()
		{
			// The check fails after 20 seconds rather than hanging when no callback comes.
			Assert.True (lines.TryTake (out var line, TimeSpan.FromSeconds (20)), "no callback came");
			return line;
		}

		/// <summary>The lines recorded so far, waiting for none.</summary>
		public string[] Taken ()
		{
			var taken = new List<string> ();
			// TryTake without a timeout returns false as soon as the collection is empty.
			while (lines.TryTake (out var line))
				taken.Add (line);
			return taken.ToArray ();
		}

		/// <summary>
		/// Shared by both recorders and by DeniedOnly, so the expected strings in every test use
		/// one format.
		/// </summary>
		public static string Denied (PermissionDeniedResponse response)
		{
			return (response.IsPermanentlyDenied ? "denied for good " : "denied ") + response.PermissionName;
		}
	}

	/// <summary>
	/// Derives from Java.Lang.Object so that it is a Java peer that can be passed to WithListener.
	/// The tag prefixes each line so composites can be told apart.
	/// </summary>
	class SingleRecorder : Java.Lang.Object, IPermissionListener {
		readonly Calls calls;
		readonly string tag;

		public SingleRecorder (Calls calls, string tag = "")
		{
			this.calls = calls;
			this.tag = tag;
		}

		public void OnPermissionGranted (PermissionGrantedResponse response)
		{
			calls.Add (tag + "granted " + response.PermissionName);
		}

		public void OnPermissionDenied (PermissionDeniedResponse response)
		{
			calls.Add (tag + Calls.Denied (response));
		}

		public void OnPermissionRationaleShouldBeShown (PermissionRequest request, IPermissionToken token)
		{
			// The token is stored before Add, so a test that has seen the rationale line can use
			// calls.Token.
			calls.Token = token;
			calls.Add (tag + "rationale " + request.Name);
		}
	}

	class MultipleRecorder : Java.Lang.Object, IMultiplePermissionsListener {
		readonly Calls calls;
		readonly string tag;

		public MultipleRecorder (Calls calls, string tag = "")
		{
			this.calls = calls;
			this.tag = tag;
		}

		public static string Report (MultiplePermissionsReport report)
		{
			// This gives, for example, "granted [a] denied [denied b, denied for good c] all
			// granted False".
			return "granted [" + string.Join (", ", report.GrantedPermissionResponses.Select (r => r.PermissionName))
				+ "] denied [" + string.Join (", ", report.DeniedPermissionResponses.Select (Calls.Denied))
				+ "] all granted " + report.AreAllPermissionsGranted ();
		}

		public void OnPermissionsChecked (MultiplePermissionsReport report)
		{
			calls.Add (tag + Report (report));
		}

		public void OnPermissionRationaleShouldBeShown (IList<PermissionRequest> requests, IPermissionToken token)
		{
			calls.Token = token;
			calls.Add (tag + "rationale " + string.Join (", ", requests.Select (r => r.Name)));
		}
	}

	/// <summary>
	/// Keeps the last error so tests can compare it by reference, and also records it as a line
	/// among the callbacks.
	/// </summary>
	class ErrorRecorder : Java.Lang.Object, IPermissionRequestErrorListener {
		readonly Calls calls;

		public DexterError Error;

		public ErrorRecorder (Calls calls)
		{
			this.calls = calls;
		}

		public void OnError (DexterError error)
		{
			Error = error;
			calls.Add ("error " + error);
		}
	}
}
