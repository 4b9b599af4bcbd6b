using Android.Runtime;
using System.Collections.Generic;


namespace Com.Dortetia.Dexter.Listener.Multi {
    /// <java-name>com/dortetia/dexter/listener/multi/MultiplePermissionsListener</java-name>
	[global::Android.Runtime.Register ("com/dortetia/dexter/listener/multi/MultiplePermissionsListener", "", "Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListenerInvoker")]
	public interface IMultiplePermissionsListener : IJavaObject {

		/// <java-name>onPermissionRationaleShouldBeShown</java-name>
		[global::Android.Runtime.Register ("onPermissionRationaleShouldBeShown", "(Ljava/util/List;Lcom/dortetia/dexter/PermissionToken;)V", "GetOnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_dortetia_dexter_PermissionToken_Handler:Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListenerInvoker, SymeTec")]
		void OnPermissionRationaleShouldBeShown (IList<global::Com.Dortetia.Dexter.Listener.PermissionRequest> p0, IPermissionToken p1);

		/// <java-name>onPermissionsChecked</java-name>
		[global::Android.Runtime.Register ("onPermissionsChecked", "(Lcom/dortetia/dexter/MultiplePermissionsReport;)V", "GetOnPermissionsChecked_Lcom_dortetia_dexter_MultiplePermissionsReport_Handler:Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListenerInvoker, SymeTec")]
		void OnPermissionsChecked (global::Com.Dortetia.Dexter.MultiplePermissionsReport p0);
	}
}
