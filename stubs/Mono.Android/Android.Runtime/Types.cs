// Stand-ins for Mono.Android's small Android.Runtime types: a Java peer's interface, reference
// ownership, the jvalue union, delegate wrapping and the peer members of a bound type.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	/// <summary>JNI's jvalue: one argument of a Call...MethodA.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] byte z;

		public JValue (IntPtr value) : this ()
		{
			l = value;
		}

		public JValue (int value) : this ()
		{
			i = value;
		}

		public JValue (bool value) : this ()
		{
			z = value ? (byte) 1 : (byte) 0;
		}

		public JValue (IJavaObject value) : this ()
		{
			l = value == null ? IntPtr.Zero : value.Handle;
		}
	}

	public static class JNINativeWrapper {

		/// <summary>
		/// The delegate that Java's calls run; mono.android.Runtime.call already turns a managed
		/// exception into a Java one, so it is the connector's delegate itself.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers {

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
