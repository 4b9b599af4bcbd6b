// Replacement for the Java library's com.dortetia.dexter.DexterBuilder: the stages of a request.
package com.dortetia.dexter;

import com.dortetia.dexter.listener.PermissionRequestErrorListener;
import com.dortetia.dexter.listener.multi.MultiplePermissionsListener;
import com.dortetia.dexter.listener.single.PermissionListener;
import java.util.Collection;

public interface DexterBuilder {

	DexterBuilder onSameThread ();

	DexterBuilder withErrorListener (PermissionRequestErrorListener listener);

	void check ();

	interface Permission {
		SinglePermissionListener withPermission (String permission);

		MultiPermissionListener withPermissions (String... permissions);

		MultiPermissionListener withPermissions (Collection<String> permissions);
	}

	interface SinglePermissionListener {
		DexterBuilder withListener (PermissionListener listener);
	}

	interface MultiPermissionListener {
		DexterBuilder withListener (MultiplePermissionsListener listener);
	}
}
