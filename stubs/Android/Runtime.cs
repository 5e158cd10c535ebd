// Stand-in for Android.Runtime of Mono.Android: the JNI bridge. Java objects live in a handle
// table; class, method and field IDs name a Java class, member and signature, and each call is
// sent to the stand-in of that Java class (a type in this assembly carrying [Register] with the
// Java class name, members carrying [Register] with the Java member name and signature).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { j = value ? 1 : 0; }
		public JValue (int value) : this () { j = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// Returns the delegate unchanged; Xamarin's version wraps it so that an exception
			// thrown by the managed code is caught at the JNI boundary.
			return dlg;
		}
	}

	public static class JNIEnv
	{
		class Entry
		{
			public object Value;
			public Java.Lang.Object Peer;
		}

		class Member
		{
			public Type StandIn;
			public string Class, Name, Signature;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, Entry> table = new Dictionary<IntPtr, Entry> ();
		static readonly List<Member> members = new List<Member> { null };
		static long next;

		/// <summary>Adds a Java object to the handle table; peer is its managed wrapper, if any.</summary>
		public static IntPtr Register (object value, Java.Lang.Object peer = null)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = new IntPtr (++next);
				table [handle] = new Entry { Value = value, Peer = peer };
				return handle;
			}
		}

		internal static void SetPeer (IntPtr handle, Java.Lang.Object peer)
		{
			lock (gate)
				if (table.TryGetValue (handle, out var e) && e.Peer == null)
					e.Peer = peer;
		}

		/// <summary>The Java object behind a handle.</summary>
		public static object Resolve (IntPtr handle)
		{
			lock (gate)
				return handle != IntPtr.Zero && table.TryGetValue (handle, out var e) ? e.Value : null;
		}

		/// <summary>The managed wrapper of a Java object, made on first use as Xamarin does.</summary>
		public static Java.Lang.Object PeerOf (object value)
		{
			lock (gate)
				return table.Values.FirstOrDefault (e => e.Value == value && e.Peer != null)?.Peer;
		}

		internal static T GetObject<T> (IntPtr handle) where T : class, IJavaObject
		{
			return Wrap<T> (Resolve (handle));
		}

		/// <summary>
		/// The managed object of a Java object: itself when it stands for itself, else its wrapper.
		/// </summary>
		internal static T Wrap<T> (object value) where T : class, IJavaObject
		{
			if (value == null)
				return null;
			if (value is T self)
				return self;
			if (PeerOf (value) is T peer)
				return peer;
			return (T)Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new object [] { Register (value), JniHandleOwnership.TransferLocalRef }, null);
		}

		static Type StandInOf (string javaClass)
		{
			return typeof (JNIEnv).Assembly.GetTypes ().FirstOrDefault (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == javaClass)
				?? throw new InvalidOperationException ("java.lang.NoClassDefFoundError: " + javaClass);
		}

		static IntPtr AddMember (IntPtr klass, string name, string sig)
		{
			var className = (string)Resolve (klass);
			lock (gate) {
				members.Add (new Member { StandIn = StandInOf (className), Class = className, Name = name, Signature = sig });
				return new IntPtr (members.Count - 1);
			}
		}

		static Member MemberOf (IntPtr id)
		{
			lock (gate)
				return members [(int)id];
		}

		public static IntPtr FindClass (string name, ref IntPtr cache)
		{
			if (cache == IntPtr.Zero)
				cache = Register (name);
			return cache;
		}

		/// <summary>
		/// The ID is only recorded here, so a missing member surfaces at call time as
		/// MissingMethodException (or goes to JavaBean) rather than at lookup as NoSuchMethodError,
		/// and each lookup adds a new ID even for a member already looked up.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr klass, string name, string sig) { return AddMember (klass, name, sig); }
		public static IntPtr GetStaticMethodID (IntPtr klass, string name, string sig) { return AddMember (klass, name, sig); }
		public static IntPtr GetFieldID (IntPtr klass, string name, string sig) { return AddMember (klass, name, sig); }
		public static IntPtr GetStaticFieldID (IntPtr klass, string name, string sig) { return AddMember (klass, name, sig); }

		static IEnumerable<string> ParameterTypes (string sig)
		{
			var s = sig.Substring (1, sig.IndexOf (')') - 1);
			for (int i = 0; i < s.Length;) {
				int start = i;
				while (s [i] == '[')
					i++;
				i = s [i] == 'L' ? s.IndexOf (';', i) + 1 : i + 1;
				yield return s.Substring (start, i - start);
			}
		}

		static unsafe object [] Arguments (string sig, JValue* args)
		{
			// Only Z, I, J and D are read as primitives; any other type letter, such as F or C, is
			// read as an object handle.
			return ParameterTypes (sig).Select ((t, i) => t switch {
				"Z" => (object)(args [i].j != 0),
				"I" => (int)args [i].j,
				"J" => args [i].j,
				"D" => args [i].d,
				_ => Resolve (args [i].l),
			}).ToArray ();
		}

		static MemberInfo Find (Member m)
		{
			return m.StandIn.GetMembers (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
				.FirstOrDefault (mi => mi.GetCustomAttribute<RegisterAttribute> ()?.Name == m.Name &&
					(mi.GetCustomAttribute<RegisterAttribute> ().Signature ?? m.Signature) == m.Signature);
		}

		static object Invoke (object target, Member m, object [] arguments)
		{
			var found = Find (m);
			if (found == null && target is JavaBean bean)
				return bean.Call (m.Name, m.Signature, arguments);
			if (found == null)
				throw new MissingMethodException (m.Class + "." + m.Name + m.Signature);
			try {
				if (found is ConstructorInfo ctor)
					return ctor.Invoke (arguments);
				return found is MethodInfo mi ? mi.Invoke (mi.IsStatic ? null : target, arguments) : ((FieldInfo)found).GetValue (target);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static unsafe object Call (IntPtr self, IntPtr method, JValue* args)
		{
			var m = MemberOf (method);
			return Invoke (Resolve (self), m, Arguments (m.Signature, args));
		}

		static unsafe T With<T> (JValue [] args, Func<IntPtr, T> call)
		{
			fixed (JValue* p = args)
				return call ((IntPtr)p);
		}

		static IntPtr Local (object value)
		{
			return value is Java.Lang.Object o ? o.Handle : Register (value);
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr klass, IntPtr ctor, JValue* args)
		{
			var m = MemberOf (ctor);
			// The constructor is chosen by parameter count alone, taking the first with as many
			// parameters as the signature names, while JNI picks the one whose signature matches.
			var c = m.StandIn.GetConstructors ().First (ci => ci.GetParameters ().Length == ParameterTypes (m.Signature).Count ());
			return Register (c.Invoke (Arguments (m.Signature, args)));
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr klass, IntPtr ctor, params JValue [] args)
		{
			return With (args, p => StartCreateInstance (klass, ctor, (JValue*)p));
		}

		/// <summary>A managed subclass: its Java object is one of the nearest bound Java class.</summary>
		public static unsafe IntPtr StartCreateInstance (Type type, string sig, JValue* args)
		{
			while (type.GetCustomAttribute<RegisterAttribute> (false) == null)
				type = type.BaseType;
			var klass = Register (type.GetCustomAttribute<RegisterAttribute> (false).Name);
			return StartCreateInstance (klass, GetMethodID (klass, "<init>", sig), args);
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string sig, params JValue [] args)
		{
			return With (args, p => StartCreateInstance (type, sig, (JValue*)p));
		}

		public static unsafe void FinishCreateInstance (IntPtr handle, IntPtr klass, IntPtr ctor, JValue* args) { }
		public static void FinishCreateInstance (IntPtr handle, IntPtr klass, IntPtr ctor, params JValue [] args) { }
		public static unsafe void FinishCreateInstance (IntPtr handle, string sig, JValue* args) { }
		public static void FinishCreateInstance (IntPtr handle, string sig, params JValue [] args) { }

		public static unsafe IntPtr CallObjectMethod (IntPtr self, IntPtr method, JValue* args) { return Local (Call (self, method, args)); }
		public static unsafe IntPtr CallObjectMethod (IntPtr self, IntPtr method) { return CallObjectMethod (self, method, null); }
		/// <summary>
		/// klass is ignored, so the call is dispatched like any other, while JNI runs the
		/// implementation declared in klass without virtual dispatch.
		/// </summary>
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr self, IntPtr klass, IntPtr method, JValue* args) { return CallObjectMethod (self, method, args); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr self, IntPtr klass, IntPtr method) { return CallObjectMethod (self, method, null); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr method, JValue* args) { return CallObjectMethod (IntPtr.Zero, method, args); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr method) { return CallObjectMethod (IntPtr.Zero, method, null); }

		public static unsafe void CallVoidMethod (IntPtr self, IntPtr method, JValue* args) { Call (self, method, args); }
		public static unsafe void CallVoidMethod (IntPtr self, IntPtr method) { Call (self, method, null); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr method, JValue* args) { Call (self, method, args); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr method) { Call (self, method, null); }

		public static unsafe int CallIntMethod (IntPtr self, IntPtr method, JValue* args) { return (int)Call (self, method, args); }
		public static unsafe int CallIntMethod (IntPtr self, IntPtr method) { return (int)Call (self, method, null); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr self, IntPtr klass, IntPtr method, JValue* args) { return (int)Call (self, method, args); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr self, IntPtr klass, IntPtr method) { return (int)Call (self, method, null); }

		public static unsafe bool CallBooleanMethod (IntPtr self, IntPtr method, JValue* args) { return (bool)Call (self, method, args); }
		public static unsafe bool CallBooleanMethod (IntPtr self, IntPtr method) { return (bool)Call (self, method, null); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr self, IntPtr klass, IntPtr method, JValue* args) { return (bool)Call (self, method, args); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr self, IntPtr klass, IntPtr method) { return (bool)Call (self, method, null); }

		static FieldInfo Field (IntPtr field)
		{
			return (FieldInfo)Find (MemberOf (field));
		}

		public static bool GetBooleanField (IntPtr self, IntPtr field) { return (bool)Field (field).GetValue (Resolve (self)); }
		public static void SetField (IntPtr self, IntPtr field, bool value) { Field (field).SetValue (Resolve (self), value); }
		public static IntPtr GetStaticObjectField (IntPtr klass, IntPtr field) { return Local (Field (field).GetValue (null)); }
		public static void SetStaticField (IntPtr klass, IntPtr field, IntPtr value) { Field (field).SetValue (null, Resolve (value)); }

		/// <summary>The managed type bound to a Java class, as the runtime's type map finds it.</summary>
		public static Type ManagedTypeOf (string javaClass)
		{
			return AppDomain.CurrentDomain.GetAssemblies ().Where (a => a != typeof (JNIEnv).Assembly).SelectMany (a => a.GetTypes ())
				.First (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == javaClass);
		}

		/// <summary>Java calling a managed object's implementation of a bound Java interface method.</summary>
		public static object CallManaged (object target, string name, string sig, params object [] args)
		{
			foreach (var i in target.GetType ().GetInterfaces ()) {
				var map = target.GetType ().GetInterfaceMap (i);
				for (int k = 0; k < map.InterfaceMethods.Length; k++) {
					var r = map.InterfaceMethods [k].GetCustomAttribute<RegisterAttribute> ();
					if (r != null && r.Name == name && r.Signature == sig)
						return map.TargetMethods [k].Invoke (target, args);
				}
			}
			throw new MissingMethodException (target.GetType () + "." + name + sig);
		}

		public static IntPtr NewString (string value) { return Register (value); }
		/// <summary>
		/// transfer is ignored and the handle stays in the table, whereas Xamarin deletes a
		/// TransferLocalRef handle after reading it.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) { return (string)Resolve (value); }
		public static IntPtr ToLocalJniHandle (IJavaObject value) { return value == null ? IntPtr.Zero : value.Handle; }

		public static void DeleteLocalRef (IntPtr handle)
		{
			lock (gate)
				if (table.TryGetValue (handle, out var e) && e.Peer == null)
					table.Remove (handle);
		}
	}

	/// <summary>
	/// A stand-in Java object of a plain data class: its setX, getX and isX methods keep values by
	/// name, as a JavaBean does.
	/// </summary>
	public class JavaBean
	{
		public readonly Dictionary<string, object> Values = new Dictionary<string, object> ();

		public object this [string name] { get { return Values.TryGetValue (name, out var v) ? v : null; } }

		internal object Call (string name, string sig, object [] args)
		{
			if (name.StartsWith ("set") && args.Length == 1) {
				Values [name.Substring (3)] = args [0];
				return null;
			}
			var value = this [name.Substring (name.StartsWith ("is") ? 2 : 3)];
			return value ?? (sig.EndsWith (")I") ? 0 : sig.EndsWith (")Z") ? (object)false : null);
		}
	}

	/// <summary>A java.util.ArrayList seen from C#: the Java list is a List of Java objects.</summary>
	public class JavaList<T> : IList<T> where T : class, IJavaObject
	{
		readonly List<object> items;

		JavaList (List<object> items)
		{
			this.items = items;
		}

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JNIEnv.Resolve (handle) is List<object> l ? new JavaList<T> (l) : null;
		}

		public static IntPtr ToLocalJniHandle (IList<T> list)
		{
			if (list == null)
				return IntPtr.Zero;
			return JNIEnv.Register (list is JavaList<T> jl ? jl.items : list.Select (i => JNIEnv.Resolve (i.Handle)).ToList ());
		}

		public T this [int index] { get { return JNIEnv.Wrap<T> (items [index]); } set { items [index] = JNIEnv.Resolve (value.Handle); } }
		public int Count { get { return items.Count; } }
		public bool IsReadOnly { get { return false; } }
		public void Add (T item) { items.Add (JNIEnv.Resolve (item.Handle)); }
		public void Clear () { items.Clear (); }
		public bool Contains (T item) { return items.Contains (JNIEnv.Resolve (item.Handle)); }
		public void CopyTo (T [] array, int index) { foreach (var i in this) array [index++] = i; }
		public IEnumerator<T> GetEnumerator () { return items.Select (JNIEnv.Wrap<T>).GetEnumerator (); }
		IEnumerator IEnumerable.GetEnumerator () { return GetEnumerator (); }
		public int IndexOf (T item) { return items.IndexOf (JNIEnv.Resolve (item.Handle)); }
		public void Insert (int index, T item) { items.Insert (index, JNIEnv.Resolve (item.Handle)); }
		public bool Remove (T item) { return items.Remove (JNIEnv.Resolve (item.Handle)); }
		public void RemoveAt (int index) { items.RemoveAt (index); }
	}
}
