using Android.Runtime;
using System;


namespace Com.Dortetia.Dexter.Listener.Single {
    /// <java-name>com/dortetia/dexter/listener/single/PermissionListener</java-name>
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/single/PermissionListener", "", "Com.Dortetia.Dexter.Listener.Single.IPermissionListenerInvoker")]
	public interface IPermissionListener : IJavaObject {

		/// <java-name>onPermissionDenied</java-name>
		[global::Android.Runtime.Register ("onPermissionDenied", "(Lcom/dortetia/dexter/listener/PermissionDeniedResponse;)V", "GetOnPermissionDenied_Lcom_dortetia_dexter_listener_PermissionDeniedResponse_Handler:Com.Dortetia.Dexter.Listener.Single.IPermissionListenerInvoker, SymeTec")]
		void OnPermissionDenied (global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse p0);

		/// <java-name>onPermissionGranted</java-name>
		[global::Android.Runtime.Register ("onPermissionGranted", "(Lcom/dortetia/dexter/listener/PermissionGrantedResponse;)V", "GetOnPermissionGranted_Lcom_dortetia_dexter_listener_PermissionGrantedResponse_Handler:Com.Dortetia.Dexter.Listener.Single.IPermissionListenerInvoker, SymeTec")]
		void OnPermissionGranted (global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse p0);

		/// <java-name>onPermissionRationaleShouldBeShown</java-name>
		[global::Android.Runtime.Register ("onPermissionRationaleShouldBeShown", "(Lcom/dortetia/dexter/listener/PermissionRequest;Lcom/dortetia/dexter/PermissionToken;)V", "GetOnPermissionRationaleShouldBeShown_Lcom_dortetia_dexter_listener_PermissionRequest_Lcom_dortetia_dexter_PermissionToken_Handler:Com.Dortetia.Dexter.Listener.Single.IPermissionListenerInvoker, SymeTec")]
		void OnPermissionRationaleShouldBeShown (global::Com.Dortetia.Dexter.Listener.PermissionRequest p0, IPermissionToken p1);
	}
}
