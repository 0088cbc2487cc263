/*
 * Exposes the properties of a Java contact object to C# by forwarding each get and set through JNI
 * to the matching Java method on the peer object that Handle refers to. It also lets Java call
 * back into managed overrides of those properties. Each instance accessor resolves a jmethodID on
 * first use and caches it in a static id_ field. It then makes a virtual call when the object's
 * runtime type is exactly ThresholdType, and a non-virtual call against ThresholdClass otherwise.
 * Strings cross as JNI local references that are created and released around each call, while int
 * and long values travel directly in a JValue. The static Get...Handler methods build and cache
 * delegates to n_ callbacks, which find the managed object for a Java receiver and read or write
 * the property.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Contact {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']"
	public partial class RContact : global::Com.Tencent.MM.Sdk.Storage.MAutoDBItem {


		/// <summary>
		/// Wraps the Java getConRemarkPYShort and setConRemarkPYShort pair as one C# string
		/// property. Reads copy the Java string into a managed string, and writes pass a new Java
		/// string built from value.
		/// </summary>
		public unsafe virtual string ConRemarkPYShort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getConRemarkPYShort' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConRemarkPYShort", "()Ljava/lang/String;", "GetGetConRemarkPYShortHandler")]
			get {
				// The method ID is looked up against class_ref only while the cached field is
				// still IntPtr.Zero, and the later calls reuse it. Method IDs stay valid while the
				// class is loaded, so caching it avoids a lookup on every read.
				if (id_getConRemarkPYShort == IntPtr.Zero)
					id_getConRemarkPYShort = JNIEnv.GetMethodID (class_ref, "getConRemarkPYShort", "()Ljava/lang/String;");

				// A plain ThresholdType instance takes the virtual call. A managed subclass calls
				// ThresholdClass's implementation non-virtually, because a virtual call would
				// reach the subclass's Java peer, re-enter the managed override and loop if that
				// override calls base. TransferLocalRef lets GetString release the returned
				// reference after copying it.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConRemarkPYShort), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConRemarkPYShort", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setConRemarkPYShort' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setConRemarkPYShort", "(Ljava/lang/String;)V", "GetSetConRemarkPYShort_Ljava_lang_String_Handler")]
			set {
				// This is a separate cache from the getter's, because setConRemarkPYShort has its
				// own signature, (Ljava/lang/String;)V, and therefore its own method ID.
				if (id_setConRemarkPYShort_Ljava_lang_String_ == IntPtr.Zero)
					id_setConRemarkPYShort_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setConRemarkPYShort", "(Ljava/lang/String;)V");
				// NewString creates a JNI local reference holding a copy of value. That reference
				// belongs to this accessor until the finally block below deletes it.
				IntPtr native_what = JNIEnv.NewString (value);
				// The try starts right after the reference exists. Whichever way the Java call
				// ends, normally or by throwing, the local reference is still released.
				try {
					// One stack-allocated JValue carries the single argument. It lives until the
					// accessor returns, which is long enough because the Java call completes
					// before control comes back.
					JValue* __args = stackalloc JValue [1];
					// The JValue wraps the string's JNI reference, not the managed string. The
					// Java method therefore receives the copy made by NewString.
					__args [0] = new JValue (native_what);

					// This uses the same dispatch rule as the getter. In the non-virtual branch,
					// the method ID is looked up on ThresholdClass on every call instead of being
					// cached.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setConRemarkPYShort_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConRemarkPYShort", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting in finally frees the reference even when the Java setter throws.
					// Without this step, many writes inside one long-running native frame could
					// fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_what);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that serves as the native implementation of getConSMBlog when Java
		/// calls it on the peer of a managed subclass. It is created only while cb_getConSMBlog is
		/// still null and is then reused.
		/// </summary>
		static Delegate GetGetConSMBlogHandler ()
		{
			if (cb_getConSMBlog == null)
				cb_getConSMBlog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConSMBlog);
			return cb_getConSMBlog;
		}

		/// <summary>
		/// GetObject with DoNotTransfer finds the managed object for native__this without taking
		/// ownership of the reference, which belongs to the calling Java frame. The read goes
		/// through the virtual ConSMBlog, so a managed override supplies the value, and NewString
		/// hands Java a fresh local reference as the result.
		/// </summary>
		static IntPtr n_GetConSMBlog (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConSMBlog);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for setConSMBlog. It follows the same lazy build-once caching as
		/// the getter handler, using its own static field.
		/// </summary>
		static Delegate GetSetConSMBlog_Ljava_lang_String_Handler ()
		{
			if (cb_setConSMBlog_Ljava_lang_String_ == null)
				cb_setConSMBlog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConSMBlog_Ljava_lang_String_);
			return cb_setConSMBlog_Ljava_lang_String_;
		}

		/// <summary>
		/// Java invokes this with the receiver and the new value, both as JNI references that the
		/// caller still owns.
		/// </summary>
		static void n_SetConSMBlog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Tencent.MM.Sdk.Contact.RContact __this = Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the Java string without deleting native_p0, because that
			// argument reference is released by the JVM when the call returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The assignment goes through the virtual property, so a managed override's setter
			// runs. A non-overridden setter would forward back to Java non-virtually.
			__this.ConSMBlog = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string property backed by getConSMBlog and setConSMBlog. Its accessors follow the
		/// cache-then-dispatch pattern, and the two callbacks above let Java reach managed
		/// overrides.
		/// </summary>
		public unsafe virtual string ConSMBlog {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getConSMBlog' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConSMBlog", "()Ljava/lang/String;", "GetGetConSMBlogHandler")]
			get {
				if (id_getConSMBlog == IntPtr.Zero)
					id_getConSMBlog = JNIEnv.GetMethodID (class_ref, "getConSMBlog", "()Ljava/lang/String;");

				// Only an exact ThresholdType match may dispatch virtually. Any derived managed
				// type goes straight to ThresholdClass's method to avoid re-entering itself
				// through its Java peer.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConSMBlog), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConSMBlog", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setConSMBlog' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setConSMBlog", "(Ljava/lang/String;)V", "GetSetConSMBlog_Ljava_lang_String_Handler")]
			set {
				if (id_setConSMBlog_Ljava_lang_String_ == IntPtr.Zero)
					id_setConSMBlog_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setConSMBlog", "(Ljava/lang/String;)V");
				// The local reference made here must outlive the Java call and is released only in
				// the finally block.
				IntPtr native_what = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_what);

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setConSMBlog_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConSMBlog", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The release runs after the call returns or throws, so each write leaves no
					// local reference behind.
					JNIEnv.DeleteLocalRef (native_what);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// For an int-returning Java method, the delegate is typed Func&lt;IntPtr, IntPtr, int&gt;,
		/// so the result needs no reference handling.
		/// </summary>
		static Delegate GetGetConTypeHandler ()
		{
			if (cb_getConType == null)
				cb_getConType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConType);
			return cb_getConType;
		}

		/// <summary>
		/// The int read from the managed property goes back to Java as a primitive. No JNI object
		/// is created, so nothing needs releasing.
		/// </summary>
		static int n_GetConType (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConType;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetConType_IHandler ()
		{
			if (cb_setConType_I == null)
				cb_setConType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetConType_I);
			return cb_setConType_I;
		}

		/// <summary>
		/// p0 arrives as a Java int and is assigned unchanged. An int needs no conversion, unlike
		/// the string callbacks.
		/// </summary>
		static void n_SetConType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Tencent.MM.Sdk.Contact.RContact __this = Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int (signature I) and C# int are both 32-bit, so every value round-trips without
		/// range loss.
		/// </summary>
		public unsafe virtual int ConType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getConType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConType", "()I", "GetGetConTypeHandler")]
			get {
				if (id_getConType == IntPtr.Zero)
					id_getConType = JNIEnv.GetMethodID (class_ref, "getConType", "()I");

				// CallIntMethod returns the primitive directly, with no local reference to
				// transfer or delete.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getConType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConType", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setConType' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setConType", "(I)V", "GetSetConType_IHandler")]
			set {
				if (id_setConType_I == IntPtr.Zero)
					id_setConType_I = JNIEnv.GetMethodID (class_ref, "setConType", "(I)V");
				// The int is copied into the JValue by value. No JNI reference is created, which
				// is why this setter has no try/finally, unlike the string setters.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// The dispatch choice matches the getter's, so a managed subclass writes through
				// ThresholdClass's setConType without re-entering its own override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setConType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConType", "(I)V"), __args);
			}
		}

		/// <summary>
		/// A read-only static value taken from a static Java method. Static calls are not virtual,
		/// so there is no ThresholdType check and the call always targets class_ref.
		/// </summary>
		public static unsafe int ContactBit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getContactBit' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContactBit", "()I", "GetGetContactBitHandler")]
			get {
				// Static Java methods need GetStaticMethodID; GetMethodID resolves only instance
				// methods and would not find getContactBit.
				if (id_getContactBit == IntPtr.Zero)
					id_getContactBit = JNIEnv.GetStaticMethodID (class_ref, "getContactBit", "()I");
				// Every read calls into Java again, so a change on the Java side shows up on the
				// next access.
				return JNIEnv.CallStaticIntMethod (class_ref, id_getContactBit);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// ContactID has only a getter, so this is its only callback. Java can read a managed
		/// override but has no managed setter path.
		/// </summary>
		static Delegate GetGetContactIDHandler ()
		{
			if (cb_getContactID == null)
				cb_getContactID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContactID);
			return cb_getContactID;
		}

		static int n_GetContactID (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContactID;
		}
#pragma warning restore 0169

		/// <summary>
		/// A read-only int property. Its getter follows the same cache-then-dispatch rule as
		/// ConType.
		/// </summary>
		public unsafe virtual int ContactID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getContactID' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContactID", "()I", "GetGetContactIDHandler")]
			get {
				if (id_getContactID == IntPtr.Zero)
					id_getContactID = JNIEnv.GetMethodID (class_ref, "getContactID", "()I");

				// A derived managed type gets the ThresholdClass implementation non-virtually, and
				// the method ID for that branch is looked up on every read.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getContactID);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContactID", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// DisplayNick is read-only, so only a getter callback is built and cached.
		/// </summary>
		static Delegate GetGetDisplayNickHandler ()
		{
			if (cb_getDisplayNick == null)
				cb_getDisplayNick = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayNick);
			return cb_getDisplayNick;
		}

		/// <summary>
		/// The value comes from the virtual DisplayNick property and is converted to a new Java
		/// string for the caller.
		/// </summary>
		static IntPtr n_GetDisplayNick (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisplayNick);
		}
#pragma warning restore 0169

		/// <summary>
		/// A read-only string property; there is no setter to write a display nick from C#.
		/// </summary>
		public unsafe virtual string DisplayNick {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getDisplayNick' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplayNick", "()Ljava/lang/String;", "GetGetDisplayNickHandler")]
			get {
				if (id_getDisplayNick == IntPtr.Zero)
					id_getDisplayNick = JNIEnv.GetMethodID (class_ref, "getDisplayNick", "()Ljava/lang/String;");

				// The returned Java string reference is owned by GetString through
				// TransferLocalRef and released after copying.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayNick), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayNick", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// DisplayRemark exposes a getter callback only, matching its read-only property below.
		/// </summary>
		static Delegate GetGetDisplayRemarkHandler ()
		{
			if (cb_getDisplayRemark == null)
				cb_getDisplayRemark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayRemark);
			return cb_getDisplayRemark;
		}

		static IntPtr n_GetDisplayRemark (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisplayRemark);
		}
#pragma warning restore 0169

		/// <summary>
		/// A read-only string wrapper over getDisplayRemark, with the same dispatch and reference
		/// handling as DisplayNick.
		/// </summary>
		public unsafe virtual string DisplayRemark {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getDisplayRemark' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplayRemark", "()Ljava/lang/String;", "GetGetDisplayRemarkHandler")]
			get {
				if (id_getDisplayRemark == IntPtr.Zero)
					id_getDisplayRemark = JNIEnv.GetMethodID (class_ref, "getDisplayRemark", "()Ljava/lang/String;");

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayRemark), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayRemark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// DisplayUser has only a getter callback, cached in cb_getDisplayUser after its first
		/// creation.
		/// </summary>
		static Delegate GetGetDisplayUserHandler ()
		{
			if (cb_getDisplayUser == null)
				cb_getDisplayUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayUser);
			return cb_getDisplayUser;
		}

		static IntPtr n_GetDisplayUser (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisplayUser);
		}
#pragma warning restore 0169

		/// <summary>
		/// A read-only string read from getDisplayUser on each access; nothing is cached on the C#
		/// side except the method ID.
		/// </summary>
		public unsafe virtual string DisplayUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getDisplayUser' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplayUser", "()Ljava/lang/String;", "GetGetDisplayUserHandler")]
			get {
				if (id_getDisplayUser == IntPtr.Zero)
					id_getDisplayUser = JNIEnv.GetMethodID (class_ref, "getDisplayUser", "()Ljava/lang/String;");

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayUser), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayUser", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Distance is read-write, so both a getter and a setter callback are registered for it.
		/// </summary>
		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDistance);
			return cb_getDistance;
		}

		/// <summary>
		/// A managed override of Distance supplies the string, and NewString converts it into the
		/// Java return value.
		/// </summary>
		static IntPtr n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Distance);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetDistance_Ljava_lang_String_Handler ()
		{
			if (cb_setDistance_Ljava_lang_String_ == null)
				cb_setDistance_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDistance_Ljava_lang_String_);
			return cb_setDistance_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument is copied with DoNotTransfer and then assigned through the virtual
		/// property.
		/// </summary>
		static void n_SetDistance_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Tencent.MM.Sdk.Contact.RContact __this = Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Distance = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string property kept on the Java side. Reads and writes each cross JNI, with no
		/// managed copy stored between calls.
		/// </summary>
		public unsafe virtual string Distance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getDistance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDistance", "()Ljava/lang/String;", "GetGetDistanceHandler")]
			get {
				if (id_getDistance == IntPtr.Zero)
					id_getDistance = JNIEnv.GetMethodID (class_ref, "getDistance", "()Ljava/lang/String;");

				// The chosen branch depends only on the runtime type, so the same object always
				// takes the same path.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDistance), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDistance", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setDistance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDistance", "(Ljava/lang/String;)V", "GetSetDistance_Ljava_lang_String_Handler")]
			set {
				if (id_setDistance_Ljava_lang_String_ == IntPtr.Zero)
					id_setDistance_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDistance", "(Ljava/lang/String;)V");
				// The reference to the new Java string is held only for the duration of this call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					// The argument array is shared by both branches, so either call sees the same
					// single string argument.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setDistance_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDistance", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the local reference here keeps repeated Distance writes from
					// accumulating references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A static read-only value like ContactBit. It is resolved with GetStaticMethodID and
		/// called on class_ref with no dispatch check.
		/// </summary>
		public static unsafe int DomainContactBit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getDomainContactBit' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDomainContactBit", "()I", "GetGetDomainContactBitHandler")]
			get {
				if (id_getDomainContactBit == IntPtr.Zero)
					id_getDomainContactBit = JNIEnv.GetStaticMethodID (class_ref, "getDomainContactBit", "()I");
				// Each access calls the Java method again; only the method ID is cached.
				return JNIEnv.CallStaticIntMethod (class_ref, id_getDomainContactBit);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// DomainList is read-write, so it has a getter handler here and a setter handler below.
		/// </summary>
		static Delegate GetGetDomainListHandler ()
		{
			if (cb_getDomainList == null)
				cb_getDomainList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDomainList);
			return cb_getDomainList;
		}

		static IntPtr n_GetDomainList (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DomainList);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetDomainList_Ljava_lang_String_Handler ()
		{
			if (cb_setDomainList_Ljava_lang_String_ == null)
				cb_setDomainList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDomainList_Ljava_lang_String_);
			return cb_setDomainList_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is copied without ownership and then routed through the managed
		/// DomainList setter.
		/// </summary>
		static void n_SetDomainList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Tencent.MM.Sdk.Contact.RContact __this = Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DomainList = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string property carrying the domain list exactly as Java returns or accepts it. No
		/// parsing or splitting happens here.
		/// </summary>
		public unsafe virtual string DomainList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getDomainList' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDomainList", "()Ljava/lang/String;", "GetGetDomainListHandler")]
			get {
				if (id_getDomainList == IntPtr.Zero)
					id_getDomainList = JNIEnv.GetMethodID (class_ref, "getDomainList", "()Ljava/lang/String;");

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDomainList), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDomainList", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setDomainList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDomainList", "(Ljava/lang/String;)V", "GetSetDomainList_Ljava_lang_String_Handler")]
			set {
				if (id_setDomainList_Ljava_lang_String_ == IntPtr.Zero)
					id_setDomainList_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDomainList", "(Ljava/lang/String;)V");
				// The new local reference is released in finally even if setDomainList throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setDomainList_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDomainList", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Email callbacks follow the same string pattern: a cached delegate, a managed lookup with
		/// DoNotTransfer, and NewString for the result.
		/// </summary>
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmail);
			return cb_getEmail;
		}

		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Email);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetEmail_Ljava_lang_String_Handler ()
		{
			if (cb_setEmail_Ljava_lang_String_ == null)
				cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEmail_Ljava_lang_String_);
			return cb_setEmail_Ljava_lang_String_;
		}

		/// <summary>
		/// The value is copied from native_p0 before assignment, because the caller keeps ownership
		/// of that reference.
		/// </summary>
		static void n_SetEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Tencent.MM.Sdk.Contact.RContact __this = Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Email = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A read-write string property; each access is a synchronous JNI call on Handle.
		/// </summary>
		public unsafe virtual string Email {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getEmail' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				if (id_getEmail == IntPtr.Zero)
					id_getEmail = JNIEnv.GetMethodID (class_ref, "getEmail", "()Ljava/lang/String;");

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEmail", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler")]
			set {
				if (id_setEmail_Ljava_lang_String_ == IntPtr.Zero)
					id_setEmail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEmail", "(Ljava/lang/String;)V");
				// The string copy is passed by reference to Java and released in the finally block
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setEmail_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEmail", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is typed with long so the 64-bit return value passes directly, with no JNI
		/// object involved.
		/// </summary>
		static Delegate GetGetFaceBookIdHandler ()
		{
			if (cb_getFaceBookId == null)
				cb_getFaceBookId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFaceBookId);
			return cb_getFaceBookId;
		}

		/// <summary>
		/// The long from the managed FaceBookId returns to Java as a primitive (signature J).
		/// </summary>
		static long n_GetFaceBookId (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FaceBookId;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetFaceBookId_JHandler ()
		{
			if (cb_setFaceBookId_J == null)
				cb_setFaceBookId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetFaceBookId_J);
			return cb_setFaceBookId_J;
		}

		/// <summary>
		/// p0 is a Java long and is assigned unchanged to the managed property.
		/// </summary>
		static void n_SetFaceBookId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Com.Tencent.MM.Sdk.Contact.RContact __this = Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FaceBookId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java long and C# long are both 64-bit, so the full range round-trips without truncation.
		/// </summary>
		public unsafe virtual long FaceBookId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getFaceBookId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFaceBookId", "()J", "GetGetFaceBookIdHandler")]
			get {
				if (id_getFaceBookId == IntPtr.Zero)
					id_getFaceBookId = JNIEnv.GetMethodID (class_ref, "getFaceBookId", "()J");

				// CallLongMethod returns the primitive directly; there is no reference to release.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getFaceBookId);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFaceBookId", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setFaceBookId' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setFaceBookId", "(J)V", "GetSetFaceBookId_JHandler")]
			set {
				if (id_setFaceBookId_J == IntPtr.Zero)
					id_setFaceBookId_J = JNIEnv.GetMethodID (class_ref, "setFaceBookId", "(J)V");
				// The long is stored by value in the JValue, so there is no local reference and no
				// try/finally.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFaceBookId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFaceBookId", "(J)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// FaceBookUsername has both callbacks, each cached in its own static field on first use.
		/// </summary>
		static Delegate GetGetFaceBookUsernameHandler ()
		{
			if (cb_getFaceBookUsername == null)
				cb_getFaceBookUsername = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFaceBookUsername);
			return cb_getFaceBookUsername;
		}

		static IntPtr n_GetFaceBookUsername (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FaceBookUsername);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetFaceBookUsername_Ljava_lang_String_Handler ()
		{
			if (cb_setFaceBookUsername_Ljava_lang_String_ == null)
				cb_setFaceBookUsername_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFaceBookUsername_Ljava_lang_String_);
			return cb_setFaceBookUsername_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument is copied without ownership and assigned through the virtual
		/// FaceBookUsername setter.
		/// </summary>
		static void n_SetFaceBookUsername_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Tencent.MM.Sdk.Contact.RContact __this = Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FaceBookUsername = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A read-write string property over getFaceBookUsername and setFaceBookUsername, following
		/// the same reference rules as Email.
		/// </summary>
		public unsafe virtual string FaceBookUsername {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getFaceBookUsername' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFaceBookUsername", "()Ljava/lang/String;", "GetGetFaceBookUsernameHandler")]
			get {
				if (id_getFaceBookUsername == IntPtr.Zero)
					id_getFaceBookUsername = JNIEnv.GetMethodID (class_ref, "getFaceBookUsername", "()Ljava/lang/String;");

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFaceBookUsername), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFaceBookUsername", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setFaceBookUsername' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setFaceBookUsername", "(Ljava/lang/String;)V", "GetSetFaceBookUsername_Ljava_lang_String_Handler")]
			set {
				if (id_setFaceBookUsername_Ljava_lang_String_ == IntPtr.Zero)
					id_setFaceBookUsername_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFaceBookUsername", "(Ljava/lang/String;)V");
				// A new local reference is created for value and must reach the finally block
				// below to be released.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFaceBookUsername_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFaceBookUsername", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The final release keeps each FaceBookUsername write from leaving a local
					// reference behind, even on failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
