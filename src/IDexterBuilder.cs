/*
 * Exposes the Java DexterBuilder interface to .NET and lets .NET call a Java object that
 * implements it. IDexterBuilderInvoker first checks that the handle is an instance of the
 * interface, then keeps a global reference to the object's runtime class. Each Java method ID is
 * looked up against that class on its first call and cached per instance. Each n_ method handles
 * the opposite direction: Java reaches it through the delegate that its Get...Handler builds, and
 * it wraps the raw handles as managed objects before forwarding to the interface method. Dispose
 * releases the global class reference.
 */
using System;
using Android.Runtime;

namespace Com.Dortetia.Dexter {

	/// <summary>
	/// Delegate shape that takes a multiple-permissions listener and yields a builder, matching the
	/// signature of IDexterBuilderMultiPermissionListener.WithListener; the single-permission
	/// delegate below does the same for a single listener.
	/// </summary>
	public delegate IDexterBuilder DexterBuilderMultiPermissionHandler (Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener p0);
	public delegate IDexterBuilder DexterBuilderSinglePermissionHandler (Com.Dortetia.Dexter.Listener.Single.IPermissionListener p0);

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dortetia.dexter']/interface[@name='DexterBuilder']"
	[Register ("com/dortetia/dexter/DexterBuilder", "", "Com.Dortetia.Dexter.IDexterBuilderInvoker")]
	public interface IDexterBuilder : IJavaObject {
		
		/// <java-name>
		/// check ()V
		/// </java-name>
		[Register ("check", "()V", "GetCheckHandler:Com.Dortetia.Dexter.IDexterBuilderInvoker, SymeTec")]
		void Check ();

		/// <java-name>
		/// onSameThread ()Lcom/dortetia/dexter/DexterBuilder;
		/// </java-name>
		[Register ("onSameThread", "()Lcom/dortetia/dexter/DexterBuilder;", "GetOnSameThreadHandler:Com.Dortetia.Dexter.IDexterBuilderInvoker, SymeTec")]
		IDexterBuilder OnSameThread ();

		/// <java-name>
		/// withErrorListener (Lcom/dortetia/dexter/listener/PermissionRequestErrorListener;)Lcom/dortetia/dexter/DexterBuilder;
		/// </java-name>
		[Register ("withErrorListener", "(Lcom/dortetia/dexter/listener/PermissionRequestErrorListener;)Lcom/dortetia/dexter/DexterBuilder;", "GetWithErrorListener_Lcom_dortetia_dexter_listener_PermissionRequestErrorListener_Handler:Com.Dortetia.Dexter.IDexterBuilderInvoker, SymeTec")]
		IDexterBuilder WithErrorListener (Com.Dortetia.Dexter.Listener.IPermissionRequestErrorListener p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dortetia.dexter']/interface[@name='DexterBuilder.MultiPermissionListener']"
	[Register ("com/dortetia/dexter/DexterBuilder$MultiPermissionListener", "", "Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListenerInvoker")]
	public interface IDexterBuilderMultiPermissionListener : IJavaObject {
		
		/// <java-name>
		/// withListener (Lcom/dortetia/dexter/listener/multi/MultiplePermissionsListener;)Lcom/dortetia/dexter/DexterBuilder;
		/// </java-name>
		[Register ("withListener", "(Lcom/dortetia/dexter/listener/multi/MultiplePermissionsListener;)Lcom/dortetia/dexter/DexterBuilder;", "GetWithListener_Lcom_dortetia_dexter_listener_multi_MultiplePermissionsListener_Handler:Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListenerInvoker, SymeTec")]
		IDexterBuilder WithListener (Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener p0);

	}

	/// <summary>
	/// Wraps a Java object that implements DexterBuilder but has no managed peer, so .NET code
	/// can call it through the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/dortetia/dexter/DexterBuilder", DoNotGenerateAcw=true)]
	internal class IDexterBuilderInvoker : global::Java.Lang.Object, global::Com.Dortetia.Dexter.IDexterBuilder {
		/// <summary>
		/// Peer metadata for the Java interface type. java_class_ref reads the interface's class
		/// handle from it, and JniPeerMembers and ThresholdType hand it to the base object.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/dortetia/dexter/DexterBuilder", typeof (IDexterBuilderInvoker));

		/// <summary>
		/// Class of the DexterBuilder interface itself, used only by Validate; method IDs are
		/// resolved against class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref, the runtime class captured in the constructor, not the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose, then zero afterwards. Every id_ field is resolved against it, so it
		/// must stay valid while any method here runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement
		/// com.dortetia.dexter.DexterBuilder throws InvalidCastException before any wrapper state
		/// exists. The message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dortetia.dexter.DexterBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded so that a second Dispose, after class_ref has been zeroed, does not delete
			// the reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first. The object's class then comes back as a local reference, is
		/// promoted to a global one so it outlives the current JNI frame, and the local reference
		/// is freed at once.
		/// </summary>
		public IDexterBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created once by GetCheckHandler and shared by all instances. The Register attribute on
		/// IDexterBuilder.Check names that method, so Java calls of check on a managed
		/// implementation land in n_Check.
		/// </summary>
		static Delegate cb_check;
		/// <summary>
		/// Java method ID for check. It is zero until the first Check call looks it up, and is
		/// cached per instance because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_check;
#pragma warning disable 0169
		static Delegate GetCheckHandler ()
		{
			if (cb_check == null)
				cb_check = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Check);
			return cb_check;
		}

		/// <summary>
		/// Java-to-.NET entry for check: finds the managed object for native__this without taking
		/// ownership of the handle, then calls its Check.
		/// </summary>
		static void n_Check (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dortetia.Dexter.IDexterBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Check ();
		}
#pragma warning restore 0169

		public unsafe void Check ()
		{
			if (id_check == IntPtr.Zero)
				id_check = JNIEnv.GetMethodID (class_ref, "check", "()V");
			// Null argument pointer because check takes no parameters.
			JNIEnv.CallVoidMethod (Handle, id_check, null);
		}

		static Delegate cb_onSameThread;
		IntPtr id_onSameThread;
#pragma warning disable 0169
		static Delegate GetOnSameThreadHandler ()
		{
			if (cb_onSameThread == null)
				cb_onSameThread = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnSameThread);
			return cb_onSameThread;
		}

