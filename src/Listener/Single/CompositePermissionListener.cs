/*
 * Wraps a Java listener that is built from several other listeners and offers the same three
 * callbacks as the base listener, each of which managed code can override. Construction takes the
 * listeners either as an array, which can also be written as a plain argument list, or as a
 * collection. Both forms turn the managed listeners into one Java value, pass it to the Java
 * constructor and release the local reference afterwards. Callbacks run both ways: managed calls
 * forward through _members to the Java methods, and Java calls arrive through cached delegates to
 * the n_ methods, which find the managed peer and call the virtual method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dortetia.Dexter.Listener.Single {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='CompositePermissionListener']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/single/CompositePermissionListener", DoNotGenerateAcw=true)]
	public class CompositePermissionListener : global::Java.Lang.Object, global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener {

		/// <summary>
		/// JNI handle of the Java class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These report the Java class and managed type that the runtime checks against an
		/// instance's actual type when it chooses how to dispatch the callback methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor; used by the runtime
		/// and by subclasses.
		/// </summary>
		protected CompositePermissionListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='CompositePermissionListener']/constructor[@name='CompositePermissionListener' and count(parameter)=1 and parameter[1][@type='com.dortetia.dexter.listener.single.PermissionListener...']]"
		[Register (".ctor", "([Lcom/dortetia/dexter/listener/single/PermissionListener;)V", "")]
		public unsafe CompositePermissionListener (params global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener[] p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means Java built the object first, so the listener
			// array is not converted at all.
			if (Handle != IntPtr.Zero)
				return;

			// NewArray builds a Java array of listener references from p0; the leading "[" in the
			// signature below marks that array type. Calling the constructor with no listeners
			// passes an empty managed array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// GetType() lets a managed subclass get a Java object of its own registered type,
				// so its overrides receive the callbacks.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lcom/dortetia/dexter/listener/single/PermissionListener;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lcom/dortetia/dexter/listener/single/PermissionListener;)V", this, __args);
			} finally {
				// Only a non-null p0 is copied back and released. CopyArray writes the Java
				// array's elements into p0 before the local reference is deleted, so p0 holds the
				// array as Java left it.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='CompositePermissionListener']/constructor[@name='CompositePermissionListener' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.dortetia.dexter.listener.single.PermissionListener&gt;']]"
		[Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe CompositePermissionListener (global::System.Collections.Generic.ICollection<global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener> p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A call with an IPermissionListener[] argument binds to the params constructor
			// instead, because the array type matches exactly. A List or another collection lands
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// ToLocalJniHandle turns the managed collection into a java.util.Collection local
			// reference. JNI signatures carry no generic arguments, so the signature names only
			// Collection.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;)V", this, __args);
			} finally {
				// The reference is deleted unconditionally, unlike in the array constructor,
				// because there is nothing to copy back.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for denied callbacks coming from Java; it is separate from the base
		/// listener's because the two classes do not share a managed base beyond Java.Lang.Object.
		/// </summary>
		static Delegate cb_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_;
#pragma warning disable 0169
		static Delegate GetOnPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_Handler ()
		{
			// Built once through JNINativeWrapper on first request; later requests return the
			// cached delegate.
			if (cb_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_ == null)
				cb_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_);
			return cb_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_;
		}

		/// <summary>
		/// Java calls this with the listener and the answer as raw references. DoNotTransfer leaves
		/// them owned by the caller, and the virtual call lets a managed override handle the event.
		/// </summary>
		static void n_OnPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dortetia.Dexter.Listener.Single.CompositePermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionDenied (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='CompositePermissionListener']/method[@name='onPermissionDenied' and count(parameter)=1 and parameter[1][@type='com.dortetia.dexter.listener.PermissionDeniedResponse']]"
		[Register ("onPermissionDenied", "(Lcom/dortetia/dexter/listener/PermissionDeniedResponse;)V", "GetOnPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_Handler")]
		public virtual unsafe void OnPermissionDenied (global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse p0)
		{
			const string __id = "onPermissionDenied.(Lcom/dortetia/dexter/listener/PermissionDeniedResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// The call is virtual for this exact type and non-virtual for a managed subclass, so a
			// base call from an override reaches the Java method rather than recursing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for granted callbacks, filled in lazily by the handler below.
		/// </summary>
		static Delegate cb_onPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetOnPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_Handler ()
		{
			if (cb_onPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_ == null)
				cb_onPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_);
			return cb_onPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_;
		}

		/// <summary>
		/// Java-to-managed path for granted answers: it wraps both references without taking
		/// ownership and calls the virtual method.
		/// </summary>
		static void n_OnPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dortetia.Dexter.Listener.Single.CompositePermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionGranted (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='CompositePermissionListener']/method[@name='onPermissionGranted' and count(parameter)=1 and parameter[1][@type='com.dortetia.dexter.listener.PermissionGrantedResponse']]"
		[Register ("onPermissionGranted", "(Lcom/dortetia/dexter/listener/PermissionGrantedResponse;)V", "GetOnPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_Handler")]
		public virtual unsafe void OnPermissionGranted (global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse p0)
		{
			const string __id = "onPermissionGranted.(Lcom/dortetia/dexter/listener/PermissionGrantedResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// A null p0 reaches Java as null; no check is made before the call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the rationale callback; two object arguments give an Action with
		/// four IntPtr parameters.
		/// </summary>
		static Delegate cb_onPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetOnPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_Handler ()
		{
			if (cb_onPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_ == null)
				cb_onPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_);
			return cb_onPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_;
		}

		/// <summary>
		/// Rationale entry point: it wraps native_p0 as a PermissionRequest and native_p1 as an
		/// IPermissionToken, then calls the virtual method.
		/// </summary>
		static void n_OnPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dortetia.Dexter.Listener.Single.CompositePermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.PermissionRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IPermissionToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionRationaleShouldBeShown (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='CompositePermissionListener']/method[@name='onPermissionRationaleShouldBeShown' and count(parameter)=2 and parameter[1][@type='com.dortetia.dexter.listener.PermissionRequest'] and parameter[2][@type='com.dortetia.dexter.PermissionToken']]"
		[Register ("onPermissionRationaleShouldBeShown", "(Lcom/dortetia/dexter/listener/PermissionRequest;Lcom/dortetia/dexter/PermissionToken;)V", "GetOnPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_Handler")]
		public virtual unsafe void OnPermissionRationaleShouldBeShown (global::Com.Dortetia.Dexter.Listener.PermissionRequest p0, global::Com.Dortetia.Dexter.IPermissionToken p1)
		{
			const string __id = "onPermissionRationaleShouldBeShown.(Lcom/dortetia/dexter/listener/PermissionRequest;Lcom/dortetia/dexter/PermissionToken;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// p1 must be a Java.Lang.Object or the cast throws InvalidCastException; null passes
			// through as a Java null.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Static member cache for the Java class, used by both constructors and all forwarding
		/// methods; its JNI class name must match the Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/single/CompositePermissionListener", typeof (CompositePermissionListener));

	}
}
