// Replacement for the Java library's com.dortetia.dexter.listener.multi.CompositeMultiplePermissionsListener:
// passes each callback to several listeners, in order.
package com.dortetia.dexter.listener.multi;

import com.dortetia.dexter.MultiplePermissionsReport;
import com.dortetia.dexter.PermissionToken;
import com.dortetia.dexter.listener.PermissionRequest;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.Collection;
import java.util.List;

public class CompositeMultiplePermissionsListener implements MultiplePermissionsListener {

	private final List<MultiplePermissionsListener> listeners;

	public CompositeMultiplePermissionsListener (MultiplePermissionsListener... listeners) {
		this (Arrays.asList (listeners));
	}

	public CompositeMultiplePermissionsListener (Collection<MultiplePermissionsListener> listeners) {
		this.listeners = new ArrayList<> (listeners);
	}

	@Override
	public void onPermissionsChecked (MultiplePermissionsReport report) {
		for (MultiplePermissionsListener l : listeners)
			l.onPermissionsChecked (report);
	}

	@Override
	public void onPermissionRationaleShouldBeShown (List<PermissionRequest> permissions, PermissionToken token) {
		for (MultiplePermissionsListener l : listeners)
			l.onPermissionRationaleShouldBeShown (permissions, token);
	}
}
