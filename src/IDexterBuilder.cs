using System;
using Android.Runtime;

namespace Com.Dortetia.Dexter {

	/// <summary>
	/// Delegate form of the builder step that takes a listener for several permissions and returns
	/// the builder for chaining.
	/// </summary>
	public delegate IDexterBuilder DexterBuilderMultiPermissionHandler (Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener p0);
	public delegate IDexterBuilder DexterBuilderSinglePermissionHandler (Com.Dortetia.Dexter.Listener.Single.IPermissionListener p0);

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dortetia.dexter']/interface[@name='DexterBuilder']"
	[Register ("com/dortetia/dexter/DexterBuilder", "", "Com.Dortetia.Dexter.IDexterBuilderInvoker")]
	public interface IDexterBuilder : IJavaObject {
		
		/// <java-name>
		/// check ()V
		/// </java-name>
		[Register ("check", "()V", "GetCheckHandler:Com.Dortetia.Dexter.IDexterBuilderInvoker, SymeTec")]
		void Check ();

		/// <java-name>
		/// onSameThread ()Lcom/dortetia/dexter/DexterBuilder;
		/// </java-name>
		[Register ("onSameThread", "()Lcom/dortetia/dexter/DexterBuilder;", "GetOnSameThreadHandler:Com.Dortetia.Dexter.IDexterBuilderInvoker, SymeTec")]
		IDexterBuilder OnSameThread ();

		/// <java-name>
		/// withErrorListener (Lcom/dortetia/dexter/listener/PermissionRequestErrorListener;)Lcom/dortetia/dexter/DexterBuilder;
		/// </java-name>
		[Register ("withErrorListener", "(Lcom/dortetia/dexter/listener/PermissionRequestErrorListener;)Lcom/dortetia/dexter/DexterBuilder;", "GetWithErrorListener_Lcom_dortetia_dexter_listener_PermissionRequestErrorListener_Handler:Com.Dortetia.Dexter.IDexterBuilderInvoker, SymeTec")]
		IDexterBuilder WithErrorListener (Com.Dortetia.Dexter.Listener.IPermissionRequestErrorListener p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dortetia.dexter']/interface[@name='DexterBuilder.MultiPermissionListener']"
	[Register ("com/dortetia/dexter/DexterBuilder$MultiPermissionListener", "", "Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListenerInvoker")]
	public interface IDexterBuilderMultiPermissionListener : IJavaObject {
		
		/// <java-name>
		/// withListener (Lcom/dortetia/dexter/listener/multi/MultiplePermissionsListener;)Lcom/dortetia/dexter/DexterBuilder;
		/// </java-name>
		[Register ("withListener", "(Lcom/dortetia/dexter/listener/multi/MultiplePermissionsListener;)Lcom/dortetia/dexter/DexterBuilder;", "GetWithListener_Lcom_dortetia_dexter_listener_multi_MultiplePermissionsListener_Handler:Com.Dortetia.Dexter.IDexterBuilderMultiPermissionListenerInvoker, SymeTec")]
		IDexterBuilder WithListener (Com.Dortetia.Dexter.Listener.Multi.IMultiplePermissionsListener p0);

	}
}
