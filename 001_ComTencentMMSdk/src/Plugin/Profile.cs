/*
 * Exposes a Java record class to managed code, so that each property reads or writes the Java
 * object behind Handle, or a static field of its class. Every member reaches the class through
 * class_ref, which looks it up once. Method and field IDs are looked up on first use and kept in
 * static IntPtr fields, where zero means not yet resolved. Fields() runs both ways: managed
 * callers reach Java through JNI, and Java calls reach a managed override through n_Fields, which
 * the runtime binds via GetFieldsHandler. Object values cross JNI as local references, released
 * after a store or handed to the wrapper on a read.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Plugin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/plugin/Profile", DoNotGenerateAcw=true)]
	public class Profile : global::Com.Tencent.MM.Sdk.Storage.MAutoDBItem {

		/// <summary>
		/// Cache for the Java class reference, zero until class_ref first resolves it; declared new
		/// so it hides the base class's own cache instead of sharing it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle by ref on first use and returns the cached
				// handle afterwards, so every ID lookup in this class shares one class reference.
				return JNIEnv.FindClass ("com/tencent/mm/sdk/plugin/Profile", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell Fields which class declares the Java method,
		/// letting it choose between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Profile); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		/// JNI reference or leaves it to the caller.
		/// </summary>
		protected Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/constructor[@name='Profile' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper, so
			// building a second one would leave that object unreferenced by it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass type so its
				// Java side matches that subclass rather than the plain Java class.
				if (GetType () != typeof (Profile)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is looked up only the first time a plain Profile is built and
				// reused afterwards.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The new object arrives as a local reference; TransferLocalRef lets SetHandle
				// take ownership of it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Supplies the delegate the runtime binds to the Java fields method, so calls made from
		/// Java reach the managed Fields override; it is built once and kept in cb_fields.
		/// </summary>
		private static Delegate GetFieldsHandler ()
		{
			if (cb_fields == null)
				cb_fields = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Fields);
			return cb_fields;
		}

		/// <summary>
		/// Called from Java: native__this is borrowed, so DoNotTransfer leaves its reference alone,
		/// and the managed Field array is turned back into a Java array for the return value.
		/// </summary>
		static IntPtr n_Fields (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Fields ());
		}
		static Delegate cb_fields;
#pragma warning disable 0169
		static IntPtr id_fields;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/method[@name='fields' and count(parameter)=0]"
		[Register ("fields", "()[Ljava/lang/reflect/Field;", "GetFieldsHandler")]
		protected override unsafe global::Java.Lang.Reflect.Field[] Fields ()
		{
			// Resolved once on first call; zero means the method has not been looked up yet.
			if (id_fields == IntPtr.Zero)
				id_fields = JNIEnv.GetMethodID (class_ref, "fields", "()[Ljava/lang/reflect/Field;");
			// When the runtime type is exactly Profile, an ordinary virtual call is enough; for a
			// subclass the Java implementation is called nonvirtually on ThresholdClass, so a base
			// call from a managed override runs the Java code instead of dispatching back into
			// that override.
			if (GetType () == ThresholdType)
				return (global::Java.Lang.Reflect.Field[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_fields), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Reflect.Field));
			else
				return (global::Java.Lang.Reflect.Field[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fields", "()[Ljava/lang/reflect/Field;")), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Reflect.Field));
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only when the instance type is
		/// exactly Profile.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/field[@name='CONTENT_URI']"
		[Register ("CONTENT_URI")]
		public static global::Android.Net.Uri ContentUri {
			// The static Java field is read again on every access, and the returned local
			// reference is handed to the Uri wrapper through TransferLocalRef.
			get {
				if (CONTENT_URI_jfieldId == IntPtr.Zero)
					CONTENT_URI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTENT_URI", "Landroid/net/Uri;");
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.GetStaticObjectField (class_ref, CONTENT_URI_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/field[@name='columns']"
		[Register ("columns")]
		public static IList<string> Columns {
			get {
				if (columns_jfieldId == IntPtr.Zero)
					columns_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "columns", "[Ljava/lang/String;");
				// Converts the static Java string array into a managed list; TransferLocalRef
				// hands over the local reference returned by the field read.
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, columns_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (columns_jfieldId == IntPtr.Zero)
					columns_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "columns", "[Ljava/lang/String;");
				// Converting value yields a local reference to a Java array, which must be freed
				// once the store is done.
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, columns_jfieldId, native_value);
				} finally {
					// Runs in finally so the local reference is released even if the store throws;
					// the static field keeps its own reference to the array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/field[@name='field_alias']"
		[Register ("field_alias")]
		public string FieldAlias {
			// Same pattern for every string instance field: resolve the field ID once, then read
			// from the Java object behind Handle, which must still refer to a live object.
			get {
				if (field_alias_jfieldId == IntPtr.Zero)
					field_alias_jfieldId = JNIEnv.GetFieldID (class_ref, "field_alias", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_alias_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_alias_jfieldId == IntPtr.Zero)
					field_alias_jfieldId = JNIEnv.GetFieldID (class_ref, "field_alias", "Ljava/lang/String;");
				// NewString makes a local Java string reference, freed below after SetField has
				// stored it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, field_alias_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/field[@name='field_avatar']"
		[Register ("field_avatar")]
		public string FieldAvatar {
			get {
				if (field_avatar_jfieldId == IntPtr.Zero)
					field_avatar_jfieldId = JNIEnv.GetFieldID (class_ref, "field_avatar", "Ljava/lang/String;");
				// Reading returns a new managed string converted from the Java value; the local
				// reference is passed to GetString to own.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_avatar_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_avatar_jfieldId == IntPtr.Zero)
					field_avatar_jfieldId = JNIEnv.GetFieldID (class_ref, "field_avatar", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, field_avatar_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/field[@name='field_bindemail']"
		[Register ("field_bindemail")]
		public string FieldBindemail {
			get {
				if (field_bindemail_jfieldId == IntPtr.Zero)
					field_bindemail_jfieldId = JNIEnv.GetFieldID (class_ref, "field_bindemail", "Ljava/lang/String;");
				// Follows the FieldAlias pattern with only the Java field name changed.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_bindemail_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_bindemail_jfieldId == IntPtr.Zero)
					field_bindemail_jfieldId = JNIEnv.GetFieldID (class_ref, "field_bindemail", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, field_bindemail_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/field[@name='field_bindmobile']"
		[Register ("field_bindmobile")]
		public string FieldBindmobile {
			get {
				if (field_bindmobile_jfieldId == IntPtr.Zero)
					field_bindmobile_jfieldId = JNIEnv.GetFieldID (class_ref, "field_bindmobile", "Ljava/lang/String;");
				// Follows the FieldAlias pattern with only the Java field name changed.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_bindmobile_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_bindmobile_jfieldId == IntPtr.Zero)
					field_bindmobile_jfieldId = JNIEnv.GetFieldID (class_ref, "field_bindmobile", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, field_bindmobile_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/field[@name='field_bindqq']"
		[Register ("field_bindqq")]
		public long FieldBindqq {
			get {
				// "J" is the JNI type code for a Java long, matching the managed long property
				// type.
				if (field_bindqq_jfieldId == IntPtr.Zero)
					field_bindqq_jfieldId = JNIEnv.GetFieldID (class_ref, "field_bindqq", "J");
				return JNIEnv.GetLongField (Handle, field_bindqq_jfieldId);
			}
			set {
				if (field_bindqq_jfieldId == IntPtr.Zero)
					field_bindqq_jfieldId = JNIEnv.GetFieldID (class_ref, "field_bindqq", "J");
				// A primitive value passes straight through, so unlike the string setters there is
				// no local reference to release.
				JNIEnv.SetField (Handle, field_bindqq_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/field[@name='field_city']"
		[Register ("field_city")]
		public string FieldCity {
			get {
				if (field_city_jfieldId == IntPtr.Zero)
					field_city_jfieldId = JNIEnv.GetFieldID (class_ref, "field_city", "Ljava/lang/String;");
				// Same lazy-ID read as the other string properties, keyed to its own cached field
				// ID.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_city_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_city_jfieldId == IntPtr.Zero)
					field_city_jfieldId = JNIEnv.GetFieldID (class_ref, "field_city", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, field_city_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/field[@name='field_nickname']"
		[Register ("field_nickname")]
		public string FieldNickname {
			get {
				if (field_nickname_jfieldId == IntPtr.Zero)
					field_nickname_jfieldId = JNIEnv.GetFieldID (class_ref, "field_nickname", "Ljava/lang/String;");
				// Each string property keeps its own ID cache, so resolving one field never
				// resolves another.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_nickname_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_nickname_jfieldId == IntPtr.Zero)
					field_nickname_jfieldId = JNIEnv.GetFieldID (class_ref, "field_nickname", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, field_nickname_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/field[@name='field_province']"
		[Register ("field_province")]
		public string FieldProvince {
			get {
				if (field_province_jfieldId == IntPtr.Zero)
					field_province_jfieldId = JNIEnv.GetFieldID (class_ref, "field_province", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_province_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_province_jfieldId == IntPtr.Zero)
					field_province_jfieldId = JNIEnv.GetFieldID (class_ref, "field_province", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, field_province_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/field[@name='field_signature']"
		[Register ("field_signature")]
		public string FieldSignature {
			get {
				if (field_signature_jfieldId == IntPtr.Zero)
					field_signature_jfieldId = JNIEnv.GetFieldID (class_ref, "field_signature", "Ljava/lang/String;");
				// Read path identical to FieldAlias apart from the field name.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_signature_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_signature_jfieldId == IntPtr.Zero)
					field_signature_jfieldId = JNIEnv.GetFieldID (class_ref, "field_signature", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, field_signature_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/field[@name='field_username']"
		[Register ("field_username")]
		public string FieldUsername {
			get {
				if (field_username_jfieldId == IntPtr.Zero)
					field_username_jfieldId = JNIEnv.GetFieldID (class_ref, "field_username", "Ljava/lang/String;");
				// Read path identical to FieldAlias apart from the field name.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_username_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_username_jfieldId == IntPtr.Zero)
					field_username_jfieldId = JNIEnv.GetFieldID (class_ref, "field_username", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, field_username_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/class[@name='Profile']/field[@name='field_weibo']"
		[Register ("field_weibo")]
		public string FieldWeibo {
			get {
				if (field_weibo_jfieldId == IntPtr.Zero)
					field_weibo_jfieldId = JNIEnv.GetFieldID (class_ref, "field_weibo", "Ljava/lang/String;");
				// Last of the string properties; read and write follow the FieldAlias pattern.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_weibo_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_weibo_jfieldId == IntPtr.Zero)
					field_weibo_jfieldId = JNIEnv.GetFieldID (class_ref, "field_weibo", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, field_weibo_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Per-field ID caches, each zero until its property is first used; a JNI field ID stays
		/// valid while the Java class remains loaded, so caching it for the process is sufficient.
		/// </summary>
		static IntPtr CONTENT_URI_jfieldId;
		static IntPtr columns_jfieldId;
		static IntPtr field_alias_jfieldId;
		static IntPtr field_avatar_jfieldId;
		static IntPtr field_bindemail_jfieldId;
		static IntPtr field_bindmobile_jfieldId;
		/// <summary>
		/// The only cache here for a primitive field, looked up with the "J" signature instead of a
		/// string type.
		/// </summary>
		static IntPtr field_bindqq_jfieldId;
		static IntPtr field_city_jfieldId;
		static IntPtr field_nickname_jfieldId;
		static IntPtr field_province_jfieldId;
		static IntPtr field_signature_jfieldId;
		static IntPtr field_username_jfieldId;
		static IntPtr field_weibo_jfieldId;
	}
}
