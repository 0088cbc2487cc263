/*
 * Exposes a Java class's static locale helpers and its string constants to .NET code on Android
 * through JNI. Each static member follows the same path: resolve the Java class through class_ref,
 * look up the Java method ID on first use and keep it, pack the arguments into a stack-allocated
 * JValue array, make the static call, then convert the result. .NET strings are turned into new
 * Java local references that are deleted in finally blocks, while Java object arguments pass their
 * existing handles. The string constants are C# consts, so their values are copied into calling
 * assemblies at compile time and must match the Java fields named in their Register attributes.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Platformtools {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']"
	[global::Android.Runtime.RegisterAttribute ("com/tencent/mm/sdk/platformtools/LocaleUtil", DoNotGenerateAcw=true)]
	public sealed class LocaleUtil : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI handle for the Java class; it starts as IntPtr.Zero and is filled in by
		/// JNIEnv.FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI call in this class passes this handle, so each method ID lookup and static
		/// call goes through the Java class named here; the slash-separated form is the JNI class
		/// name format.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/mm/sdk/platformtools/LocaleUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for, using the same
		/// cached handle as the static calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by giving the .NET type that matches that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LocaleUtil); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java instance; transfer says whether the wrapper takes
		/// over the given reference. It is internal, so outside code cannot construct the wrapper.
		/// </summary>
		internal LocaleUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='ARABIC']"
		[Register ("ARABIC")]
		public const string Arabic = "ar";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='CHINA']"
		[Register ("CHINA")]
		public const string China = "zh_CN";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='ENGLISH']"
		[Register ("ENGLISH")]
		public const string English = "en";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='HEBREW']"
		[Register ("HEBREW")]
		public const string Hebrew = "iw";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='HINDI']"
		[Register ("HINDI")]
		public const string Hindi = "hi";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='HONGKONG']"
		[Register ("HONGKONG")]
		public const string Hongkong = "zh_HK";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='INDONESIAN']"
		[Register ("INDONESIAN")]
		public const string Indonesian = "id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='ITALIAN']"
		[Register ("ITALIAN")]
		public const string Italian = "it";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='JAPANESE']"
		[Register ("JAPANESE")]
		public const string Japanese = "ja";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='KOREAN']"
		[Register ("KOREAN")]
		public const string Korean = "ko";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='LANGUAGE_DEFAULT']"
		[Register ("LANGUAGE_DEFAULT")]
		public const string LanguageDefault = "language_default";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='LANGUAGE_KEY']"
		[Register ("LANGUAGE_KEY")]
		public const string LanguageKey = "language_key";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='MALAY']"
		[Register ("MALAY")]
		public const string Malay = "ms";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='POLISH']"
		[Register ("POLISH")]
		public const string Polish = "pl";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='PORTUGUESE']"
		[Register ("PORTUGUESE")]
		public const string Portuguese = "pt";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='RUSSIAN']"
		[Register ("RUSSIAN")]
		public const string Russian = "ru";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='SPANISH']"
		[Register ("SPANISH")]
		public const string Spanish = "es";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='TAIWAN']"
		[Register ("TAIWAN")]
		public const string Taiwan = "zh_TW";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='THAI']"
		[Register ("THAI")]
		public const string Thai = "th";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='TURKEY']"
		[Register ("TURKEY")]
		public const string Turkey = "tr";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/field[@name='VIETNAMESE']"
		[Register ("VIETNAMESE")]
		public const string Vietnamese = "vi";

		/// <summary>
		/// Method ID for getApplicationLanguage; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getApplicationLanguage;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/method[@name='getApplicationLanguage' and count(parameter)=0]"
		public static unsafe string ApplicationLanguage {
			// Register maps this getter to the Java method and its JNI signature, which takes no
			// arguments and returns a String.
			[Register ("getApplicationLanguage", "()Ljava/lang/String;", "GetGetApplicationLanguageHandler")]
			get {
				// The ID is looked up only while the cached value is zero; later reads reuse it
				// and skip the reflection-style lookup.
				if (id_getApplicationLanguage == IntPtr.Zero)
					id_getApplicationLanguage = JNIEnv.GetStaticMethodID (class_ref, "getApplicationLanguage", "()Ljava/lang/String;");
				// The call returns a Java string local reference; GetString with TransferLocalRef
				// converts it to a .NET string and releases that reference, giving null if Java
				// returned null.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApplicationLanguage), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getCurrentCountryCode, cached the same way as the application language ID.
		/// </summary>
		static IntPtr id_getCurrentCountryCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/method[@name='getCurrentCountryCode' and count(parameter)=0]"
		public static unsafe string CurrentCountryCode {
			[Register ("getCurrentCountryCode", "()Ljava/lang/String;", "GetGetCurrentCountryCodeHandler")]
			get {
				// As with ApplicationLanguage, the ID is resolved once and then reused.
				if (id_getCurrentCountryCode == IntPtr.Zero)
					id_getCurrentCountryCode = JNIEnv.GetStaticMethodID (class_ref, "getCurrentCountryCode", "()Ljava/lang/String;");
				// Same conversion as ApplicationLanguage: the returned Java string reference
				// becomes a .NET string and the local reference is freed.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentCountryCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for isLanguageSupported, whose JNI signature takes one String and returns a
		/// boolean (Z).
		/// </summary>
		static IntPtr id_isLanguageSupported_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/method[@name='isLanguageSupported' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isLanguageSupported", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsLanguageSupported (string p0)
		{
			// The ID is resolved once and reused on every later call.
			if (id_isLanguageSupported_Ljava_lang_String_ == IntPtr.Zero)
				id_isLanguageSupported_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isLanguageSupported", "(Ljava/lang/String;)Z");
			// NewString copies p0 into a new Java string local reference; a null p0 gives
			// IntPtr.Zero, which reaches Java as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot matches the single String parameter in the signature; stackalloc
				// keeps the array on the stack for this call only.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Java boolean is returned directly as a .NET bool, so no result reference
				// needs cleanup.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isLanguageSupported_Ljava_lang_String_, __args);
			} finally {
				// Deleting the local reference in finally frees it even if the Java call throws;
				// without it, repeated calls on one thread would pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for loadApplicationLanguage taking SharedPreferences and Context and returning
		/// a String.
		/// </summary>
		static IntPtr id_loadApplicationLanguage_Landroid_content_SharedPreferences_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/method[@name='loadApplicationLanguage' and count(parameter)=2 and parameter[1][@type='android.content.SharedPreferences'] and parameter[2][@type='android.content.Context']]"
		[Register ("loadApplicationLanguage", "(Landroid/content/SharedPreferences;Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string LoadApplicationLanguage (global::Android.Content.ISharedPreferences p0, global::Android.Content.Context p1)
		{
			// The ID is resolved once and reused afterwards.
			if (id_loadApplicationLanguage_Landroid_content_SharedPreferences_Landroid_content_Context_ == IntPtr.Zero)
				id_loadApplicationLanguage_Landroid_content_SharedPreferences_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "loadApplicationLanguage", "(Landroid/content/SharedPreferences;Landroid/content/Context;)Ljava/lang/String;");
			// Two slots, in the order of the JNI signature: SharedPreferences first, Context
			// second.
			JValue* __args = stackalloc JValue [2];
			// JValue takes the Java handle already held by each wrapper object, so no new local
			// reference is made and no finally cleanup is needed here, unlike the string arguments
			// elsewhere.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned Java string is converted to .NET and its local reference is released by
			// TransferLocalRef.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_loadApplicationLanguage_Landroid_content_SharedPreferences_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID for loadApplicationLanguageSettings, which has the same signature as
		/// loadApplicationLanguage but calls a different Java method.
		/// </summary>
		static IntPtr id_loadApplicationLanguageSettings_Landroid_content_SharedPreferences_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/method[@name='loadApplicationLanguageSettings' and count(parameter)=2 and parameter[1][@type='android.content.SharedPreferences'] and parameter[2][@type='android.content.Context']]"
		[Register ("loadApplicationLanguageSettings", "(Landroid/content/SharedPreferences;Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string LoadApplicationLanguageSettings (global::Android.Content.ISharedPreferences p0, global::Android.Content.Context p1)
		{
			// The ID is resolved once and reused afterwards.
			if (id_loadApplicationLanguageSettings_Landroid_content_SharedPreferences_Landroid_content_Context_ == IntPtr.Zero)
				id_loadApplicationLanguageSettings_Landroid_content_SharedPreferences_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "loadApplicationLanguageSettings", "(Landroid/content/SharedPreferences;Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same result handling as LoadApplicationLanguage: a .NET string, or null when Java
			// returns null.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_loadApplicationLanguageSettings_Landroid_content_SharedPreferences_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID for saveApplicationLanguage, whose signature takes SharedPreferences, Context
		/// and String and returns void (V).
		/// </summary>
		static IntPtr id_saveApplicationLanguage_Landroid_content_SharedPreferences_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/method[@name='saveApplicationLanguage' and count(parameter)=3 and parameter[1][@type='android.content.SharedPreferences'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.lang.String']]"
		[Register ("saveApplicationLanguage", "(Landroid/content/SharedPreferences;Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SaveApplicationLanguage (global::Android.Content.ISharedPreferences p0, global::Android.Content.Context p1, string p2)
		{
			// The ID is resolved once and reused afterwards.
			if (id_saveApplicationLanguage_Landroid_content_SharedPreferences_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_saveApplicationLanguage_Landroid_content_SharedPreferences_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "saveApplicationLanguage", "(Landroid/content/SharedPreferences;Landroid/content/Context;Ljava/lang/String;)V");
			// Only the string argument needs a new Java local reference; the two object arguments
			// pass their existing handles.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The argument order has to match the JNI signature exactly; swapping slots would
				// hand Java values of the wrong type.
				__args [2] = new JValue (native_p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_saveApplicationLanguage_Landroid_content_SharedPreferences_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				// The string local reference is freed in finally whether or not the Java call
				// succeeds.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Method ID for transLanguageToLocale, which takes a String and returns a
		/// java.util.Locale.
		/// </summary>
		static IntPtr id_transLanguageToLocale_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/method[@name='transLanguageToLocale' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("transLanguageToLocale", "(Ljava/lang/String;)Ljava/util/Locale;", "")]
		public static unsafe global::Java.Util.Locale TransLanguageToLocale (string p0)
		{
			if (id_transLanguageToLocale_Ljava_lang_String_ == IntPtr.Zero)
				id_transLanguageToLocale_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "transLanguageToLocale", "(Ljava/lang/String;)Ljava/util/Locale;");
			// Converts p0 to a Java string local reference that the finally block releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetObject wraps the returned Locale reference in a .NET Java.Util.Locale and
				// takes it over through TransferLocalRef; a null result stays null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallStaticObjectMethod  (class_ref, id_transLanguageToLocale_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference is deleted here; the returned reference is now owned
				// by the wrapper from GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for updateApplicationResourceLocale, which takes a Context and a Locale and
		/// returns void.
		/// </summary>
		static IntPtr id_updateApplicationResourceLocale_Landroid_content_Context_Ljava_util_Locale_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LocaleUtil']/method[@name='updateApplicationResourceLocale' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Locale']]"
		[Register ("updateApplicationResourceLocale", "(Landroid/content/Context;Ljava/util/Locale;)V", "")]
		public static unsafe void UpdateApplicationResourceLocale (global::Android.Content.Context p0, global::Java.Util.Locale p1)
		{
			if (id_updateApplicationResourceLocale_Landroid_content_Context_Ljava_util_Locale_ == IntPtr.Zero)
				id_updateApplicationResourceLocale_Landroid_content_Context_Ljava_util_Locale_ = JNIEnv.GetStaticMethodID (class_ref, "updateApplicationResourceLocale", "(Landroid/content/Context;Ljava/util/Locale;)V");
			// Both arguments are Java object wrappers, so their handles go straight into the two
			// slots without extra local references.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Returns nothing; any effect of the call happens on the Java side.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_updateApplicationResourceLocale_Landroid_content_Context_Ljava_util_Locale_, __args);
		}

	}
}
