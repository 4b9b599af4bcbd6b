// Stand-in for Mono.Android's Android.Runtime.JNIEnv: thin calls into the JNI function table of
// the calling thread's JNIEnv* (order as in the JDK's include/jni.h). A pending Java exception
// becomes a managed one.
using System;
using System.Collections.Generic;

namespace Android.Runtime {

	public static unsafe class JNIEnv {

		static IntPtr Fn (out IntPtr env, int index)
		{
			env = JavaVM.Env;
			return (*(IntPtr**) env) [index];
		}

		/// <summary>
		/// A pending Java exception is cleared and rethrown as an InvalidOperationException whose
		/// message is "Java: " followed by the throwable's toString text. Mono.Android instead
		/// surfaces it as a Java.Lang.Throwable peer, so catch clauses for Java exception types see
		/// a different type with this stub.
		/// </summary>
		static T Checked<T> (IntPtr env, T value)
		{
			if (((delegate* unmanaged<IntPtr, byte>) (*(IntPtr**) env) [228]) (env) == 0)
				return value;
			IntPtr e = ((delegate* unmanaged<IntPtr, IntPtr>) (*(IntPtr**) env) [15]) (env);
			((delegate* unmanaged<IntPtr, void>) (*(IntPtr**) env) [17]) (env);
			string text = CallString (e, "toString");
			DeleteLocalRef (e);
			throw new InvalidOperationException ("Java: " + text);
		}

		static void Checked (IntPtr env)
		{
			Checked (env, 0);
		}

		static string CallString (IntPtr obj, string name)
		{
			IntPtr cls = GetObjectClass (obj);
			IntPtr id = GetMethodID (cls, name, "()Ljava/lang/String;");
			DeleteLocalRef (cls);
			return GetString (CallObjectMethod (obj, id), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>A new global reference to the class, or an exception if there is none.</summary>
		public static IntPtr FindClass (string classname)
		{
			var f = (delegate* unmanaged<IntPtr, byte*, IntPtr>) Fn (out var env, 6);
			IntPtr local;
			fixed (byte* name = System.Text.Encoding.UTF8.GetBytes (classname + "\0"))
				local = Checked (env, f (env, name));
			IntPtr global = NewGlobalRef (local);
			DeleteLocalRef (local);
			return global;
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		internal static IntPtr GetSuperclass (IntPtr jclass)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (out var env, 10);
			return f (env, jclass);
		}

		internal static void ThrowNew (string classname, string message)
		{
			IntPtr cls = FindClass (classname);
			var f = (delegate* unmanaged<IntPtr, IntPtr, byte*, int>) Fn (out var env, 14);
			fixed (byte* m = System.Text.Encoding.UTF8.GetBytes (message + "\0"))
				f (env, cls, m);
			DeleteGlobalRef (cls);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (out var env, 21);
			return f (env, jobject);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, void>) Fn (out var env, 22);
			if (jobject != IntPtr.Zero)
				f (env, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, void>) Fn (out var env, 23);
			if (jobject != IntPtr.Zero)
				f (env, jobject);
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (out var env, 24);
			return f (env, a, b) != 0;
		}

		internal static IntPtr NewLocalRef (IntPtr jobject)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (out var env, 25);
			return f (env, jobject);
		}

		internal static IntPtr AllocObject (IntPtr jclass)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (out var env, 27);
			return Checked (env, f (env, jclass));
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (out var env, 31);
			return f (env, jobject);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (out var env, 32);
			return f (env, obj, clazz) != 0;
		}

		/// <summary>The JNI name (a/b/C$D) of a Java class.</summary>
		internal static string GetClassName (IntPtr jclass)
		{
			return CallString (jclass, "getName").Replace ('.', '/');
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr cls = GetObjectClass (jobject);
			try {
				return GetClassName (cls);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return GetId (33, kls, name, signature);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return GetId (113, kls, name, signature);
		}

		internal static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return GetId (144, kls, name, signature);
		}

