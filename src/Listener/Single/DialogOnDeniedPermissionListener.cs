/*
 * Wraps a Java listener class and its nested builder so managed code can configure and obtain the
 * listener through JNI. The builder comes from the static WithContext, takes chained With* calls
 * that each return a builder wrapper, and ends with Build, which returns the listener wrapper.
 * Each instance method looks up its JNI method ID once, caches it in a static field and calls the
 * Java method on the wrapped handle. For calls arriving from Java, each Get*Handler hands out a
 * cached delegate whose n_* method wraps the raw handles and calls the managed virtual method.
 */
using System;
using Android.Runtime;

namespace Com.Dortetia.Dexter.Listener.Single {

	/// <summary>
	/// Managed peer of the Java listener class named in the attribute; DoNotGenerateAcw binds it to
	/// that existing Java class instead of producing a Java wrapper for it. There is no public
	/// constructor, so managed code gets instances from Builder.Build or from handles the runtime
	/// wraps.
	/// </summary>
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener", DoNotGenerateAcw=true)]
	public class DialogOnDeniedPermissionListener : global::Com.Dortetia.Dexter.Listener.Single.BasePermissionListener {
		/// <summary>
		/// The runtime uses this table for JNI member lookups on this Java class; `new` hides the
		/// base class's table so lookups resolve against this class rather than its parent.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener", typeof (DialogOnDeniedPermissionListener));
		/// <summary>
		/// Cached class handle, zero until class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the found handle through the ref argument, so later reads reuse
		/// java_class_handle instead of searching again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returning this class's own table makes the base Java.Lang.Object code resolve members
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType pair this Java class with this managed type for the
		/// runtime base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DialogOnDeniedPermissionListener); }
		}

