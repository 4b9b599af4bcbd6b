/*
 * Wraps the Java listener for several permissions whose two callbacks (checked, rationale) managed
 * subclasses can override; the multi twin of BasePermissionListener. A managed call forwards to the
 * Java method, and a Java call reaches the managed override through the Get...Handler connector
 * that the Register attribute names and its n_ method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dortetia.Dexter.Listener.Multi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='BaseMultiplePermissionsListener']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/multi/BaseMultiplePermissionsListener", DoNotGenerateAcw=true)]
	public class BaseMultiplePermissionsListener : global::Java.Lang.Object, global::Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener {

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

		/// <summary>
		/// Builds a managed peer for a Java object that already exists. transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BaseMultiplePermissionsListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='BaseMultiplePermissionsListener']/constructor[@name='BaseMultiplePermissionsListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseMultiplePermissionsListener ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when the Java object already exists and this constructor runs for it. In
			// that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType () rather than this class is passed, so a managed subclass is created from
			// its own Java class. The handle is set before FinishCreateInstance runs the Java
			// constructor, so any call back into managed code during construction finds this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Connector delegate, built on first request and kept for later ones. The Register
		/// attribute on the method below names the getter that hands it out when Java binds the
		/// native method.
		/// </summary>
		static Delegate cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_;
#pragma warning disable 0169
		static Delegate GetOnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_Handler ()
		{
			// CreateDelegate wraps the n_ method so that an exception thrown in managed code is
			// handed to the Java caller instead of escaping across the native boundary.
			if (cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_ == null)
				cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_);
			return cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_;
		}

		/// <summary>
		/// Entry from Java. jnienv is the JNI environment, native__this is the receiver, and the
		/// other two pointers are the list and the token. All of them are borrowed, hence
		/// DoNotTransfer throughout.
		/// </summary>
		static void n_OnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.BaseMultiplePermissionsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped as a JavaList that reads through to the same Java object.
			var p0 = global::Android.Runtime.JavaList<global::Com.Dortetia.Dexter.Listener.PermissionRequest>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IPermissionToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass's override runs. Without one, this lands in
			// the method below.
			__this.OnPermissionRationaleShouldBeShown (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='BaseMultiplePermissionsListener']/method[@name='onPermissionRationaleShouldBeShown' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.dortetia.dexter.listener.PermissionRequest&gt;'] and parameter[2][@type='com.dortetia.dexter.PermissionToken']]"
		[Register ("onPermissionRationaleShouldBeShown", "(Ljava/util/List;Lcom/dortetia/dexter/PermissionToken;)V", "GetOnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_Handler")]
		public virtual unsafe void OnPermissionRationaleShouldBeShown (IList<global::Com.Dortetia.Dexter.Listener.PermissionRequest> p0, global::Com.Dortetia.Dexter.IPermissionToken p1)
		{
			const string __id = "onPermissionRationaleShouldBeShown.(Ljava/util/List;Lcom/dortetia/dexter/PermissionToken;)V";
			// The local reference made from the managed list is deleted in finally, even when the
			// Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dortetia.Dexter.Listener.PermissionRequest>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The token is cast to Java.Lang.Object to read its handle, so a token that is not
				// a Java.Lang.Object throws InvalidCastException. A null token becomes a null Java
				// reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// InvokeVirtualVoidMethod dispatches virtually only when this object's type is the
				// bound type itself. For a managed subclass it calls the Java method non-virtually
				// on this class, so an override that calls base reaches the Java body instead of
				// looping back through the connector.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_;
#pragma warning disable 0169
		static Delegate GetOnPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_Handler ()
		{
			// The same lazy caching as the rationale connector, built over a three-pointer entry
			// method.
			if (cb_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_ == null)
				cb_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_);
			return cb_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_;
		}

		static void n_OnPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.BaseMultiplePermissionsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The report arrives as a borrowed reference and is wrapped without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.MultiplePermissionsReport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionsChecked (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='BaseMultiplePermissionsListener']/method[@name='onPermissionsChecked' and count(parameter)=1 and parameter[1][@type='com.dortetia.dexter.MultiplePermissionsReport']]"
		[Register ("onPermissionsChecked", "(Lcom/dortetia/dexter/MultiplePermissionsReport;)V", "GetOnPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_Handler")]
		public virtual unsafe void OnPermissionsChecked (global::Com.Dortetia.Dexter.MultiplePermissionsReport p0)
		{
			const string __id = "onPermissionsChecked.(Lcom/dortetia/dexter/MultiplePermissionsReport;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Only the report's handle is passed and nothing is copied. A null report becomes a
			// null Java reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Every call above resolves through this, as do class_ref and the Threshold properties.
		/// Method IDs are looked up by the __id strings, which hold each name followed by its JNI
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/multi/BaseMultiplePermissionsListener", typeof (BaseMultiplePermissionsListener));

	}
}
