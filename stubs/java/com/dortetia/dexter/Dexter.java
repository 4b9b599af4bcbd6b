// Replacement for the Java library's com.dortetia.dexter.Dexter: builds a request and, on check (),
// works it out from the device's permission state and calls the listeners back.
package com.dortetia.dexter;

import android.app.Activity;
import android.content.pm.PackageManager;
import com.dortetia.dexter.listener.DexterError;
import com.dortetia.dexter.listener.PermissionDeniedResponse;
import com.dortetia.dexter.listener.PermissionGrantedResponse;
import com.dortetia.dexter.listener.PermissionRequest;
import com.dortetia.dexter.listener.PermissionRequestErrorListener;
import com.dortetia.dexter.listener.multi.MultiplePermissionsListener;
import com.dortetia.dexter.listener.single.BasePermissionListener;
import com.dortetia.dexter.listener.single.PermissionListener;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.Collection;
import java.util.List;
import java.util.concurrent.atomic.AtomicBoolean;

public final class Dexter implements DexterBuilder, DexterBuilder.Permission, DexterBuilder.SinglePermissionListener, DexterBuilder.MultiPermissionListener {

	private static final Object LOCK = new Object ();
	// The request whose rationale token has not acted yet, library-wide (guarded by LOCK).
	private static Request waiting;

	private final Activity activity;
	private List<String> permissions = List.of ();
	private PermissionListener single;
	private MultiplePermissionsListener multi;
	private PermissionRequestErrorListener errorListener;
	private boolean sameThread;

	private Dexter (Activity activity) {
		this.activity = activity;
	}

	public static DexterBuilder.Permission withActivity (Activity activity) {
		return new Dexter (activity);
	}

	@Override
	public DexterBuilder.SinglePermissionListener withPermission (String permission) {
		permissions = Arrays.asList (permission);
		return this;
	}

	@Override
	public DexterBuilder.MultiPermissionListener withPermissions (String... permissions) {
		return withPermissions (Arrays.asList (permissions));
	}

	@Override
	public DexterBuilder.MultiPermissionListener withPermissions (Collection<String> permissions) {
		this.permissions = new ArrayList<> (permissions);
		return this;
	}

	@Override
	public DexterBuilder withListener (PermissionListener listener) {
		single = listener;
		multi = null;
		return this;
	}

	@Override
	public DexterBuilder withListener (MultiplePermissionsListener listener) {
		multi = listener;
		single = null;
		return this;
	}

	@Override
	public DexterBuilder withErrorListener (PermissionRequestErrorListener listener) {
		errorListener = listener;
		return this;
	}

	@Override
	public DexterBuilder onSameThread () {
		sameThread = true;
		return this;
	}

	@Override
	public void check () {
		Request request = null;
		DexterError error = null;
		synchronized (LOCK) {
			if (waiting != null) {
				error = DexterError.REQUEST_ONGOING;
			} else if (permissions.isEmpty ()) {
				error = DexterError.NO_PERMISSIONS_REQUESTED;
			} else {
				request = new Request (this);
				if (!request.rationale.isEmpty ())
					waiting = request;
			}
		}
		if (error != null) {
			PermissionRequestErrorListener l = errorListener;
			DexterError e = error;
			if (l != null)
				post (activity, sameThread, () -> l.onError (e));
		} else if (request.rationale.isEmpty ()) {
			request.finish (true);
		} else {
			request.showRationale ();
		}
	}

	private static void post (Activity activity, boolean sameThread, Runnable callback) {
		if (sameThread)
			callback.run ();
		else
			activity.runOnUiThread (callback);
	}

	/** One checked request; it is also the token of its rationale. */
	private static final class Request implements PermissionToken {

		final Activity activity;
		final boolean sameThread;
		final PermissionListener single;
		final MultiplePermissionsListener multi;
		final List<String> permissions;
		final List<String> pending = new ArrayList<> ();
		final List<PermissionRequest> rationale = new ArrayList<> ();
		final AtomicBoolean acted = new AtomicBoolean ();

		Request (Dexter d) {
			activity = d.activity;
			sameThread = d.sameThread;
			single = d.single != null ? d.single : new BasePermissionListener ();
			multi = d.multi;
			permissions = d.permissions;
			for (String p : permissions) {
				if (activity.checkSelfPermission (p) == PackageManager.PERMISSION_GRANTED)
					continue;
				pending.add (p);
				if (activity.shouldShowRequestPermissionRationale (p))
					rationale.add (new PermissionRequest (p));
			}
		}

		void showRationale () {
			post (activity, sameThread, () -> {
				if (multi != null)
					multi.onPermissionRationaleShouldBeShown (new ArrayList<> (rationale), this);
				else
					single.onPermissionRationaleShouldBeShown (rationale.get (0), this);
			});
		}

		@Override
		public void continuePermissionRequest () {
			if (act ())
				finish (true);
		}

		@Override
		public void cancelPermissionRequest () {
			if (act ())
				finish (false);
		}

		private boolean act () {
			if (!acted.compareAndSet (false, true))
				return false;
			synchronized (LOCK) {
				if (waiting == this)
					waiting = null;
			}
			return true;
		}

		/** Asks the user for the pending permissions (or, cancelled, denies them) and reports. */
		void finish (boolean ask) {
			if (ask && !pending.isEmpty ())
				activity.requestPermissions (pending.toArray (new String [0]));
			MultiplePermissionsReport report = new MultiplePermissionsReport ();
			for (String p : permissions) {
				if (!pending.contains (p) || ask && activity.checkSelfPermission (p) == PackageManager.PERMISSION_GRANTED)
					report.add (PermissionGrantedResponse.from (p));
				else
					report.add (PermissionDeniedResponse.from (p, ask && !activity.shouldShowRequestPermissionRationale (p)));
			}
			post (activity, sameThread, () -> {
				if (multi != null) {
					multi.onPermissionsChecked (report);
					return;
				}
				for (PermissionGrantedResponse r : report.getGrantedPermissionResponses ())
					single.onPermissionGranted (r);
				for (PermissionDeniedResponse r : report.getDeniedPermissionResponses ())
					single.onPermissionDenied (r);
			});
		}
	}
}
