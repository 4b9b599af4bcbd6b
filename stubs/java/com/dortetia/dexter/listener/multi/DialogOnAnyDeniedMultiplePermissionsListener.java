// Replacement for the Java library's com.dortetia.dexter.listener.multi.DialogOnAnyDeniedMultiplePermissionsListener:
// shows a dialog when any permission is denied.
package com.dortetia.dexter.listener.multi;

import android.app.AlertDialog;
import android.content.Context;
import android.graphics.drawable.Drawable;
import com.dortetia.dexter.MultiplePermissionsReport;

public class DialogOnAnyDeniedMultiplePermissionsListener extends BaseMultiplePermissionsListener {

	private final AlertDialog dialog;

	DialogOnAnyDeniedMultiplePermissionsListener (AlertDialog dialog) {
		this.dialog = dialog;
	}

	@Override
	public void onPermissionsChecked (MultiplePermissionsReport report) {
		if (!report.areAllPermissionsGranted ())
			dialog.show ();
	}

	public static class Builder {

		private final Context context;
		private String title, message, buttonText;
		private Drawable icon;

		private Builder (Context context) {
			this.context = context;
		}

		public static Builder withContext (Context context) {
			return new Builder (context);
		}

		public Builder withTitle (String title) {
			this.title = title;
			return this;
		}

		public Builder withTitle (int resId) {
			return withTitle (context.getString (resId));
		}

		public Builder withMessage (String message) {
			this.message = message;
			return this;
		}

		public Builder withMessage (int resId) {
			return withMessage (context.getString (resId));
		}

		public Builder withButtonText (String buttonText) {
			this.buttonText = buttonText;
			return this;
		}

		public Builder withButtonText (int resId) {
			return withButtonText (context.getString (resId));
		}

		public Builder withIcon (Drawable icon) {
			this.icon = icon;
			return this;
		}

		public Builder withIcon (int resId) {
			return withIcon (context.getDrawable (resId));
		}

		public DialogOnAnyDeniedMultiplePermissionsListener build () {
			return new DialogOnAnyDeniedMultiplePermissionsListener (new AlertDialog (context, title, message, buttonText, icon));
		}
	}
}
