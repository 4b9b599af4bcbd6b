/*
 * Describes the Java MultiplePermissionsListener callbacks as a .NET interface and wraps Java
 * implementations of it in IMultiplePermissionsListenerInvoker. Calls from .NET go through the
 * invoker, which resolves each method ID once per instance against the object's runtime class. It
 * turns the .NET request list into a temporary Java list and passes the token and report as raw
 * handles. Calls from Java into a managed implementation take the other path: the n_ methods
 * exposed by the Get...Handler delegates wrap the incoming handles without taking ownership and
 * forward them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dortetia.Dexter.Listener.Multi {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/interface[@name='MultiplePermissionsListener']"
	/// <java-name>com/dortetia/dexter/listener/multi/MultiplePermissionsListener</java-name>
	[Register ("com/dortetia/dexter/listener/multi/MultiplePermissionsListener", "", "Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListenerInvoker")]
	public interface IMultiplePermissionsListener : IJavaObject {
		
		/// <java-name>onPermissionRationaleShouldBeShown</java-name>
		[Register ("onPermissionRationaleShouldBeShown", "(Ljava/util/List;Lcom/dortetia/dexter/PermissionToken;)V", "GetOnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_Handler:Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListenerInvoker, SymeTec")]
		void OnPermissionRationaleShouldBeShown (IList<PermissionRequest> p0, IPermissionToken p1);

		/// <java-name>onPermissionsChecked</java-name>
		[Register ("onPermissionsChecked", "(Lcom/dortetia/dexter/MultiplePermissionsReport;)V", "GetOnPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_Handler:Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListenerInvoker, SymeTec")]
		void OnPermissionsChecked (MultiplePermissionsReport p0);

	}

	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/multi/MultiplePermissionsListener", DoNotGenerateAcw=true)]
	internal class IMultiplePermissionsListenerInvoker : Java.Lang.Object, IMultiplePermissionsListener {
		/// <summary>
		/// Class handle of the listener interface, read from _members, which is declared at the end
		/// of the class. Static initialization assigns it before this property can be read.
		/// Validate is its only user.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Global reference to the wrapped object's runtime class. Both id_ fields are resolved
		/// against it; it is released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited GetObject so that callers get the result typed as
		/// IMultiplePermissionsListener.
		/// </summary>
		public static new IMultiplePermissionsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMultiplePermissionsListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the object's real Java class, when the handle does
		/// not implement the listener interface. It runs before the base constructor takes the
		/// handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dortetia.dexter.listener.multi.MultiplePermissionsListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Skipped once class_ref is zero, so repeated Dispose calls do not free the reference
			// twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's runtime class for method lookups and frees the
		/// temporary local reference straight away.
		/// </summary>
		public IMultiplePermissionsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_;
		IntPtr id_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_;
#pragma warning disable 0169
		static Delegate GetOnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_Handler ()
		{
			if (cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_ == null)
				cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_);
			return cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_;
		}

		/// <summary>
		/// Java-to-.NET entry for onPermissionRationaleShouldBeShown. The Java list is wrapped by
		/// JavaList&lt;PermissionRequest&gt;.FromJniHandle and the token by GetObject, both without
		/// taking ownership, because the Java caller keeps them.
		/// </summary>
		static void n_OnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IMultiplePermissionsListener __this = global::Java.Lang.Object.GetObject<IMultiplePermissionsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<PermissionRequest> p0 = global::Android.Runtime.JavaList<PermissionRequest>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IPermissionToken p1 = global::Java.Lang.Object.GetObject<IPermissionToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionRationaleShouldBeShown (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void OnPermissionRationaleShouldBeShown (IList<PermissionRequest> p0, IPermissionToken p1)
		{
			if (id_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_ == IntPtr.Zero)
				id_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_ = JNIEnv.GetMethodID (class_ref, "onPermissionRationaleShouldBeShown", "(Ljava/util/List;Lcom/dortetia/dexter/PermissionToken;)V");
			// Converts the .NET list into a Java list local reference. Only the call below uses
			// it, so it is deleted as soon as CallVoidMethod returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<PermissionRequest>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null token reaches Java as a null reference; otherwise the token's existing handle
			// is passed, and no new reference is made for it.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_;
		IntPtr id_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_;
#pragma warning disable 0169
		static Delegate GetOnPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_Handler ()
		{
			if (cb_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_ == null)
				cb_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_);
			return cb_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_;
		}

		static void n_OnPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMultiplePermissionsListener __this = global::Java.Lang.Object.GetObject<IMultiplePermissionsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The report is wrapped as a borrowed handle; the Java caller keeps ownership.
			MultiplePermissionsReport p0 = global::Java.Lang.Object.GetObject<MultiplePermissionsReport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionsChecked (p0);
		}
#pragma warning restore 0169

		public unsafe void OnPermissionsChecked (MultiplePermissionsReport p0)
		{
			if (id_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_ == IntPtr.Zero)
				id_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_ = JNIEnv.GetMethodID (class_ref, "onPermissionsChecked", "(Lcom/dortetia/dexter/MultiplePermissionsReport;)V");
			JValue* __args = stackalloc JValue [1];
			// A null report is sent to Java as null; otherwise its own handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_, __args);
		}

		/// <summary>
		/// Peer metadata for the listener interface; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/dortetia/dexter/listener/multi/MultiplePermissionsListener", typeof (IMultiplePermissionsListenerInvoker));
	}
}
