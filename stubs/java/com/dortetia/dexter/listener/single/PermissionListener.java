// Replacement for the Java library's com.dortetia.dexter.listener.single.PermissionListener: the
// callbacks of a one-permission request.
package com.dortetia.dexter.listener.single;

import com.dortetia.dexter.PermissionToken;
import com.dortetia.dexter.listener.PermissionDeniedResponse;
import com.dortetia.dexter.listener.PermissionGrantedResponse;
import com.dortetia.dexter.listener.PermissionRequest;

public interface PermissionListener {

	void onPermissionGranted (PermissionGrantedResponse response);

	void onPermissionDenied (PermissionDeniedResponse response);

	void onPermissionRationaleShouldBeShown (PermissionRequest permission, PermissionToken token);
}