		static IntPtr GetId (int index, IntPtr kls, string name, string signature)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn (out var env, index);
			fixed (byte* n = System.Text.Encoding.UTF8.GetBytes (name + "\0"))
			fixed (byte* s = System.Text.Encoding.UTF8.GetBytes (signature + "\0"))
				return Checked (env, f (env, kls, n, s));
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (out var env, 36);
			return Checked (env, f (env, jobject, jmethod, parms));
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallObjectMethod (jobject, jmethod, p);
		}

		internal static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (out var env, 39);
			return Checked (env, f (env, jobject, jmethod, parms)) != 0;
		}

		internal static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (out var env, 51);
			return Checked (env, f (env, jobject, jmethod, parms));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (out var env, 63);
			f (env, jobject, jmethod, parms);
			Checked (env);
		}

		internal static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (out var env, 66);
			return Checked (env, f (env, jobject, jclass, jmethod, parms));
		}

		internal static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (out var env, 93);
			f (env, jobject, jclass, jmethod, parms);
			Checked (env);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (out var env, 116);
			return Checked (env, f (env, jclass, jmethod, parms));
		}

		internal static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (out var env, 131);
			return Checked (env, f (env, jclass, jmethod, parms));
		}

		internal static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (out var env, 143);
			f (env, jclass, jmethod, parms);
			Checked (env);
		}

		internal static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (out var env, 145);
			return Checked (env, f (env, jclass, jfieldID));
		}

		/// <summary>A new local reference to a Java copy of text; null gives a null reference.</summary>
		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			var f = (delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (out var env, 163);
			fixed (char* c = text)
				return Checked (env, f (env, c, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var length = (delegate* unmanaged<IntPtr, IntPtr, int>) Fn (out var env, 164);
			var chars = (delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Fn (out env, 165);
			var release = (delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn (out env, 166);
			char* c = chars (env, value, null);
			string s = new string (c, 0, length (env, value));
			release (env, value, c);
			Release (value, transfer);
			return s;
		}

		internal static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (value);
		}

		internal static int GetArrayLength (IntPtr array)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, int>) Fn (out var env, 171);
			return f (env, array);
		}

		internal static IntPtr NewObjectArray (int length, IntPtr elementClass)
		{
			var f = (delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn (out var env, 172);
			return Checked (env, f (env, length, elementClass, IntPtr.Zero));
		}

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (out var env, 173);
			return Checked (env, f (env, array, index));
		}

		internal static void SetObjectArrayElement (IntPtr array, int index, IntPtr value)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn (out var env, 174);
			f (env, array, index, value);
			Checked (env);
		}

		internal static void RegisterNatives (IntPtr jclass, void* methods, int count)
		{
			var f = (delegate* unmanaged<IntPtr, IntPtr, void*, int, int>) Fn (out var env, 215);
			Checked (env, f (env, jclass, methods, count));
		}

		/// <summary>A new local reference to the value's Java object; null gives a null reference.</summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewLocalRef (value.Handle);
		}

		// Java values of managed ones and back: strings, Java peers, and boxed int and bool.
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();

		internal static IntPtr Class (string name)
		{
			lock (classes) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = FindClass (name);
				return c;
			}
		}

		static IntPtr ElementClass (Type type)
		{
			if (type == typeof (string))
				return Class ("java/lang/String");
			var r = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
			return Class (r?.Name ?? "java/lang/Object");
		}

		internal static IntPtr ToJava (object value)
		{
			return value is string s ? NewString (s) : ToLocalJniHandle ((IJavaObject) value);
		}

		internal static object FromJava (IntPtr value, JniHandleOwnership transfer, Type type)
		{
			if (type == typeof (string))
				return GetString (value, transfer);
			return Java.Lang.Object.GetObject (value, transfer, type);
		}

		internal static IntPtr Box (int value)
		{
			IntPtr c = Class ("java/lang/Integer");
			JValue v = new JValue (value);
			return CallStaticObjectMethod (c, GetStaticMethodID (c, "valueOf", "(I)Ljava/lang/Integer;"), &v);
		}

		internal static IntPtr Box (bool value)
		{
			IntPtr c = Class ("java/lang/Boolean");
			JValue v = new JValue (value);
			return CallStaticObjectMethod (c, GetStaticMethodID (c, "valueOf", "(Z)Ljava/lang/Boolean;"), &v);
		}

		internal static T Unbox<T> (IntPtr boxed)
		{
			object value = typeof (T) == typeof (int)
				? CallIntMethod (boxed, GetMethodID (Class ("java/lang/Integer"), "intValue", "()I"), null)
				: CallBooleanMethod (boxed, GetMethodID (Class ("java/lang/Boolean"), "booleanValue", "()Z"), null);
			DeleteLocalRef (boxed);
			return (T) value;
		}

		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			IntPtr result = NewObjectArray (array.Length, ElementClass (typeof (T)));
			CopyArray (array, result);
			return result;
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			for (int i = 0; i < src.Length; i++) {
				IntPtr item = ToJava (src [i]);
				SetObjectArrayElement (dest, i, item);
				DeleteLocalRef (item);
			}
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			for (int i = 0; i < dest.Length; i++)
				dest [i] = (T) FromJava (GetObjectArrayElement (src, i), JniHandleOwnership.TransferLocalRef, typeof (T));
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var result = Array.CreateInstance (element_type, GetArrayLength (array_ptr));
			for (int i = 0; i < result.Length; i++)
				result.SetValue (FromJava (GetObjectArrayElement (array_ptr, i), JniHandleOwnership.TransferLocalRef, element_type), i);
			Release (array_ptr, transfer);
			return result;
		}

		/// <summary>
		/// A new, not yet constructed instance of the Java class (of the managed type's Java
		/// callable wrapper, where it is one); FinishCreateInstance runs its constructor.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] constructorParameters)
		{
			return AllocObject (Java.Interop.TypeManager.GetJavaClass (jniClassName));
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue[] constructorParameters)
		{
			IntPtr cls = GetObjectClass (instance);
			try {
				fixed (JValue* p = constructorParameters)
					CallNonvirtualVoidMethod (instance, cls, GetMethodID (cls, "<init>", signature), p);
			} finally {
				DeleteLocalRef (cls);
			}
		}
	}
}
