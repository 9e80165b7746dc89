/*
 * Drives the managed FirebaseCrashlytics binding and checks each call's effect on the public
 * fields of the Java-side singleton, which every test shares. The constructor resets those fields
 * before each test, because xUnit builds a new instance of the class for each test. ReportsWait
 * unwraps the Task that CheckForUnsentReports returns into a bool. Connect fetches the callback
 * that a [Register] connector hands out, so the last test can reach the managed methods as Java
 * would, passing handles instead of objects.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Xunit;
using JavaCrashlytics = com.google.firebase.crashlytics.FirebaseCrashlytics;
using JavaKeysAndValues = com.google.firebase.crashlytics.CustomKeysAndValues;

namespace Firebase.Crashlytics.Tests {
	// One test class: the Java side is one shared instance, so the tests run one after another.
	public class BindingTests {
		readonly JavaCrashlytics java = JavaCrashlytics.getInstance ();
		readonly FirebaseCrashlytics crashlytics = FirebaseCrashlytics.Instance!;

		/// <summary>
		/// Every field of the shared Java object is reset here, and any field left out would carry
		/// state from one test into the next; collectionEnabled goes back to null, which the Java
		/// side reads as on, so reports land in sentReports unless a test turns collection off.
		/// </summary>
		public BindingTests ()
		{
			java.logLines.Clear ();
			java.keys.Clear ();
			java.userId = null;
			java.collectionEnabled = null;
			java.unsentReports.Clear ();
			java.sentReports.Clear ();
			java.crashedOnPreviousExecution = false;
		}

		/// <summary>
		/// The Java task holds a bool. ClassName maps bool to java/lang/Boolean, so GetObject
		/// builds the Java.Lang.Boolean peer registered under that name, which makes this cast
		/// hold.
		/// </summary>
		bool ReportsWait ()
		{
			return ((Java.Lang.Boolean) crashlytics.CheckForUnsentReports ()!.Result!).BooleanValue ();
		}

		[Fact]
		public void InstanceIsTheSamePeerOfTheJavaSingleton ()
		{
			Assert.Same (crashlytics, FirebaseCrashlytics.Instance);
			// A new handle to the same Java object must come back as the existing peer, because
			// the peer table keeps at most one peer per Java-side object; TransferLocalRef lets
			// GetObject free that handle.
			var wrapped = Java.Lang.Object.GetObject<FirebaseCrashlytics> (JNIEnv.NewLocalRef (java), JniHandleOwnership.TransferLocalRef);
			Assert.Same (crashlytics, wrapped);
		}

		[Fact]
		public void LogKeepsMessagesInOrderAndNullAsNull ()
		{
			crashlytics.Log ("first");
			crashlytics.Log (null);
			crashlytics.Log ("second");
			Assert.Equal (new string? [] { "first", null, "second" }, java.logLines);
		}

		[Fact]
		public void SetUserIdReachesTheJavaSide ()
		{
			crashlytics.SetUserId ("user-42");
			Assert.Equal ("user-42", java.userId);
		}

		[Fact]
		public void EachSetCustomKeyOverloadKeepsItsValueAsText ()
		{
			crashlytics.SetCustomKey ("bool", true);
			// Both 0.1 and 0.1f are formatted with the invariant culture in their shortest
			// round-trip form, so each gives "0.1".
			crashlytics.SetCustomKey ("double", 0.1);
			crashlytics.SetCustomKey ("float", 0.1f);
			crashlytics.SetCustomKey ("int", -7);
			crashlytics.SetCustomKey ("string", "text");
			// 5_000_000_000 is above int.MaxValue (2_147_483_647), so only the long overload can
			// carry it.
			crashlytics.SetCustomKey ("long", 5_000_000_000L);
			var expected = new Dictionary<string, string> {
				["bool"] = "true", ["double"] = "0.1", ["float"] = "0.1",
				["int"] = "-7", ["string"] = "text", ["long"] = "5000000000",
			};
			Assert.Equal (expected, java.keys);
		}

		[Fact]
		public void RecordExceptionReportsTheStateAtThatMomentAndNullReportsNothing ()
		{
			crashlytics.SetUserId ("before");
			crashlytics.SetCustomKey ("step", 1);
			crashlytics.Log ("line");
			// The report copies the log and the keys at this moment, so the calls after it leave
			// the report unchanged.
			crashlytics.RecordException (new Java.Lang.Throwable ("boom"));
			crashlytics.SetUserId ("after");
			crashlytics.SetCustomKey ("step", 2);
			crashlytics.Log ("later");
			// A null throwable returns early on the Java side, so no second report is made.
			crashlytics.RecordException (null);

			var report = Assert.Single (java.sentReports);
			Assert.Equal ("boom", report.message);
			Assert.Equal (new string? [] { "line" }, report.log);
			Assert.Equal (new Dictionary<string, string> { ["step"] = "1" }, report.keys);
			Assert.Equal ("before", report.userId);
		}

		[Fact]
		public void SetCustomKeysSetsEveryPair ()
		{
			var javaKeys = new JavaKeysAndValues { keysAndValues = { ["plan"] = "pro", ["seats"] = "3" } };
			// The keys are built on the Java side and then wrapped as a peer; their "plan"
			// overwrites the "free" set just before.
			var keysAndValues = Java.Lang.Object.GetObject<CustomKeysAndValues> (JNIEnv.NewLocalRef (javaKeys), JniHandleOwnership.TransferLocalRef);
			crashlytics.SetCustomKey ("plan", "free");
			crashlytics.SetCustomKeys (keysAndValues);
			Assert.Equal (new Dictionary<string, string> { ["plan"] = "pro", ["seats"] = "3" }, java.keys);
		}

		[Fact]
		public void CollectionOffHoldsReportsAndNullGoesBackToOn ()
		{
			crashlytics.SetCrashlyticsCollectionEnabled (false);
			crashlytics.RecordException (new Java.Lang.Throwable ("held"));
			// A Java.Lang.Boolean argument picks the overload that takes a nullable value.
			crashlytics.SetCrashlyticsCollectionEnabled (new Java.Lang.Boolean (true));
			crashlytics.RecordException (new Java.Lang.Throwable ("sent"));
			Assert.Equal ("held", Assert.Single (java.unsentReports).message);
			Assert.Equal ("sent", Assert.Single (java.sentReports).message);

			crashlytics.SetCrashlyticsCollectionEnabled (false);
			// The cast picks the Java.Lang.Boolean overload; null resets collection to unset,
			// which counts as on, so "default" is sent and follows "sent" at index 1.
			crashlytics.SetCrashlyticsCollectionEnabled ((Java.Lang.Boolean?) null);
			Assert.Null (java.collectionEnabled);
			crashlytics.RecordException (new Java.Lang.Throwable ("default"));
			Assert.Equal ("default", java.sentReports [1].message);
		}

		[Fact]
		public void UnsentReportsAreCheckedSentAndDeleted ()
		{
			crashlytics.SetCrashlyticsCollectionEnabled (false);
			// With collection off and nothing recorded yet, the unsent list is empty, so this is
			// false.
			Assert.False (ReportsWait ());
			crashlytics.RecordException (new Java.Lang.Throwable ("first"));
			Assert.True (ReportsWait ());
			crashlytics.SendUnsentReports ();
			Assert.False (ReportsWait ());
			Assert.Equal ("first", Assert.Single (java.sentReports).message);

			crashlytics.RecordException (new Java.Lang.Throwable ("second"));
			// Deleting drops "second" without sending it, so sentReports still holds only "first".
			crashlytics.DeleteUnsentReports ();
			Assert.False (ReportsWait ());
			Assert.Single (java.sentReports);
		}

		[Fact]
		public void DidCrashOnPreviousExecutionAnswersFromTheJavaSide ()
		{
			java.crashedOnPreviousExecution = true;
			Assert.True (crashlytics.DidCrashOnPreviousExecution ());
			java.crashedOnPreviousExecution = false;
			Assert.False (crashlytics.DidCrashOnPreviousExecution ());
		}

		// As the runtime does when Java calls into the object: the connector named by [Register] hands
		// out the callback, which is called with the JNI env, the object's handle and the arguments.
		static Delegate Connect (string method, params Type [] parameters)
		{
			// Looks up the managed method by name and parameter types, reads the connector named
			// in its [Register], and invokes that static non-public method to get the callback; a
			// method or connector that is not found fails here with an exception.
			var type = typeof (FirebaseCrashlytics);
			var register = type.GetMethod (method, parameters)!.GetCustomAttribute<RegisterAttribute> ()!;
			return (Delegate) type.GetMethod (register.Connector!, BindingFlags.NonPublic | BindingFlags.Static)!.Invoke (null, null)!;
		}

		[Fact]
		public void JavaCallsReachTheManagedMethodsThroughTheirConnectors ()
		{
			var jnienv = IntPtr.Zero; // the stand-in has no JNI env of its own
			IntPtr message = JNIEnv.NewString ("from java");
			IntPtr key = JNIEnv.NewString ("count");
			// The callback takes the env, the object's handle and each reference argument as a
			// handle; the int goes in as a plain value.
			Connect ("Log", typeof (string)).DynamicInvoke (jnienv, crashlytics.Handle, message);
			Connect ("SetCustomKey", typeof (string), typeof (int)).DynamicInvoke (jnienv, crashlytics.Handle, key, 3);
			// Handles made by NewString stay allocated until they are freed, so both are freed
			// once the callbacks have run.
			JNIEnv.DeleteLocalRef (message);
			JNIEnv.DeleteLocalRef (key);
			Assert.Equal (new string? [] { "from java" }, java.logLines);
			Assert.Equal ("3", java.keys ["count"]);

			java.crashedOnPreviousExecution = true;
			Assert.True ((bool) Connect ("DidCrashOnPreviousExecution").DynamicInvoke (jnienv, crashlytics.Handle)!);

			crashlytics.SetCrashlyticsCollectionEnabled (false);
			crashlytics.RecordException (new Java.Lang.Throwable ("waiting"));
			// This callback hands back a handle to the Java task, not a peer; GetObject wraps it
			// as a Task and, with TransferLocalRef, frees the handle.
			var handle = (IntPtr) Connect ("CheckForUnsentReports").DynamicInvoke (jnienv, crashlytics.Handle)!;
			var task = Java.Lang.Object.GetObject<Android.Gms.Tasks.Task> (handle, JniHandleOwnership.TransferLocalRef)!;
			Assert.True (((Java.Lang.Boolean) task.Result!).BooleanValue ());
		}
	}
}