		/// <summary>
		/// The builder that the managed implementation returns goes back to Java as a fresh local
		/// reference.
		/// </summary>
		static IntPtr n_OnSameThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dortetia.Dexter.IDexterBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnSameThread ());
		}
#pragma warning restore 0169

		public unsafe global::Com.Dortetia.Dexter.IDexterBuilder OnSameThread ()
		{
			if (id_onSameThread == IntPtr.Zero)
				id_onSameThread = JNIEnv.GetMethodID (class_ref, "onSameThread", "()Lcom/dortetia/dexter/DexterBuilder;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// resulting wrapper, which then owns its release; a null Java result yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilder> (JNIEnv.CallObjectMethod (Handle, id_onSameThread), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_withErrorListener_Lcom_dortetia_dexter_listener_PermissionRequestErrorListener_;
		IntPtr id_withErrorListener_Lcom_dortetia_dexter_listener_PermissionRequestErrorListener_;
#pragma warning disable 0169
		static Delegate GetWithErrorListener_Lcom_dortetia_dexter_listener_PermissionRequestErrorListener_Handler ()
		{
			if (cb_withErrorListener_Lcom_dortetia_dexter_listener_PermissionRequestErrorListener_ == null)
				cb_withErrorListener_Lcom_dortetia_dexter_listener_PermissionRequestErrorListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithErrorListener_Lcom_dortetia_dexter_listener_PermissionRequestErrorListener_);
			return cb_withErrorListener_Lcom_dortetia_dexter_listener_PermissionRequestErrorListener_;
		}

		static IntPtr n_WithErrorListener_Lcom_dortetia_dexter_listener_PermissionRequestErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the builder and the listener come in as borrowed handles (DoNotTransfer), since
			// the Java caller still owns them.
			global::Com.Dortetia.Dexter.IDexterBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dortetia.Dexter.Listener.IPermissionRequestErrorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.IPermissionRequestErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithErrorListener (p0));
		}
#pragma warning restore 0169

		public unsafe global::Com.Dortetia.Dexter.IDexterBuilder WithErrorListener (global::Com.Dortetia.Dexter.Listener.IPermissionRequestErrorListener p0)
		{
			if (id_withErrorListener_Lcom_dortetia_dexter_listener_PermissionRequestErrorListener_ == IntPtr.Zero)
				id_withErrorListener_Lcom_dortetia_dexter_listener_PermissionRequestErrorListener_ = JNIEnv.GetMethodID (class_ref, "withErrorListener", "(Lcom/dortetia/dexter/listener/PermissionRequestErrorListener;)Lcom/dortetia/dexter/DexterBuilder;");
			// One-slot argument array on the stack. The JValue built from the listener carries
			// that listener's handle into the Java call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilder> (JNIEnv.CallObjectMethod (Handle, id_withErrorListener_Lcom_dortetia_dexter_listener_PermissionRequestErrorListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
