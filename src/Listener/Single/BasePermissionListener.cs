/*
 * Wraps a Java listener class whose three callbacks (denied, granted, rationale) managed
 * subclasses can override. Calls flow both ways. A managed call to OnPermissionDenied or its
 * siblings forwards to the Java method. A Java call reaches managed code through the Register
 * attribute, which names a static Get...Handler; that handler builds and caches a delegate to the
 * matching n_ method, which finds the managed peer and calls the virtual method, so an override
 * receives it. The class is not sealed, so construction passes GetType() and a subclass gets a
 * Java object of its own type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dortetia.Dexter.Listener.Single {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='BasePermissionListener']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/single/BasePermissionListener", DoNotGenerateAcw=true)]
	public class BasePermissionListener : global::Java.Lang.Object, global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener {

		/// <summary>
		/// JNI handle of the Java listener class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's Java class and managed type. The
		/// runtime compares them with an instance's actual type when it decides how to dispatch the
		/// callback methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime, and available to subclasses, to wrap an existing Java object
		/// without constructing a new one.
		/// </summary>
		protected BasePermissionListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='BasePermissionListener']/constructor[@name='BasePermissionListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BasePermissionListener ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Set when Java built the object first and this managed instance is only being
			// attached to it.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" means no parameters, so null is passed as the argument block. GetType() rather
			// than the base type lets a managed subclass get a Java instance of its own registered
			// type, whose native methods route the callbacks to its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the denied callback; it is built on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_;
#pragma warning disable 0169
		static Delegate GetOnPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_Handler ()
		{
			// The first call builds the delegate through JNINativeWrapper, which wraps
			// n_OnPermissionDenied... for JNI use; later calls return the cached one.
			if (cb_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_ == null)
				cb_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_);
			return cb_onPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_;
		}

		/// <summary>
		/// Entry point for Java calls: jnienv is the JNI environment, native__this the Java
		/// listener and native_p0 the answer. DoNotTransfer leaves both references with the Java
		/// caller. The final call is virtual, so a managed override runs.
		/// </summary>
		static void n_OnPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dortetia.Dexter.Listener.Single.BasePermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionDenied (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='BasePermissionListener']/method[@name='onPermissionDenied' and count(parameter)=1 and parameter[1][@type='com.dortetia.dexter.listener.PermissionDeniedResponse']]"
		[Register ("onPermissionDenied", "(Lcom/dortetia/dexter/listener/PermissionDeniedResponse;)V", "GetOnPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_Handler")]
		public virtual unsafe void OnPermissionDenied (global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse p0)
		{
			// The key is the method name plus its JNI signature: one PermissionDeniedResponse
			// parameter and a void result.
			const string __id = "onPermissionDenied.(Lcom/dortetia/dexter/listener/PermissionDeniedResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// InvokeVirtualVoidMethod dispatches virtually for this exact type and non-virtually
			// for a managed subclass. So base.OnPermissionDenied called from an override runs the
			// Java method instead of calling the override again.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the granted callback, filled in by the handler below on first use.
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
		/// Java-to-managed path for granted: it resolves the listener and the answer without taking
		/// ownership, then calls the virtual method.
		/// </summary>
		static void n_OnPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dortetia.Dexter.Listener.Single.BasePermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionGranted (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='BasePermissionListener']/method[@name='onPermissionGranted' and count(parameter)=1 and parameter[1][@type='com.dortetia.dexter.listener.PermissionGrantedResponse']]"
		[Register ("onPermissionGranted", "(Lcom/dortetia/dexter/listener/PermissionGrantedResponse;)V", "GetOnPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_Handler")]
		public virtual unsafe void OnPermissionGranted (global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse p0)
		{
			const string __id = "onPermissionGranted.(Lcom/dortetia/dexter/listener/PermissionGrantedResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the rationale callback. It takes two object arguments, which is why
		/// its Action has four IntPtr parameters.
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
		/// Rationale entry point: native_p0 is wrapped as a PermissionRequest and native_p1 as an
		/// IPermissionToken before the virtual call.
		/// </summary>
		static void n_OnPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dortetia.Dexter.Listener.Single.BasePermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.PermissionRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IPermissionToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionRationaleShouldBeShown (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='BasePermissionListener']/method[@name='onPermissionRationaleShouldBeShown' and count(parameter)=2 and parameter[1][@type='com.dortetia.dexter.listener.PermissionRequest'] and parameter[2][@type='com.dortetia.dexter.PermissionToken']]"
		[Register ("onPermissionRationaleShouldBeShown", "(Lcom/dortetia/dexter/listener/PermissionRequest;Lcom/dortetia/dexter/PermissionToken;)V", "GetOnPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_Handler")]
		public virtual unsafe void OnPermissionRationaleShouldBeShown (global::Com.Dortetia.Dexter.Listener.PermissionRequest p0, global::Com.Dortetia.Dexter.IPermissionToken p1)
		{
			const string __id = "onPermissionRationaleShouldBeShown.(Lcom/dortetia/dexter/listener/PermissionRequest;Lcom/dortetia/dexter/PermissionToken;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// p1 is cast to Java.Lang.Object to reach its handle, so a token that is not a
			// Java.Lang.Object throws InvalidCastException; a null token goes to Java as null.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Static member cache for the Java listener class, shared by instances, construction and
		/// every forwarding method.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/single/BasePermissionListener", typeof (BasePermissionListener));

	}
}
