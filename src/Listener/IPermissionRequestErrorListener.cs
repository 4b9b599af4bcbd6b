using Android.Runtime;


namespace Com.Dortetia.Dexter.Listener {
    /// <java-name>com/dortetia/dexter/listener/PermissionRequestErrorListener</java-name>
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/PermissionRequestErrorListener", "", "Com.Dortetia.Dexter.Listener.IPermissionRequestErrorListenerInvoker")]
	public interface IPermissionRequestErrorListener : IJavaObject {

		/// <java-name>onError</java-name>
		[global::Android.Runtime.Register ("onError", "(Lcom/dortetia/dexter/listener/DexterError;)V", "GetOnError_Lcom_dortetia_dexter_listener_DexterError_Handler:Com.Dortetia.Dexter.Listener.IPermissionRequestErrorListenerInvoker, SymeTec")]
		void OnError (global::Com.Dortetia.Dexter.Listener.DexterError p0);
	}
}
