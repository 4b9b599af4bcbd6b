// Stand-ins for Mono.Android's JavaCollection<T> and JavaList<T>: managed copies of a Java
// collection, and new java.util.ArrayList copies of managed ones.
using System;
using System.Collections.Generic;

namespace Android.Runtime {

	public static unsafe class JavaCollection<T> {

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr list = JNIEnv.Class ("java/util/ArrayList");
			IntPtr result = JNIEnv.AllocObject (list);
			JNIEnv.FinishCreateInstance (result, "()V");
			IntPtr add = JNIEnv.GetMethodID (list, "add", "(Ljava/lang/Object;)Z");
			foreach (var item in items) {
				IntPtr o = JNIEnv.ToJava (item);
				JValue v = new JValue (o);
				JNIEnv.CallBooleanMethod (result, add, &v);
				JNIEnv.DeleteLocalRef (o);
			}
			return result;
		}

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			IntPtr toArray = JNIEnv.GetMethodID (JNIEnv.Class ("java/util/Collection"), "toArray", "()[Ljava/lang/Object;");
			var items = (T[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (handle, toArray), JniHandleOwnership.TransferLocalRef, typeof (T));
			JNIEnv.Release (handle, transfer);
			// A List<T> copy: later changes on either side stay unseen by the other, unlike
			// Mono.Android, which wraps the Java collection itself.
			return new List<T> (items);
		}
	}

	public static class JavaList<T> {

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return JavaCollection<T>.ToLocalJniHandle (items);
		}

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (IList<T>) JavaCollection<T>.FromJniHandle (handle, transfer);
		}
	}
}
