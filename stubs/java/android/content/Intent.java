// Stand-in for Android's android.content.Intent: an action and the data it acts on.
package android.content;

public class Intent {

	private final String action;
	private final String data;

	public Intent (String action, String data) {
		this.action = action;
		this.data = data;
	}

	@Override
	public String toString () {
		return action + " " + data;
	}
}
