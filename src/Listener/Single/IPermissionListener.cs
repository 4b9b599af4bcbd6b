/*
 * Declares the managed form of a Java listener interface with denied, granted and rationale
 * callbacks, plus an invoker that lets managed code call a Java object implementing it. The
 * invoker checks the handle's type before wrapping it, then keeps a global reference to the
 * object's actual class for method ID lookups until Dispose releases it. Calls from Java reach
 * managed implementations through the Get*Handler delegates named in the interface's Register
 * attributes, whose n_* methods wrap the raw handles and forward to the interface method. Three
 * EventArgs classes hold each callback's arguments.
 */
using System;
using Android.Runtime;

namespace Com.Dortetia.Dexter.Listener.Single {

    /// <java-name>com/dortetia/dexter/listener/single/PermissionListener</java-name>
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/single/PermissionListener", "", "Com.Dortetia.Dexter.Listener.Single.IPermissionListenerInvoker")]
	public interface IPermissionListener : IJavaObject {

		/// <java-name>onPermissionDenied</java-name>
		[global::Android.Runtime.Register ("onPermissionDenied", "(Lcom/dortetia/dexter/listener/PermissionDeniedResponse;)V", "GetOnPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_Handler:Com.Dortetia.Dexter.Listener.Single.IPermissionListenerInvoker, SymeTec")]
		void OnPermissionDenied (global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse p0);

		/// <java-name>onPermissionGranted</java-name>
		[global::Android.Runtime.Register ("onPermissionGranted", "(Lcom/dortetia/dexter/listener/PermissionGrantedResponse;)V", "GetOnPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_Handler:Com.Dortetia.Dexter.Listener.Single.IPermissionListenerInvoker, SymeTec")]
		void OnPermissionGranted (global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse p0);

		/// <java-name>onPermissionRationaleShouldBeShown</java-name>
		[global::Android.Runtime.Register ("onPermissionRationaleShouldBeShown", "(Lcom/dortetia/dexter/listener/PermissionRequest;Lcom/dortetia/dexter/PermissionToken;)V", "GetOnPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_Handler:Com.Dortetia.Dexter.Listener.Single.IPermissionListenerInvoker, SymeTec")]
		void OnPermissionRationaleShouldBeShown (global::Com.Dortetia.Dexter.Listener.PermissionRequest p0, IPermissionToken p1);
	}

	/// <summary>
	/// Wraps a Java object that implements the interface; each interface call is forwarded to that
	/// object by JNI method name and signature.
	/// </summary>
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/single/PermissionListener", DoNotGenerateAcw=true)]
	internal class IPermissionListenerInvoker : global::Java.Lang.Object, global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener {
		/// <summary>
		/// Built directly from JniPeerMembers and keyed by the interface's Java name; its peer type
		/// supplies java_class_ref.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/dortetia/dexter/listener/single/PermissionListener", typeof (IPermissionListenerInvoker));

		/// <summary>
		/// The interface's Java class, read only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class rather than the interface, the same class
		/// the method IDs are looked up on.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-instance global reference to the wrapped object's class, set in the constructor and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type is rejected
		/// before the base takes it; a java.lang.String handle, for example, throws with a message
		/// naming java.lang.String and the listener interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dortetia.dexter.listener.single.PermissionListener"));
			return handle;
		}

