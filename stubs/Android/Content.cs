// Stand-in for Android.Content, Android.OS, Android.Net, Android.Telephony, Android.Util and
// Android.Text of Mono.Android: contexts, intents with their extras, the app's assets and
// manifest, the SIM's number and the log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Runtime;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		ClearTop = 0x04000000,
		NewTask = 0x10000000,
	}

	public abstract class Context : Java.Lang.Object
	{
		public const string TelephonySystemService = "phone";

		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class ContextWrapper : Context
	{
		public ContextWrapper () { }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Res.AssetManager Assets { get { return new Res.AssetManager (); } }
		public PM.PackageManager PackageManager { get { return new PM.PackageManager (); } }
		public string PackageName { get { return PM.PackageManager.Manifest ().Attribute ("package").Value; } }

		public Java.Lang.Object GetSystemService (string name)
		{
			// Any name but the telephony service gives null here, while Android returns a service
			// object for each of its defined service names.
			return name == TelephonySystemService ? new Android.Telephony.TelephonyManager () : null;
		}
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ActionSendto = "android.intent.action.SENDTO";

		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent (string action) { Action = action; }
		public Intent (Context context, Type type) { Component = type; }

		public string Action { get; }
		/// <summary>The activity class this intent starts inside the app; null for other apps.</summary>
		public Type Component { get; }
		public Android.Net.Uri Data { get; private set; }
		public ActivityFlags Flags { get; private set; }
		public IReadOnlyDictionary<string, object> Extras { get { return extras; } }

		public Intent SetData (Android.Net.Uri data) { Data = data; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public Intent PutExtra (string name, int value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, bool value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, string value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, int [] value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, Java.IO.ISerializable value) { extras [name] = value; return this; }
		public bool HasExtra (string name) { return extras.ContainsKey (name); }
		public int GetIntExtra (string name, int defaultValue) { return extras.TryGetValue (name, out var v) && v is int i ? i : defaultValue; }
		public bool GetBooleanExtra (string name, bool defaultValue) { return extras.TryGetValue (name, out var v) && v is bool b ? b : defaultValue; }
		public string GetStringExtra (string name) { return extras.TryGetValue (name, out var v) ? v as string : null; }
		public int [] GetIntArrayExtra (string name) { return extras.TryGetValue (name, out var v) ? v as int [] : null; }
		public Java.IO.ISerializable GetSerializableExtra (string name) { return extras.TryGetValue (name, out var v) ? v as Java.IO.ISerializable : null; }
	}
}

namespace Android.Content.Res
{
	public class AssetManager
	{
		/// <summary>Reads a file of the app's Assets folder.</summary>
		public Stream Open (string fileName)
		{
			return File.OpenRead (Path.Combine (Host.AppDirectory, "Assets", fileName));
		}
	}
}

namespace Android.Content.PM
{
	public class PackageInfo
	{
		public string VersionName { get; internal set; }
	}

	public class PackageManager
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		internal static XElement Manifest ()
		{
			return XDocument.Load (Path.Combine (Host.AppDirectory, "Properties", "AndroidManifest.xml")).Root;
		}

		public PackageInfo GetPackageInfo (string packageName, int flags)
		{
			// packageName and flags are ignored and the app's own manifest is always read, where
			// Android throws NameNotFoundException for a package that is not installed.
			return new PackageInfo { VersionName = Manifest ().Attribute (android + "versionName")?.Value };
		}
	}
}

namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text) { this.text = text; }

		public static Uri Parse (string uriString) { return new Uri (uriString); }
		public override string ToString () { return text; }
	}
}

namespace Android.Telephony
{
	public class TelephonyManager : Java.Lang.Object
	{
		/// <summary>The SIM's number, as the host was given it.</summary>
		public string Line1Number { get { return Host.Line1Number; } }
	}
}

namespace Android.Util
{
	public static class Log
	{
		public static int Debug (string tag, string msg)
		{
			Console.Error.WriteLine ("D/" + tag + ": " + msg);
			// Always 0; Android's Log.d returns the number of bytes written.
			return 0;
		}
	}
}

namespace Android.Text
{
	[Flags]
	public enum InputTypes
	{
		ClassText = 1,
		TextVariationEmailAddress = 0x20,
	}

	public class AfterTextChangedEventArgs : EventArgs
	{
	}
}
