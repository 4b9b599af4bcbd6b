// Replacement for the Java library's com.dortetia.dexter.listener.PermissionRequestErrorListener.
package com.dortetia.dexter.listener;

public interface PermissionRequestErrorListener {

	void onError (DexterError error);
}
