// Stand-in for the Java classes behind the binding and their report backend: .NET classes under the Java
// package and class names, with the Java method names, that the runtime stand-in calls by signature.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace com.google.firebase.crashlytics {
	public class FirebaseCrashlytics {
		static readonly FirebaseCrashlytics instance = new FirebaseCrashlytics ();

		public readonly List<string?> logLines = new List<string?> ();
		public readonly Dictionary<string, string> keys = new Dictionary<string, string> ();
		public string? userId;
		/// <summary>Null while unset, which means on.</summary>
		public bool? collectionEnabled;
		public readonly List<Report> unsentReports = new List<Report> ();
		/// <summary>The reports that the backend holds.</summary>
		public readonly List<Report> sentReports = new List<Report> ();
		/// <summary>Whether the previous run crashed; only a test sets it.</summary>
		public bool crashedOnPreviousExecution;

		public record Report (string? message, List<string?> log, Dictionary<string, string> keys, string? userId);

		public static FirebaseCrashlytics getInstance () => instance;

		public void log (string? message) => logLines.Add (message);

		public void setUserId (string? identifier) => userId = identifier;

		public void setCustomKey (string key, bool value) => keys [key] = value ? "true" : "false";
		public void setCustomKey (string key, double value) => keys [key] = value.ToString (CultureInfo.InvariantCulture);
		public void setCustomKey (string key, float value) => keys [key] = value.ToString (CultureInfo.InvariantCulture);
		public void setCustomKey (string key, int value) => keys [key] = value.ToString (CultureInfo.InvariantCulture);
		public void setCustomKey (string key, string value) => keys [key] = value;
		public void setCustomKey (string key, long value) => keys [key] = value.ToString (CultureInfo.InvariantCulture);

		public void setCustomKeys (CustomKeysAndValues keysAndValues)
		{
			foreach (var pair in keysAndValues.keysAndValues)
				keys [pair.Key] = pair.Value;
		}

		public void setCrashlyticsCollectionEnabled (bool enabled) => collectionEnabled = enabled;

		public void setCrashlyticsCollectionEnabled (bool? enabled) => collectionEnabled = enabled;

		public com.google.android.gms.tasks.Task checkForUnsentReports () => new com.google.android.gms.tasks.Task (unsentReports.Count > 0);

		public void sendUnsentReports ()
		{
			sentReports.AddRange (unsentReports);
			unsentReports.Clear ();
		}

		public void deleteUnsentReports () => unsentReports.Clear ();

		public bool didCrashOnPreviousExecution () => crashedOnPreviousExecution;

		public void recordException (Exception? throwable)
		{
			if (throwable == null)
				return;
			var report = new Report (throwable.Message, new List<string?> (logLines), new Dictionary<string, string> (keys), userId);
			(collectionEnabled ?? true ? sentReports : unsentReports).Add (report);
		}
	}

	public class CustomKeysAndValues {
		/// <summary>Each key with its value's text.</summary>
		public readonly Dictionary<string, string> keysAndValues = new Dictionary<string, string> ();
	}
}

namespace com.google.android.gms.tasks {
	/// <summary>A completed task holding its result.</summary>
	public class Task {
		readonly object? result;

		public Task (object? result)
		{
			this.result = result;
		}

		public object? getResult () => result;
	}
}
