// Stand-in for the Android runtime's binding layer (namespace Android.Runtime). A JNI reference is a
// GCHandle to the .NET object that plays the Java object; IntPtr.Zero is Java's null.
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Method)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public static class JNIEnv {
		/// <summary>A new local reference to a Java-side object; zero for null.</summary>
		public static IntPtr NewLocalRef (object? value)
		{
			return value == null ? IntPtr.Zero : GCHandle.ToIntPtr (GCHandle.Alloc (value));
		}

		internal static object? Target (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : GCHandle.FromIntPtr (handle).Target;
		}

		public static IntPtr NewString (string? text)
		{
			return NewLocalRef (text);
		}

		public static string? GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var text = (string?) Target (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return text;
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			if (handle != IntPtr.Zero)
				GCHandle.FromIntPtr (handle).Free ();
		}

		public static IntPtr ToLocalJniHandle (Java.Lang.Object? value)
		{
			return value == null ? IntPtr.Zero : NewLocalRef (Target (value.Handle));
		}

		/// <summary>The .NET type that plays the Java class of this JNI name.</summary>
		internal static Type JavaClass (string name)
		{
			return name switch {
				"java/lang/Object" => typeof (object),
				"java/lang/String" => typeof (string),
				"java/lang/Boolean" => typeof (bool?),
				"java/lang/Throwable" => typeof (Exception),
				_ => typeof (JNIEnv).Assembly.GetType (name.Replace ('/', '.'), throwOnError: true)!,
			};
		}

		/// <summary>The JNI name of a Java-side object's class.</summary>
		internal static string ClassName (object value)
		{
			return value switch {
				string => "java/lang/String",
				bool => "java/lang/Boolean",
				Exception => "java/lang/Throwable",
				_ => value.GetType ().FullName!.Replace ('.', '/'),
			};
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// The runtime wraps a callback so that a managed exception becomes a pending Java one; here Java
		/// exceptions are .NET exceptions already, so the callback is registered as it is.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
