// Stand-in for the runtime's managed peers (Java.Lang.Object and the java.lang types the binding passes,
// and the task type of Android.Gms.Tasks): each peer holds its own reference to a Java-side object, and one
// Java-side object has at most one peer.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static readonly ConditionalWeakTable<object, Object> peers = new ConditionalWeakTable<object, Object> ();
		static readonly ConcurrentDictionary<string, Type> peerTypes = new ConcurrentDictionary<string, Type> ();

		public Object (IntPtr javaReference, JniHandleOwnership transfer)
		{
			object javaObject = JNIEnv.Target (javaReference)!;
			// Unlike the Android runtime, which keeps a global reference for a peer, this stub
			// allocates a new GCHandle as the peer's handle.
			Handle = JNIEnv.NewLocalRef (javaObject);
			peers.AddOrUpdate (javaObject, this);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (javaReference);
		}

		public IntPtr Handle { get; }

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : Object
		{
			return GetObject<T> (handle, transfer);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : Object
		{
			object? javaObject = JNIEnv.Target (handle);
			if (javaObject == null)
				return null;
			if (peers.TryGetValue (javaObject, out var peer) && peer is T existing) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return existing;
			}
			Type? registered = PeerType (JNIEnv.ClassName (javaObject));
			Type type = registered != null && typeof (T).IsAssignableFrom (registered) ? registered : typeof (T);
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return (T) Activator.CreateInstance (type, flags, null, new object [] { handle, transfer }, null)!;
		}

		/// <summary>The managed peer type whose [Register] name is this Java class, among the assemblies that bind to this runtime.</summary>
		static Type? PeerType (string className)
		{
			if (peerTypes.TryGetValue (className, out var known))
				return known;
			var runtime = typeof (Object).Assembly;
			// The Android runtime finds peer types through its type maps; this stub instead scans
			// the loaded assemblies for [Register] names and caches only the names it finds.
			var found = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => a == runtime || a.GetReferencedAssemblies ().Any (r => r.Name == runtime.GetName ().Name))
				.SelectMany (a => a.GetTypes ())
				.FirstOrDefault (t => t.GetCustomAttribute<RegisterAttribute> (inherit: false)?.Name == className);
			return found == null ? null : peerTypes.GetOrAdd (className, found);
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Object {
		protected Throwable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Throwable (string message)
			: base (JNIEnv.NewLocalRef (new Exception (message)), JniHandleOwnership.TransferLocalRef)
		{
		}
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object {
		Boolean (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Boolean (bool value)
			: base (JNIEnv.NewLocalRef (value), JniHandleOwnership.TransferLocalRef)
		{
		}

		public bool BooleanValue ()
		{
			return (bool) JNIEnv.Target (Handle)!;
		}
	}
}

namespace Android.Gms.Tasks {
	[Register ("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
	public class Task : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tasks/Task", typeof (Task));

		protected Task (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>The task's result, wrapped as the peer type of its Java class.</summary>
		public unsafe Java.Lang.Object? Result {
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResult.()Ljava/lang/Object;", this, null);
				return GetObject<Java.Lang.Object> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
