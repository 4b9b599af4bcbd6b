/*
 * Wraps the Java "permission granted" answer so managed code can build one from a
 * PermissionRequest, or through From from a plain permission name, and read back its name and the
 * request it came from. All JNI access goes through _members, which is created once for the type
 * and finds each Java method by its name and signature. Objects that Java returns are wrapped
 * through the (IntPtr, JniHandleOwnership) constructor, which skips Java construction entirely.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Dortetia.Dexter.Listener {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionGrantedResponse']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/PermissionGrantedResponse", DoNotGenerateAcw=true)]
	public sealed class PermissionGrantedResponse : global::Java.Lang.Object {

		/// <summary>
		/// Returns the Java class handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These report the Java class and managed type that the member cache belongs to; the base
		/// object checks them against the runtime type when it picks a call style.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal PermissionGrantedResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionGrantedResponse']/constructor[@name='PermissionGrantedResponse' and count(parameter)=1 and parameter[1][@type='com.dortetia.dexter.listener.PermissionRequest']]"
		[Register (".ctor", "(Lcom/dortetia/dexter/listener/PermissionRequest;)V", "")]
		public unsafe PermissionGrantedResponse (global::Com.Dortetia.Dexter.Listener.PermissionRequest p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this instance is being bound to an existing Java
			// object, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// One argument slot for p0; a null request is sent as a Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dortetia/dexter/listener/PermissionRequest;)V", GetType (), __args);
			// SetHandle comes before FinishCreateInstance so that the Java constructor, when it
			// runs, can already find this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/dortetia/dexter/listener/PermissionRequest;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionGrantedResponse']/method[@name='getPermissionName' and count(parameter)=0]"
		public unsafe string PermissionName {
			[Register ("getPermissionName", "()Ljava/lang/String;", "GetGetPermissionNameHandler")]
			get {
				// "()Ljava/lang/String;" reads as no parameters with a java.lang.String result.
				const string __id = "getPermissionName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionGrantedResponse']/method[@name='getRequestedPermission' and count(parameter)=0]"
		public unsafe global::Com.Dortetia.Dexter.Listener.PermissionRequest RequestedPermission {
			[Register ("getRequestedPermission", "()Lcom/dortetia/dexter/listener/PermissionRequest;", "GetGetRequestedPermissionHandler")]
			get {
				const string __id = "getRequestedPermission.()Lcom/dortetia/dexter/listener/PermissionRequest;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The local reference returned by Java passes to the managed wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.PermissionRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionGrantedResponse']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("from", "(Ljava/lang/String;)Lcom/dortetia/dexter/listener/PermissionGrantedResponse;", "")]
		public static unsafe global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse From (string p0)
		{
			// The one-parameter signature "(Ljava/lang/String;)" keeps this From apart from the
			// denied answer's two-parameter one. The string reference is freed in the finally
			// block whatever the call does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Ljava/lang/String;)Lcom/dortetia/dexter/listener/PermissionGrantedResponse;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static and shared by every instance and by From; its JNI class name must match the one
		/// in the Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/PermissionGrantedResponse", typeof (PermissionGrantedResponse));

	}
}
