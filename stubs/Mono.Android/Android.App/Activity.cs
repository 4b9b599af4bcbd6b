/*
 * Device stand-in: binds the stand-in's android.app.Activity, which holds the app's permission
 * state and has a UI thread of its own. The host's calls MarkGranted (granted already) and
 * SetAnswer (what the user answers when asked: "allow", "deny" or "never", that is deny and don't
 * ask again) are the stand-in's, not Android's.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App {
	[global::Android.Runtime.Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : global::Android.Content.Context {

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Activity", typeof (Activity));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Activity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("markGranted", "(Ljava/lang/String;)V", "")]
		public unsafe void MarkGranted (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("markGranted.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setAnswer", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SetAnswer (string p0, string p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setAnswer.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
