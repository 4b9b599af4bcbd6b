/*
 * Lets .NET code satisfy the Java MultiplePermissionsListener with plain event handlers.
 * IMultiplePermissionsListenerImplementor is a Java object, and each of its two callbacks wraps
 * its arguments in the matching EventArgs class. It then raises the corresponding handler field,
 * passing the sender it was given at construction. A callback that has no handler attached does
 * nothing.
 */
using System;
using Android.Runtime;

namespace Com.Dortetia.Dexter.Listener.Multi {

	/// <summary>
	/// Carries the arguments of onPermissionRationaleShouldBeShown unchanged: the list of requests
	/// as P0 and the token as P1.
	/// </summary>
	public class PermissionRationaleShouldBeShownEventArgs : global::System.EventArgs {

		public PermissionRationaleShouldBeShownEventArgs (global::System.Collections.Generic.IList<global::Com.Dortetia.Dexter.Listener.PermissionRequest> p0, global::Com.Dortetia.Dexter.IPermissionToken p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		
		global::System.Collections.Generic.IList<global::Com.Dortetia.Dexter.Listener.PermissionRequest> p0;
		public global::System.Collections.Generic.IList<global::Com.Dortetia.Dexter.Listener.PermissionRequest> P0 {
			get { return p0; }
		}
		
		global::Com.Dortetia.Dexter.IPermissionToken p1;
		public global::Com.Dortetia.Dexter.IPermissionToken P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the report of onPermissionsChecked unchanged as P0.
	/// </summary>
	public class PermissionsCheckedEventArgs : global::System.EventArgs {

		public PermissionsCheckedEventArgs (global::Com.Dortetia.Dexter.MultiplePermissionsReport p0)
		{
			this.p0 = p0;
		}
		
		global::Com.Dortetia.Dexter.MultiplePermissionsReport p0;
		public global::Com.Dortetia.Dexter.MultiplePermissionsReport P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/dortetia/dexter/listener/multi/MultiplePermissionsListenerImplementor")]
	internal sealed class IMultiplePermissionsListenerImplementor : global::Java.Lang.Object, global::Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener {

		object sender;

		/// <summary>
		/// Creates the Java-side instance through its no-argument constructor in two steps, taking
		/// ownership of the new local reference, and only then stores the sender.
		/// </summary>
		public IMultiplePermissionsListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dortetia/dexter/listener/multi/MultiplePermissionsListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
		
		public global::System.EventHandler<global::Com.Dortetia.Dexter.Listener.Multi.PermissionRationaleShouldBeShownEventArgs> OnPermissionRationaleShouldBeShownHandler;
		public void OnPermissionRationaleShouldBeShown (global::System.Collections.Generic.IList<global::Com.Dortetia.Dexter.Listener.PermissionRequest> p0, global::Com.Dortetia.Dexter.IPermissionToken p1)
		{
			// The handler is read once into a local, so a handler removed between the null check
			// and the call cannot cause a null invocation.
			var __h = OnPermissionRationaleShouldBeShownHandler;
			if (__h != null)
				__h (sender, new global::Com.Dortetia.Dexter.Listener.Multi.PermissionRationaleShouldBeShownEventArgs (p0, p1));
		}
		public global::System.EventHandler<global::Com.Dortetia.Dexter.Listener.Multi.PermissionsCheckedEventArgs> OnPermissionsCheckedHandler;
		public void OnPermissionsChecked (global::Com.Dortetia.Dexter.MultiplePermissionsReport p0)
		{
			var __h = OnPermissionsCheckedHandler;
			if (__h != null)
				__h (sender, new global::Com.Dortetia.Dexter.Listener.Multi.PermissionsCheckedEventArgs (p0));
		}

		/// <summary>
		/// True only when neither handler field is set, meaning both callbacks would do nothing.
		/// </summary>
		internal static bool __IsEmpty (IMultiplePermissionsListenerImplementor value)
		{
			return value.OnPermissionRationaleShouldBeShownHandler == null && value.OnPermissionsCheckedHandler == null;
		}
	}
}
