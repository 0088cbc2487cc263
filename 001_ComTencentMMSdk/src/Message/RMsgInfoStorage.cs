/*
 * Wraps a Java message-storage class so that C# code can create it and call its insert, update,
 * delete and lookup methods through JNI, and so that a C# subclass can override those methods.
 * Each Java method has a cached method ID and a public wrapper that packs the arguments into a
 * stack-allocated JValue array. The wrapper calls Java virtually when the object is exactly this
 * type and nonvirtually when it is a subclass. Each overridable method also has a cached delegate
 * and a static n_ entry point, which Java uses to call back into the managed override.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Message {
    /// <summary>
    /// Java class wrapper for "com.tencent.mm.sdk.message.RMsgInfoStorage"
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/tencent/mm/sdk/message/RMsgInfoStorage", DoNotGenerateAcw = true)]
    public class RMsgInfoStorage : global::Com.Tencent.MM.Sdk.Storage.MStorage {
        /// <summary>
        /// Cache for the Java class reference. It starts as zero and is filled on the first read of
        /// class_ref. It hides the base class field of the same name, so this type looks up its own
        /// Java class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// FindClass receives java_class_handle by ref, so the class lookup runs only once and
        /// every later read returns the stored handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/tencent/mm/sdk/message/RMsgInfoStorage", ref java_class_handle);
            }
        }

        /// <summary>
        /// Java class used for nonvirtual calls when the managed object is a subclass. The call
        /// then runs this class's Java implementation rather than being dispatched again to the
        /// overriding subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each wrapper compares the object's runtime type with this value. When they are equal, a
        /// plain virtual Java call is made; otherwise the nonvirtual path is taken.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (RMsgInfoStorage); }
        }

        /// <summary>
        /// Wraps an existing Java object handle. transfer tells the base class whether the wrapper
        /// takes ownership of that reference or only borrows it.
        /// </summary>
        protected RMsgInfoStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Method ID for the static Java factory. It stays zero until the first Create call
        /// resolves it.
        /// </summary>
        static IntPtr id_create_Landroid_content_Context_;
        /// <java-name>create</java-name>
        [Register ("create", "(Landroid/content/Context;)Lcom/tencent/mm/sdk/message/RMsgInfoStorage;", "")]
        public unsafe static global::Com.Tencent.MM.Sdk.Message.RMsgInfoStorage Create (global::Android.Content.Context p0) {
            if (id_create_Landroid_content_Context_ == IntPtr.Zero)
                id_create_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/content/Context;)Lcom/tencent/mm/sdk/message/RMsgInfoStorage;");
            // Create needs no instance check, because it calls the static Java method directly on
            // class_ref.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // TransferLocalRef hands the local reference returned by Java to the wrapper, which
            // then owns it. The method returns the wrapper object for that reference.
            return global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Message.RMsgInfoStorage> (JNIEnv.CallStaticObjectMethod (class_ref, id_create_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The new modifier hides a base class member of the same name, so this type exposes its
        /// own constant value.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("AUTHORITY")]
        public new const global::System.String Authority = (global::System.String) "com.tencent.mm.sdk.msginfo.provider";

        /// <summary>
        /// Method ID resolved lazily on the first DoDelete call and reused after that. The
        /// nonvirtual branch below looks its ID up again on every call instead of using this cache.
        /// </summary>
        static IntPtr id_doDelete_J;
        /// <summary>
        /// The third Register argument names the handler method below. The runtime finds it by that
        /// string, so the name must match the method exactly.
        /// </summary>
        [global::Android.Runtime.Register ("doDelete", "(J)I", "GetDoDelete_JHandler")]
        public virtual unsafe int DoDelete (long p0)
        {
            if (id_doDelete_J == IntPtr.Zero)
                id_doDelete_J = JNIEnv.GetMethodID (class_ref, "doDelete", "(J)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);

            // With a subclass, a virtual Java call could reach the Java override, which calls back
            // into the managed override. Calling nonvirtually on ThresholdClass runs this class's
            // Java body instead.
            if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_doDelete_J, __args);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doDelete", "(J)I"), __args);
        }

        /// <summary>
        /// Delegate built on first request and then reused for every callback from Java into
        /// n_DoDelete_J.
        /// </summary>
        static Delegate cb_doDelete_J;
#pragma warning disable 0169
        static Delegate GetDoDelete_JHandler ()
        {
            if (cb_doDelete_J == null)
                cb_doDelete_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_DoDelete_J);
            return cb_doDelete_J;
        }

        /// <summary>
        /// Entry point for Java calls into managed code. DoNotTransfer borrows native__this without
        /// taking ownership. The virtual DoDelete call then runs any C# override.
        /// </summary>
        static int n_DoDelete_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Tencent.MM.Sdk.Message.RMsgInfoStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Message.RMsgInfoStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DoDelete (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for doInsert, resolved on first use. Its long return value comes back from
        /// Java and is passed on unchanged.
        /// </summary>
        static IntPtr id_doInsert_Lcom_tencent_mm_sdk_message_RMsgInfo_;
        [global::Android.Runtime.Register ("doInsert", "(Lcom/tencent/mm/sdk/message/RMsgInfo;)J", "GetDoInsert_Lcom_tencent_mm_sdk_message_RMsgInfo_Handler")]
        public virtual unsafe long DoInsert (global::Com.Tencent.MM.Sdk.Message.RMsgInfo p0)
        {
            if (id_doInsert_Lcom_tencent_mm_sdk_message_RMsgInfo_ == IntPtr.Zero)
                id_doInsert_Lcom_tencent_mm_sdk_message_RMsgInfo_ = JNIEnv.GetMethodID (class_ref, "doInsert", "(Lcom/tencent/mm/sdk/message/RMsgInfo;)J");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);

            long __ret;
                // This uses the same type check as DoDelete, but the result is stored in __ret so
                // that both branches share one return.
                if (((object) this).GetType () == ThresholdType)
                    __ret = JNIEnv.CallLongMethod (Handle, id_doInsert_Lcom_tencent_mm_sdk_message_RMsgInfo_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInsert", "(Lcom/tencent/mm/sdk/message/RMsgInfo;)J"), __args);
            return __ret;
        }

        static Delegate cb_doInsert_Lcom_tencent_mm_sdk_message_RMsgInfo_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the insert callback delegate once. The Func signature must match n_DoInsert:
        /// environment, this handle and argument handle, returning a long.
        /// </summary>
        static Delegate GetDoInsert_Lcom_tencent_mm_sdk_message_RMsgInfo_Handler ()
        {
            if (cb_doInsert_Lcom_tencent_mm_sdk_message_RMsgInfo_ == null)
                cb_doInsert_Lcom_tencent_mm_sdk_message_RMsgInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_DoInsert_Lcom_tencent_mm_sdk_message_RMsgInfo_);
            return cb_doInsert_Lcom_tencent_mm_sdk_message_RMsgInfo_;
        }

        /// <summary>
        /// Both handles are borrowed with DoNotTransfer, so Java keeps ownership of the object
        /// reference and of the message argument.
        /// </summary>
        static long n_DoInsert_Lcom_tencent_mm_sdk_message_RMsgInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tencent.MM.Sdk.Message.RMsgInfoStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Message.RMsgInfoStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Tencent.MM.Sdk.Message.RMsgInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Message.RMsgInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.DoInsert (p0);
        }
#pragma warning restore 0169

        static IntPtr id_doUpdate_JLcom_tencent_mm_sdk_message_RMsgInfo_;
        [global::Android.Runtime.Register ("doUpdate", "(JLcom/tencent/mm/sdk/message/RMsgInfo;)I", "GetDoUpdate_JLcom_tencent_mm_sdk_message_RMsgInfo_Handler")]
        public virtual unsafe int DoUpdate (long p0, global::Com.Tencent.MM.Sdk.Message.RMsgInfo p1)
        {
            if (id_doUpdate_JLcom_tencent_mm_sdk_message_RMsgInfo_ == IntPtr.Zero)
                id_doUpdate_JLcom_tencent_mm_sdk_message_RMsgInfo_ = JNIEnv.GetMethodID (class_ref, "doUpdate", "(JLcom/tencent/mm/sdk/message/RMsgInfo;)I");
            // Two slots are needed: the long first argument goes in slot 0 and the message wrapper
            // in slot 1, in the order set by the Java signature.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);

            int __ret;
                if (((object) this).GetType () == ThresholdType)
                    __ret = JNIEnv.CallIntMethod (Handle, id_doUpdate_JLcom_tencent_mm_sdk_message_RMsgInfo_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doUpdate", "(JLcom/tencent/mm/sdk/message/RMsgInfo;)I"), __args);
            return __ret;
        }

        static Delegate cb_doUpdate_JLcom_tencent_mm_sdk_message_RMsgInfo_;
#pragma warning disable 0169
        static Delegate GetDoUpdate_JLcom_tencent_mm_sdk_message_RMsgInfo_Handler ()
        {
            if (cb_doUpdate_JLcom_tencent_mm_sdk_message_RMsgInfo_ == null)
                cb_doUpdate_JLcom_tencent_mm_sdk_message_RMsgInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_DoUpdate_JLcom_tencent_mm_sdk_message_RMsgInfo_);
            return cb_doUpdate_JLcom_tencent_mm_sdk_message_RMsgInfo_;
        }

        /// <summary>
        /// The long argument arrives as a value and is used directly. Only the object handle needs
        /// converting into a managed wrapper before the virtual DoUpdate call.
        /// </summary>
        static int n_DoUpdate_JLcom_tencent_mm_sdk_message_RMsgInfo_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            global::Com.Tencent.MM.Sdk.Message.RMsgInfoStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Message.RMsgInfoStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Tencent.MM.Sdk.Message.RMsgInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Message.RMsgInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.DoUpdate (p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_getMsgById_J;
        [global::Android.Runtime.Register ("getMsgById", "(J)Lcom/tencent/mm/sdk/message/RMsgInfo;", "GetGetMsgById_JHandler")]
        public virtual unsafe global::Com.Tencent.MM.Sdk.Message.RMsgInfo GetMsgById (long p0)
        {
            if (id_getMsgById_J == IntPtr.Zero)
                id_getMsgById_J = JNIEnv.GetMethodID (class_ref, "getMsgById", "(J)Lcom/tencent/mm/sdk/message/RMsgInfo;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);

            // The returned Java object is wrapped with TransferLocalRef, so the local reference is
            // owned and later released by the managed wrapper.
            if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Message.RMsgInfo> (JNIEnv.CallObjectMethod (Handle, id_getMsgById_J, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Message.RMsgInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMsgById", "(J)Lcom/tencent/mm/sdk/message/RMsgInfo;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getMsgById_J;
#pragma warning disable 0169
        static Delegate GetGetMsgById_JHandler ()
        {
            if (cb_getMsgById_J == null)
                cb_getMsgById_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetMsgById_J);
            return cb_getMsgById_J;
        }

        /// <summary>
        /// ToLocalJniHandle turns the managed result back into a JNI local reference that Java can
        /// use as the return value.
        /// </summary>
        static IntPtr n_GetMsgById_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Tencent.MM.Sdk.Message.RMsgInfoStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Message.RMsgInfoStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetMsgById (p0));
        }
#pragma warning restore 0169

        static IntPtr id_getMsgByTalker_Ljava_lang_String_;
        [global::Android.Runtime.Register ("getMsgByTalker", "(Ljava/lang/String;)Landroid/database/Cursor;", "GetGetMsgByTalker_Ljava_lang_String_Handler")]
        public virtual unsafe global::Android.Database.ICursor GetMsgByTalker (string p0)
        {
            if (id_getMsgByTalker_Ljava_lang_String_ == IntPtr.Zero)
                id_getMsgByTalker_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMsgByTalker", "(Ljava/lang/String;)Landroid/database/Cursor;");
            // JNIEnv.NewString creates a Java string as a local reference. The finally block
            // deletes it whether the Java call returns normally or throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);

                global::Android.Database.ICursor __ret;
                // The returned cursor is wrapped as an ICursor and takes over the returned local
                // reference. The caller owns this cursor.
                if (((object) this).GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (JNIEnv.CallObjectMethod (Handle, id_getMsgByTalker_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMsgByTalker", "(Ljava/lang/String;)Landroid/database/Cursor;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_getMsgByTalker_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetMsgByTalker_Ljava_lang_String_Handler ()
        {
            if (cb_getMsgByTalker_Ljava_lang_String_ == null)
                cb_getMsgByTalker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMsgByTalker_Ljava_lang_String_);
            return cb_getMsgByTalker_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string argument is copied into a managed string without taking ownership of its
        /// handle. The cursor result goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetMsgByTalker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tencent.MM.Sdk.Message.RMsgInfoStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Message.RMsgInfoStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetMsgByTalker (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.message']/class[@name='RMsgInfoStorage']/field[@name='PRIMARY_KEY']"
        [global::Android.Runtime.RegisterAttribute ("PRIMARY_KEY")]
        public new const global::System.String PrimaryKey = (global::System.String) "msgId";
    }
}
