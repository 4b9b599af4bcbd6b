// Stand-in for Android's android.graphics.drawable.Drawable: an image known by its name.
package android.graphics.drawable;

public class Drawable {

	private final String name;

	public Drawable (String name) {
		this.name = name;
	}

	@Override
	public String toString () {
		return name;
	}
}
