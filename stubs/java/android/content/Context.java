// Stand-in for Android's android.content.Context: the resources the host adds, the app's package
// name, and what was shown or started from it (readable by the host).
package android.content;

import android.graphics.drawable.Drawable;
import java.util.Map;
import java.util.concurrent.ConcurrentHashMap;

public class Context {

	private final Map<Integer, String> strings = new ConcurrentHashMap<> ();
	private final Map<Integer, Drawable> drawables = new ConcurrentHashMap<> ();
	private volatile String lastDialog;
	private volatile Shown lastSnackbar;
	private volatile Intent lastScreen;

	/** A shown snackbar: its line, and what pressing its button does (null: no button). */
	private record Shown (String line, Runnable press) {
	}

	public Context () {
	}

	public String getString (int resId) {
		String s = strings.get (resId);
		if (s == null)
			throw new IllegalArgumentException ("no string resource " + resId);
		return s;
	}

	public Drawable getDrawable (int resId) {
		Drawable d = drawables.get (resId);
		if (d == null)
			throw new IllegalArgumentException ("no drawable resource " + resId);
		return d;
	}

	public String getPackageName () {
		return "com.example.app";
	}

	public void startActivity (Intent intent) {
		lastScreen = intent;
	}

	public void addString (int resId, String value) {
		strings.put (resId, value);
	}

	public void addDrawable (int resId, String name) {
		drawables.put (resId, new Drawable (name));
	}

	public String getLastDialog () {
		return lastDialog;
	}

	public String getLastSnackbar () {
		Shown s = lastSnackbar;
		return s == null ? null : s.line ();
	}

	public String getLastStartedScreen () {
		Intent i = lastScreen;
		return i == null ? null : i.toString ();
	}

	public void pressSnackbarButton () {
		Shown s = lastSnackbar;
		if (s == null || s.press () == null)
			throw new IllegalStateException ("no snackbar with a button was shown");
		s.press ().run ();
	}

	// The stand-in's own: called by its dialog and snackbar when they are shown.
	public void dialogShown (String line) {
		lastDialog = line;
	}

	public void snackbarShown (String line, Runnable press) {
		lastSnackbar = new Shown (line, press);
	}
}
