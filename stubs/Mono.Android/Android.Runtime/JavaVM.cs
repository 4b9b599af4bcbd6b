// Stand-in for the Mono.Android runtime: starts the JDK's JVM in this process through
// JNI_CreateJavaVM, gives each thread its JNIEnv*, and takes Java's calls into managed code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace Android.Runtime {

	static unsafe class JavaVM {

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption {
			public IntPtr optionString;
			public IntPtr extraInfo;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs {
			public int version;
			public int nOptions;
			public JavaVMOption* options;
			public byte ignoreUnrecognized;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JNINativeMethod {
			public IntPtr name;
			public IntPtr signature;
			public IntPtr fnPtr;
		}

		const int JNI_VERSION_1_8 = 0x00010008;

		static readonly object start_lock = new object ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr thread_env;

		/// <summary>
		/// The JNIEnv* of the calling thread: the one a native call brought, else the thread is
		/// attached (as a daemon, so the JVM never waits for it).
		/// </summary>
		internal static IntPtr Env {
			get {
				if (thread_env != IntPtr.Zero)
					return thread_env;
				if (vm == IntPtr.Zero)
					Start ();
				IntPtr env;
				var attach = (delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [7];
				if (attach (vm, &env, IntPtr.Zero) != 0)
					throw new InvalidOperationException ("AttachCurrentThreadAsDaemon failed.");
				return thread_env = env;
			}
		}

		/// <summary>
		/// Mono.Android itself never starts a JVM: on a device the app's process already runs one
		/// and the runtime is handed it, while this stub starts the JDK's on the first read of Env
		/// from a thread that has no JNIEnv*.
		/// </summary>
		static void Start ()
		{
			lock (start_lock) {
				if (vm != IntPtr.Zero)
					return;
				string jar = Path.Combine (AppContext.BaseDirectory, "Mono.Android.jar");
				string wrappers = Directory.CreateTempSubdirectory ("mono-jcw-").FullName;
				AppDomain.CurrentDomain.ProcessExit += (s, e) => Directory.Delete (wrappers, true);
				var options = new [] {
					"-Djava.class.path=" + jar + Path.PathSeparator + wrappers,
					"-Dmono.jcw.dir=" + wrappers,
					"-Xrs",
				};
				IntPtr created = IntPtr.Zero;
				Exception error = null;
				// The JVM is made on a thread of its own with a stack of known size, not on the
				// process's first thread, whose stack the JVM can't guard.
				var t = new Thread (() => {
					try {
						created = Create (options);
					} catch (Exception e) {
						error = e;
					}
				}, 16 * 1024 * 1024);
				t.Start ();
				t.Join ();
				if (error != null)
					throw new InvalidOperationException ("The JVM could not be started.", error);
				AppDomain.CurrentDomain.AssemblyLoad += (s, e) => Java.Interop.TypeManager.AddAssembly (e.LoadedAssembly);
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
					Java.Interop.TypeManager.AddAssembly (a);
				vm = created;
			}
		}

		static IntPtr Create (string[] options)
		{
			IntPtr lib = NativeLibrary.Load (FindLibJvm ());
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
			var opts = stackalloc JavaVMOption [options.Length];
			for (int i = 0; i < options.Length; i++)
				opts [i].optionString = Marshal.StringToCoTaskMemUTF8 (options [i]);
			var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = options.Length, options = opts };
			IntPtr newVm, env;
			int rc = create (&newVm, &env, &args);
			if (rc != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM returned " + rc + ".");
			thread_env = env;
			RegisterNatives ();
			var detach = (delegate* unmanaged<IntPtr, int>) (*(IntPtr**) newVm) [5];
			thread_env = IntPtr.Zero;
			detach (newVm);
			return newVm;
		}

		static string FindLibJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				foreach (var dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (Path.PathSeparator)) {
					var java = new FileInfo (Path.Combine (dir, "java"));
					if (!java.Exists)
						continue;
					var target = java.ResolveLinkTarget (true) ?? java;
					home = Path.GetDirectoryName (Path.GetDirectoryName (target.FullName));
					break;
				}
			}
			string lib = Path.Combine (home ?? "", "lib", "server", "libjvm.so");
			if (!File.Exists (lib))
				throw new FileNotFoundException ("No libjvm.so: set JAVA_HOME or put the JDK's java on PATH.", lib);
			return lib;
		}

		static void RegisterNatives ()
		{
			IntPtr runtime = JNIEnv.FindClass ("mono/android/Runtime");
			var method = new JNINativeMethod {
				name = Marshal.StringToCoTaskMemUTF8 ("call"),
				signature = Marshal.StringToCoTaskMemUTF8 ("(ILjava/lang/Object;[Ljava/lang/Object;)Ljava/lang/Object;"),
				fnPtr = (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) &Call,
			};
			JNIEnv.RegisterNatives (runtime, &method, 1);
		}

		sealed class Callback {
			public Delegate Handler;
			public string Parameters;
			public char Return;
		}

		static readonly List<Callback> callbacks = new List<Callback> ();

		/// <summary>
		/// Keeps the connector's delegate under a new id, which the wrapper's Java method passes
		/// to mono.android.Runtime.call.
		/// </summary>
		internal static int AddCallback (Delegate handler, string signature)
		{
			int close = signature.IndexOf (')');
			var parameters = new System.Text.StringBuilder ();
			for (int i = 1; i < close; i++) {
				char c = signature [i];
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				parameters.Append (c == '[' ? 'L' : c);
			}
			lock (callbacks) {
				callbacks.Add (new Callback { Handler = handler, Parameters = parameters.ToString (), Return = signature [close + 1] });
				return callbacks.Count - 1;
			}
		}

		[UnmanagedCallersOnly]
		static IntPtr Call (IntPtr env, IntPtr klass, int id, IntPtr self, IntPtr args)
		{
			thread_env = env;
			try {
				Callback cb;
				lock (callbacks)
					cb = callbacks [id];
				var values = new object [cb.Parameters.Length + 2];
				values [0] = env;
				values [1] = self;
				for (int i = 0; i < cb.Parameters.Length; i++) {
					IntPtr item = JNIEnv.GetObjectArrayElement (args, i);
					// Only int and boolean arguments are unboxed here, and any other parameter
					// reaches the handler as the array element's local reference, so a connector
					// delegate taking another primitive such as long fails in DynamicInvoke,
					// whereas Mono.Android registers each wrapper method as its own native method
					// that receives JNI values directly.
					switch (cb.Parameters [i]) {
					case 'I': values [i + 2] = JNIEnv.Unbox<int> (item); break;
					case 'Z': values [i + 2] = JNIEnv.Unbox<bool> (item); break;
					default: values [i + 2] = item; break;
					}
				}
				object result;
				try {
					result = cb.Handler.DynamicInvoke (values);
				} catch (TargetInvocationException e) {
					throw e.InnerException;
				}
				switch (cb.Return) {
				case 'V': return IntPtr.Zero;
				case 'I': return JNIEnv.Box ((int) result);
				case 'Z': return JNIEnv.Box ((bool) result);
				default: return (IntPtr) result;
				}
			} catch (Exception e) {
				JNIEnv.ThrowNew ("java/lang/RuntimeException", e.ToString ());
				return IntPtr.Zero;
			}
		}
	}
}
