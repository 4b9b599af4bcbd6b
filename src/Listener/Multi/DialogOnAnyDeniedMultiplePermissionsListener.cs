/*
 * Binds a Java permission listener class that extends BaseMultiplePermissionsListener, and its
 * nested Builder, as managed peers. The listener exposes only peer plumbing and a constructor that
 * wraps an existing handle. New listeners therefore come from Builder.Build, after the static
 * WithContext and any chained With* setters, each of which returns a Builder. Every Builder
 * instance method pairs a managed wrapper that calls Java with a static n_ callback, reached
 * through a cached delegate, that routes Java's calls to managed overrides. String arguments
 * become Java strings that are freed after the call, while int arguments pass through unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dortetia.Dexter.Listener.Multi
{
    [Register ("com/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener", DoNotGenerateAcw=true)]
    public class DialogOnAnyDeniedMultiplePermissionsListener : global::Com.Dortetia.Dexter.Listener.Multi.BaseMultiplePermissionsListener {

        /// <summary>
        /// JNI class handle of the outer listener class, read from _members.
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
        /// ThresholdClass and ThresholdType point the base peer at this Java class and managed
        /// type, so lookups made for this layer use them.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor of the listener: it wraps an existing Java object, and transfer
        /// says whether this peer takes over the reference.
        /// </summary>
        protected DialogOnAnyDeniedMultiplePermissionsListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// JNI binding for the outer listener class; the Builder keeps its own binding for the
        /// nested class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener", typeof (DialogOnAnyDeniedMultiplePermissionsListener));
        /// <summary>
        /// The $ in the Java name marks Builder as a nested class of the listener; Builder derives
        /// from plain Java.Lang.Object, not from a listener type.
        /// </summary>
        [global::Android.Runtime.Register ("com/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder", DoNotGenerateAcw=true)]
        public class Builder : global::Java.Lang.Object {

            /// <summary>
            /// Delegate cache for the Java-to-managed build callback; it is created on first use
            /// and then reused.
            /// </summary>
            static Delegate cb_build;
#pragma warning disable 0169
            /// <summary>
            /// The Register attribute on Build names this getter, so renaming either one breaks the
            /// link between Java and n_Build.
            /// </summary>
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
                return cb_build;
            }

            /// <summary>
            /// Java-to-managed entry for build. It looks up the Builder peer without taking
            /// ownership, calls Build or its managed override, and hands Java a new local reference
            /// to the result.
            /// </summary>
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Delegate cache for the int overload of withButtonText.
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
            /// The int arrives as a plain JNI value, so only the Builder peer needs looking up
            /// before WithButtonText runs.
            /// </summary>
            static IntPtr n_WithButtonText_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithButtonText (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Delegate cache for the string overload of withButtonText, kept apart from the int
            /// one because each JNI signature needs its own callback.
            /// </summary>
            static Delegate cb_withButtonText_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetWithButtonText_Ljava_lang_String_Handler ()
            {
                if (cb_withButtonText_Ljava_lang_String_ == null)
                    cb_withButtonText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithButtonText_Ljava_lang_String_);
                return cb_withButtonText_Ljava_lang_String_;
            }

            static IntPtr n_WithButtonText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // GetString copies the Java string into a managed string; DoNotTransfer leaves the
                // reference with Java, which still owns it.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithButtonText (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Delegate cache for the Drawable overload of withIcon.
            /// </summary>
            static Delegate cb_withIcon_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
            static Delegate GetWithIcon_Landroid_graphics_drawable_Drawable_Handler ()
            {
                if (cb_withIcon_Landroid_graphics_drawable_Drawable_ == null)
                    cb_withIcon_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithIcon_Landroid_graphics_drawable_Drawable_);
                return cb_withIcon_Landroid_graphics_drawable_Drawable_;
            }

            static IntPtr n_WithIcon_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The icon handle is mapped to a managed Drawable peer without taking ownership of
                // the reference.
                global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithIcon (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Delegate cache for the int overload of withIcon.
            /// </summary>
            static Delegate cb_withIcon_I;
#pragma warning disable 0169
            static Delegate GetWithIcon_IHandler ()
            {
                if (cb_withIcon_I == null)
                    cb_withIcon_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithIcon_I);
                return cb_withIcon_I;
            }

            /// <summary>
            /// Same pattern as the other int callbacks: the peer is looked up, WithIcon is called,
            /// and the result goes back to Java as a new local reference.
            /// </summary>
            static IntPtr n_WithIcon_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithIcon (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Delegate cache for the int overload of withMessage.
            /// </summary>
            static Delegate cb_withMessage_I;
#pragma warning disable 0169
            static Delegate GetWithMessage_IHandler ()
            {
                if (cb_withMessage_I == null)
                    cb_withMessage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithMessage_I);
                return cb_withMessage_I;
            }

            /// <summary>
            /// Java-to-managed entry for withMessage(int); the int needs no conversion.
            /// </summary>
            static IntPtr n_WithMessage_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithMessage (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Delegate cache for the string overload of withMessage.
            /// </summary>
            static Delegate cb_withMessage_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetWithMessage_Ljava_lang_String_Handler ()
            {
                if (cb_withMessage_Ljava_lang_String_ == null)
                    cb_withMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithMessage_Ljava_lang_String_);
                return cb_withMessage_Ljava_lang_String_;
            }

            static IntPtr n_WithMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Java string is copied into a managed string before WithMessage runs; Java
                // keeps ownership of the original.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithMessage (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Delegate cache for the int overload of withTitle.
            /// </summary>
            static Delegate cb_withTitle_I;
#pragma warning disable 0169
            static Delegate GetWithTitle_IHandler ()
            {
                if (cb_withTitle_I == null)
                    cb_withTitle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithTitle_I);
                return cb_withTitle_I;
            }

            /// <summary>
            /// Java-to-managed entry for withTitle(int), following the same steps as the other int
            /// callbacks.
            /// </summary>
            static IntPtr n_WithTitle_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithTitle (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Delegate cache for the string overload of withTitle.
            /// </summary>
            static Delegate cb_withTitle_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetWithTitle_Ljava_lang_String_Handler ()
            {
                if (cb_withTitle_Ljava_lang_String_ == null)
                    cb_withTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithTitle_Ljava_lang_String_);
                return cb_withTitle_Ljava_lang_String_;
            }

            static IntPtr n_WithTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The title string is copied from Java without taking ownership, then passed to
                // WithTitle, which may be overridden.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithTitle (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// JNI class handle of the nested Builder class, read from its own _members.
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
            /// These point the base peer at the Builder's Java class and managed type, not at the
            /// outer listener's.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Builder handle. No other constructor is declared, so a new Builder
            /// is obtained through WithContext.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            /// <summary>
            /// JNI binding for the nested Builder class, separate from the outer listener's
            /// binding.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder", typeof (Builder));

            [global::Android.Runtime.Register ("build", "()Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener;", "GetBuildHandler")]
            public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener Build ()
            {
                // The id joins the Java method name and its JNI signature with a dot; the member
                // lookup uses it to find the Java method.
                const string __id = "build.()Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener;";
                try {
                    // Build takes no arguments, so null is passed as the argument pointer.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef hands the returned local reference to the wrapper, so
                    // nothing is left to delete and the finally block stays empty.
                    return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            [global::Android.Runtime.Register ("withButtonText", "(I)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;", "GetWithButtonText_IHandler")]
            public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder WithButtonText (int p0)
            {
                const string __id = "withButtonText.(I)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The int goes straight into the JNI argument, so no reference is created and
                    // nothing has to be freed.
                    __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // The returned Builder is what chained calls continue on; the wrapper takes
                    // ownership of its local reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            [global::Android.Runtime.Register ("withButtonText", "(Ljava/lang/String;)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;", "GetWithButtonText_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder WithButtonText (string p0)
            {
                const string __id = "withButtonText.(Ljava/lang/String;)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;";
                // NewString makes a Java string local reference from p0. The finally block deletes
                // it after the call, even if the call throws; the returned Builder holds a
                // separate reference.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Static in Java as well, so the Register attribute names no handler: a static method
            /// cannot be overridden, and no Java-to-managed callback exists for it.
            /// </summary>
            [global::Android.Runtime.Register ("withContext", "(Landroid/content/Context;)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;", "")]
            public static unsafe global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder WithContext (global::Android.Content.Context p0)
            {
                const string __id = "withContext.(Landroid/content/Context;)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null context is sent to Java as a null reference.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
                    // StaticMethods calls the method on the class rather than on an instance; the
                    // Builder it returns is where the setter chain starts.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            [global::Android.Runtime.Register ("withIcon", "(Landroid/graphics/drawable/Drawable;)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;", "GetWithIcon_Landroid_graphics_drawable_Drawable_Handler")]
            public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder WithIcon (global::Android.Graphics.Drawables.Drawable p0)
            {
                const string __id = "withIcon.(Landroid/graphics/drawable/Drawable;)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null drawable becomes Java null; otherwise its existing handle is passed,
                    // so nothing is allocated or freed here.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            [global::Android.Runtime.Register ("withIcon", "(I)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;", "GetWithIcon_IHandler")]
            public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder WithIcon (int p0)
            {
                const string __id = "withIcon.(I)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The int overload passes the value directly, with no reference to manage.
                    __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            [global::Android.Runtime.Register ("withMessage", "(I)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;", "GetWithMessage_IHandler")]
            public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder WithMessage (int p0)
            {
                const string __id = "withMessage.(I)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The int overload of WithMessage also needs no marshaling or cleanup.
                    __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            [global::Android.Runtime.Register ("withMessage", "(Ljava/lang/String;)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;", "GetWithMessage_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder WithMessage (string p0)
            {
                const string __id = "withMessage.(Ljava/lang/String;)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;";
                // The message string becomes a Java local reference, which is deleted after the
                // call whether or not the call succeeds.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            [global::Android.Runtime.Register ("withTitle", "(I)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;", "GetWithTitle_IHandler")]
            public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder WithTitle (int p0)
            {
                const string __id = "withTitle.(I)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The int overload of WithTitle passes the value directly, like the other int
                    // setters.
                    __args [0] = new JniArgumentValue (p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            [global::Android.Runtime.Register ("withTitle", "(Ljava/lang/String;)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;", "GetWithTitle_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder WithTitle (string p0)
            {
                const string __id = "withTitle.(Ljava/lang/String;)Lcom/dortetia/dexter/listener/multi/DialogOnAnyDeniedMultiplePermissionsListener$Builder;";
                // The title string becomes a Java local reference, which is freed in finally once
                // Java has returned the Builder.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.DialogOnAnyDeniedMultiplePermissionsListener.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

        }
    }
}
