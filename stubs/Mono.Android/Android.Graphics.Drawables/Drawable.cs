/*
 * Device stand-in: binds the stand-in's android.graphics.drawable.Drawable, a named image that a
 * Context hands out for a drawable resource id. ToString gives its name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics.Drawables {
	[global::Android.Runtime.Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	public class Drawable : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/Drawable", typeof (Drawable));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
