using System.Collections.Generic;
using Android.Runtime;
using Xunit;
using JavaCrashlytics = com.google.firebase.crashlytics.FirebaseCrashlytics;

namespace Firebase.Crashlytics.Tests {
	// One test class: the Java side is one shared instance, so the tests run one after another.
	public class BindingTests {
		readonly JavaCrashlytics java = JavaCrashlytics.getInstance ();
		readonly FirebaseCrashlytics crashlytics = FirebaseCrashlytics.Instance!;

		public BindingTests ()
		{
			java.logLines.Clear ();
			java.keys.Clear ();
			java.userId = null;
			java.collectionEnabled = null;
			java.unsentReports.Clear ();
			java.sentReports.Clear ();
		}

		[Fact]
		public void InstanceIsTheSamePeerOfTheJavaSingleton ()
		{
			Assert.Same (crashlytics, FirebaseCrashlytics.Instance);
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
			crashlytics.SetCustomKey ("double", 0.1);
			crashlytics.SetCustomKey ("float", 0.1f);
			crashlytics.SetCustomKey ("int", -7);
			crashlytics.SetCustomKey ("string", "text");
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
			crashlytics.RecordException (new Java.Lang.Throwable ("boom"));
			crashlytics.SetUserId ("after");
			crashlytics.SetCustomKey ("step", 2);
			crashlytics.Log ("later");
			crashlytics.RecordException (null);

			var report = Assert.Single (java.sentReports);
			Assert.Equal ("boom", report.message);
			Assert.Equal (new string? [] { "line" }, report.log);
			Assert.Equal (new Dictionary<string, string> { ["step"] = "1" }, report.keys);
			Assert.Equal ("before", report.userId);
		}
	}
}
