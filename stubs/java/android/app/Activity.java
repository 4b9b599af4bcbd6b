// Stand-in for Android's android.app.Activity: the app's permission state on the device, what the
// user will answer when asked, and the activity's own UI thread.
package android.app;

import android.content.Context;
import android.content.pm.PackageManager;
import java.util.HashMap;
import java.util.Map;
import java.util.concurrent.BlockingQueue;
import java.util.concurrent.LinkedBlockingQueue;

public class Activity extends Context {

	// Per permission: "granted", "denied" (asked, rationale due) or "never" (denied for good).
	private final Map<String, String> state = new HashMap<> ();
	private final Map<String, String> answers = new HashMap<> ();
	private final BlockingQueue<Runnable> queue = new LinkedBlockingQueue<> ();
	private final Thread ui;

	public Activity () {
		BlockingQueue<Runnable> q = queue;
		ui = new Thread (() -> loop (q), "activity-ui");
		ui.setDaemon (true);
		ui.start ();
	}

	private static void loop (BlockingQueue<Runnable> q) {
		for (;;) {
			try {
				q.take ().run ();
			} catch (Throwable t) {
				t.printStackTrace ();
			}
		}
	}

	public synchronized void markGranted (String permission) {
		state.put (permission, "granted");
	}

	public synchronized void setAnswer (String permission, String answer) {
		if (!"allow".equals (answer) && !"deny".equals (answer) && !"never".equals (answer))
			throw new IllegalArgumentException ("answer must be allow, deny or never: " + answer);
		answers.put (permission, answer);
	}

	public synchronized int checkSelfPermission (String permission) {
		return "granted".equals (state.get (permission)) ? PackageManager.PERMISSION_GRANTED : PackageManager.PERMISSION_DENIED;
	}

	public synchronized boolean shouldShowRequestPermissionRationale (String permission) {
		return "denied".equals (state.get (permission));
	}

	public synchronized void requestPermissions (String[] permissions) {
		for (String p : permissions) {
			String now = state.get (p);
			if ("granted".equals (now) || "never".equals (now))
				continue;
			switch (answers.getOrDefault (p, "deny")) {
			case "allow" -> state.put (p, "granted");
			case "never" -> state.put (p, "never");
			default -> state.put (p, "denied");
			}
		}
	}

	public void runOnUiThread (Runnable action) {
		if (Thread.currentThread () == ui)
			action.run ();
		else
			queue.add (action);
	}
}
