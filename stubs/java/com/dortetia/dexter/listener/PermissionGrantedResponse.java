// Replacement for the Java library's com.dortetia.dexter.listener.PermissionGrantedResponse: a
// permission that was granted.
package com.dortetia.dexter.listener;

public final class PermissionGrantedResponse {

	private final PermissionRequest request;

	public PermissionGrantedResponse (PermissionRequest request) {
		this.request = request;
	}

	public static PermissionGrantedResponse from (String permission) {
		return new PermissionGrantedResponse (new PermissionRequest (permission));
	}

	public String getPermissionName () {
		return request.getName ();
	}

	public PermissionRequest getRequestedPermission () {
		return request;
	}
}
