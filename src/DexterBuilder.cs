using Android.Runtime;
using System;
using System.Collections.Generic;


namespace Com.Dortetia.Dexter {
    /// <java-name>com/dortetia/dexter/DexterBuilder$Permission</java-name>
	[global::Android.Runtime.Register ("com/dortetia/dexter/DexterBuilder$Permission", "", "Com.Dortetia.Dexter.IDexterBuilderPermissionInvoker")]
	public interface IDexterBuilderPermission : IJavaObject {

		/// <java-name>withPermission</java-name>
		[global::Android.Runtime.Register ("withPermission", "(Ljava/lang/String;)Lcom/dortetia/dexter/DexterBuilder$SinglePermissionListener;", "GetWithPermission_Ljava_lang_String_Handler:Com.Dortetia.Dexter.IDexterBuilderPermissionInvoker, SymeTec")]
		IDexterBuilderSinglePermissionListener WithPermission (string p0);

		/// <java-name>withPermissions</java-name>
		[global::Android.Runtime.Register ("withPermissions", "([Ljava/lang/String;)Lcom/dortetia/dexter/DexterBuilder$MultiPermissionListener;", "GetWithPermissions_arrayLjava_lang_String_Handler:Com.Dortetia.Dexter.IDexterBuilderPermissionInvoker, SymeTec")]
		IDexterBuilderMultiPermissionListener WithPermissions (params string[] p0);

		/// <java-name>withPermissions</java-name>
		[global::Android.Runtime.Register ("withPermissions", "(Ljava/util/Collection;)Lcom/dortetia/dexter/DexterBuilder$MultiPermissionListener;", "GetWithPermissions_Ljava_util_Collection_Handler:Com.Dortetia.Dexter.IDexterBuilderPermissionInvoker, SymeTec")]
		IDexterBuilderMultiPermissionListener WithPermissions (ICollection<string> p0);
	}
    /// <java-name>com/dortetia/dexter/DexterBuilder$SinglePermissionListener</java-name>
	[global::Android.Runtime.Register ("com/dortetia/dexter/DexterBuilder$SinglePermissionListener", "", "Com.Dortetia.Dexter.IDexterBuilderSinglePermissionListenerInvoker")]
	public interface IDexterBuilderSinglePermissionListener : IJavaObject {

		/// <java-name>withListener</java-name>
		[global::Android.Runtime.Register ("withListener", "(Lcom/dortetia/dexter/listener/single/PermissionListener;)Lcom/dortetia/dexter/DexterBuilder;", "GetWithListener_Lcom_dortetia_dexter_listener_single_PermissionListener_Handler:Com.Dortetia.Dexter.IDexterBuilderSinglePermissionListenerInvoker, SymeTec")]
		IDexterBuilder WithListener (Listener.Single.IPermissionListener p0);
	}
}
