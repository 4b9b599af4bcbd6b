// Java half of the Mono.Android stand-in: the one native entry through which Java callable
// wrappers reach managed code, and the making of those wrappers (javax.tools, in this JVM).
package mono.android;

import java.io.File;
import java.lang.reflect.Constructor;
import java.lang.reflect.Executable;
import java.lang.reflect.Method;
import java.lang.reflect.Modifier;
import java.nio.file.Files;
import javax.tools.ToolProvider;

public final class Runtime {

	private Runtime () {
	}

	/** Runs the managed connector registered under id, with self and the boxed arguments. */
	public static native Object call (int id, Object self, Object[] args);

	/**
	 * Writes and compiles the Java callable wrapper name (a/b/C) into the class path folder
	 * mono.jcw.dir: a subclass of superName implementing interfaces, with the superclass's
	 * constructors, and each of methods ("id:name:descriptor") calling back through call.
	 */
	public static void generate (String name, String superName, String[] interfaces, String[] methods) throws Exception {
		Class<?> sup = Class.forName (superName.replace ('/', '.'));
		int slash = name.lastIndexOf ('/');
		String simple = name.substring (slash + 1);
		StringBuilder s = new StringBuilder ();
		if (slash > 0)
			s.append ("package ").append (name.substring (0, slash).replace ('/', '.')).append (";\n");
		s.append ("public class ").append (simple).append (" extends ").append (sup.getCanonicalName ());
		Class<?>[] ifaces = new Class<?> [interfaces.length];
		for (int i = 0; i < interfaces.length; i++) {
			ifaces [i] = Class.forName (interfaces [i].replace ('/', '.'));
			s.append (i == 0 ? " implements " : ", ").append (ifaces [i].getCanonicalName ());
		}
		s.append (" {\n");
		for (Constructor<?> c : sup.getDeclaredConstructors ()) {
			if ((c.getModifiers () & (Modifier.PUBLIC | Modifier.PROTECTED)) == 0)
				continue;
			s.append ("public ").append (simple).append (parameters (c)).append (" { super (").append (arguments (c)).append ("); }\n");
		}
		for (String m : methods) {
			String[] parts = m.split (":", 3);
			Method method = find (sup, ifaces, parts [1], parts [2]);
			Class<?> ret = method.getReturnType ();
			s.append ("public ").append (ret.getCanonicalName ()).append (' ').append (parts [1]).append (parameters (method)).append (" { ");
			if (ret != void.class)
				s.append ("return (").append (ret.isPrimitive () ? box (ret) : ret.getCanonicalName ()).append (") ");
			s.append ("mono.android.Runtime.call (").append (parts [0]).append (", this, new Object[] {").append (arguments (method)).append ("}); }\n");
		}
		s.append ("}\n");

		File dir = new File (System.getProperty ("mono.jcw.dir"));
		File source = new File (dir, name + ".java");
		source.getParentFile ().mkdirs ();
		Files.writeString (source.toPath (), s);
		int rc = ToolProvider.getSystemJavaCompiler ().run (null, null, null, "-d", dir.getPath (), "-cp", System.getProperty ("java.class.path"), source.getPath ());
		if (rc != 0)
			throw new IllegalStateException ("javac failed on " + source);
	}

	static Method find (Class<?> sup, Class<?>[] ifaces, String name, String descriptor) throws NoSuchMethodException {
		for (Method m : sup.getMethods ())
			if (m.getName ().equals (name) && descriptor (m).equals (descriptor))
				return m;
		for (Class<?> i : ifaces)
			for (Method m : i.getMethods ())
				if (m.getName ().equals (name) && descriptor (m).equals (descriptor))
					return m;
		throw new NoSuchMethodException (name + descriptor);
	}

	static String parameters (Executable e) {
		StringBuilder s = new StringBuilder (" (");
		Class<?>[] types = e.getParameterTypes ();
		for (int i = 0; i < types.length; i++)
			s.append (i == 0 ? "" : ", ").append (types [i].getCanonicalName ()).append (" p").append (i);
		return s.append (")").toString ();
	}

	static String arguments (Executable e) {
		StringBuilder s = new StringBuilder ();
		for (int i = 0; i < e.getParameterCount (); i++)
			s.append (i == 0 ? "" : ", ").append ('p').append (i);
		return s.toString ();
	}

	static String box (Class<?> c) {
		return c == boolean.class ? "Boolean" : c == int.class ? "Integer" : c == long.class ? "Long" : "Object";
	}

	static String descriptor (Method m) {
		StringBuilder s = new StringBuilder ("(");
		for (Class<?> p : m.getParameterTypes ())
			s.append (descriptor (p));
		return s.append (')').append (descriptor (m.getReturnType ())).toString ();
	}

	static String descriptor (Class<?> c) {
		if (c.isArray ())
			return c.getName ().replace ('.', '/');
		if (!c.isPrimitive ())
			return "L" + c.getName ().replace ('.', '/') + ";";
		return c == void.class ? "V" : c == boolean.class ? "Z" : c == int.class ? "I" : c == long.class ? "J" : "?";
	}
}
