// Replacement for the Java library's com.dortetia.dexter.listener.multi.MultiplePermissionsListener:
// the callbacks of a request for several permissions.
package com.dortetia.dexter.listener.multi;

import com.dortetia.dexter.MultiplePermissionsReport;
import com.dortetia.dexter.PermissionToken;
import com.dortetia.dexter.listener.PermissionRequest;
import java.util.List;

public interface MultiplePermissionsListener {

	void onPermissionsChecked (MultiplePermissionsReport report);

	void onPermissionRationaleShouldBeShown (List<PermissionRequest> permissions, PermissionToken token);
}
