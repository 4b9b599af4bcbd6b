// Replacement for the Java library's com.dortetia.dexter.MultiplePermissionsReport: the granted
// and denied responses of one request, in the order the permissions were given.
package com.dortetia.dexter;

import com.dortetia.dexter.listener.PermissionDeniedResponse;
import com.dortetia.dexter.listener.PermissionGrantedResponse;
import java.util.ArrayList;
import java.util.List;

public final class MultiplePermissionsReport {

	private final List<PermissionGrantedResponse> granted = new ArrayList<> ();
	private final List<PermissionDeniedResponse> denied = new ArrayList<> ();

	MultiplePermissionsReport () {
	}

	void add (PermissionGrantedResponse response) {
		granted.add (response);
	}

	void add (PermissionDeniedResponse response) {
		denied.add (response);
	}

	public List<PermissionGrantedResponse> getGrantedPermissionResponses () {
		return new ArrayList<> (granted);
	}

	public List<PermissionDeniedResponse> getDeniedPermissionResponses () {
		return new ArrayList<> (denied);
	}

	public boolean areAllPermissionsGranted () {
		return denied.isEmpty ();
	}
}
