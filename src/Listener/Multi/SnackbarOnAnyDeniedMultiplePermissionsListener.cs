/*
 * Binds the Java SnackbarOnAnyDeniedMultiplePermissionsListener class and its nested Builder so
 * that .NET code can configure one and create it. Builder.With is the static entry point that
 * returns a Builder. Each instance method forwards to the Java method with the same name and
 * signature and returns the Builder that Java returns, so calls chain, and Build yields the
 * listener. Calls go through the _members tables, which find each Java method by the
 * name-plus-signature string in __id. Every virtual Builder method also has an n_ callback and a
 * Get...Handler delegate, so Java can reach an override in a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dortetia.Dexter.Listener.Multi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener", DoNotGenerateAcw=true)]
	public class SnackbarOnAnyDeniedMultiplePermissionsListener : global::Com.Dortetia.Dexter.Listener.Multi.BaseMultiplePermissionsListener {
		
		/// <summary>
		/// Class handle of the Java listener class, read from _members; new hides the inherited
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the declared Java class from _members rather than a per-instance runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance of this class; no Java object is
		/// created here.
		/// </summary>
		protected SnackbarOnAnyDeniedMultiplePermissionsListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer metadata for the listener class, read by class_ref, JniPeerMembers, ThresholdClass
		/// and ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener", typeof (SnackbarOnAnyDeniedMultiplePermissionsListener));
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			
			/// <summary>
			/// Class handle of the Java Builder class, read from the Builder's own _members, not
			/// the outer class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Builder has no public constructor here: instances come from With, and this
			/// constructor is used when the runtime wraps a Java Builder handle.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Connector delegate for build, created lazily by GetBuildHandler, which the Register
			/// attribute on Build names.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Called from Java when build runs on a managed subclass; the listener it builds goes
			/// back to the Java caller as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener;", "GetBuildHandler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener Build ()
			{
				// Name and JNI signature together. The virtual invoke finds the Java method by
				// this exact string, so it must match the Java declaration character for
				// character.
				const string __id = "build.()Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener;";
				// No arguments are passed. TransferLocalRef gives the returned local reference to
				// the listener wrapper, and a null result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/class[@name='Builder']/method[@name='with' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
			[Register ("with", "(Landroid/view/View;I)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "")]
			public static unsafe global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder With (global::Android.Views.View p0, int p1)
			{
				// Register gives With an empty connector because a static method cannot be
				// overridden, so there is no n_ callback or handler delegate for it.
				const string __id = "with.(Landroid/view/View;I)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null view is sent to Java as null; the int goes through unchanged as a Java
				// int.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				// The call goes through StaticMethods, with no instance. The resulting Builder
				// wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/class[@name='Builder']/method[@name='with' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.String']]"
			[Register ("with", "(Landroid/view/View;Ljava/lang/String;)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "")]
			public static unsafe global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder With (global::Android.Views.View p0, string p1)
			{
				const string __id = "with.(Landroid/view/View;Ljava/lang/String;)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;";
				// Makes a Java string local reference from p1. The finally block deletes it
				// whether or not the call throws, so a Java exception does not leave it behind.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					__args [1] = new JniArgumentValue (native_p1);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Connector delegate for the int-and-listener overload of withButton, kept apart from
			/// the string overload's delegate because the two JNI signatures differ.
			/// </summary>
			static Delegate cb_withButton_ILandroid_view_View_OnClickListener_;
#pragma warning disable 0169
			static Delegate GetWithButton_ILandroid_view_View_OnClickListener_Handler ()
			{
				if (cb_withButton_ILandroid_view_View_OnClickListener_ == null)
					cb_withButton_ILandroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_WithButton_ILandroid_view_View_OnClickListener_);
				return cb_withButton_ILandroid_view_View_OnClickListener_;
			}

			/// <summary>
			/// Java-to-.NET path for withButton(int, OnClickListener). The click-listener handle is
			/// wrapped without taking ownership, and the returned Builder goes back as a local
			/// reference.
			/// </summary>
			static IntPtr n_WithButton_ILandroid_view_View_OnClickListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View.IOnClickListener p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithButton (p0, p1));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/class[@name='Builder']/method[@name='withButton' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.View.OnClickListener']]"
			[Register ("withButton", "(ILandroid/view/View$OnClickListener;)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "GetWithButton_ILandroid_view_View_OnClickListener_Handler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder WithButton (int p0, global::Android.Views.View.IOnClickListener p1)
			{
				const string __id = "withButton.(ILandroid/view/View$OnClickListener;)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The listener is cast to Java.Lang.Object to reach its handle, so it must be a
				// Java.Lang.Object subclass; any other implementation throws InvalidCastException
				// here. A null listener is sent as Java null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Virtual invoke on this instance; the Builder that Java returns is wrapped with
				// ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withButton_Ljava_lang_String_Landroid_view_View_OnClickListener_;
#pragma warning disable 0169
			static Delegate GetWithButton_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler ()
			{
				if (cb_withButton_Ljava_lang_String_Landroid_view_View_OnClickListener_ == null)
					cb_withButton_Ljava_lang_String_Landroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WithButton_Ljava_lang_String_Landroid_view_View_OnClickListener_);
				return cb_withButton_Ljava_lang_String_Landroid_view_View_OnClickListener_;
			}

			/// <summary>
			/// Callback for the string overload. The Java string is read into a .NET string before
			/// the call is forwarded.
			/// </summary>
			static IntPtr n_WithButton_Ljava_lang_String_Landroid_view_View_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View.IOnClickListener p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithButton (p0, p1));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/class[@name='Builder']/method[@name='withButton' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.view.View.OnClickListener']]"
			[Register ("withButton", "(Ljava/lang/String;Landroid/view/View$OnClickListener;)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "GetWithButton_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder WithButton (string p0, global::Android.Views.View.IOnClickListener p1)
			{
				const string __id = "withButton.(Ljava/lang/String;Landroid/view/View$OnClickListener;)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;";
				// Java string for the button text, deleted in finally once the call has returned
				// or thrown.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					// Same rule as the int overload: the listener must be a Java.Lang.Object, and
					// null is sent as Java null.
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Connector delegate for withDuration, created on first request and then reused.
			/// </summary>
			static Delegate cb_withDuration_I;
#pragma warning disable 0169
			static Delegate GetWithDuration_IHandler ()
			{
				if (cb_withDuration_I == null)
					cb_withDuration_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithDuration_I);
				return cb_withDuration_I;
			}

			/// <summary>
			/// Forwards Java's withDuration call to the managed WithDuration, which may be an
			/// override, and returns its Builder as a local reference.
			/// </summary>
			static IntPtr n_WithDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithDuration (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/class[@name='Builder']/method[@name='withDuration' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withDuration", "(I)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "GetWithDuration_IHandler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder WithDuration (int p0)
			{
				const string __id = "withDuration.(I)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The duration goes to Java unchanged as a single int argument.
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Connector delegate for the int overload of withOpenSettingsButton.
			/// </summary>
			static Delegate cb_withOpenSettingsButton_I;
#pragma warning disable 0169
			static Delegate GetWithOpenSettingsButton_IHandler ()
			{
				if (cb_withOpenSettingsButton_I == null)
					cb_withOpenSettingsButton_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithOpenSettingsButton_I);
				return cb_withOpenSettingsButton_I;
			}

			/// <summary>
			/// Forwards Java's int-argument withOpenSettingsButton call to the managed method and
			/// returns the Builder as a local reference.
			/// </summary>
			static IntPtr n_WithOpenSettingsButton_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithOpenSettingsButton (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/class[@name='Builder']/method[@name='withOpenSettingsButton' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withOpenSettingsButton", "(I)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "GetWithOpenSettingsButton_IHandler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder WithOpenSettingsButton (int p0)
			{
				const string __id = "withOpenSettingsButton.(I)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single int is passed unchanged; the JNI signature in __id selects the int
				// overload over the string one.
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Connector delegate for the string overload of withOpenSettingsButton.
			/// </summary>
			static Delegate cb_withOpenSettingsButton_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWithOpenSettingsButton_Ljava_lang_String_Handler ()
			{
				if (cb_withOpenSettingsButton_Ljava_lang_String_ == null)
					cb_withOpenSettingsButton_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithOpenSettingsButton_Ljava_lang_String_);
				return cb_withOpenSettingsButton_Ljava_lang_String_;
			}

			static IntPtr n_WithOpenSettingsButton_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the incoming Java string into a .NET string without taking ownership of
				// the Java reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithOpenSettingsButton (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.multi']/class[@name='SnackbarOnAnyDeniedMultiplePermissionsListener']/class[@name='Builder']/method[@name='withOpenSettingsButton' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withOpenSettingsButton", "(Ljava/lang/String;)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;", "GetWithOpenSettingsButton_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder WithOpenSettingsButton (string p0)
			{
				const string __id = "withOpenSettingsButton.(Ljava/lang/String;)Lcom/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder;";
				// Java string local reference for the argument, released in finally whether or not
				// the call succeeds.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.SnackbarOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Peer metadata for the nested Builder class, named by its JNI form with $ separating
			/// the outer class from the nested one.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/multi/SnackbarOnAnyDeniedMultiplePermissionsListener$Builder", typeof (Builder));
		}
	}
}
