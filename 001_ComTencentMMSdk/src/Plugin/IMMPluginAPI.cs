/*
 * Exposes a Java interface to C# through JNI; each member's Register attribute gives the Java
 * method name, its JNI signature and a handler on IMMPluginAPIInvoker. A C# call goes through the
 * invoker, which looks up a method ID on the wrapped object's class, packs arguments into a
 * stack-allocated JValue array, calls through JNI, converts the result and frees the string
 * references it made. A call from Java reaches a static n_ method through a cached delegate, which
 * wraps the raw pointers and calls the managed method. Delegates are cached statically; class_ref
 * and method IDs are cached per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Plugin {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']"
	[Register ("com/tencent/mm/sdk/plugin/IMMPluginAPI", "", "Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker")]
	internal interface IMMPluginAPI : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='appendNetStat' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("appendNetStat", "(III)Z", "GetAppendNetStat_IIIHandler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		bool AppendNetStat (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='createMsgController' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createMsgController", "(Ljava/lang/String;)V", "GetCreateMsgController_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		void CreateMsgController (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='createQRCodeController' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createQRCodeController", "(Ljava/lang/String;)V", "GetCreateQRCodeController_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		void CreateQRCodeController (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='createQRCodeController' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.mm.sdk.channel.MMessage.CallBack']]"
		[Register ("createQRCodeController", "(Ljava/lang/String;Lcom/tencent/mm/sdk/channel/MMessage$CallBack;)V", "GetCreateQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		void CreateQRCodeController (string p0, global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='createQRCodeController' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.mm.sdk.channel.MMessage.CallBack'] and parameter[3][@type='java.lang.String']]"
		[Register ("createQRCodeController", "(Ljava/lang/String;Lcom/tencent/mm/sdk/channel/MMessage$CallBack;Ljava/lang/String;)V", "GetCreateQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		void CreateQRCodeController (string p0, global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='getCurrentProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCurrentProfile", "(Ljava/lang/String;)Lcom/tencent/mm/sdk/plugin/Profile;", "GetGetCurrentProfile_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		global::Com.Tencent.MM.Sdk.Plugin.Profile GetCurrentProfile (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='getPluginKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPluginKey", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetPluginKey_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		string GetPluginKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='installPlugin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("installPlugin", "(Ljava/lang/String;)Z", "GetInstallPlugin_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		bool InstallPlugin (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='isPluginInstalled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isPluginInstalled", "(Ljava/lang/String;)Z", "GetIsPluginInstalled_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		bool IsPluginInstalled (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='jumpToBindEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("jumpToBindEmail", "(Ljava/lang/String;)V", "GetJumpToBindEmail_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		void JumpToBindEmail (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='jumpToBindMobile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("jumpToBindMobile", "(Ljava/lang/String;)V", "GetJumpToBindMobile_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		void JumpToBindMobile (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='jumpToBindQQ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("jumpToBindQQ", "(Ljava/lang/String;)V", "GetJumpToBindQQ_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		void JumpToBindQQ (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='jumpToChattingUI' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("jumpToChattingUI", "(Ljava/lang/String;Ljava/lang/String;)V", "GetJumpToChattingUI_Ljava_lang_String_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		void JumpToChattingUI (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='jumpToSettingView' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("jumpToSettingView", "(Ljava/lang/String;Ljava/lang/String;)V", "GetJumpToSettingView_Ljava_lang_String_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		void JumpToSettingView (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='registerAutoMsg' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("registerAutoMsg", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRegisterAutoMsg_Ljava_lang_String_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		bool RegisterAutoMsg (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='registerPattern' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.mm.sdk.channel.MMessage.CallBack'] and parameter[3][@type='java.lang.String']]"
		[Register ("registerPattern", "(Ljava/lang/String;Lcom/tencent/mm/sdk/channel/MMessage$CallBack;Ljava/lang/String;)Z", "GetRegisterPattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		bool RegisterPattern (string p0, global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='registerQRCodePattern' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.mm.sdk.channel.MMessage.CallBack'] and parameter[3][@type='java.lang.String']]"
		[Register ("registerQRCodePattern", "(Ljava/lang/String;Lcom/tencent/mm/sdk/channel/MMessage$CallBack;Ljava/lang/String;)Z", "GetRegisterQRCodePattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		bool RegisterQRCodePattern (string p0, global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='sendMsgNotify' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Class<?>']]"
		[Register ("sendMsgNotify", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/Class;)Z", "GetSendMsgNotify_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Class_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		bool SendMsgNotify (string p0, string p1, int p2, string p3, global::Java.Lang.Class p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.plugin']/interface[@name='IMMPluginAPI']/method[@name='unregisterAutoMsg' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("unregisterAutoMsg", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetUnregisterAutoMsg_Ljava_lang_String_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Plugin.IMMPluginAPIInvoker, androidWeChatBinding")]
		bool UnregisterAutoMsg (string p0, string p1);

	}

	/// <summary>
	/// Wraps an existing Java object that implements the interface, and the interface's own
	/// Register attribute names this class as its invoker. DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for this class, so Java code never constructs it; it only ever
	/// stands in front of a Java object that already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/plugin/IMMPluginAPI", DoNotGenerateAcw=true)]
	internal class IMMPluginAPIInvoker : global::Java.Lang.Object, IMMPluginAPI {

		/// <summary>
		/// Class reference for the interface itself, looked up once when the type is initialized
		/// and shared by all instances. Only Validate reads it, to test whether an incoming object
		/// implements the interface before any wrapper is built around that object.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/tencent/mm/sdk/plugin/IMMPluginAPI");

		/// <summary>
		/// Answers with the per-instance class_ref, so the base Java.Lang.Object sees the concrete
		/// runtime class of the wrapped object rather than the interface class held in
		/// java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass and names this invoker type as the managed side of that class
		/// boundary.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IMMPluginAPIInvoker); }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. The constructor creates it
		/// and Dispose frees it, and every GetMethodID in this class resolves its method against
		/// it, so each method ID comes from the object's concrete class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw JNI handle into an IMMPluginAPI peer. The transfer value decides ownership:
		/// DoNotTransfer leaves the reference with the caller, while TransferLocalRef lets the peer
		/// take the reference over and release it.
		/// </summary>
		public static IMMPluginAPI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMMPluginAPI> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so the type check happens before the base class
		/// takes ownership of the handle and before any peer exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// If the object does not implement the interface, the InvalidCastException message
			// carries both the object's real Java class name and the interface name, which makes a
			// wrong handle easy to trace back.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.plugin.IMMPluginAPI"));
			// The handle comes back unchanged, which is what lets this check sit inline inside the
			// base(...) call.
			return handle;
		}

		/// <summary>
		/// Releases the per-instance class reference first and the object handle last, through
		/// base.Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The IntPtr.Zero test together with the reset on the next line means a second Dispose
			// call skips the delete, so the same global reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base class releases the wrapped object's own handle; by this point class_ref is
			// already zero, so method lookups can no longer use it.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Because Validate(handle) is evaluated inside the base(...) call, a handle of the wrong
		/// type throws before the base constructor stores it.
		/// </summary>
		public IMMPluginAPIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle was set by the base constructor a step earlier. GetObjectClass returns a
			// local reference, which stays valid only inside the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting the reference to a global one keeps it valid across later calls and
			// threads for the whole life of this wrapper, and every method ID lookup below depends
			// on it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is deleted at once, because the global reference now holds the class
			// and local references count against a limited per-frame table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cache for the delegate Java uses to call appendNetStat on a managed implementation. It
		/// is static because the delegate does not depend on which wrapper instance is involved.
		/// </summary>
		static Delegate cb_appendNetStat_III;
#pragma warning disable 0169
		/// <summary>
		/// The connector string in AppendNetStat's Register attribute names this method, and the
		/// runtime looks it up by that name when it binds the Java native method, so no C# code
		/// calls it directly.
		/// </summary>
		static Delegate GetAppendNetStat_IIIHandler ()
		{
			// The delegate is built on the first request and the same instance is returned
			// afterwards. Its Func shape (env, this, int, int, int → bool) must match
			// n_AppendNetStat_III exactly.
			if (cb_appendNetStat_III == null)
				cb_appendNetStat_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_AppendNetStat_III);
			return cb_appendNetStat_III;
		}

		/// <summary>
		/// Every JNI native entry starts with the JNIEnv pointer and the Java this reference, and
		/// the three ints then arrive by value with no conversion needed. DoNotTransfer is used
		/// because the this reference belongs to the Java caller's frame.
		/// </summary>
		static bool n_AppendNetStat_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool goes straight back as the Java boolean result, matching the Z at
			// the end of "(III)Z".
			return __this.AppendNetStat (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means the method has not been looked up yet,
		/// so the first call pays for GetMethodID and later calls reuse the ID.
		/// </summary>
		IntPtr id_appendNetStat_III;
		/// <summary>
		/// Marshals "(III)Z", meaning three ints in and a boolean out. For example,
		/// AppendNetStat(1, 2, 3) fills __args[0], [1] and [2] with 1, 2 and 3 in that order, then
		/// returns whatever the Java method returns.
		/// </summary>
		public unsafe bool AppendNetStat (int p0, int p1, int p2)
		{
			if (id_appendNetStat_III == IntPtr.Zero)
				id_appendNetStat_III = JNIEnv.GetMethodID (class_ref, "appendNetStat", "(III)Z");
			// The JValue array lives on the stack, so it needs no cleanup, and its length has to
			// equal the parameter count in the signature, here 3.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// There are no string arguments here, so there are no local references to delete and
			// the result is returned as soon as the call completes.
			return JNIEnv.CallBooleanMethod  (Handle, id_appendNetStat_III, __args);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed direction of createMsgController.
		/// </summary>
		static Delegate cb_createMsgController_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateMsgController_Ljava_lang_String_Handler ()
		{
			// An Action is used here because the Java method returns void (V); its three IntPtr
			// parameters are the environment, this, and the string reference.
			if (cb_createMsgController_Ljava_lang_String_ == null)
				cb_createMsgController_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateMsgController_Ljava_lang_String_);
			return cb_createMsgController_Ljava_lang_String_;
		}

		static void n_CreateMsgController_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the incoming
			// reference owned by Java, which frees it when the native call returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateMsgController (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the createMsgController method ID, looked up on class_ref on the first call.
		/// </summary>
		IntPtr id_createMsgController_Ljava_lang_String_;
		public unsafe void CreateMsgController (string p0)
		{
			if (id_createMsgController_Ljava_lang_String_ == IntPtr.Zero)
				id_createMsgController_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createMsgController", "(Ljava/lang/String;)V");
			// NewString makes a new Java string as a local reference. Local references are not
			// freed until the surrounding JNI frame ends, so each call frees its own to keep
			// repeated calls from filling the table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_createMsgController_Ljava_lang_String_, __args);
			// The delete comes only after CallVoidMethod has returned, because the Java method
			// reads the string during the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// createQRCodeController has three overloads with the same Java name. Each one has its own
		/// delegate field, handler and method ID, told apart by the signature suffix in their
		/// names.
		/// </summary>
		static Delegate cb_createQRCodeController_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateQRCodeController_Ljava_lang_String_Handler ()
		{
			if (cb_createQRCodeController_Ljava_lang_String_ == null)
				cb_createQRCodeController_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateQRCodeController_Ljava_lang_String_);
			return cb_createQRCodeController_Ljava_lang_String_;
		}

		static void n_CreateQRCodeController_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Overload resolution in C# picks the one-string CreateQRCodeController, matching the
			// Java overload that Java actually called.
			__this.CreateQRCodeController (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the one-argument overload's method ID, kept apart from the other two
		/// overloads' IDs.
		/// </summary>
		IntPtr id_createQRCodeController_Ljava_lang_String_;
		public unsafe void CreateQRCodeController (string p0)
		{
			if (id_createQRCodeController_Ljava_lang_String_ == IntPtr.Zero)
				id_createQRCodeController_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createQRCodeController", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_createQRCodeController_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for the (string, callback) overload of createQRCodeController.
		/// </summary>
		static Delegate cb_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_;
#pragma warning disable 0169
		static Delegate GetCreateQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Handler ()
		{
			if (cb_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_ == null)
				cb_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_);
			return cb_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_;
		}

		static void n_CreateQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The callback reference is wrapped as an MMessage.ICallBack peer through GetObject,
			// with DoNotTransfer for the same reason as the string: the reference stays owned by
			// the Java caller.
			global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CreateQRCodeController (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the method ID of the (string, callback) overload.
		/// </summary>
		IntPtr id_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_;
		public unsafe void CreateQRCodeController (string p0, global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack p1)
		{
			if (id_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_ == IntPtr.Zero)
				id_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_ = JNIEnv.GetMethodID (class_ref, "createQRCodeController", "(Ljava/lang/String;Lcom/tencent/mm/sdk/channel/MMessage$CallBack;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The callback goes into the JValue through its existing Java handle, so no new local
			// reference is created for it and only native_p0 needs freeing afterwards.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_, __args);
			// Only the string that NewString made is deleted; the callback's handle stays owned by
			// its managed peer.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for the (string, callback, string) overload of createQRCodeController.
		/// </summary>
		static Delegate cb_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_Handler ()
		{
			if (cb_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ == null)
				cb_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_);
			return cb_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_;
		}

		static void n_CreateQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The third Java argument is a string again and is copied out the same way as the
			// first.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CreateQRCodeController (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the three-argument overload's method ID.
		/// </summary>
		IntPtr id_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_;
		public unsafe void CreateQRCodeController (string p0, global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack p1, string p2)
		{
			if (id_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ == IntPtr.Zero)
				id_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createQRCodeController", "(Ljava/lang/String;Lcom/tencent/mm/sdk/channel/MMessage$CallBack;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Only the two strings get new local references. The callback sits between them at
			// index 1, so the array is [native_p0, p1, native_p2].
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_createQRCodeController_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_, __args);
			// Both string references are freed after the call; the order of the two deletes does
			// not matter.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Delegate cache for getCurrentProfile called from Java.
		/// </summary>
		static Delegate cb_getCurrentProfile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCurrentProfile_Ljava_lang_String_Handler ()
		{
			if (cb_getCurrentProfile_Ljava_lang_String_ == null)
				cb_getCurrentProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentProfile_Ljava_lang_String_);
			return cb_getCurrentProfile_Ljava_lang_String_;
		}

		static IntPtr n_GetCurrentProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Profile into a local reference that Java receives
			// as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.GetCurrentProfile (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getCurrentProfile method ID.
		/// </summary>
		IntPtr id_getCurrentProfile_Ljava_lang_String_;
		/// <summary>
		/// Marshals one string in and a Profile object out, using the Object call variant because
		/// the signature ends in an object type rather than Z or V.
		/// </summary>
		public unsafe global::Com.Tencent.MM.Sdk.Plugin.Profile GetCurrentProfile (string p0)
		{
			if (id_getCurrentProfile_Ljava_lang_String_ == IntPtr.Zero)
				id_getCurrentProfile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCurrentProfile", "(Ljava/lang/String;)Lcom/tencent/mm/sdk/plugin/Profile;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the new
			// Profile wrapper, so no separate delete is needed for the result. The wrapper is
			// built before native_p0 is freed.
			global::Com.Tencent.MM.Sdk.Plugin.Profile __ret = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.Profile> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentProfile_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getPluginKey called from Java.
		/// </summary>
		static Delegate cb_getPluginKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPluginKey_Ljava_lang_String_Handler ()
		{
			if (cb_getPluginKey_Ljava_lang_String_ == null)
				cb_getPluginKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPluginKey_Ljava_lang_String_);
			return cb_getPluginKey_Ljava_lang_String_;
		}

		static IntPtr n_GetPluginKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed string result is converted into a new Java string, whose reference
			// becomes the return value that Java receives.
			return JNIEnv.NewString (__this.GetPluginKey (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getPluginKey method ID.
		/// </summary>
		IntPtr id_getPluginKey_Ljava_lang_String_;
		public unsafe string GetPluginKey (string p0)
		{
			if (id_getPluginKey_Ljava_lang_String_ == IntPtr.Zero)
				id_getPluginKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPluginKey", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// GetString with TransferLocalRef copies the returned Java string into a managed
			// string and takes care of the returned reference, so only the argument's reference is
			// deleted afterwards.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPluginKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for installPlugin called from Java.
		/// </summary>
		static Delegate cb_installPlugin_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInstallPlugin_Ljava_lang_String_Handler ()
		{
			if (cb_installPlugin_Ljava_lang_String_ == null)
				cb_installPlugin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InstallPlugin_Ljava_lang_String_);
			return cb_installPlugin_Ljava_lang_String_;
		}

		static bool n_InstallPlugin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.InstallPlugin (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the installPlugin method ID.
		/// </summary>
		IntPtr id_installPlugin_Ljava_lang_String_;
		public unsafe bool InstallPlugin (string p0)
		{
			if (id_installPlugin_Ljava_lang_String_ == IntPtr.Zero)
				id_installPlugin_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "installPlugin", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is held in __ret so the argument string can be freed before returning;
			// the order is call, then delete, then return.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_installPlugin_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for isPluginInstalled called from Java.
		/// </summary>
		static Delegate cb_isPluginInstalled_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsPluginInstalled_Ljava_lang_String_Handler ()
		{
			if (cb_isPluginInstalled_Ljava_lang_String_ == null)
				cb_isPluginInstalled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPluginInstalled_Ljava_lang_String_);
			return cb_isPluginInstalled_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and passes the managed bool result straight back to Java.
		/// </summary>
		static bool n_IsPluginInstalled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsPluginInstalled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the isPluginInstalled method ID, resolved on the wrapped object's concrete
		/// class through class_ref.
		/// </summary>
		IntPtr id_isPluginInstalled_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as InstallPlugin: one string in, a boolean out, with the string's local
		/// reference freed before the result is returned.
		/// </summary>
		public unsafe bool IsPluginInstalled (string p0)
		{
			if (id_isPluginInstalled_Ljava_lang_String_ == IntPtr.Zero)
				id_isPluginInstalled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isPluginInstalled", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isPluginInstalled_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for jumpToBindEmail called from Java.
		/// </summary>
		static Delegate cb_jumpToBindEmail_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetJumpToBindEmail_Ljava_lang_String_Handler ()
		{
			if (cb_jumpToBindEmail_Ljava_lang_String_ == null)
				cb_jumpToBindEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_JumpToBindEmail_Ljava_lang_String_);
			return cb_jumpToBindEmail_Ljava_lang_String_;
		}

		/// <summary>
		/// Void entry point: it converts one string, calls the managed method and has nothing to
		/// return.
		/// </summary>
		static void n_JumpToBindEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.JumpToBindEmail (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the jumpToBindEmail method ID.
		/// </summary>
		IntPtr id_jumpToBindEmail_Ljava_lang_String_;
		public unsafe void JumpToBindEmail (string p0)
		{
			if (id_jumpToBindEmail_Ljava_lang_String_ == IntPtr.Zero)
				id_jumpToBindEmail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "jumpToBindEmail", "(Ljava/lang/String;)V");
			// The string's local reference is created just before the call and freed right after
			// it returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_jumpToBindEmail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for jumpToBindMobile called from Java.
		/// </summary>
		static Delegate cb_jumpToBindMobile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetJumpToBindMobile_Ljava_lang_String_Handler ()
		{
			if (cb_jumpToBindMobile_Ljava_lang_String_ == null)
				cb_jumpToBindMobile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_JumpToBindMobile_Ljava_lang_String_);
			return cb_jumpToBindMobile_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors the other single-string void entry points: wrap this, copy the string, call the
		/// managed method.
		/// </summary>
		static void n_JumpToBindMobile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.JumpToBindMobile (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the jumpToBindMobile method ID.
		/// </summary>
		IntPtr id_jumpToBindMobile_Ljava_lang_String_;
		public unsafe void JumpToBindMobile (string p0)
		{
			if (id_jumpToBindMobile_Ljava_lang_String_ == IntPtr.Zero)
				id_jumpToBindMobile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "jumpToBindMobile", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_jumpToBindMobile_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for jumpToBindQQ called from Java.
		/// </summary>
		static Delegate cb_jumpToBindQQ_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetJumpToBindQQ_Ljava_lang_String_Handler ()
		{
			if (cb_jumpToBindQQ_Ljava_lang_String_ == null)
				cb_jumpToBindQQ_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_JumpToBindQQ_Ljava_lang_String_);
			return cb_jumpToBindQQ_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps this and the one string argument, then forwards the call to the managed
		/// implementation.
		/// </summary>
		static void n_JumpToBindQQ_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.JumpToBindQQ (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the jumpToBindQQ method ID.
		/// </summary>
		IntPtr id_jumpToBindQQ_Ljava_lang_String_;
		public unsafe void JumpToBindQQ (string p0)
		{
			if (id_jumpToBindQQ_Ljava_lang_String_ == IntPtr.Zero)
				id_jumpToBindQQ_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "jumpToBindQQ", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_jumpToBindQQ_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for jumpToChattingUI, the first of the two-string void methods.
		/// </summary>
		static Delegate cb_jumpToChattingUI_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetJumpToChattingUI_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_jumpToChattingUI_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_jumpToChattingUI_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_JumpToChattingUI_Ljava_lang_String_Ljava_lang_String_);
			return cb_jumpToChattingUI_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_JumpToChattingUI_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both Java strings are copied with DoNotTransfer, and they keep their Java order:
			// native_p0 becomes p0 and native_p1 becomes p1.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.JumpToChattingUI (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the jumpToChattingUI method ID.
		/// </summary>
		IntPtr id_jumpToChattingUI_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void JumpToChattingUI (string p0, string p1)
		{
			if (id_jumpToChattingUI_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_jumpToChattingUI_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "jumpToChattingUI", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Each string gets its own local reference, and the array index follows Java parameter
			// order: __args[0] holds p0 and __args[1] holds p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_jumpToChattingUI_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both references are freed, one for each NewString above.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for jumpToSettingView called from Java.
		/// </summary>
		static Delegate cb_jumpToSettingView_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetJumpToSettingView_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_jumpToSettingView_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_jumpToSettingView_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_JumpToSettingView_Ljava_lang_String_Ljava_lang_String_);
			return cb_jumpToSettingView_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same two-string void shape as jumpToChattingUI, with its own Java method name.
		/// </summary>
		static void n_JumpToSettingView_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.JumpToSettingView (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the jumpToSettingView method ID.
		/// </summary>
		IntPtr id_jumpToSettingView_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void JumpToSettingView (string p0, string p1)
		{
			if (id_jumpToSettingView_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_jumpToSettingView_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "jumpToSettingView", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_jumpToSettingView_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for registerAutoMsg: two strings in and a boolean out.
		/// </summary>
		static Delegate cb_registerAutoMsg_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegisterAutoMsg_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_registerAutoMsg_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_registerAutoMsg_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RegisterAutoMsg_Ljava_lang_String_Ljava_lang_String_);
			return cb_registerAutoMsg_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_RegisterAutoMsg_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterAutoMsg (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the registerAutoMsg method ID.
		/// </summary>
		IntPtr id_registerAutoMsg_Ljava_lang_String_Ljava_lang_String_;
		public unsafe bool RegisterAutoMsg (string p0, string p1)
		{
			if (id_registerAutoMsg_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_registerAutoMsg_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerAutoMsg", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The boolean result is captured before the two argument references are freed.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_registerAutoMsg_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for registerPattern, which mixes strings and a callback.
		/// </summary>
		static Delegate cb_registerPattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegisterPattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_Handler ()
		{
			if (cb_registerPattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ == null)
				cb_registerPattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RegisterPattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_);
			return cb_registerPattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts three arguments: the string, the ICallBack peer and the second string, in Java
		/// order, before calling the managed method.
		/// </summary>
		static bool n_RegisterPattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterPattern (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the registerPattern method ID.
		/// </summary>
		IntPtr id_registerPattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_;
		public unsafe bool RegisterPattern (string p0, global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack p1, string p2)
		{
			if (id_registerPattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ == IntPtr.Zero)
				id_registerPattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerPattern", "(Ljava/lang/String;Lcom/tencent/mm/sdk/channel/MMessage$CallBack;Ljava/lang/String;)Z");
			// Only the two strings need new local references. The callback goes in at index 1
			// through its own handle, giving [native_p0, p1, native_p2].
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_registerPattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for registerQRCodePattern, which has the same parameter shape as
		/// registerPattern.
		/// </summary>
		static Delegate cb_registerQRCodePattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegisterQRCodePattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_Handler ()
		{
			if (cb_registerQRCodePattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ == null)
				cb_registerQRCodePattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RegisterQRCodePattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_);
			return cb_registerQRCodePattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_;
		}

		/// <summary>
		/// Argument conversion is identical to n_RegisterPattern; only the managed method that gets
		/// called differs.
		/// </summary>
		static bool n_RegisterQRCodePattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterQRCodePattern (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the registerQRCodePattern method ID.
		/// </summary>
		IntPtr id_registerQRCodePattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_;
		public unsafe bool RegisterQRCodePattern (string p0, global::Com.Tencent.MM.Sdk.Channel.MMessage.ICallBack p1, string p2)
		{
			if (id_registerQRCodePattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ == IntPtr.Zero)
				id_registerQRCodePattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerQRCodePattern", "(Ljava/lang/String;Lcom/tencent/mm/sdk/channel/MMessage$CallBack;Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			// The boolean is captured first, then the two string references are freed, then the
			// boolean is returned.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_registerQRCodePattern_Ljava_lang_String_Lcom_tencent_mm_sdk_channel_MMessage_CallBack_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for release, which takes no arguments.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the release method ID.
		/// </summary>
		IntPtr id_release;
		/// <summary>
		/// Not marked unsafe, because with no arguments it uses the CallVoidMethod overload that
		/// takes no JValue array, so there is no stackalloc.
		/// </summary>
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		/// <summary>
		/// Delegate cache for sendMsgNotify, the method with the most parameters here.
		/// </summary>
		static Delegate cb_sendMsgNotify_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetSendMsgNotify_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Class_Handler ()
		{
			if (cb_sendMsgNotify_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Class_ == null)
				cb_sendMsgNotify_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, bool>) n_SendMsgNotify_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Class_);
			return cb_sendMsgNotify_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Class_;
		}

		/// <summary>
		/// p2 arrives as a plain int and needs no conversion. The three strings are copied, and the
		/// Class reference is wrapped as a Java.Lang.Class peer.
		/// </summary>
		static bool n_SendMsgNotify_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p4, JniHandleOwnership.DoNotTransfer);
			return __this.SendMsgNotify (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the sendMsgNotify method ID.
		/// </summary>
		IntPtr id_sendMsgNotify_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Class_;
		/// <summary>
		/// Marshals "(String;String;I;String;Class)Z" into five slots. Indexes 0, 1 and 3 are new
		/// string references, index 2 is the int value, and index 4 is the Class object's existing
		/// handle.
		/// </summary>
		public unsafe bool SendMsgNotify (string p0, string p1, int p2, string p3, global::Java.Lang.Class p4)
		{
			if (id_sendMsgNotify_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Class_ == IntPtr.Zero)
				id_sendMsgNotify_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "sendMsgNotify", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/Class;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// The array holds five values, one per Java parameter, even though only three of them
			// are references this method creates.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_sendMsgNotify_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Class_, __args);
			// Three deletes match the three NewString calls; p2 is a value and p4 keeps its own
			// handle, so neither needs freeing.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for unregisterAutoMsg, the counterpart of registerAutoMsg with the same
		/// shape.
		/// </summary>
		static Delegate cb_unregisterAutoMsg_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnregisterAutoMsg_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_unregisterAutoMsg_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_unregisterAutoMsg_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_UnregisterAutoMsg_Ljava_lang_String_Ljava_lang_String_);
			return cb_unregisterAutoMsg_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both strings and returns the managed bool result to Java unchanged.
		/// </summary>
		static bool n_UnregisterAutoMsg_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Plugin.IMMPluginAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.UnregisterAutoMsg (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the unregisterAutoMsg method ID.
		/// </summary>
		IntPtr id_unregisterAutoMsg_Ljava_lang_String_Ljava_lang_String_;
		public unsafe bool UnregisterAutoMsg (string p0, string p1)
		{
			if (id_unregisterAutoMsg_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_unregisterAutoMsg_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unregisterAutoMsg", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// Same order as in RegisterAutoMsg: capture the boolean, free both string references,
			// then return.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_unregisterAutoMsg_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}

}
