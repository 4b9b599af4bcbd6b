/*
 * Device stand-in: binds the stand-in's android.content.Context, which holds the string and
 * drawable resources that the host adds, its package name, the screens started from it and the
 * last dialog and snackbar shown on it. The host's calls (AddString, AddDrawable, LastDialog,
 * LastSnackbar, LastStartedScreen, PressSnackbarButton) are the stand-in's, not Android's.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	/// <summary>
	/// In Mono.Android, Context is abstract and PackageName is an abstract property. This stub's
	/// Context is a concrete class whose non-virtual PackageName calls the Java getter directly.
	/// </summary>
	[global::Android.Runtime.Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string PackageName {
			[Register ("getPackageName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPackageName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("getDrawable", "(I)Landroid/graphics/drawable/Drawable;", "")]
		public unsafe global::Android.Graphics.Drawables.Drawable GetDrawable (int p0)
		{
			const string __id = "getDrawable.(I)Landroid/graphics/drawable/Drawable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("addString", "(ILjava/lang/String;)V", "")]
		public unsafe void AddString (int p0, string p1)
		{
			AddResource ("addString.(ILjava/lang/String;)V", p0, p1);
		}

		[Register ("addDrawable", "(ILjava/lang/String;)V", "")]
		public unsafe void AddDrawable (int p0, string p1)
		{
			AddResource ("addDrawable.(ILjava/lang/String;)V", p0, p1);
		}

		unsafe void AddResource (string __id, int p0, string p1)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		public unsafe string LastDialog {
			[Register ("getLastDialog", "()Ljava/lang/String;", "")]
			get { return GetText ("getLastDialog.()Ljava/lang/String;"); }
		}

		public unsafe string LastSnackbar {
			[Register ("getLastSnackbar", "()Ljava/lang/String;", "")]
			get { return GetText ("getLastSnackbar.()Ljava/lang/String;"); }
		}

		public unsafe string LastStartedScreen {
			[Register ("getLastStartedScreen", "()Ljava/lang/String;", "")]
			get { return GetText ("getLastStartedScreen.()Ljava/lang/String;"); }
		}

		unsafe string GetText (string __id)
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("pressSnackbarButton", "()V", "")]
		public unsafe void PressSnackbarButton ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("pressSnackbarButton.()V", this, null);
		}
	}
}
