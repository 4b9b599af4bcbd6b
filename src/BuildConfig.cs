/*
 * Exposes the Java BuildConfig class to managed code: a static member table resolves the Java
 * class once, the peer properties hand that table and class to the base object, and a block of
 * compile-time constants mirrors the Java build fields named in each Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Dortetia.Dexter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {


		/// <summary>
		/// Handle of the Java class as resolved through _members; the same handle backs
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle between the two calls binds the new local reference to this peer and takes
			// ownership of it before creation is finished.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built once by the static initializer and shared by class_ref and the per-instance
		/// overrides below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/BuildConfig", typeof (BuildConfig));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Constants
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = 
			@"com.dortetia.dexter";
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = 
			@"release";
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = 
			false;
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = 
			@"";
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 
			1;
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = 
			@"1.0";
	}
}
