/*
 * Exposes two Java classes to managed code as peer types: calls on a FirebaseCrashlytics object
 * become JNI method invocations on the wrapped Java object, and CustomKeysAndValues declares no
 * methods of its own, serving as a typed handle for SetCustomKeys. Each class keeps one static
 * JniPeerMembers, built in its static constructor from the Java class name, and every member looks
 * up its Java method through it by a "name.signature" key. Going out, a managed method converts
 * its arguments to JNI values, invokes, then releases or keeps alive what it created. Coming in,
 * the handler named in each Register attribute builds a cached delegate to an n_ method that turns
 * raw JNI handles back into managed objects and calls the virtual managed method. The internal
 * delegate types at the end give those n_ methods their JNI-shaped signatures.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Crashlytics {
	/// <summary>
	/// Register maps this managed type to the Java class by its JNI name; DoNotGenerateAcw tells
	/// the build not to emit a Java wrapper class for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/firebase/crashlytics/CustomKeysAndValues", DoNotGenerateAcw=true)]
	public class CustomKeysAndValues : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class handle and the method lookup for this Java class; it is assigned
		/// once in the static constructor, so every member below finds it set before first use.
		/// </summary>
		static readonly JniPeerMembers _members;

		/// <summary>
		/// The new modifier hides the base class_ref so this property yields the handle of this
		/// exact Java class rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding level stands for; both read _members so they stay in step.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference, and transfer says whether the
		/// new peer takes over that reference or leaves it with the caller. With no public
		/// constructor, instances only come from Java.
		/// </summary>
		protected CustomKeysAndValues (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static CustomKeysAndValues ()
		{
			// The string must be the exact JNI class name, with slashes for package dots; a
			// mismatch would make every lookup through _members fail at call time.
			_members = new XAPeerMembers ("com/google/firebase/crashlytics/CustomKeysAndValues", typeof (CustomKeysAndValues));
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']"
	[global::Android.Runtime.Register ("com/google/firebase/crashlytics/FirebaseCrashlytics", DoNotGenerateAcw=true)]
	public class FirebaseCrashlytics : global::Java.Lang.Object {
		/// <summary>
		/// Same role as in CustomKeysAndValues, here for the FirebaseCrashlytics Java class; every
		/// instance method, the Instance getter and the class handle properties go through it.
		/// </summary>
		static readonly JniPeerMembers _members;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='checkForUnsentReports' and count(parameter)=0]"
		[Register ("checkForUnsentReports", "()Lcom/google/android/gms/tasks/Task;", "GetCheckForUnsentReportsHandler")]
		public virtual unsafe global::Android.Gms.Tasks.Task? CheckForUnsentReports ()
		{
			// The key is the method name, a dot, then the JNI signature; it must agree with the
			// Java method and with the signature in the Register attribute. Here "()" means no
			// parameters and the part after it a Task object result.
			const string __id = "checkForUnsentReports.()Lcom/google/android/gms/tasks/Task;";
			// Null is passed for the argument pointer since there are no parameters. When this
			// object's runtime type is a managed subclass, the virtual helper calls the Java
			// method declared on FirebaseCrashlytics non-virtually, so an override that calls base
			// does not loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to GetObject, which then owns
			// it, so it is neither leaked nor to be deleted again here.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate built for Java-to-managed calls; the static field keeps it
		/// reachable, so the function pointer handed to JNI stays valid.
		/// </summary>
		static Delegate? cb_checkForUnsentReports;
#pragma warning restore 0169

		/// <summary>
		/// This is the connector named in the Register attribute; it builds the delegate on the
		/// first request and returns the same one afterwards. JNINativeWrapper.CreateDelegate wraps
		/// n_CheckForUnsentReports so that managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetCheckForUnsentReportsHandler ()
		{
			if (cb_checkForUnsentReports == null)
				cb_checkForUnsentReports = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CheckForUnsentReports);
			return cb_checkForUnsentReports!;
		}

		/// <summary>
		/// Java calls this with its environment pointer and the receiving Java object; the
		/// _JniMarshal_PP_L cast above fixes its shape as two pointers in and one reference out.
		/// </summary>
		static IntPtr n_CheckForUnsentReports (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller owns native__this, so the peer must not delete
			// it; the ! only marks the result as non-null for the compiler.
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatching through the virtual method lets a managed override supply the result;
			// ToLocalJniHandle turns it into a fresh local reference that becomes the JNI return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.CheckForUnsentReports ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='deleteUnsentReports' and count(parameter)=0]"
		[Register ("deleteUnsentReports", "()V", "GetDeleteUnsentReportsHandler")]
		public virtual unsafe void DeleteUnsentReports ()
		{
			const string __id = "deleteUnsentReports.()V";
			// "()V" is a method with no parameters returning nothing, so no argument array and no
			// result handling are needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate? cb_deleteUnsentReports;
#pragma warning restore 0169

		static Delegate GetDeleteUnsentReportsHandler ()
		{
			// Same lazy caching as for CheckForUnsentReports, with the _JniMarshal_PP_V shape for
			// a void method without arguments; SendUnsentReports reuses that shape.
			if (cb_deleteUnsentReports == null)
				cb_deleteUnsentReports = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteUnsentReports);
			return cb_deleteUnsentReports!;
		}

		static void n_DeleteUnsentReports (IntPtr jnienv, IntPtr native__this)
		{
			// Only the receiver needs converting; there are no arguments and no result to hand
			// back to Java.
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteUnsentReports ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='didCrashOnPreviousExecution' and count(parameter)=0]"
		[Register ("didCrashOnPreviousExecution", "()Z", "GetDidCrashOnPreviousExecutionHandler")]
		public virtual unsafe bool DidCrashOnPreviousExecution ()
		{
			// "()Z" means no parameters and a boolean result, which comes back as a plain bool
			// with no reference to release.
			const string __id = "didCrashOnPreviousExecution.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate? cb_didCrashOnPreviousExecution;
#pragma warning restore 0169

		static Delegate GetDidCrashOnPreviousExecutionHandler ()
		{
			if (cb_didCrashOnPreviousExecution == null)
				cb_didCrashOnPreviousExecution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DidCrashOnPreviousExecution);
			return cb_didCrashOnPreviousExecution!;
		}

		/// <summary>
		/// The bool goes straight back to Java, matching _JniMarshal_PP_Z; primitives need no
		/// handle conversion.
		/// </summary>
		static bool n_DidCrashOnPreviousExecution (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DidCrashOnPreviousExecution ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Firebase.Crashlytics.FirebaseCrashlytics? Instance {
			// Register sits on the getter and names no connector, since a static method cannot be
			// overridden and so needs no Java-to-managed handler.
			[Register ("getInstance", "()Lcom/google/firebase/crashlytics/FirebaseCrashlytics;", "")]
			get {
				const string __id = "getInstance.()Lcom/google/firebase/crashlytics/FirebaseCrashlytics;";
				// StaticMethods invokes on the class itself, so there is no this argument; each
				// read of Instance makes a fresh JNI call, and nothing here caches the result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// As with CheckForUnsentReports, TransferLocalRef gives the local reference from
				// the static call to GetObject.
				return global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='log' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler")]
		public virtual unsafe void Log (string? p0)
		{
			const string __id = "log.(Ljava/lang/String;)V";
			// NewString turns the managed string into a Java string local reference; creating it
			// before the try means the finally only deletes a reference that exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for log's single parameter; stackalloc puts the array on the stack, so
				// it is valid only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws; local references left behind would pile up
				// in the current JNI frame until it returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_log_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetLog_Ljava_lang_String_Handler ()
		{
			if (cb_log_Ljava_lang_String_ == null)
				cb_log_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Log_Ljava_lang_String_);
			return cb_log_Ljava_lang_String_!;
		}

		/// <summary>
		/// Shaped by _JniMarshal_PPL_V: environment, receiver and one object reference, here the
		/// Java message string.
		/// </summary>
		static void n_Log_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string handle to a managed string and leaves the handle owned by
			// the Java caller.
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Log (message);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='recordException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("recordException", "(Ljava/lang/Throwable;)V", "GetRecordException_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void RecordException (global::Java.Lang.Throwable? p0)
		{
			const string __id = "recordException.(Ljava/lang/Throwable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null throwable becomes a zero handle, which JNI treats as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps p0 reachable until the Java call has returned, so the collector
				// cannot finalize the peer and release its handle while Java still reads it.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_recordException_Ljava_lang_Throwable_;
#pragma warning restore 0169

		static Delegate GetRecordException_Ljava_lang_Throwable_Handler ()
		{
			if (cb_recordException_Ljava_lang_Throwable_ == null)
				cb_recordException_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecordException_Ljava_lang_Throwable_);
			return cb_recordException_Ljava_lang_Throwable_!;
		}

		static void n_RecordException_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_throwable)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Maps the incoming handle to a managed Throwable without taking over the reference,
			// which stays owned by the Java caller.
			global::Java.Lang.Throwable? throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.RecordException (throwable);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='sendUnsentReports' and count(parameter)=0]"
		[Register ("sendUnsentReports", "()V", "GetSendUnsentReportsHandler")]
		public virtual unsafe void SendUnsentReports ()
		{
			const string __id = "sendUnsentReports.()V";
			// Shares the no-argument void pattern of DeleteUnsentReports: a signature key, then a
			// call with a null argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate? cb_sendUnsentReports;
#pragma warning restore 0169

		static Delegate GetSendUnsentReportsHandler ()
		{
			if (cb_sendUnsentReports == null)
				cb_sendUnsentReports = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendUnsentReports);
			return cb_sendUnsentReports!;
		}

		static void n_SendUnsentReports (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's call to the virtual managed method, so a subclass override of
			// SendUnsentReports runs.
			__this.SendUnsentReports ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='setCrashlyticsCollectionEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCrashlyticsCollectionEnabled", "(Z)V", "GetSetCrashlyticsCollectionEnabled_ZHandler")]
		public virtual unsafe void SetCrashlyticsCollectionEnabled (bool p0)
		{
			// Two overloads bind the same Java method name, told apart only by the signature in
			// the key: SetCrashlyticsCollectionEnabled(true) picks this bool one, while a null
			// literal converts only to Java.Lang.Boolean and picks the other.
			const string __id = "setCrashlyticsCollectionEnabled.(Z)V";
			// No try/finally here, since the bool is stored by value and nothing is created that
			// needs releasing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate? cb_setCrashlyticsCollectionEnabled_Z;
#pragma warning restore 0169

		static Delegate GetSetCrashlyticsCollectionEnabled_ZHandler ()
		{
			if (cb_setCrashlyticsCollectionEnabled_Z == null)
				cb_setCrashlyticsCollectionEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCrashlyticsCollectionEnabled_Z);
			return cb_setCrashlyticsCollectionEnabled_Z!;
		}

		/// <summary>
		/// The bool arrives as a plain parameter, matching _JniMarshal_PPZ_V; only the receiver
		/// needs converting.
		/// </summary>
		static void n_SetCrashlyticsCollectionEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCrashlyticsCollectionEnabled (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='setCrashlyticsCollectionEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setCrashlyticsCollectionEnabled", "(Ljava/lang/Boolean;)V", "GetSetCrashlyticsCollectionEnabled_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetCrashlyticsCollectionEnabled (global::Java.Lang.Boolean? p0)
		{
			// "Ljava/lang/Boolean;" is the boxed Java type, so this key reaches the object form of
			// the setter, which unlike the bool form can receive a Java null.
			const string __id = "setCrashlyticsCollectionEnabled.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Boolean is passed as a Java null rather than as false.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive guards the Boolean peer for the length of the call, as in
				// RecordException.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_setCrashlyticsCollectionEnabled_Ljava_lang_Boolean_;
#pragma warning restore 0169

		static Delegate GetSetCrashlyticsCollectionEnabled_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setCrashlyticsCollectionEnabled_Ljava_lang_Boolean_ == null)
				cb_setCrashlyticsCollectionEnabled_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCrashlyticsCollectionEnabled_Ljava_lang_Boolean_);
			return cb_setCrashlyticsCollectionEnabled_Ljava_lang_Boolean_!;
		}

		static void n_SetCrashlyticsCollectionEnabled_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enabled)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_enabled leaves enabled null, which is passed on as is to the managed
			// setter.
			global::Java.Lang.Boolean? enabled = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_enabled, JniHandleOwnership.DoNotTransfer);
			__this.SetCrashlyticsCollectionEnabled (enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='setCustomKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setCustomKey", "(Ljava/lang/String;Z)V", "GetSetCustomKey_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetCustomKey (string? p0, bool p1)
		{
			// Overload resolution on the value picks one of six setCustomKey bindings:
			// SetCustomKey("level", 3) selects the int one and the key ending "I)V", 3L selects J,
			// 3.0 selects D, 3f selects F, true selects Z, and "3" selects the two-string form.
			const string __id = "setCustomKey.(Ljava/lang/String;Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The second slot holds the primitive by value, so only the key string needs
				// freeing in the finally.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_setCustomKey_Ljava_lang_String_Z;
#pragma warning restore 0169

		static Delegate GetSetCustomKey_Ljava_lang_String_ZHandler ()
		{
			if (cb_setCustomKey_Ljava_lang_String_Z == null)
				cb_setCustomKey_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetCustomKey_Ljava_lang_String_Z);
			return cb_setCustomKey_Ljava_lang_String_Z!;
		}

		/// <summary>
		/// The key arrives as a reference and the value as a plain bool, the layout
		/// _JniMarshal_PPLZ_V declares.
		/// </summary>
		static void n_SetCustomKey_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_key, bool value)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomKey (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='setCustomKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("setCustomKey", "(Ljava/lang/String;D)V", "GetSetCustomKey_Ljava_lang_String_DHandler")]
		public virtual unsafe void SetCustomKey (string? p0, double p1)
		{
			// "D" is a Java double, so the managed double goes over unchanged as a 64-bit float.
			const string __id = "setCustomKey.(Ljava/lang/String;D)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_setCustomKey_Ljava_lang_String_D;
#pragma warning restore 0169

		static Delegate GetSetCustomKey_Ljava_lang_String_DHandler ()
		{
			if (cb_setCustomKey_Ljava_lang_String_D == null)
				cb_setCustomKey_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_V) n_SetCustomKey_Ljava_lang_String_D);
			return cb_setCustomKey_Ljava_lang_String_D!;
		}

		/// <summary>
		/// Same conversion as the other setCustomKey handlers: only the key handle becomes a
		/// managed string, and the double is used as passed.
		/// </summary>
		static void n_SetCustomKey_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_key, double value)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomKey (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='setCustomKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register ("setCustomKey", "(Ljava/lang/String;F)V", "GetSetCustomKey_Ljava_lang_String_FHandler")]
		public virtual unsafe void SetCustomKey (string? p0, float p1)
		{
			// "F" is a Java float, matching the 32-bit managed float.
			const string __id = "setCustomKey.(Ljava/lang/String;F)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_setCustomKey_Ljava_lang_String_F;
#pragma warning restore 0169

		static Delegate GetSetCustomKey_Ljava_lang_String_FHandler ()
		{
			if (cb_setCustomKey_Ljava_lang_String_F == null)
				cb_setCustomKey_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_SetCustomKey_Ljava_lang_String_F);
			return cb_setCustomKey_Ljava_lang_String_F!;
		}

		static void n_SetCustomKey_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_key, float value)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomKey (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='setCustomKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setCustomKey", "(Ljava/lang/String;I)V", "GetSetCustomKey_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetCustomKey (string? p0, int p1)
		{
			// "I" is a Java int, 32 bits like the managed int.
			const string __id = "setCustomKey.(Ljava/lang/String;I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_setCustomKey_Ljava_lang_String_I;
#pragma warning restore 0169

		static Delegate GetSetCustomKey_Ljava_lang_String_IHandler ()
		{
			if (cb_setCustomKey_Ljava_lang_String_I == null)
				cb_setCustomKey_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetCustomKey_Ljava_lang_String_I);
			return cb_setCustomKey_Ljava_lang_String_I!;
		}

		static void n_SetCustomKey_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int value)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomKey (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='setCustomKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setCustomKey", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetCustomKey_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCustomKey (string? p0, string? p1)
		{
			const string __id = "setCustomKey.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both values are Java strings here, so two local references are made and two slots
			// filled.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references are released, in the order they were made, whatever the
				// call's outcome.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_setCustomKey_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetCustomKey_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomKey_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setCustomKey_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetCustomKey_Ljava_lang_String_Ljava_lang_String_);
			return cb_setCustomKey_Ljava_lang_String_Ljava_lang_String_!;
		}

		static void n_SetCustomKey_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// Both handles are converted, and neither is owned by this method.
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomKey (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='setCustomKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("setCustomKey", "(Ljava/lang/String;J)V", "GetSetCustomKey_Ljava_lang_String_JHandler")]
		public virtual unsafe void SetCustomKey (string? p0, long p1)
		{
			// "J" is the JNI letter for a Java long, 64 bits like the managed long.
			const string __id = "setCustomKey.(Ljava/lang/String;J)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_setCustomKey_Ljava_lang_String_J;
#pragma warning restore 0169

		static Delegate GetSetCustomKey_Ljava_lang_String_JHandler ()
		{
			if (cb_setCustomKey_Ljava_lang_String_J == null)
				cb_setCustomKey_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_SetCustomKey_Ljava_lang_String_J);
			return cb_setCustomKey_Ljava_lang_String_J!;
		}

		/// <summary>
		/// Uses _JniMarshal_PPLJ_V, whose last parameter is a long for the value.
		/// </summary>
		static void n_SetCustomKey_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_key, long value)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomKey (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='setCustomKeys' and count(parameter)=1 and parameter[1][@type='com.google.firebase.crashlytics.CustomKeysAndValues']]"
		[Register ("setCustomKeys", "(Lcom/google/firebase/crashlytics/CustomKeysAndValues;)V", "GetSetCustomKeys_Lcom_google_firebase_crashlytics_CustomKeysAndValues_Handler")]
		public virtual unsafe void SetCustomKeys (global::Firebase.Crashlytics.CustomKeysAndValues? p0)
		{
			// The argument is a CustomKeysAndValues peer, passed by its handle instead of being
			// converted to a primitive or string.
			const string __id = "setCustomKeys.(Lcom/google/firebase/crashlytics/CustomKeysAndValues;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the CustomKeysAndValues peer alive until after the call, as with the other
				// object arguments.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_setCustomKeys_Lcom_google_firebase_crashlytics_CustomKeysAndValues_;
#pragma warning restore 0169

		static Delegate GetSetCustomKeys_Lcom_google_firebase_crashlytics_CustomKeysAndValues_Handler ()
		{
			if (cb_setCustomKeys_Lcom_google_firebase_crashlytics_CustomKeysAndValues_ == null)
				cb_setCustomKeys_Lcom_google_firebase_crashlytics_CustomKeysAndValues_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomKeys_Lcom_google_firebase_crashlytics_CustomKeysAndValues_);
			return cb_setCustomKeys_Lcom_google_firebase_crashlytics_CustomKeysAndValues_!;
		}

		static void n_SetCustomKeys_Lcom_google_firebase_crashlytics_CustomKeysAndValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keysAndValues)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming handle in the managed CustomKeysAndValues peer; a Java null
			// leaves keysAndValues null.
			global::Firebase.Crashlytics.CustomKeysAndValues? keysAndValues = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.CustomKeysAndValues> (native_keysAndValues, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomKeys (keysAndValues);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.crashlytics']/class[@name='FirebaseCrashlytics']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserId", "(Ljava/lang/String;)V", "GetSetUserId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUserId (string? p0)
		{
			// Same single-string pattern as Log: make a local string reference, pass it, delete it
			// in finally.
			const string __id = "setUserId.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_setUserId_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setUserId_Ljava_lang_String_ == null)
				cb_setUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserId_Ljava_lang_String_);
			return cb_setUserId_Ljava_lang_String_!;
		}

		static void n_SetUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
		{
			global::Firebase.Crashlytics.FirebaseCrashlytics __this = global::Java.Lang.Object.GetObject<global::Firebase.Crashlytics.FirebaseCrashlytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java identifier string is turned into a managed string before the virtual
			// SetUserId runs.
			string? identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			__this.SetUserId (identifier);
		}

		/// <summary>
		/// Mirrors the CustomKeysAndValues members above, each reading the FirebaseCrashlytics
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Like CustomKeysAndValues, no public constructor: a managed FirebaseCrashlytics object
		/// comes from wrapping a Java reference, as Instance does.
		/// </summary>
		protected FirebaseCrashlytics (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static FirebaseCrashlytics ()
		{
			// Runs before first use of the type, so _members is set by the time Instance or any
			// method looks up its Java method.
			_members = new XAPeerMembers ("com/google/firebase/crashlytics/FirebaseCrashlytics", typeof (FirebaseCrashlytics));
		}
	}
}

internal delegate void _JniMarshal_PPLD_V (IntPtr jnienv, IntPtr klass, IntPtr p0, double p1);
internal delegate void _JniMarshal_PPLF_V (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1);
internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLJ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1);
/// <summary>
/// Two object references after the receiver, used by the setCustomKey form whose key and value are
/// both strings.
/// </summary>
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
/// <summary>
/// The most shared shape, used by five handlers: log, recordException, the Boolean collection
/// setter, setCustomKeys and setUserId.
/// </summary>
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
/// <summary>
/// Object results go back to Java as a reference, hence the IntPtr return used by
/// CheckForUnsentReports.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
/// <summary>
/// Shared by DeleteUnsentReports and SendUnsentReports, the two methods without arguments or
/// result.
/// </summary>
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
