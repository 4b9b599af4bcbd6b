// Replacement for the Java library's com.dortetia.dexter.listener.multi.SnackbarOnAnyDeniedMultiplePermissionsListener:
// shows a snackbar on a view when any permission is denied, with at most one button.
package com.dortetia.dexter.listener.multi;

import android.content.Context;
import android.content.Intent;
import android.view.View;
import com.dortetia.dexter.MultiplePermissionsReport;
import com.google.android.material.snackbar.Snackbar;

public class SnackbarOnAnyDeniedMultiplePermissionsListener extends BaseMultiplePermissionsListener {

	private final Runnable show;

	SnackbarOnAnyDeniedMultiplePermissionsListener (Runnable show) {
		this.show = show;
	}

	@Override
	public void onPermissionsChecked (MultiplePermissionsReport report) {
		if (!report.areAllPermissionsGranted ())
			show.run ();
	}

	public static class Builder {

		private final View view;
		private final String text;
		private int duration = Snackbar.LENGTH_LONG;
		private String buttonText;
		private View.OnClickListener onButton;

		private Builder (View view, String text) {
			this.view = view;
			this.text = text;
		}

		public static Builder with (View view, String text) {
			return new Builder (view, text);
		}

		public static Builder with (View view, int textResId) {
			return new Builder (view, view.getContext ().getString (textResId));
		}

		public Builder withDuration (int duration) {
			this.duration = duration;
			return this;
		}

		public Builder withOpenSettingsButton (String buttonText) {
			return withButton (buttonText, v -> {
				Context c = v.getContext ();
				c.startActivity (new Intent ("android.settings.APPLICATION_DETAILS_SETTINGS", "package:" + c.getPackageName ()));
			});
		}

		public Builder withOpenSettingsButton (int buttonTextResId) {
			return withOpenSettingsButton (view.getContext ().getString (buttonTextResId));
		}

		public Builder withButton (String buttonText, View.OnClickListener onClickListener) {
			this.buttonText = buttonText;
			this.onButton = onClickListener;
			return this;
		}

		public Builder withButton (int buttonTextResId, View.OnClickListener onClickListener) {
			return withButton (view.getContext ().getString (buttonTextResId), onClickListener);
		}

		public SnackbarOnAnyDeniedMultiplePermissionsListener build () {
			View v = view;
			String t = text, b = buttonText;
			int d = duration;
			View.OnClickListener l = onButton;
			return new SnackbarOnAnyDeniedMultiplePermissionsListener (() -> {
				Snackbar s = Snackbar.make (v, t, d);
				if (b != null)
					s.setAction (b, l);
				s.show ();
			});
		}
	}
}
