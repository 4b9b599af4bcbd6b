using System;
using Android.Runtime;


namespace Com.Dortetia.Dexter.Listener {
    /// <java-name>com/dortetia/dexter/listener/PermissionRequestErrorListener</java-name>
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/PermissionRequestErrorListener", "", "Com.Dortetia.Dexter.Listener.IPermissionRequestErrorListenerInvoker")]
	public interface IPermissionRequestErrorListener : IJavaObject {

		/// <java-name>onError</java-name>
		[global::Android.Runtime.Register ("onError", "(Lcom/dortetia/dexter/listener/DexterError;)V", "GetOnError_Lcom_dortetia_dexter_listener_DexterError_Handler:Com.Dortetia.Dexter.Listener.IPermissionRequestErrorListenerInvoker, SymeTec")]
		void OnError (global::Com.Dortetia.Dexter.Listener.DexterError p0);
	}

	/// <summary>
	/// Wraps a Java object that implements PermissionRequestErrorListener but has no managed peer, so .NET code
	/// can call it through the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/PermissionRequestErrorListener", DoNotGenerateAcw=true)]
	internal class IPermissionRequestErrorListenerInvoker : global::Java.Lang.Object, global::Com.Dortetia.Dexter.Listener.IPermissionRequestErrorListener {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/dortetia/dexter/listener/PermissionRequestErrorListener", typeof (IPermissionRequestErrorListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dortetia.dexter.listener.PermissionRequestErrorListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPermissionRequestErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onError_Lcom_dortetia_dexter_listener_DexterError_;
		IntPtr id_onError_Lcom_dortetia_dexter_listener_DexterError_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_dortetia_dexter_listener_DexterError_Handler ()
		{
			if (cb_onError_Lcom_dortetia_dexter_listener_DexterError_ == null)
				cb_onError_Lcom_dortetia_dexter_listener_DexterError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_dortetia_dexter_listener_DexterError_);
			return cb_onError_Lcom_dortetia_dexter_listener_DexterError_;
		}

		static void n_OnError_Lcom_dortetia_dexter_listener_DexterError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dortetia.Dexter.Listener.IPermissionRequestErrorListener __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.IPermissionRequestErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dortetia.Dexter.Listener.DexterError p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.DexterError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		public unsafe void OnError (global::Com.Dortetia.Dexter.Listener.DexterError p0)
		{
			if (id_onError_Lcom_dortetia_dexter_listener_DexterError_ == IntPtr.Zero)
				id_onError_Lcom_dortetia_dexter_listener_DexterError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/dortetia/dexter/listener/DexterError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_dortetia_dexter_listener_DexterError_, __args);
		}

	}
}
