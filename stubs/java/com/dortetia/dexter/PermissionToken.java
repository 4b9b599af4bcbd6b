// Replacement for the Java library's com.dortetia.dexter.PermissionToken: how a rationale's
// listener goes on with the request or cancels it.
package com.dortetia.dexter;

public interface PermissionToken {

	void continuePermissionRequest ();

	void cancelPermissionRequest ();
}
