// Stand-in for Java.Interop's JniPeerMembers and the types around it: a bound Java class, and its
// methods and fields found by "name.signature".
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	public struct JniObjectReference {

		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>JNI's jvalue, as the bound members fill it.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] byte z;

		public JniArgumentValue (IntPtr value) : this ()
		{
			l = value;
		}

		public JniArgumentValue (int value) : this ()
		{
			i = value;
		}

		public JniArgumentValue (bool value) : this ()
		{
			z = value ? (byte) 1 : (byte) 0;
		}
	}

	public sealed class JniType {

		internal JniType (string name)
		{
			PeerReference = new JniObjectReference (JNIEnv.FindClass (name));
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {

		readonly string name;
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			name = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniType JniPeerType {
			get { return type ??= new JniType (name); }
		}

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniStaticFields StaticFields { get; }

		internal IntPtr Class {
			get { return JniPeerType.PeerReference.Handle; }
		}

		readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();

		/// <summary>The id of "name.signature", looked up once with lookup (GetMethodID and the like).</summary>
		internal IntPtr GetId (string encodedMember, Func<IntPtr, string, string, IntPtr> lookup)
		{
			lock (ids) {
				if (!ids.TryGetValue (encodedMember, out var id)) {
					int dot = encodedMember.IndexOf ('.');
					ids [encodedMember] = id = lookup (Class, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
				}
				return id;
			}
		}
	}

	public sealed unsafe class JniInstanceMethods {

		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		IntPtr Id (string encodedMember)
		{
			return members.GetId (encodedMember, JNIEnv.GetMethodID);
		}

		/// <summary>
		/// A new, not yet constructed Java instance: of the bound class for the bound type itself,
		/// else of the Java callable wrapper of the managed subclass.
		/// </summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			IntPtr cls = declaringType == members.ManagedPeerType ? members.Class : TypeManager.GetJavaClass (declaringType);
			return new JniObjectReference (JNIEnv.AllocObject (cls));
		}

		public void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
		{
			IntPtr cls = JNIEnv.GetObjectClass (self.Handle);
			try {
				JNIEnv.CallNonvirtualVoidMethod (self.Handle, cls, JNIEnv.GetMethodID (cls, "<init>", constructorSignature), (JValue*) parameters);
			} finally {
				JNIEnv.DeleteLocalRef (cls);
			}
		}

		/// <summary>
		/// Null where the call is virtual: self is of the bound type itself. Else the bound class
		/// of self's members, on which the method is called non-virtually, so that a managed
		/// subclass's base call runs Java's method and not the override again.
		/// </summary>
		static JniPeerMembers NonvirtualMembers (IJavaObject self)
		{
			var o = (Java.Lang.Object) self;
			return o.IsThresholdType ? null : o.JniPeerMembers;
		}

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			var m = NonvirtualMembers (self);
			if (m == null)
				InvokeAbstractVoidMethod (encodedMember, self, parameters);
			else
				JNIEnv.CallNonvirtualVoidMethod (self.Handle, m.Class, m.InstanceMethods.Id (encodedMember), (JValue*) parameters);
		}

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			var m = NonvirtualMembers (self);
			if (m == null)
				return InvokeAbstractObjectMethod (encodedMember, self, parameters);
			return new JniObjectReference (JNIEnv.CallNonvirtualObjectMethod (self.Handle, m.Class, m.InstanceMethods.Id (encodedMember), (JValue*) parameters));
		}

		public void InvokeAbstractVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			JNIEnv.CallVoidMethod (self.Handle, Id (encodedMember), (JValue*) parameters);
		}

		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.CallObjectMethod (self.Handle, Id (encodedMember), (JValue*) parameters));
		}

		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			return JNIEnv.CallBooleanMethod (self.Handle, Id (encodedMember), (JValue*) parameters);
		}
	}

	public sealed unsafe class JniStaticMethods {

		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.CallStaticObjectMethod (members.Class, members.GetId (encodedMember, JNIEnv.GetStaticMethodID), (JValue*) parameters));
		}
	}

	public sealed class JniStaticFields {

		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference GetObjectValue (string encodedMember)
		{
			return new JniObjectReference (JNIEnv.GetStaticObjectField (members.Class, members.GetId (encodedMember, JNIEnv.GetStaticFieldID)));
		}
	}
}
