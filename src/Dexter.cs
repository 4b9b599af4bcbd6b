/*
 * Lets C# drive a Java permission-request builder through JNI. The static WithActivity call
 * returns an IDexterBuilderPermission; WithPermission or WithPermissions then yields a single- or
 * multi-permission listener stage, whose WithListener returns an IDexterBuilder on which
 * WithErrorListener, OnSameThread and Check can be called. Each bound method marshals its
 * arguments into JNI references, calls the Java method through a cached member table and wraps the
 * returned local reference as a managed peer. The invoker classes wrap Java objects that implement
 * the stage interfaces without a managed class of their own, and their n_ callbacks carry calls
 * from Java back into managed implementations.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Dortetia.Dexter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='Dexter']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/Dexter", DoNotGenerateAcw=true)]
	public sealed class Dexter : global::Java.Lang.Object, global::Com.Dortetia.Dexter.IDexterBuilder, global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener, global::Com.Dortetia.Dexter.IDexterBuilderPermission, global::Com.Dortetia.Dexter.IDexterBuilderSinglePermissionListener {


		/// <summary>
		/// Handle of the Java Dexter class taken from _members; ThresholdClass returns the same
		/// handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table shared by every instance; each Invoke call below names its Java method by a
		/// name-dot-signature string such as "check.()V", which the table resolves against the Java
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/Dexter", typeof (Dexter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and managed type
		/// this peer represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor may be used by non-Java code to instantiate the proxy around a
		// pre-existing Java instance. SetHandle will be used to provide the Java instance
		// to the proxy.
		internal Dexter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reached through the IDexterBuilder returned by WithListener; the Java check() takes no
		/// arguments and returns nothing, so no marshalling is needed.
		/// </summary>
		[global::Android.Runtime.Register ("check", "()V", "")]
		public unsafe void Check ()
		{
			// The abstract invoke dispatches on the Java instance's own class rather than calling
			// the Dexter implementation directly.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("check.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='Dexter']/method[@name='onSameThread' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSameThread", "()Lcom/dortetia/dexter/DexterBuilder;", "")]
		public unsafe global::Com.Dortetia.Dexter.IDexterBuilder OnSameThread ()
		{
			// TransferLocalRef hands the returned local reference to the wrapper, so the caller
			// must not delete it; the result is typed as IDexterBuilder, not Dexter.
			return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("onSameThread.()Lcom/dortetia/dexter/DexterBuilder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static entry point, needing no Dexter instance: the activity's handle, or a null
		/// reference when p0 is null, is passed to the static Java method and the returned
		/// permission stage is wrapped.
		/// </summary>
		[global::Android.Runtime.Register ("withActivity", "(Landroid/app/Activity;)Lcom/dortetia/dexter/DexterBuilder$Permission;", "")]
		public static unsafe global::Com.Dortetia.Dexter.IDexterBuilderPermission WithActivity (global::Android.App.Activity p0)
		{
			// One slot holds the single argument; stackalloc keeps it on the stack only for the
			// JNI call, which is why the method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// StaticMethods calls without a receiver, unlike the InstanceMethods calls in the rest
			// of the class.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("withActivity.(Landroid/app/Activity;)Lcom/dortetia/dexter/DexterBuilder$Permission;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderPermission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("withErrorListener", "(Lcom/dortetia/dexter/listener/PermissionRequestErrorListener;)Lcom/dortetia/dexter/DexterBuilder;", "")]
		public unsafe global::Com.Dortetia.Dexter.IDexterBuilder WithErrorListener (global::Com.Dortetia.Dexter.Listener.IPermissionRequestErrorListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener is cast to Java.Lang.Object to reach its JNI handle, so an
			// implementation that does not derive from Java.Lang.Object throws
			// InvalidCastException here; a null listener becomes a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withErrorListener.(Lcom/dortetia/dexter/listener/PermissionRequestErrorListener;)Lcom/dortetia/dexter/DexterBuilder;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This overload and the next share the Java name withListener and differ only in the
		/// signature string, which selects the multi-permission Java method here.
		/// </summary>
		[global::Android.Runtime.Register ("withListener", "(Lcom/dortetia/dexter/listener/multi/MultiplePermissionsListener;)Lcom/dortetia/dexter/DexterBuilder;", "")]
		public unsafe global::Com.Dortetia.Dexter.IDexterBuilder WithListener (global::Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withListener.(Lcom/dortetia/dexter/listener/multi/MultiplePermissionsListener;)Lcom/dortetia/dexter/DexterBuilder;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Signature selects the single-permission Java overload; marshalling is the same as in the
		/// multi-permission one.
		/// </summary>
		[global::Android.Runtime.Register ("withListener", "(Lcom/dortetia/dexter/listener/single/PermissionListener;)Lcom/dortetia/dexter/DexterBuilder;", "")]
		public unsafe global::Com.Dortetia.Dexter.IDexterBuilder WithListener (global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withListener.(Lcom/dortetia/dexter/listener/single/PermissionListener;)Lcom/dortetia/dexter/DexterBuilder;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("withPermission", "(Ljava/lang/String;)Lcom/dortetia/dexter/DexterBuilder$SinglePermissionListener;", "")]
		public unsafe global::Com.Dortetia.Dexter.IDexterBuilderSinglePermissionListener WithPermission (string p0)
		{
			// The managed string is copied into a new Java string whose local reference is deleted
			// in finally, so it is released even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withPermission.(Ljava/lang/String;)Lcom/dortetia/dexter/DexterBuilder$SinglePermissionListener;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderSinglePermissionListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("withPermissions", "([Ljava/lang/String;)Lcom/dortetia/dexter/DexterBuilder$MultiPermissionListener;", "")]
		public unsafe global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener WithPermissions (params string[] p0)
		{
			// NewArray copies the managed strings into a new Java String array;
			// WithPermissions("a", "b") arrives here as a two-element p0 through params.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withPermissions.([Ljava/lang/String;)Lcom/dortetia/dexter/DexterBuilder$MultiPermissionListener;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call the Java array's contents are copied back into p0, so an element
				// the Java side replaced shows up in the caller's array; the local reference is
				// then deleted, and both steps are skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[global::Android.Runtime.Register ("withPermissions", "(Ljava/util/Collection;)Lcom/dortetia/dexter/DexterBuilder$MultiPermissionListener;", "")]
		public unsafe global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener WithPermissions (global::System.Collections.Generic.ICollection<string> p0)
		{
			// The managed collection becomes a local reference to a Java collection, deleted in
			// finally whether or not the call succeeds; unlike the array overload, nothing is
			// copied back into p0.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withPermissions.(Ljava/util/Collection;)Lcom/dortetia/dexter/DexterBuilder$MultiPermissionListener;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='DexterBuilder.MultiPermissionListener']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/DexterBuilder$MultiPermissionListener", DoNotGenerateAcw=true)]
	internal class IDexterBuilderMultiPermissionListenerInvoker : global::Java.Lang.Object, global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener {

		/// <summary>
		/// Wraps a Java object implementing DexterBuilder$MultiPermissionListener when no managed
		/// type is bound to it; this table names the interface, while calls are made against
		/// class_ref, the object's actual class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/dortetia/dexter/DexterBuilder$MultiPermissionListener", typeof (IDexterBuilderMultiPermissionListenerInvoker));

		static IntPtr java_class_ref {
			// Class resolved from the interface name; only Validate's instance check uses it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's own class rather than the interface class, so the base sees
		/// the concrete Java type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor, used
		/// for method ID lookups and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the interface type back, passing the same handle
		/// and ownership to the generic lookup.
		/// </summary>
		public static new global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle: an object not assignable to the
		/// interface is rejected with InvalidCastException naming its actual Java class, so no peer
		/// is created for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dortetia.dexter.DexterBuilder.MultiPermissionListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field, so a repeated Dispose skips the
		/// delete; the base then handles the object reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is promoted to a global one and then
		/// deleted, because local references do not outlive the current native frame while
		/// class_ref must last as long as this wrapper.
		/// </summary>
		public IDexterBuilderMultiPermissionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed withListener path, built once and held in a static
		/// field so it stays reachable while Java can call through it.
		/// </summary>
		static Delegate cb_withListener_Lcom_dortetia_dexter_listener_multi_MultiplePermissionsListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the cached one afterwards;
		/// CreateDelegate wraps n_WithListener for use as a native method.
		/// </summary>
		static Delegate GetWithListener_Lcom_dortetia_dexter_listener_multi_MultiplePermissionsListener_Handler ()
		{
			if (cb_withListener_Lcom_dortetia_dexter_listener_multi_MultiplePermissionsListener_ == null)
				cb_withListener_Lcom_dortetia_dexter_listener_multi_MultiplePermissionsListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithListener_Lcom_dortetia_dexter_listener_multi_MultiplePermissionsListener_);
			return cb_withListener_Lcom_dortetia_dexter_listener_multi_MultiplePermissionsListener_;
		}

		/// <summary>
		/// The receiver and listener handles are borrowed with DoNotTransfer, since Java still owns
		/// them; the managed WithListener runs and its result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_WithListener_Lcom_dortetia_dexter_listener_multi_MultiplePermissionsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithListener (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, zero until the first call resolves it against class_ref.
		/// </summary>
		IntPtr id_withListener_Lcom_dortetia_dexter_listener_multi_MultiplePermissionsListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='DexterBuilder.MultiPermissionListener']/method[@name='withListener' and count(parameter)=1 and parameter[1][@type='com.dortetia.dexter.listener.multi.MultiplePermissionsListener']]"
		[global::Android.Runtime.Register ("withListener", "(Lcom/dortetia/dexter/listener/multi/MultiplePermissionsListener;)Lcom/dortetia/dexter/DexterBuilder;", "")]
		public unsafe global::Com.Dortetia.Dexter.IDexterBuilder WithListener (global::Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener p0)
		{
			if (id_withListener_Lcom_dortetia_dexter_listener_multi_MultiplePermissionsListener_ == IntPtr.Zero)
				id_withListener_Lcom_dortetia_dexter_listener_multi_MultiplePermissionsListener_ = JNIEnv.GetMethodID (class_ref, "withListener", "(Lcom/dortetia/dexter/listener/multi/MultiplePermissionsListener;)Lcom/dortetia/dexter/DexterBuilder;");
			JValue* __args = stackalloc JValue [1];
			// JValue takes the listener's handle directly; the Java call's returned local
			// reference is then owned by the wrapper through TransferLocalRef.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withListener_Lcom_dortetia_dexter_listener_multi_MultiplePermissionsListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <summary>
	/// Java class under the mono/ prefix whose calls land in this type, letting a delegate act as
	/// the multi-permission listener stage.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/dortetia/dexter/DexterBuilder_MultiPermissionListenerImplementor")]
	internal sealed class IDexterBuilderMultiPermissionListenerImplementor : global::Java.Lang.Object, IDexterBuilderMultiPermissionListener {
		/// <summary>
		/// The delegate that does the work; public and mutable, so it can be set or replaced after
		/// construction.
		/// </summary>
		public DexterBuilderMultiPermissionHandler Handler;
		/// <summary>
		/// Creation is split around the base constructor: StartCreateInstance makes the Java object
		/// and the base takes its local reference before FinishCreateInstance completes it on that
		/// handle.
		/// </summary>
		public IDexterBuilderMultiPermissionListenerImplementor ()
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dortetia/dexter/DexterBuilder_MultiPermissionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public IDexterBuilder WithListener (global::Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener p0)
		{
			// Handler is read once into a local so a concurrent change cannot null it between the
			// check and the call; with no handler the result is null.
			var __h = Handler;
			return __h != null ? __h (p0) : default (global::Com.Dortetia.Dexter.IDexterBuilder);
		}

		/// <summary>
		/// True when no handler is set; value itself must not be null, or the field access throws.
		/// </summary>
		internal static bool __IsEmpty (IDexterBuilderMultiPermissionListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='DexterBuilder.Permission']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/DexterBuilder$Permission", DoNotGenerateAcw=true)]
	internal class IDexterBuilderPermissionInvoker : global::Java.Lang.Object, global::Com.Dortetia.Dexter.IDexterBuilderPermission {

		/// <summary>
		/// Same wrapping scheme as the multi-listener invoker, for the DexterBuilder$Permission
		/// stage, with three bound methods: one permission as a string, several as an array, or
		/// several as a collection.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/dortetia/dexter/DexterBuilder$Permission", typeof (IDexterBuilderPermissionInvoker));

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

		public static new global::Com.Dortetia.Dexter.IDexterBuilderPermission GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderPermission> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose Java object is not a DexterBuilder$Permission before any reference
		/// is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dortetia.dexter.DexterBuilder.Permission"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Same order as the other invokers: validate, let the base take the handle, then pin the
		/// runtime class with a global reference.
		/// </summary>
		public IDexterBuilderPermissionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_withPermission_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the withPermission callback delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetWithPermission_Ljava_lang_String_Handler ()
		{
			if (cb_withPermission_Ljava_lang_String_ == null)
				cb_withPermission_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPermission_Ljava_lang_String_);
			return cb_withPermission_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a managed string without taking ownership of the handle
		/// Java passed in; the managed result returns to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithPermission_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dortetia.Dexter.IDexterBuilderPermission __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderPermission> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPermission (p0));
		}
#pragma warning restore 0169

		IntPtr id_withPermission_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='DexterBuilder.Permission']/method[@name='withPermission' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("withPermission", "(Ljava/lang/String;)Lcom/dortetia/dexter/DexterBuilder$SinglePermissionListener;", "")]
		public unsafe global::Com.Dortetia.Dexter.IDexterBuilderSinglePermissionListener WithPermission (string p0)
		{
			// The method ID is looked up once against the instance's class; the argument string is
			// created after that and deleted once the result has been wrapped.
			if (id_withPermission_Ljava_lang_String_ == IntPtr.Zero)
				id_withPermission_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPermission", "(Ljava/lang/String;)Lcom/dortetia/dexter/DexterBuilder$SinglePermissionListener;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderSinglePermissionListener> (JNIEnv.CallObjectMethod  (Handle, id_withPermission_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_withPermissions_arrayLjava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetWithPermissions_arrayLjava_lang_String_Handler ()
		{
			if (cb_withPermissions_arrayLjava_lang_String_ == null)
				cb_withPermissions_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPermissions_arrayLjava_lang_String_);
			return cb_withPermissions_arrayLjava_lang_String_;
		}

		/// <summary>
		/// The Java array is copied into a new managed string[] for the managed call; afterwards
		/// CopyArray writes the managed elements back, so an implementation that sets p0[0] = "x"
		/// leaves "x" in the Java array's first slot.
		/// </summary>
		static IntPtr n_WithPermissions_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dortetia.Dexter.IDexterBuilderPermission __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderPermission> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPermissions (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_withPermissions_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='DexterBuilder.Permission']/method[@name='withPermissions' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("withPermissions", "([Ljava/lang/String;)Lcom/dortetia/dexter/DexterBuilder$MultiPermissionListener;", "")]
		public unsafe global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener WithPermissions (params string[] p0)
		{
			if (id_withPermissions_arrayLjava_lang_String_ == IntPtr.Zero)
				id_withPermissions_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPermissions", "([Ljava/lang/String;)Lcom/dortetia/dexter/DexterBuilder$MultiPermissionListener;");
			// The managed array is copied into a new Java array; after the call its elements are
			// copied back into p0 and the local reference deleted, both only when p0 is non-null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener> (JNIEnv.CallObjectMethod  (Handle, id_withPermissions_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rm;
		}

		static Delegate cb_withPermissions_Ljava_util_Collection_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the collection-overload callback delegate on first request and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetWithPermissions_Ljava_util_Collection_Handler ()
		{
			if (cb_withPermissions_Ljava_util_Collection_ == null)
				cb_withPermissions_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPermissions_Ljava_util_Collection_);
			return cb_withPermissions_Ljava_util_Collection_;
		}

		static IntPtr n_WithPermissions_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dortetia.Dexter.IDexterBuilderPermission __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderPermission> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java collection as an ICollection<string> without taking ownership of the
			// handle Java passed in.
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPermissions (p0));
		}
#pragma warning restore 0169

		IntPtr id_withPermissions_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='DexterBuilder.Permission']/method[@name='withPermissions' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("withPermissions", "(Ljava/util/Collection;)Lcom/dortetia/dexter/DexterBuilder$MultiPermissionListener;", "")]
		public unsafe global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener WithPermissions (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_withPermissions_Ljava_util_Collection_ == IntPtr.Zero)
				id_withPermissions_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "withPermissions", "(Ljava/util/Collection;)Lcom/dortetia/dexter/DexterBuilder$MultiPermissionListener;");
			// The collection becomes a local Java collection reference, deleted once the Java
			// call's result has been wrapped.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListener> (JNIEnv.CallObjectMethod  (Handle, id_withPermissions_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='DexterBuilder.SinglePermissionListener']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/DexterBuilder$SinglePermissionListener", DoNotGenerateAcw=true)]
	internal class IDexterBuilderSinglePermissionListenerInvoker : global::Java.Lang.Object, global::Com.Dortetia.Dexter.IDexterBuilderSinglePermissionListener {

		/// <summary>
		/// Same scheme for the DexterBuilder$SinglePermissionListener stage, whose only method
		/// attaches a single-permission listener and returns the builder.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/dortetia/dexter/DexterBuilder$SinglePermissionListener", typeof (IDexterBuilderSinglePermissionListenerInvoker));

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

		public static new global::Com.Dortetia.Dexter.IDexterBuilderSinglePermissionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderSinglePermissionListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dortetia.dexter.DexterBuilder.SinglePermissionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle first, then pins the object's runtime class in class_ref for the
		/// lookup in WithListener.
		/// </summary>
		public IDexterBuilderSinglePermissionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_withListener_Lcom_dortetia_dexter_listener_single_PermissionListener_;
		#pragma warning disable 0169
		static Delegate GetWithListener_Lcom_dortetia_dexter_listener_single_PermissionListener_Handler ()
		{
			if (cb_withListener_Lcom_dortetia_dexter_listener_single_PermissionListener_ == null)
				cb_withListener_Lcom_dortetia_dexter_listener_single_PermissionListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithListener_Lcom_dortetia_dexter_listener_single_PermissionListener_);
			return cb_withListener_Lcom_dortetia_dexter_listener_single_PermissionListener_;
		}

		/// <summary>
		/// Borrows the receiver and listener handles, runs the managed WithListener and returns its
		/// builder to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithListener_Lcom_dortetia_dexter_listener_single_PermissionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dortetia.Dexter.IDexterBuilderSinglePermissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilderSinglePermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithListener (p0));
		}
#pragma warning restore 0169

		IntPtr id_withListener_Lcom_dortetia_dexter_listener_single_PermissionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='DexterBuilder.SinglePermissionListener']/method[@name='withListener' and count(parameter)=1 and parameter[1][@type='com.dortetia.dexter.listener.single.PermissionListener']]"
		[global::Android.Runtime.Register ("withListener", "(Lcom/dortetia/dexter/listener/single/PermissionListener;)Lcom/dortetia/dexter/DexterBuilder;", "")]
		public unsafe global::Com.Dortetia.Dexter.IDexterBuilder WithListener (global::Com.Dortetia.Dexter.Listener.Single.IPermissionListener p0)
		{
			// Resolved against class_ref on first use, so the ID matches the wrapped object's own
			// class.
			if (id_withListener_Lcom_dortetia_dexter_listener_single_PermissionListener_ == IntPtr.Zero)
				id_withListener_Lcom_dortetia_dexter_listener_single_PermissionListener_ = JNIEnv.GetMethodID (class_ref, "withListener", "(Lcom/dortetia/dexter/listener/single/PermissionListener;)Lcom/dortetia/dexter/DexterBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IDexterBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withListener_Lcom_dortetia_dexter_listener_single_PermissionListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
