// Stand-in for the Java classes of Mono.Android that the app and the binding use: java.lang.Object
// (the peer of every bound object), java.math.BigDecimal, java.util.Vector and Currency. Framework
// objects made here stand for themselves in the stand-in JNI's handle table.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject, IDisposable
	{
		public IntPtr Handle { get; private set; }

		/// <summary>A framework stand-in object: it is its own Java object.</summary>
		public Object ()
		{
			Handle = JNIEnv.Register (this, this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JNIEnv.SetPeer (value, this);
		}

		protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }

		protected virtual Type ThresholdType { get { return typeof (Object); } }

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return JNIEnv.GetObject<T> (handle);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return JNIEnv.GetObject<T> (handle);
		}

		public void Dispose ()
		{
		}
	}
}

namespace Java.IO
{
	public interface ISerializable : IJavaObject
	{
	}
}

namespace Java.Math
{
	public class BigDecimal : Java.Lang.Object
	{
		public decimal Value { get; }

		public BigDecimal (string value)
		{
			Value = decimal.Parse (value, CultureInfo.InvariantCulture);
		}

		public BigDecimal (int value)
		{
			Value = value;
		}

		public override string ToString ()
		{
			return Value.ToString (CultureInfo.InvariantCulture);
		}
	}
}

namespace Java.Util
{
	public class Vector : Java.Lang.Object
	{
		protected Vector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public class Currency : Java.Lang.Object
	{
		protected Currency (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
