// Stand-in for Android's android.view.View: a view of a context, and its click listener.
package android.view;

import android.content.Context;

public class View {

	private final Context context;

	public View (Context context) {
		this.context = context;
	}

	public Context getContext () {
		return context;
	}

	public interface OnClickListener {
		void onClick (View v);
	}
}
