// Stand-in for Android's android.app.AlertDialog: showing prints one line and makes it the
// context's last dialog.
package android.app;

import android.content.Context;
import android.graphics.drawable.Drawable;

public class AlertDialog {

	private final Context context;
	private final String title;
	private final String message;
	private final String buttonText;
	private final Drawable icon;

	public AlertDialog (Context context, String title, String message, String buttonText, Drawable icon) {
		this.context = context;
		this.title = title;
		this.message = message;
		this.buttonText = buttonText;
		this.icon = icon;
	}

	public void show () {
		String line = "dialog: " + text (title) + " | " + text (message) + " | " + text (buttonText) + " | " + text (icon);
		System.out.println (line);
		System.out.flush ();
		context.dialogShown (line);
	}

	private static String text (Object o) {
		return o == null ? "none" : o.toString ();
	}
}
