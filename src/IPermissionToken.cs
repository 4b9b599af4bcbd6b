using Android.Runtime;


namespace Com.Dortetia.Dexter {
    /// <java-name>com/dortetia/dexter/PermissionToken</java-name>
	[global::Android.Runtime.Register ("com/dortetia/dexter/PermissionToken", "", "Com.Dortetia.Dexter.IPermissionTokenInvoker")]
	public interface IPermissionToken : IJavaObject {

		/// <java-name>cancelPermissionRequest</java-name>
		[global::Android.Runtime.Register ("cancelPermissionRequest", "()V", "GetCancelPermissionRequestHandler:Com.Dortetia.Dexter.IPermissionTokenInvoker, SymeTec")]
		void CancelPermissionRequest ();

		/// <java-name>continuePermissionRequest</java-name>
		[global::Android.Runtime.Register ("continuePermissionRequest", "()V", "GetContinuePermissionRequestHandler:Com.Dortetia.Dexter.IPermissionTokenInvoker, SymeTec")]
		void ContinuePermissionRequest ();
	}
}
