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

	private final List<MultiplePermissionsListener> listeners = new ArrayList<> ();

	public CompositeMultiplePermissionsListener (MultiplePermissionsListener... listeners) {
		this (listeners == null ? List.of () : Arrays.asList (listeners));
	}

	public CompositeMultiplePermissionsListener (Collection<MultiplePermissionsListener> listeners) {
		if (listeners != null)
			for (MultiplePermissionsListener l : listeners)
				if (l != null)
					this.listeners.add (l);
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
