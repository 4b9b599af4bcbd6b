// Stand-in for Mono.Android's Java.Interop.TypeManager: which managed type stands for a Java
// class, and the Java callable wrappers of managed types that derive from bound ones.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {

	public static class TypeManager {

		static readonly object type_lock = new object ();
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();
		static readonly Dictionary<string, Type> java_to_managed = new Dictionary<string, Type> ();
		static readonly Dictionary<Type, string> wrappers = new Dictionary<Type, string> ();

		/// <summary>Adds, for each Java package, a lookup from a Java type name to a managed type.</summary>
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (type_lock) {
				for (int i = 0; i < packages.Length; i++) {
					if (!TypeManager.packages.TryGetValue (packages [i], out var list))
						TypeManager.packages [packages [i]] = list = new List<Converter<string, Type>> ();
					list.Add (lookups [i]);
				}
			}
		}

		/// <summary>
		/// The managed type name that sorted "javaType:managedType" mappings give javaType, or null.
		/// </summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			int lo = 0, hi = mappings.Length - 1;
			while (lo <= hi) {
				int mid = (lo + hi) / 2;
				string entry = mappings [mid];
				int colon = entry.IndexOf (':');
				int c = string.CompareOrdinal (entry.Substring (0, colon), javaType);
				if (c == 0)
					return entry.Substring (colon + 1);
				if (c < 0)
					lo = mid + 1;
				else
					hi = mid - 1;
			}
			return null;
		}

		/// <summary>
		/// Takes in the bound classes of a loaded assembly that uses Mono.Android and, as a
		/// device's runtime does, runs its Java.Interop.__TypeRegistrations.RegisterPackages.
		/// </summary>
		internal static void AddAssembly (Assembly assembly)
		{
			if (assembly.IsDynamic || assembly != typeof (TypeManager).Assembly && !assembly.GetReferencedAssemblies ().Any (a => a.Name == "Mono.Android"))
				return;
			Type[] types;
			try {
				types = assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				types = e.Types.Where (t => t != null).ToArray ();
			}
			lock (type_lock) {
				foreach (var t in types) {
					var r = t.IsInterface ? null : t.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && !java_to_managed.ContainsKey (r.Name))
						java_to_managed [r.Name] = t;
				}
			}
			assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke (null, null);
		}

		internal static Type GetJavaType (string javaName)
		{
			lock (type_lock) {
				int slash = javaName.LastIndexOf ('/');
				if (slash > 0 && packages.TryGetValue (javaName.Substring (0, slash), out var lookups)) {
					foreach (var lookup in lookups) {
						var t = lookup (javaName);
						if (t != null)
							return t;
					}
				}
				return java_to_managed.TryGetValue (javaName, out var type) ? type : null;
			}
		}

		/// <summary>The Java class of a JNI class name, making it first where it is a managed type's wrapper.</summary>
		internal static IntPtr GetJavaClass (string javaName)
		{
			var type = GetJavaType (javaName);
			return type == null ? JNIEnv.Class (javaName) : GetJavaClass (type);
		}

		/// <summary>
		/// The Java class of a managed type: the bound class itself, or the type's Java callable
		/// wrapper, made the first time it is asked for.
		/// </summary>
		internal static IntPtr GetJavaClass (Type type)
		{
			return JNIEnv.Class (GetJavaName (type));
		}

		static string GetJavaName (Type type)
		{
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			if (r != null && r.DoNotGenerateAcw)
				return r.Name;
			lock (type_lock) {
				if (wrappers.TryGetValue (type, out var name))
					return name;
				name = r?.Name ?? "mono/jcw/" + new string (type.FullName.Select (c => char.IsLetterOrDigit (c) ? c : '_').ToArray ());
				GenerateWrapper (type, name);
				wrappers [type] = name;
				java_to_managed [name] = type;
				return name;
			}
		}

		/// <summary>
		/// Writes the Java callable wrapper: a subclass of the base type's Java class implementing
		/// the bound interfaces that the base doesn't, whose Java methods for the type's overrides
		/// and interface methods call the connector that each method's [Register] names.
		/// </summary>
		static unsafe void GenerateWrapper (Type type, string name)
		{
			string super = GetJavaName (type.BaseType);
			var inherited = new HashSet<Type> (type.BaseType.GetInterfaces ());
			var interfaces = new List<string> ();
			var methods = new List<string> ();
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
			foreach (var m in type.GetMethods (all)) {
				var b = m.GetBaseDefinition ();
				var r = b.GetCustomAttribute<RegisterAttribute> (false);
				if (b != m && !string.IsNullOrEmpty (r?.Connector))
					methods.Add (AddMethod (r, b.DeclaringType));
			}
			foreach (var i in type.GetInterfaces ()) {
				var r = i.GetCustomAttribute<RegisterAttribute> (false);
				if (r == null || inherited.Contains (i))
					continue;
				interfaces.Add (r.Name);
				foreach (var m in i.GetMethods ()) {
					var mr = m.GetCustomAttribute<RegisterAttribute> (false);
					if (mr != null)
						methods.Add (AddMethod (mr, i));
				}
			}
			IntPtr runtime = JNIEnv.Class ("mono/android/Runtime");
			IntPtr n = JNIEnv.NewString (name), s = JNIEnv.NewString (super);
			IntPtr ia = JNIEnv.NewArray (interfaces.ToArray ()), ma = JNIEnv.NewArray (methods.ToArray ());
			var args = stackalloc JValue [] { new JValue (n), new JValue (s), new JValue (ia), new JValue (ma) };
			try {
				JNIEnv.CallStaticVoidMethod (runtime, JNIEnv.GetStaticMethodID (runtime, "generate", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V"), args);
			} finally {
				foreach (var local in new [] { n, s, ia, ma })
					JNIEnv.DeleteLocalRef (local);
			}
		}

		/// <summary>
		/// "id:name:signature" of a wrapper method whose calls run the delegate of the connector
		/// "GetHandler" (on declaringType) or "GetHandler:Type, Assembly".
		/// </summary>
		static string AddMethod (RegisterAttribute r, Type declaringType)
		{
			var parts = r.Connector.Split (':', 2);
			var connectorType = parts.Length == 1 ? declaringType : Type.GetType (parts [1].Replace ('/', '+'), true);
			var getHandler = connectorType.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
			var handler = (Delegate) getHandler.Invoke (null, null);
			return JavaVM.AddCallback (handler, r.Signature) + ":" + r.Name + ":" + r.Signature;
		}
	}
}
