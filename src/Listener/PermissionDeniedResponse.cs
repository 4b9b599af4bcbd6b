/*
 * Wraps a Java "permission denied" answer so managed code can create one and read its fields
 * through JNI. Every member goes through the static _members cache, which holds the Java class and
 * finds each method by a "name.signature" key. A new Java object comes either from the public
 * constructor, built from p0 and p1, or from the static From, which asks Java to build one from a
 * name string. The runtime uses the (IntPtr, JniHandleOwnership) constructor to wrap objects that
 * Java hands back, without building a new one. Each getter makes one virtual Java call and turns
 * the returned local reference into a managed value.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Dortetia.Dexter.Listener {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionDeniedResponse']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/PermissionDeniedResponse", DoNotGenerateAcw=true)]
	public sealed class PermissionDeniedResponse : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, read from _members; the "new" modifier hides the base
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's Java class and managed type,
		/// which the runtime compares with an instance's actual type when it decides how to
		/// dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal PermissionDeniedResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionDeniedResponse']/constructor[@name='PermissionDeniedResponse' and count(parameter)=2 and parameter[1][@type='com.dortetia.dexter.listener.PermissionRequest'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lcom/dortetia/dexter/listener/PermissionRequest;Z)V", "")]
		public unsafe PermissionDeniedResponse (global::Com.Dortetia.Dexter.Listener.PermissionRequest p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists and this instance is only
			// being attached to it, so a second Java object must not be built.
			if (Handle != IntPtr.Zero)
				return;

			// The argument block lives on the stack only for this call, and a null p0 is sent as a
			// Java null. In the signature, "Z" is the JNI code for boolean and "V" for a void
			// result.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dortetia/dexter/listener/PermissionRequest;Z)V", GetType (), __args);
			// The handle has to be set between StartCreateInstance and FinishCreateInstance, which
			// runs the Java constructor. That way the managed peer is registered before the
			// constructor can call back. TransferLocalRef gives the local reference to this
			// object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/dortetia/dexter/listener/PermissionRequest;Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionDeniedResponse']/method[@name='isPermanentlyDenied' and count(parameter)=0]"
		public unsafe bool IsPermanentlyDenied {
			[Register ("isPermanentlyDenied", "()Z", "GetIsPermanentlyDeniedHandler")]
			get {
				// The key joins the Java method name and its JNI signature: "()Z" means no
				// parameters and a boolean result.
				const string __id = "isPermanentlyDenied.()Z";
				// The call is always virtual, which is sound here because the class is sealed and
				// no managed override can be re-entered.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionDeniedResponse']/method[@name='getPermissionName' and count(parameter)=0]"
		public unsafe string PermissionName {
			[Register ("getPermissionName", "()Ljava/lang/String;", "GetGetPermissionNameHandler")]
			get {
				const string __id = "getPermissionName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString turns the returned java.lang.String into a managed string and, through
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionDeniedResponse']/method[@name='getRequestedPermission' and count(parameter)=0]"
		public unsafe global::Com.Dortetia.Dexter.Listener.PermissionRequest RequestedPermission {
			[Register ("getRequestedPermission", "()Lcom/dortetia/dexter/listener/PermissionRequest;", "GetGetRequestedPermissionHandler")]
			get {
				const string __id = "getRequestedPermission.()Lcom/dortetia/dexter/listener/PermissionRequest;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject returns the managed PermissionRequest wrapper for the returned Java
				// object and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.PermissionRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionDeniedResponse']/method[@name='from' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("from", "(Ljava/lang/String;Z)Lcom/dortetia/dexter/listener/PermissionDeniedResponse;", "")]
		public static unsafe global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse From (string p0, bool p1)
		{
			// NewString makes a Java string local reference that this method owns, so the finally
			// block deletes it even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Ljava/lang/String;Z)Lcom/dortetia/dexter/listener/PermissionDeniedResponse;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Built once per type and shared by all instances and by the static From. Every lookup
		/// goes through it, so its JNI class name must match the one in the Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/PermissionDeniedResponse", typeof (PermissionDeniedResponse));

	}
}
