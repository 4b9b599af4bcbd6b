// Replacement for the Java library's com.dortetia.dexter.listener.multi.BaseMultiplePermissionsListener:
// ignores the report and goes on after a rationale.
package com.dortetia.dexter.listener.multi;

import com.dortetia.dexter.MultiplePermissionsReport;
import com.dortetia.dexter.PermissionToken;
import com.dortetia.dexter.listener.PermissionRequest;
import java.util.List;

public class BaseMultiplePermissionsListener implements MultiplePermissionsListener {

	public BaseMultiplePermissionsListener () {
	}

	@Override
	public void onPermissionsChecked (MultiplePermissionsReport report) {
	}

	@Override
	public void onPermissionRationaleShouldBeShown (List<PermissionRequest> permissions, PermissionToken token) {
		token.continuePermissionRequest ();
	}
}
