// Stand-in for Java.Interop's method invocation: a call names its Java method by "name.(params)return",
// reads its arguments as that signature says, and reaches the .NET class that plays the Java class.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] readonly bool z;
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly long j;
		[FieldOffset (0)] readonly float f;
		[FieldOffset (0)] readonly double d;
		[FieldOffset (0)] readonly IntPtr l;

		public JniArgumentValue (bool value) { z = value; }
		public JniArgumentValue (int value) { i = value; }
		public JniArgumentValue (long value) { j = value; }
		public JniArgumentValue (float value) { f = value; }
		public JniArgumentValue (double value) { d = value; }
		public JniArgumentValue (IntPtr value) { l = value; }

		internal object? Read (char type)
		{
			return type switch {
				'Z' => z,
				'I' => i,
				'J' => j,
				'F' => f,
				'D' => d,
				_ => JNIEnv.Target (l),
			};
		}
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			PeerReference = new JniObjectReference (JNIEnv.NewLocalRef (JNIEnv.JavaClass (name)));
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		/// <summary>Calls the Java method that encodedMember names on target (null for a static one).</summary>
		internal unsafe object? Invoke (string encodedMember, object? target, JniArgumentValue* parameters)
		{
			int dot = encodedMember.IndexOf ('.');
			string signature = encodedMember.Substring (dot + 1);
			var types = new List<Type> ();
			var args = new List<object?> ();
			// Unlike Java.Interop, which resolves the method through JNI and calls into the Java
			// VM, this stub parses the parameter list itself, reads only Z, I, J, F, D and L types
			// (any other throws NotSupportedException), and calls a public .NET method of the same
			// name by reflection.
			for (int p = 1; signature [p] != ')'; p++) {
				char type = signature [p];
				if (type == 'L') {
					int end = signature.IndexOf (';', p);
					types.Add (JNIEnv.JavaClass (signature.Substring (p + 1, end - p - 1)));
					p = end;
				} else {
					types.Add (type switch {
						'Z' => typeof (bool),
						'I' => typeof (int),
						'J' => typeof (long),
						'F' => typeof (float),
						'D' => typeof (double),
						_ => throw new NotSupportedException ($"JNI type '{type}' in {encodedMember}"),
					});
				}
				args.Add (parameters [args.Count].Read (type));
			}
			var javaClass = (Type) JNIEnv.Target (JniPeerType.PeerReference.Handle)!;
			var flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
			var method = javaClass.GetMethod (encodedMember.Substring (0, dot), flags, types.ToArray ())
				?? throw new MissingMethodException ($"{javaClass.FullName}: no method {encodedMember}");
			return method.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args.ToArray (), null);
		}

		public sealed class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
			{
				members.Invoke (encodedMember, JNIEnv.Target (self.Handle), parameters);
			}

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
			{
				return (bool) members.Invoke (encodedMember, JNIEnv.Target (self.Handle), parameters)!;
			}

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
			{
				return new JniObjectReference (JNIEnv.NewLocalRef (members.Invoke (encodedMember, JNIEnv.Target (self.Handle), parameters)));
			}
		}

		public sealed class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return new JniObjectReference (JNIEnv.NewLocalRef (members.Invoke (encodedMember, null, parameters)));
			}
		}
	}
}
