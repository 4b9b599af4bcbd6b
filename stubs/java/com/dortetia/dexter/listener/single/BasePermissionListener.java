// Replacement for the Java library's com.dortetia.dexter.listener.single.BasePermissionListener:
// ignores the results and goes on after a rationale.
package com.dortetia.dexter.listener.single;

import com.dortetia.dexter.PermissionToken;
import com.dortetia.dexter.listener.PermissionDeniedResponse;
import com.dortetia.dexter.listener.PermissionGrantedResponse;
import com.dortetia.dexter.listener.PermissionRequest;

public class BasePermissionListener implements PermissionListener {

	public BasePermissionListener () {
	}

	@Override
	public void onPermissionGranted (PermissionGrantedResponse response) {
	}

	@Override
	public void onPermissionDenied (PermissionDeniedResponse response) {
	}

	@Override
	public void onPermissionRationaleShouldBeShown (PermissionRequest permission, PermissionToken token) {
		token.continuePermissionRequest ();
	}
}
