// What an app does with the binding: usage: dotnet run --project example -- [user-id] [log line …]
using System;
using System.Linq;
using Firebase.Crashlytics;
using JavaCrashlytics = com.google.firebase.crashlytics.FirebaseCrashlytics;

string userId = args.Length > 0 ? args [0] : "example-user";
string [] lines = args.Length > 1 ? args [1..] : new [] { "app started" };

var crashlytics = FirebaseCrashlytics.Instance!;
crashlytics.SetUserId (userId);
crashlytics.SetCrashlyticsCollectionEnabled (false);
crashlytics.SetCustomKey ("screen", "main");
foreach (var line in lines)
	crashlytics.Log (line);
crashlytics.RecordException (new Java.Lang.Throwable ("something went wrong"));

Console.WriteLine ($"reports waiting: {ReportsWait ()}");
crashlytics.SendUnsentReports ();
Console.WriteLine ($"reports waiting after send: {ReportsWait ()}");

// The stand-in's backend: the reports that were handed to it.
foreach (var report in JavaCrashlytics.getInstance ().sentReports) {
	Console.WriteLine ($"report: {report.message}");
	Console.WriteLine ($"  user: {report.userId}");
	Console.WriteLine ($"  keys: {string.Join (", ", report.keys.Select (pair => $"{pair.Key}={pair.Value}"))}");
	foreach (var line in report.log)
		Console.WriteLine ($"  log: {line}");
}

bool ReportsWait () => ((Java.Lang.Boolean) crashlytics.CheckForUnsentReports ()!.Result!).BooleanValue ();