		/// <summary>
		/// Called when the runtime wraps an existing Java object; transfer says whether this
		/// wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected DialogOnDeniedPermissionListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Managed peer of the nested Java builder. Each With* method returns a builder wrapper so
		/// calls chain, e.g. WithContext(context).WithTitle("Camera").WithMessage("Needed for
		/// photos").Build().
		/// </summary>
		[global::Android.Runtime.Register ("com/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The builder keeps its own member table and class cache, separate from the outer
			/// class's, because it maps to a different Java class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder", typeof (Builder));
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Lets the runtime wrap an existing Java builder handle, such as the ones returned by
			/// chained calls.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Delegate for Java-to-managed calls of build; created once and held in this static
			/// field so it stays reachable while Java may call it.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named in Build's Register attribute; the runtime asks for it when a Java subclass
			/// registers native methods, so Java calls to build reach n_Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point for calls from Java: wraps native__this without taking ownership because
			/// the JNI caller still owns that reference, calls the virtual Build so a managed
			/// override runs, and returns the result as a new local reference for Java.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI method ID for build, zero until the first call looks it up on class_ref; one ID
			/// serves every builder instance.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='DialogOnDeniedPermissionListener.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener;", "GetBuildHandler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
				// returned wrapper, which then owns its release.
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The int and string overloads of withButtonText each have their own delegate and ID,
			/// because Java treats them as separate methods with different signatures.
			/// </summary>
			static Delegate cb_withButtonText_I;
#pragma warning disable 0169
			static Delegate GetWithButtonText_IHandler ()
			{
				if (cb_withButtonText_I == null)
					cb_withButtonText_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithButtonText_I);
				return cb_withButtonText_I;
			}

			/// <summary>
			/// The int arrives as a plain value, so unlike the string handler there is nothing to
			/// convert.
			/// </summary>
			static IntPtr n_WithButtonText_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithButtonText (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Both overloads share the Java name; the (I) signature string is what selects this
			/// one.
			/// </summary>
			static IntPtr id_withButtonText_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='DialogOnDeniedPermissionListener.Builder']/method[@name='withButtonText' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withButtonText", "(I)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;", "GetWithButtonText_IHandler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder WithButtonText (int p0)
			{
				if (id_withButtonText_I == IntPtr.Zero)
					id_withButtonText_I = JNIEnv.GetMethodID (class_ref, "withButtonText", "(I)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;");
				// The int is passed as one JValue directly; no reference is created, so no
				// try/finally is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (JNIEnv.CallObjectMethod  (Handle, id_withButtonText_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withButtonText_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWithButtonText_Ljava_lang_String_Handler ()
			{
				if (cb_withButtonText_Ljava_lang_String_ == null)
					cb_withButtonText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithButtonText_Ljava_lang_String_);
				return cb_withButtonText_Ljava_lang_String_;
			}

			/// <summary>
			/// GetString builds a managed string from the Java string without taking ownership, so
			/// the caller's reference stays valid after this returns.
			/// </summary>
			static IntPtr n_WithButtonText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithButtonText (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withButtonText_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='DialogOnDeniedPermissionListener.Builder']/method[@name='withButtonText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withButtonText", "(Ljava/lang/String;)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;", "GetWithButtonText_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder WithButtonText (string p0)
			{
				if (id_withButtonText_Ljava_lang_String_ == IntPtr.Zero)
					id_withButtonText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withButtonText", "(Ljava/lang/String;)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;");
				// NewString creates a local Java string owned by this method; the finally below
				// deletes it even if the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The one-slot argument array lives on the stack only for this call, which is
					// all JNI needs.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (JNIEnv.CallObjectMethod  (Handle, id_withButtonText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Without this delete each call would leave a local reference behind until the
					// JNI frame ends, and repeated calls could fill the local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// WithContext is static and its Register attribute names no handler, so it has no
			/// delegate cache or n_* method and Java calls to it never route into managed code.
			/// </summary>
			static IntPtr id_withContext_Landroid_content_Context_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='DialogOnDeniedPermissionListener.Builder']/method[@name='withContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("withContext", "(Landroid/content/Context;)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;", "")]
			public static unsafe global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder WithContext (global::Android.Content.Context p0)
			{
				// A static method needs a static method ID, so this uses GetStaticMethodID instead
				// of GetMethodID.
				if (id_withContext_Landroid_content_Context_ == IntPtr.Zero)
					id_withContext_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "withContext", "(Landroid/content/Context;)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The context is passed as its existing handle; no new reference is created
					// here, so nothing is released afterwards.
					__args [0] = new JValue (p0);
					// Called on class_ref rather than Handle because no builder exists yet; the
					// builder returned here starts the chain.
					return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_withContext_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_withIcon_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
			static Delegate GetWithIcon_Landroid_graphics_drawable_Drawable_Handler ()
			{
				if (cb_withIcon_Landroid_graphics_drawable_Drawable_ == null)
					cb_withIcon_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithIcon_Landroid_graphics_drawable_Drawable_);
				return cb_withIcon_Landroid_graphics_drawable_Drawable_;
			}

			/// <summary>
			/// Wraps the incoming drawable handle without taking ownership, then calls the virtual
			/// WithIcon so a managed override receives a managed Drawable.
			/// </summary>
			static IntPtr n_WithIcon_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithIcon (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withIcon_Landroid_graphics_drawable_Drawable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='DialogOnDeniedPermissionListener.Builder']/method[@name='withIcon' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
			[Register ("withIcon", "(Landroid/graphics/drawable/Drawable;)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;", "GetWithIcon_Landroid_graphics_drawable_Drawable_Handler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder WithIcon (global::Android.Graphics.Drawables.Drawable p0)
			{
				if (id_withIcon_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
					id_withIcon_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "withIcon", "(Landroid/graphics/drawable/Drawable;)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;");
				// Unlike the string overloads, the drawable already has a Java handle, so there is
				// no temporary reference to free.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (JNIEnv.CallObjectMethod  (Handle, id_withIcon_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withIcon_I;
#pragma warning disable 0169
			static Delegate GetWithIcon_IHandler ()
			{
				if (cb_withIcon_I == null)
					cb_withIcon_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithIcon_I);
				return cb_withIcon_I;
			}

			static IntPtr n_WithIcon_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithIcon (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Java picks this overload through the (I) signature, distinct from the Drawable
			/// overload.
			/// </summary>
			static IntPtr id_withIcon_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='DialogOnDeniedPermissionListener.Builder']/method[@name='withIcon' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withIcon", "(I)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;", "GetWithIcon_IHandler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder WithIcon (int p0)
			{
				if (id_withIcon_I == IntPtr.Zero)
					id_withIcon_I = JNIEnv.GetMethodID (class_ref, "withIcon", "(I)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;");
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (JNIEnv.CallObjectMethod  (Handle, id_withIcon_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The message overloads follow the same pairing as button text: an int version passing
			/// the value directly and a string version converting it.
			/// </summary>
			static Delegate cb_withMessage_I;
#pragma warning disable 0169
			static Delegate GetWithMessage_IHandler ()
			{
				if (cb_withMessage_I == null)
					cb_withMessage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithMessage_I);
				return cb_withMessage_I;
			}

			static IntPtr n_WithMessage_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithMessage (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withMessage_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='DialogOnDeniedPermissionListener.Builder']/method[@name='withMessage' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withMessage", "(I)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;", "GetWithMessage_IHandler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder WithMessage (int p0)
			{
				if (id_withMessage_I == IntPtr.Zero)
					id_withMessage_I = JNIEnv.GetMethodID (class_ref, "withMessage", "(I)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;");
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (JNIEnv.CallObjectMethod  (Handle, id_withMessage_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withMessage_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWithMessage_Ljava_lang_String_Handler ()
			{
				if (cb_withMessage_Ljava_lang_String_ == null)
					cb_withMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithMessage_Ljava_lang_String_);
				return cb_withMessage_Ljava_lang_String_;
			}

			/// <summary>
			/// The managed string is built from the Java one, so WithMessage can keep it after the
			/// Java reference goes away.
			/// </summary>
			static IntPtr n_WithMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithMessage (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withMessage_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='DialogOnDeniedPermissionListener.Builder']/method[@name='withMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withMessage", "(Ljava/lang/String;)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;", "GetWithMessage_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder WithMessage (string p0)
			{
				if (id_withMessage_Ljava_lang_String_ == IntPtr.Zero)
					id_withMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withMessage", "(Ljava/lang/String;)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;");
				// Temporary Java string for the message, released in the finally below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (JNIEnv.CallObjectMethod  (Handle, id_withMessage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs whether the Java call returns or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// The title overloads complete the builder's setters and follow the same int and
			/// string pattern.
			/// </summary>
			static Delegate cb_withTitle_I;
#pragma warning disable 0169
			static Delegate GetWithTitle_IHandler ()
			{
				if (cb_withTitle_I == null)
					cb_withTitle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithTitle_I);
				return cb_withTitle_I;
			}

			static IntPtr n_WithTitle_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithTitle (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withTitle_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='DialogOnDeniedPermissionListener.Builder']/method[@name='withTitle' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withTitle", "(I)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;", "GetWithTitle_IHandler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder WithTitle (int p0)
			{
				if (id_withTitle_I == IntPtr.Zero)
					id_withTitle_I = JNIEnv.GetMethodID (class_ref, "withTitle", "(I)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;");
				// Wraps the builder that the Java method returns so the chain continues on it.
				return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (JNIEnv.CallObjectMethod  (Handle, id_withTitle_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withTitle_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWithTitle_Ljava_lang_String_Handler ()
			{
				if (cb_withTitle_Ljava_lang_String_ == null)
					cb_withTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithTitle_Ljava_lang_String_);
				return cb_withTitle_Ljava_lang_String_;
			}

			/// <summary>
			/// Neither handle is owned here; both are only read to call the managed WithTitle.
			/// </summary>
			static IntPtr n_WithTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithTitle (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withTitle_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter.listener.single']/class[@name='DialogOnDeniedPermissionListener.Builder']/method[@name='withTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withTitle", "(Ljava/lang/String;)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;", "GetWithTitle_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder WithTitle (string p0)
			{
				if (id_withTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_withTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withTitle", "(Ljava/lang/String;)Lcom/dortetia/dexter/listener/single/DialogOnDeniedPermissionListener$Builder;");
				// The title string follows the create, call, delete order; deleting it before the
				// call would pass Java a released reference.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Single.DialogOnDeniedPermissionListener.Builder> (JNIEnv.CallObjectMethod  (Handle, id_withTitle_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary title string once the Java call has read it.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

	}
}
