// Stand-in for Mono.Android's Java.Lang.Object: a managed peer holding a global reference to its
// Java object, one peer per Java object.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {

		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// The peers by Java identity hash; a peer stays until it is disposed, as Java may call it
		// at any time.
		static readonly Dictionary<int, List<Object>> peers = new Dictionary<int, List<Object>> ();

		IntPtr handle;
		int identity;

		public Object ()
			: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.AllocObject (TypeManager.GetJavaClass (GetType ())), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>True where this is of the bound type itself, not a managed subclass of it.</summary>
		internal bool IsThresholdType {
			get { return ThresholdType == GetType (); }
		}

		/// <summary>Makes this the peer of the Java object, holding a global reference to it.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			identity = IdentityHash (handle);
			lock (peers) {
				if (!peers.TryGetValue (identity, out var list))
					peers [identity] = list = new List<Object> ();
				list.Add (this);
			}
		}

		static unsafe int IdentityHash (IntPtr value)
		{
			IntPtr system = JNIEnv.Class ("java/lang/System");
			JValue v = new JValue (value);
			return JNIEnv.CallStaticIntMethod (system, JNIEnv.GetStaticMethodID (system, "identityHashCode", "(Ljava/lang/Object;)I"), &v);
		}

		static Object PeekObject (IntPtr value, Type type)
		{
			lock (peers) {
				if (peers.TryGetValue (IdentityHash (value), out var list))
					foreach (var peer in list)
						if (type.IsInstanceOfType (peer) && JNIEnv.IsSameObject (peer.handle, value))
							return peer;
			}
			return null;
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (peers)
				peers [identity].Remove (this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// The existing peer of the Java object, else a new one: of the most derived managed type
		/// registered for its Java class or a superclass that fits type, else, for an interface,
		/// of the invoker that the interface's [Register] names.
		/// </summary>
		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = PeekObject (handle, type);
			if (peer != null) {
				JNIEnv.Release (handle, transfer);
				return peer;
			}
			Type target = null;
			for (IntPtr c = JNIEnv.GetObjectClass (handle), super; c != IntPtr.Zero && target == null; c = super) {
				var t = TypeManager.GetJavaType (JNIEnv.GetClassName (c));
				if (t != null && type.IsAssignableFrom (t))
					target = t;
				super = JNIEnv.GetSuperclass (c);
				JNIEnv.DeleteLocalRef (c);
			}
			if (target == null && type.IsInterface) {
				var r = type.GetCustomAttribute<RegisterAttribute> (false);
				target = type.Assembly.GetType (r.Connector.Replace ('/', '+'), true);
			}
			target ??= type;
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return Activator.CreateInstance (target, flags, null, new object [] { handle, transfer }, null);
		}

		public override unsafe string ToString ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
