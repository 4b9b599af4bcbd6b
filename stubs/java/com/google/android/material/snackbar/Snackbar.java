// Stand-in for the Material components' Snackbar: showing prints one line and makes it the last
// snackbar of the view's context, whose button the host can press.
package com.google.android.material.snackbar;

import android.view.View;

public class Snackbar {

	public static final int LENGTH_INDEFINITE = -2;
	public static final int LENGTH_SHORT = -1;
	public static final int LENGTH_LONG = 0;

	private final View view;
	private final String text;
	private final int duration;
	private String actionText;
	private View.OnClickListener action;

	private Snackbar (View view, String text, int duration) {
		this.view = view;
		this.text = text;
		this.duration = duration;
	}

	public static Snackbar make (View view, String text, int duration) {
		return new Snackbar (view, text, duration);
	}

	public Snackbar setAction (String text, View.OnClickListener listener) {
		actionText = text;
		action = listener;
		return this;
	}

	public void show () {
		String line = "snackbar: " + text + " | " + duration + " | " + (actionText == null ? "none" : actionText);
		System.out.println (line);
		System.out.flush ();
		View.OnClickListener l = action;
		Runnable press = actionText == null ? null : () -> {
			if (l != null)
				l.onClick (view);
		};
		view.getContext ().snackbarShown (line, press);
	}
}
