/*
 * Wraps a Java listener class as a managed peer, so managed code can build one from several
 * listeners and call its two callbacks over JNI, and so Java's calls to those callbacks reach
 * managed overrides. Each constructor turns its argument into a JNI local reference, creates the
 * Java object, binds it to this peer and then frees the reference. Each callback works in two
 * directions. The public virtual method forwards a managed call to Java. A static n_ method takes
 * Java's call, maps the raw handles back to managed objects and calls the virtual method. All
 * lookups go through the shared _members binding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dortetia.Dexter.Listener.Multi
{
    [Register ("com/dortetia/dexter/listener/multi/CompositeMultiplePermissionsListener", DoNotGenerateAcw=true)]
    public class CompositeMultiplePermissionsListener : global::Java.Lang.Object, global::Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener {

        /// <summary>
        /// Delegate cache for the Java-to-managed rationale callback; it stays null until its
        /// handler getter first runs, and the same delegate is reused afterwards.
        /// </summary>
        static Delegate cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_;
        static Delegate cb_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_;
        /// <summary>
        /// JNI class handle of the bound Java class, read from _members.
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
        /// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
        /// managed type this layer of the hierarchy binds.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this peer takes over the given
        /// reference or leaves it with the caller.
        /// </summary>
        protected CompositeMultiplePermissionsListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute (".ctor", "([Lcom/dortetia/dexter/listener/multi/MultiplePermissionsListener;)V", "")]
        public unsafe CompositeMultiplePermissionsListener (params global::Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener[] p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means a Java object is already attached to this peer, so the
            // constructor returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The params array becomes a single Java array local reference, which matches the one
            // array parameter in the constructor signature.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // StartCreateInstance creates the Java object for this signature using the runtime
                // type from GetType. SetHandle binds its local reference to this peer.
                // FinishCreateInstance completes construction with the same arguments. SetHandle
                // sits between the two steps, so the peer already holds the reference when the
                // finish step runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("([Lcom/dortetia/dexter/listener/multi/MultiplePermissionsListener;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("([Lcom/dortetia/dexter/listener/multi/MultiplePermissionsListener;)V", this, __args);
            } finally {
                // For a non-null array, the elements are copied back from the Java array into p0
                // and the local reference is deleted; this runs even if construction throws.
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/Collection;)V", "")]
        public unsafe CompositeMultiplePermissionsListener (global::System.Collections.Generic.ICollection<global::Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener> p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Converts the collection into a Java collection local reference, which the finally
            // block deletes whether construction succeeds or throws.
            IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener>.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// The Register attribute on OnPermissionRationaleShouldBeShown names this getter, so the
        /// two names must stay in step.
        /// </summary>
        static Delegate GetOnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_Handler ()
        {
            if (cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_ == null)
                cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_);
            return cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_;
        }

        static void n_OnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Java still owns every incoming reference, so each lookup uses DoNotTransfer. The
            // list becomes an IList over the Java list and the token becomes an IPermissionToken
            // before the virtual method runs.
            global::Com.Dortetia.Dexter.Listener.Multi.CompositeMultiplePermissionsListener __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.CompositeMultiplePermissionsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<PermissionRequest> p0 = global::Android.Runtime.JavaList<PermissionRequest>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Dortetia.Dexter.IPermissionToken p1 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.IPermissionToken> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnPermissionRationaleShouldBeShown (p0, p1);
        }

        [global::Android.Runtime.RegisterAttribute ("onPermissionRationaleShouldBeShown", "(Ljava/util/List;Lcom/dortetia/dexter/PermissionToken;)V", "GetOnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_Handler")]
        public virtual unsafe void OnPermissionRationaleShouldBeShown (global::System.Collections.Generic.IList<PermissionRequest> p0, global::Com.Dortetia.Dexter.IPermissionToken p1)
        {
            // Marshals the list into a Java list local reference, which is deleted in finally even
            // if the Java call throws.
            IntPtr native_p0 = global::Android.Runtime.JavaList<PermissionRequest>.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                // A null token is passed as Java null; a non-null token must be a
                // Java.Lang.Object, or the cast throws InvalidCastException.
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The id joins the Java method name and its JNI signature with a dot, and
                // InvokeVirtualVoidMethod uses it to find the method on the Java object.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onPermissionRationaleShouldBeShown.(Ljava/util/List;Lcom/dortetia/dexter/PermissionToken;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetOnPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_Handler ()
        {
            if (cb_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_ == null)
                cb_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_);
            return cb_onPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_;
        }

        /// <summary>
        /// Java-to-managed entry for onPermissionsChecked; it maps the instance and the report
        /// without taking ownership, then calls OnPermissionsChecked.
        /// </summary>
        static void n_OnPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dortetia.Dexter.Listener.Multi.CompositeMultiplePermissionsListener __this = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.Listener.Multi.CompositeMultiplePermissionsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dortetia.Dexter.MultiplePermissionsReport p0 = global::Java.Lang.Object.GetObject<global::Com.Dortetia.Dexter.MultiplePermissionsReport> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPermissionsChecked (p0);
        }

        [global::Android.Runtime.RegisterAttribute ("onPermissionsChecked", "(Lcom/dortetia/dexter/MultiplePermissionsReport;)V", "GetOnPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_Handler")]
        public virtual unsafe void OnPermissionsChecked (global::Com.Dortetia.Dexter.MultiplePermissionsReport p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null report goes to Java as a null reference; the existing handle is passed as is,
            // so nothing needs freeing.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onPermissionsChecked.(Lcom/dortetia/dexter/MultiplePermissionsReport;)V", this, __args);
        }

        /// <summary>
        /// Single JNI binding for the Java class, shared by every member above for class,
        /// constructor and method lookup.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/listener/multi/CompositeMultiplePermissionsListener", typeof (CompositeMultiplePermissionsListener));
    }
}
