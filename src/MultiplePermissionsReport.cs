/*
 * Wraps the Java report that a listener for several permissions gets once they are checked: the
 * granted and the denied answers, each read with a virtual Java call and copied into a managed
 * list.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dortetia.Dexter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='MultiplePermissionsReport']"
	[global::Android.Runtime.Register ("com/dortetia/dexter/MultiplePermissionsReport", DoNotGenerateAcw=true)]
	public sealed class MultiplePermissionsReport : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it is internal. Managed code outside this assembly cannot
		/// create a report and gets one already built.
		/// </summary>
		internal MultiplePermissionsReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='MultiplePermissionsReport']/method[@name='getDeniedPermissionResponses' and count(parameter)=0]"
		public unsafe IList<global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse> DeniedPermissionResponses {
			[Register ("getDeniedPermissionResponses", "()Ljava/util/List;", "GetGetDeniedPermissionResponsesHandler")]
			get {
				const string __id = "getDeniedPermissionResponses.()Ljava/util/List;";
				// Calls the Java getter virtually. The returned local reference goes to JavaList
				// with TransferLocalRef, so the wrapper owns it and no DeleteLocalRef is needed
				// here. Each read makes a new Java call and a new wrapper, so storing the result
				// saves repeated calls when the list is walked more than once.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Dortetia.Dexter.Listener.PermissionDeniedResponse>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='MultiplePermissionsReport']/method[@name='getGrantedPermissionResponses' and count(parameter)=0]"
		public unsafe IList<global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse> GrantedPermissionResponses {
			[Register ("getGrantedPermissionResponses", "()Ljava/util/List;", "GetGetGrantedPermissionResponsesHandler")]
			get {
				const string __id = "getGrantedPermissionResponses.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Read the same way as the denied list. The example's printing listener walks this
				// list before the denied one.
				return global::Android.Runtime.JavaList<global::Com.Dortetia.Dexter.Listener.PermissionGrantedResponse>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dortetia.dexter']/class[@name='MultiplePermissionsReport']/method[@name='areAllPermissionsGranted' and count(parameter)=0]"
		[Register ("areAllPermissionsGranted", "()Z", "")]
		public unsafe bool AreAllPermissionsGranted ()
		{
			const string __id = "areAllPermissionsGranted.()Z";
			// Asks Java directly with one boolean call, building neither of the two lists.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// The Java class name here matches the class's Register attribute. Every property and
		/// method above resolves its Java member through this object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dortetia/dexter/MultiplePermissionsReport", typeof (MultiplePermissionsReport));

	}
}
