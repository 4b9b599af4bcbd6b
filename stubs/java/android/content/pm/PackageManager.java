// Stand-in for Android's android.content.pm.PackageManager: only the results of a permission check.
package android.content.pm;

public class PackageManager {

	public static final int PERMISSION_GRANTED = 0;
	public static final int PERMISSION_DENIED = -1;

	private PackageManager () {
	}
}
