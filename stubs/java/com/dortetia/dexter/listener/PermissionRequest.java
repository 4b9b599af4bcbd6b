// Replacement for the Java library's com.dortetia.dexter.listener.PermissionRequest: a permission asked for.
package com.dortetia.dexter.listener;

public final class PermissionRequest {

	private final String name;

	public PermissionRequest (String name) {
		this.name = name;
	}

	public String getName () {
		return name;
	}
}
