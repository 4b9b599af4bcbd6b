// Replacement for the Java library's com.dortetia.dexter.BuildConfig: its build constants.
package com.dortetia.dexter;

public final class BuildConfig {

	public static final boolean DEBUG = false;
	public static final String APPLICATION_ID = "com.dortetia.dexter";
	public static final String BUILD_TYPE = "release";
	public static final String FLAVOR = "";
	public static final int VERSION_CODE = 1;
	public static final String VERSION_NAME = "1.0";

	public BuildConfig () {
	}
}
