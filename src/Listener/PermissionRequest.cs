/*
 * Wraps a Java permission-request object that holds a permission name. The public constructor
 * sends the name to Java, and Name reads it back with a virtual Java call. The same _members cache
 * serves both the constructor and the getter, and the (IntPtr, JniHandleOwnership) constructor
 * wraps requests that Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dortetia.Dexter.Listener {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionRequest']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/PermissionRequest", DoNotGenerateAcw=true)]
	public sealed class PermissionRequest : global::Java.Lang.Object {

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

		internal PermissionRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionRequest']/constructor[@name='PermissionRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PermissionRequest (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means Java created the object first, so only the
			// binding is needed.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference owned by this constructor. It is freed in the
			// finally block, after the Java constructor has used it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// This order keeps the managed peer registered before the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener']/class[@name='PermissionRequest']/method[@name='getName' and count(parameter)=0]"
		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// The class is sealed, so this virtual call cannot loop back into a managed
				// override.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/PermissionRequest", typeof (PermissionRequest));

	}
}
