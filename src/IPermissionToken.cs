using System;
using Android.Runtime;


namespace Com.Dortetia.Dexter {
    /// <java-name>com/dortetia/dexter/PermissionToken</java-name>
	[global::Android.Runtime.Register ("com/dortetia/dexter/PermissionToken", "", "Com.Dortetia.Dexter.IPermissionTokenInvoker")]
	public interface IPermissionToken : IJavaObject {

		/// <java-name>cancelPermissionRequest</java-name>
		[global::Android.Runtime.Register ("cancelPermissionRequest", "()V", "GetCancelPermissionRequestHandler:Com.Dortetia.Dexter.IPermissionTokenInvoker, SymeTec")]
		void CancelPermissionRequest ();

		/// <java-name>continuePermissionRequest</java-name>
		[global::Android.Runtime.Register ("continuePermissionRequest", "()V", "GetContinuePermissionRequestHandler:Com.Dortetia.Dexter.IPermissionTokenInvoker, SymeTec")]
		void ContinuePermissionRequest ();
	}

	/// <summary>
	/// Wraps a Java object that implements PermissionToken but has no managed peer, so .NET code
	/// can call it through the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/dortetia/dexter/PermissionToken", DoNotGenerateAcw=true)]
	internal class IPermissionTokenInvoker : global::Java.Lang.Object, global::Com.Dortetia.Dexter.IPermissionToken {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/dortetia/dexter/PermissionToken", typeof (IPermissionTokenInvoker));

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
						JNIEnv.GetClassNameFromInstance (handle), "com.dortetia.dexter.PermissionToken"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPermissionTokenInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_cancelPermissionRequest;
		IntPtr id_cancelPermissionRequest;
#pragma warning disable 0169
		static Delegate GetCancelPermissionRequestHandler ()
		{
			if (cb_cancelPermissionRequest == null)
				cb_cancelPermissionRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelPermissionRequest);
			return cb_cancelPermissionRequest;
		}

		static void n_CancelPermissionRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dortetia.Dexter.IPermissionToken __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IPermissionToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelPermissionRequest ();
		}
#pragma warning restore 0169

		public unsafe void CancelPermissionRequest ()
		{
			if (id_cancelPermissionRequest == IntPtr.Zero)
				id_cancelPermissionRequest = JNIEnv.GetMethodID (class_ref, "cancelPermissionRequest", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cancelPermissionRequest, null);
		}

		static Delegate cb_continuePermissionRequest;
		IntPtr id_continuePermissionRequest;
#pragma warning disable 0169
		static Delegate GetContinuePermissionRequestHandler ()
		{
			if (cb_continuePermissionRequest == null)
				cb_continuePermissionRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ContinuePermissionRequest);
			return cb_continuePermissionRequest;
		}

		static void n_ContinuePermissionRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dortetia.Dexter.IPermissionToken __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IPermissionToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ContinuePermissionRequest ();
		}
#pragma warning restore 0169

		public unsafe void ContinuePermissionRequest ()
		{
			if (id_continuePermissionRequest == IntPtr.Zero)
				id_continuePermissionRequest = JNIEnv.GetMethodID (class_ref, "continuePermissionRequest", "()V");
			JNIEnv.CallVoidMethod (Handle, id_continuePermissionRequest, null);
		}

	}
}