		/// <summary>
		/// The class reference is released before base disposal and reset to zero, so a second
		/// Dispose skips the delete rather than freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has run by the time this body executes, so Handle is a checked instance.
		/// </summary>
		public IPermissionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame;
			// promoting it to a global lets later calls reuse it, and the local is deleted at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_;
		/// <summary>
		/// Method ID fields are per instance, unlike the static delegate caches, because they are
		/// resolved against each wrapped object's own class.
		/// </summary>
		IntPtr id_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_;
#pragma warning disable 0169
		static Delegate GetOnPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_Handler ()
		{
			if (cb_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_ == null)
				cb_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_);
			return cb_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_;
		}

		/// <summary>
		/// Java-to-managed path: neither handle is owned here, so both are wrapped with
		/// DoNotTransfer before the managed implementation runs.
		/// </summary>
		static void n_OnPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionDenied (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java path: the ID is looked up on the first call for this instance, then the
		/// Java method runs on the wrapped object.
		/// </summary>
		public unsafe void OnPermissionDenied (global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse p0)
		{
			if (id_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_ == IntPtr.Zero)
				id_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_ = JNIEnv.GetMethodID (class_ref, "onPermissionDenied", "(Lcom/dortetia/dexter/listener/PermissionDeniedResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_, __args);
		}

		static Delegate cb_onPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_;
		IntPtr id_onPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_;
#pragma warning disable 0169
		static Delegate GetOnPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_Handler ()
		{
			if (cb_onPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_ == null)
				cb_onPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_);
			return cb_onPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_;
		}

		static void n_OnPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionGranted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same order as OnPermissionDenied: cached ID, one-slot argument array, void call.
		/// </summary>
		public unsafe void OnPermissionGranted (global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse p0)
		{
			if (id_onPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_ == IntPtr.Zero)
				id_onPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_ = JNIEnv.GetMethodID (class_ref, "onPermissionGranted", "(Lcom/dortetia/dexter/listener/PermissionGrantedResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_, __args);
		}

		static Delegate cb_onPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_;
		IntPtr id_onPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_;
#pragma warning disable 0169
		static Delegate GetOnPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_Handler ()
		{
			if (cb_onPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_ == null)
				cb_onPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_);
			return cb_onPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_;
		}

		/// <summary>
		/// The request and token are wrapped without taking ownership and passed on in the order
		/// Java supplied them.
		/// </summary>
		static void n_OnPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dortetia.Dexter.Listener.PermissionRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.PermissionRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dortetia.Dexter.IPermissionToken p1 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IPermissionToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionRationaleShouldBeShown (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void OnPermissionRationaleShouldBeShown (global::Com.Dortetia.Dexter.Listener.PermissionRequest p0, global::Com.Dortetia.Dexter.IPermissionToken p1)
		{
			if (id_onPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_ == IntPtr.Zero)
				id_onPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_ = JNIEnv.GetMethodID (class_ref, "onPermissionRationaleShouldBeShown", "(Lcom/dortetia/dexter/listener/PermissionRequest;Lcom/dortetia/dexter/PermissionToken;)V");
			// Slots follow the Java signature: request first, then token; swapping them would not
			// match the method ID's signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_, __args);
		}

	}

	/// <summary>
	/// Carries the denied callback's single argument, set once in the constructor and read through
	/// P0.
	/// </summary>
	public class PermissionDeniedEventArgs : global::System.EventArgs {

		public PermissionDeniedEventArgs (global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse p0)
		{
			this.p0 = p0;
		}
		global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse p0;
		public global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse P0 { get { return p0; } }
	}
	/// <summary>
	/// Carries the granted callback's argument the same way.
	/// </summary>
	public class PermissionGrantedEventArgs : global::System.EventArgs {

		public PermissionGrantedEventArgs (global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse p0)
		{
			this.p0 = p0;
		}
		global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse p0;
		public global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse P0 { get { return p0; } }
	}

	/// <summary>
	/// Holds both rationale arguments, the request as P0 and the token as P1, in the callback's
	/// parameter order.
	/// </summary>
	public class PermissionRationaleShouldBeShownEventArgs : global::System.EventArgs {

		public PermissionRationaleShouldBeShownEventArgs (global::Com.Dortetia.Dexter.Listener.PermissionRequest p0, global::Com.Dortetia.Dexter.IPermissionToken p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		global::Com.Dortetia.Dexter.Listener.PermissionRequest p0;
		public global::Com.Dortetia.Dexter.Listener.PermissionRequest P0 { get { return p0; } }
		global::Com.Dortetia.Dexter.IPermissionToken p1;
		public global::Com.Dortetia.Dexter.IPermissionToken P1 { get { return p1; } }
	}
}
