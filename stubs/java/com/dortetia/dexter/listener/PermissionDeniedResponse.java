// Replacement for the Java library's com.dortetia.dexter.listener.PermissionDeniedResponse: a
// permission that was denied, maybe for good.
package com.dortetia.dexter.listener;

public final class PermissionDeniedResponse {

	private final PermissionRequest request;
	private final boolean permanentlyDenied;

	public PermissionDeniedResponse (PermissionRequest request, boolean permanentlyDenied) {
		this.request = request;
		this.permanentlyDenied = permanentlyDenied;
	}

	public static PermissionDeniedResponse from (String permission, boolean permanentlyDenied) {
		return new PermissionDeniedResponse (new PermissionRequest (permission), permanentlyDenied);
	}

	public String getPermissionName () {
		return request.getName ();
	}

	public PermissionRequest getRequestedPermission () {
		return request;
	}

	public boolean isPermanentlyDenied () {
		return permanentlyDenied;
	}
}
