// Replacement for the Java library's com.dortetia.dexter.listener.single.CompositePermissionListener:
// passes each callback to several listeners, in order.
package com.dortetia.dexter.listener.single;

import com.dortetia.dexter.PermissionToken;
import com.dortetia.dexter.listener.PermissionDeniedResponse;
import com.dortetia.dexter.listener.PermissionGrantedResponse;
import com.dortetia.dexter.listener.PermissionRequest;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.Collection;
import java.util.List;

public class CompositePermissionListener implements PermissionListener {

	private final List<PermissionListener> listeners;

	public CompositePermissionListener (PermissionListener... listeners) {
		this (Arrays.asList (listeners));
	}

	public CompositePermissionListener (Collection<PermissionListener> listeners) {
		this.listeners = new ArrayList<> (listeners);
	}

	@Override
	public void onPermissionGranted (PermissionGrantedResponse response) {
		for (PermissionListener l : listeners)
			l.onPermissionGranted (response);
	}

	@Override
	public void onPermissionDenied (PermissionDeniedResponse response) {
		for (PermissionListener l : listeners)
			l.onPermissionDenied (response);
	}

	@Override
	public void onPermissionRationaleShouldBeShown (PermissionRequest permission, PermissionToken token) {
		for (PermissionListener l : listeners)
			l.onPermissionRationaleShouldBeShown (permission, token);
	}
}
