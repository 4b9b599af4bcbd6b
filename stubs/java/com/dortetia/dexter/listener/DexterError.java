// Replacement for the Java library's com.dortetia.dexter.listener.DexterError: why check () did nothing.
package com.dortetia.dexter.listener;

public enum DexterError {
	REQUEST_ONGOING,
	NO_PERMISSIONS_REQUESTED
}
