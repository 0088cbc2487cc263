// Stand-in for Xamarin.Android's Android.Runtime (Mono.Android): the JNI surface a binding calls.
// JNIEnv is a plain in-memory Java VM: a handle per class name, per object (with its class), per string,
// array and map, and per method or field ID. Fields are kept by name (0/null until set); a method call
// on an object or class behaves as a bean (setX(v) stores X, getX()/isX() return it) and any other
// method returns its type's default. Local and global references are the same handle. Every method
// call that crosses is recorded in JNIEnv.Calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>One JNI argument; 64 bits wide like the real union.</summary>
	public readonly struct JValue
	{
		internal readonly long Raw;
		/// <summary>
		/// Only bool, int, long and handle arguments can be built here, while Xamarin.Android's
		/// JValue also has constructors for char, short, sbyte, float and double.
		/// </summary>
		public JValue (bool value) { Raw = value ? 1 : 0; }
		public JValue (int value) { Raw = value; }
		public JValue (long value) { Raw = value; }
		public JValue (IntPtr value) { Raw = (long) value; }
		public JValue (IJavaObject value) { Raw = (long) (value?.Handle ?? IntPtr.Zero); }
	}

	/// <summary>A call that crossed to Java: Kind is new, virtual, nonvirtual or static (stand-in only).</summary>
	public sealed record JniCall (string Kind, string Class, string Method, string Signature, string[] Args)
	{
		public override string ToString () => $"{Kind} {Class}.{Method}{Signature} ({string.Join (", ", Args)})";
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, whereas Xamarin.Android wraps it so that a managed
		/// exception thrown by the callback is caught and reported instead of running into Java
		/// code.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (T[]) JNIEnv.GetArray (handle, transfer, typeof (T));
		public static IntPtr ToLocalJniHandle (IList<T> value) => JNIEnv.NewArray (value?.ToArray ());
	}

	public static class JavaDictionary<K, V>
	{
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) =>
			dictionary == null ? IntPtr.Zero : JNIEnv.New ("java/util/HashMap", new Dictionary<K, V> (dictionary));
	}

	public static unsafe class JNIEnv
	{
		sealed class JObject
		{
			public string Class;
			public object Value;    // a string, array or map; a class object holds its name
			public readonly Dictionary<string, long> Slots = new Dictionary<string, long> ();
		}
		sealed record Member (string Class, string Name, string Signature);

		static readonly List<object> table = new List<object> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly List<JniCall> calls = new List<JniCall> ();

		/// <summary>Every method call that crossed to Java, in order (stand-in only).</summary>
		public static JniCall[] Calls { get { lock (table) return calls.ToArray (); } }

		internal static IntPtr New (string javaClass, object value = null)
		{
			lock (table) {
				table.Add (new JObject { Class = javaClass, Value = value });
				return (IntPtr) table.Count;
			}
		}

		static T At<T> (IntPtr handle) where T : class
		{
			lock (table) return handle == IntPtr.Zero ? null : (T) table [(int) handle - 1];
		}

		/// <summary>
		/// Each field or method lookup makes a fresh ID, even for a name and signature asked for
		/// before, and never fails; a real VM returns one fixed ID per member and throws
		/// NoSuchFieldError or NoSuchMethodError for one the class lacks.
		/// </summary>
		static IntPtr NewMember (IntPtr jclass, string name, string signature)
		{
			lock (table) {
				table.Add (new Member ((string) At<JObject> (jclass).Value, name, signature));
				return (IntPtr) table.Count;
			}
		}

		// Classes and references

		public static IntPtr FindClass (string classname)
		{
			lock (table) {
				// Any class name is accepted and gets one handle, which is reused afterwards; a
				// real VM fails the lookup for a class it cannot load, and Xamarin.Android raises
				// that as a Java exception.
				if (!classes.TryGetValue (classname, out var handle))
					classes [classname] = handle = New ("java/lang/Class", classname);
				return handle;
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => FindClass (At<JObject> (jobject).Class);

		public static string GetClassNameFromInstance (IntPtr jobject) => At<JObject> (jobject).Class.Replace ('/', '.');

		/// <summary>The VM knows no class hierarchy: an object is an instance of its own class only.</summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => At<JObject> (obj).Class == (string) At<JObject> (clazz).Value;

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		/// <summary>
		/// Deleting a reference does nothing here, so no handle is ever freed and the table only
		/// grows; in JNI, deleting a local or global reference releases it, and that handle must
		/// not be used again.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value?.Handle ?? IntPtr.Zero;

		// The Java class a managed type stands for: its own Register name, else a generated name.
		internal static string JavaName (Type type) =>
			type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? (type.Namespace == null ? type.Name : $"{type.Namespace.ToLowerInvariant ().Replace ('.', '/')}/{type.Name}");

		// Objects, strings, arrays

		public static IntPtr AllocObject (string jniClassName) => New (jniClassName);

		public static IntPtr CreateInstance (string jniClassName, string signature, params JValue [] constructorParameters)
		{
			var handle = New (jniClassName);
			fixed (JValue* args = constructorParameters)
				FinishCreateInstance (handle, signature, args);
			return handle;
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => New (JavaName (type));
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) => New (JavaName (type));
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => New ((string) At<JObject> (jclass).Value);
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => New ((string) At<JObject> (jclass).Value);

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) =>
			Record ("new", At<JObject> (instance).Class, "<init>", jniCtorSignature, constructorParameters);
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) => FinishCreateInstance (instance, jniCtorSignature, null);
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var ctor = At<Member> (constructorId);
			Record ("new", ctor.Class, ctor.Name, ctor.Signature, constructorParameters);
		}
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) => FinishCreateInstance (instance, jclass, constructorId, null);

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : New ("java/lang/String", text);

		/// <summary>
		/// The transfer argument is ignored here; in Xamarin.Android it decides whether the
		/// reference passed in is deleted after the text is read.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) At<JObject> (value)?.Value;

		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : New ("[" + Descriptor (typeof (T)), array.Clone ());

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			// As in GetString, transfer is ignored, so the handle stays usable after the copy.
			if (At<JObject> (array_ptr)?.Value is not Array source)
				return null;
			var copy = Array.CreateInstance (element_type, source.Length);
			Array.Copy (source, copy, source.Length);
			return copy;
		}

		static string Descriptor (Type type) =>
			type == typeof (string) ? "Ljava/lang/String;" : type == typeof (byte) ? "B" : type == typeof (int) ? "I" : type == typeof (long) ? "J" : type == typeof (bool) ? "Z" : $"L{JavaName (type)};";

		// Fields, by name on the object (or, for static fields, on the class)

		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => NewMember (jclass, name, sig);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => NewMember (jclass, name, sig);

		static long Get (IntPtr obj, IntPtr fieldId)
		{
			lock (table) return At<JObject> (obj).Slots.GetValueOrDefault (At<Member> (fieldId).Name);
		}

		static void Set (IntPtr obj, IntPtr fieldId, long value)
		{
			lock (table) At<JObject> (obj).Slots [At<Member> (fieldId).Name] = value;
		}

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => (int) Get (jobject, jfieldID);
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => Get (jobject, jfieldID);
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => (IntPtr) Get (jobject, jfieldID);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => (IntPtr) Get (jclass, jfieldID);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => Set (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) => Set (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => Set (jobject, jfieldID, (long) val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => Set (jclass, jfieldID, (long) val);

		// Methods

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => NewMember (kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string jniSignature) => NewMember (jclass, name, jniSignature);

		// Records the call and runs it on target (an object, or a class for static calls) as a bean.
		static long Invoke (string kind, IntPtr target, string javaClass, IntPtr methodId, JValue* args)
		{
			var method = At<Member> (methodId);
			var parameters = Record (kind, javaClass ?? At<JObject> (target).Class, method.Name, method.Signature, args);
			var slots = At<JObject> (target).Slots;
			var name = method.Name;
			lock (table) {
				if (parameters.Count == 1 && name.Length > 3 && name.StartsWith ("set") && method.Signature.EndsWith (")V"))
					slots [name.Substring (3)] = args [0].Raw;
				else if (parameters.Count == 0 && name.Length > 3 && name.StartsWith ("get"))
					return slots.GetValueOrDefault (name.Substring (3));
				else if (parameters.Count == 0 && name.Length > 2 && name.StartsWith ("is"))
					return slots.GetValueOrDefault (name.Substring (2));
			}
			return 0;
		}

		static List<string> Record (string kind, string javaClass, string name, string signature, JValue* args)
		{
			var parameters = Parameters (signature);
			var shown = parameters.Select ((type, i) => Show (type, args [i].Raw)).ToArray ();
			lock (table) calls.Add (new JniCall (kind, javaClass, name, signature, shown));
			return parameters;
		}

		static List<string> Parameters (string signature)
		{
			var types = new List<string> ();
			for (int i = 1; signature [i] != ')';) {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				types.Add (signature.Substring (start, i - start));
			}
			return types;
		}

		static string Show (string type, long raw) => type switch {
			"Z" => (raw != 0).ToString ().ToLowerInvariant (),
			"C" => ((char) raw).ToString (),
			_ when type.Length > 1 => Show ((IntPtr) raw),
			_ => raw.ToString (),
		};

		static string Show (IntPtr handle) => At<JObject> (handle) switch {
			null => "null",
			{ Value: string text, Class: "java/lang/String" } => $"\"{text}\"",
			{ Value: IDictionary map } => "{" + string.Join (", ", map.Keys.Cast<object> ().Select (k => $"{k}={map [k]}")) + "}",
			{ Value: IEnumerable items } => "[" + string.Join (", ", items.Cast<object> ().Select (e => e is string s ? $"\"{s}\"" : $"{e}")) + "]",
			var o => $"{o.Class}@{handle}",
		};

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke ("virtual", jobject, null, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Invoke ("virtual", jobject, null, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke ("virtual", jobject, null, jmethod, parms) != 0;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Invoke ("virtual", jobject, null, jmethod, null) != 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Invoke ("virtual", jobject, null, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Invoke ("virtual", jobject, null, jmethod, null);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke ("virtual", jobject, null, jmethod, parms);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Invoke ("virtual", jobject, null, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr) Invoke ("virtual", jobject, null, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => (IntPtr) Invoke ("virtual", jobject, null, jmethod, null);

		static string ClassName (IntPtr jclass) => (string) At<JObject> (jclass).Value;

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke ("nonvirtual", jobject, ClassName (jclass), jmethod, parms);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Invoke ("nonvirtual", jobject, ClassName (jclass), jmethod, null);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Invoke ("nonvirtual", jobject, ClassName (jclass), jmethod, null) != 0;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (int) Invoke ("nonvirtual", jobject, ClassName (jclass), jmethod, parms);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int) Invoke ("nonvirtual", jobject, ClassName (jclass), jmethod, null);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke ("nonvirtual", jobject, ClassName (jclass), jmethod, parms);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Invoke ("nonvirtual", jobject, ClassName (jclass), jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr) Invoke ("nonvirtual", jobject, ClassName (jclass), jmethod, parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (IntPtr) Invoke ("nonvirtual", jobject, ClassName (jclass), jmethod, null);

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke ("static", jclass, ClassName (jclass), jmethod, parms);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke ("static", jclass, ClassName (jclass), jmethod, parms) != 0;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) => (int) Invoke ("static", jclass, ClassName (jclass), jmethod, null);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr) Invoke ("static", jclass, ClassName (jclass), jmethod, parms);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => (IntPtr) Invoke ("static", jclass, ClassName (jclass), jmethod, null);
	}
}
