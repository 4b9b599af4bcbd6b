/*
 * Wraps the Java enum of the errors that a permission request can meet. Each value is read from
 * the enum's static field, so the object an error listener receives is the very peer that the
 * property returns, and ToString gives the constant's name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dortetia.Dexter.Listener {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='DexterError']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/DexterError", DoNotGenerateAcw=true)]
	public sealed class DexterError : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='DexterError']/field[@name='NO_PERMISSIONS_REQUESTED']"
		[Register ("NO_PERMISSIONS_REQUESTED")]
		public static global::Com.Dortetia.Dexter.Listener.DexterError NoPermissionsRequested {
			get {
				const string __id = "NO_PERMISSIONS_REQUESTED.Lcom/dortetia/dexter/listener/DexterError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.DexterError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='DexterError']/field[@name='REQUEST_ONGOING']"
		[Register ("REQUEST_ONGOING")]
		public static global::Com.Dortetia.Dexter.Listener.DexterError RequestOngoing {
			get {
				const string __id = "REQUEST_ONGOING.Lcom/dortetia/dexter/listener/DexterError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.DexterError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal DexterError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/DexterError", typeof (DexterError));

	}
}
