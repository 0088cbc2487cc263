/*
 * Exposes a Java message-record class to C#. Each property reads or writes one Java field of the
 * bound object through JNI, and the constructors create the Java object that the managed instance
 * then wraps. Field and method IDs are looked up on first use and cached in static fields shared
 * by all instances. They are all resolved against the class handle that class_ref keeps in
 * java_class_handle. Strings and arrays cross the boundary as JNI local references, which getters
 * hand to the converters to release and setters free in finally blocks. Fields() works in both
 * directions: Java reaches a managed override through GetFieldsHandler and n_Fields, and managed
 * code reaches Java through Fields itself.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Message
{
    /// <summary>
    /// Class RMsgInfo
    /// Binds the Java class com.tencent.mm.sdk.message.RMsgInfo.
    /// </summary>
    [Register("com/tencent/mm/sdk/message/RMsgInfo", DoNotGenerateAcw = true)]
    public class RMsgInfo : Com.Tencent.MM.Sdk.Storage.MAutoDBItem
    {
        /// <summary>
        /// Column names are compile-time constants, so their values are compiled into any assembly
        /// that uses them. The Register name ties each one to its Java static field.
        /// </summary>
        [Register("COL_CONTENT")]
        public const string ColContent = "content";

        [Register("COL_CREATE_TIME")]
        public const string ColCreateTime = "createTime";

        [Register("COL_ID")]
        public const string ColId = "msgId";

        [Register("COL_ID_SVR")]
        public const string ColIdSvr = "msgSvrId";

        [Register("COL_IMG_PATH")]
        public const string ColImgPath = "imgPath";

        [Register("COL_IS_SEND")]
        public const string ColIsSend = "isSend";

        [Register("COL_IS_SHOWTIMER")]
        public const string ColIsShowtimer = "isShowTimer";

        [Register("COL_LVBUFFER")]
        public const string ColLvbuffer = "lvbuffer";

        [Register("COL_RESERVED")]
        public const string ColReserved = "reserved";

        [Register("COL_STATUS")]
        public const string ColStatus = "status";

        [Register("COL_TALKER")]
        public const string ColTalker = "talker";

        [Register("COL_TYPE")]
        public const string ColType = "type";

        /// <summary>
        /// Each *_jfieldId holds a JNI field ID and stays zero until the first get or set of its
        /// property looks it up. A field ID is valid for the class as a whole, so one cached value
        /// serves every instance.
        /// </summary>
        private static IntPtr COLUMNS_jfieldId;
        private static IntPtr commentUrl_jfieldId;
        private static IntPtr field_content_jfieldId;
        private static IntPtr field_createTime_jfieldId;
        private static IntPtr field_imgPath_jfieldId;
        private static IntPtr field_isSend_jfieldId;
        private static IntPtr field_isShowTimer_jfieldId;
        private static IntPtr field_lvBuffer_jfieldId;
        private static IntPtr field_msgId_jfieldId;
        private static IntPtr field_msgSvrId_jfieldId;
        private static IntPtr field_reserved_jfieldId;
        private static IntPtr field_status_jfieldId;
        private static IntPtr field_talker_jfieldId;
        private static IntPtr field_type_jfieldId;
        private static IntPtr p_jfieldId;

        /// <summary>
        /// Class handle filled in by JNIEnv.FindClass through class_ref, zero until first use.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Constructor method IDs, one per Java constructor signature, cached the same way as the
        /// field IDs.
        /// </summary>
        private static IntPtr id_ctor_J;
        private static IntPtr id_ctor;
        private static IntPtr id_ctor_Ljava_lang_String_;

        /// <summary>
        /// cb_fields keeps the JNI-callable delegate alive once it is created, and id_fields caches
        /// the Java method ID of fields().
        /// </summary>
        private static Delegate cb_fields;
        private static IntPtr id_fields;

        /// <summary>
        /// Gets the column names.
        /// </summary>
        [Register("COLUMNS")]
        public static IList<string> Columns
        {
            get
            {
                // Static fields need GetStaticFieldID rather than GetFieldID, and the signature
                // names a Java String array.
                if (COLUMNS_jfieldId == IntPtr.Zero)
                    COLUMNS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "COLUMNS", "[Ljava/lang/String;");
                // The array is read afresh on every access. TransferLocalRef hands the local
                // reference to the wrapper, which releases it, so repeated reads do not fill the
                // JNI local reference table.
                return JavaArray<string>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, COLUMNS_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("commentUrl")]
        public string CommentUrl
        {
            get
            {
                if (commentUrl_jfieldId == IntPtr.Zero)
                    commentUrl_jfieldId = JNIEnv.GetFieldID(class_ref, "commentUrl", "Ljava/lang/String;");
                // GetObjectField returns a local reference, and TransferLocalRef lets GetString
                // convert it to a managed string and release it.
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, commentUrl_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (commentUrl_jfieldId == IntPtr.Zero)
                    commentUrl_jfieldId = JNIEnv.GetFieldID(class_ref, "commentUrl", "Ljava/lang/String;");
                // NewString makes a new Java string as a local reference, and SetField stores it
                // in the Java object's field.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, commentUrl_jfieldId, nativeValue);
                }
                finally
                {
                    // Freeing the local reference in finally, even when SetField throws, keeps
                    // repeated sets from filling the local reference table. The value already
                    // stored in the Java field is not affected.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// The string fields below follow the CommentUrl pattern: the field ID is looked up lazily,
        /// a read hands its local reference to GetString, and a write releases the new string in
        /// finally.
        /// </summary>
        [Register("field_content")]
        public string FieldContent
        {
            get
            {
                if (field_content_jfieldId == IntPtr.Zero)
                    field_content_jfieldId = JNIEnv.GetFieldID(class_ref, "field_content", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, field_content_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (field_content_jfieldId == IntPtr.Zero)
                    field_content_jfieldId = JNIEnv.GetFieldID(class_ref, "field_content", "Ljava/lang/String;");
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, field_content_jfieldId, nativeValue);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("field_createTime")]
        public long FieldCreateTime
        {
            get
            {
                // "J" is the JNI signature of a Java long, matching the C# long. Primitive fields
                // produce no local reference, so there is nothing to release.
                if (field_createTime_jfieldId == IntPtr.Zero)
                    field_createTime_jfieldId = JNIEnv.GetFieldID(class_ref, "field_createTime", "J");
                return JNIEnv.GetLongField(Handle, field_createTime_jfieldId);
            }
            set
            {
                if (field_createTime_jfieldId == IntPtr.Zero)
                    field_createTime_jfieldId = JNIEnv.GetFieldID(class_ref, "field_createTime", "J");
                JNIEnv.SetField(Handle, field_createTime_jfieldId, value);
            }
        }

        [Register("field_imgPath")]
        public string FieldImgPath
        {
            get
            {
                if (field_imgPath_jfieldId == IntPtr.Zero)
                    field_imgPath_jfieldId = JNIEnv.GetFieldID(class_ref, "field_imgPath", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, field_imgPath_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (field_imgPath_jfieldId == IntPtr.Zero)
                    field_imgPath_jfieldId = JNIEnv.GetFieldID(class_ref, "field_imgPath", "Ljava/lang/String;");
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, field_imgPath_jfieldId, nativeValue);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("field_isSend")]
        public int FieldIsSend
        {
            get
            {
                // "I" is the JNI signature of a Java int, read and written directly with no
                // reference to free.
                if (field_isSend_jfieldId == IntPtr.Zero)
                    field_isSend_jfieldId = JNIEnv.GetFieldID(class_ref, "field_isSend", "I");
                return JNIEnv.GetIntField(Handle, field_isSend_jfieldId);
            }
            set
            {
                if (field_isSend_jfieldId == IntPtr.Zero)
                    field_isSend_jfieldId = JNIEnv.GetFieldID(class_ref, "field_isSend", "I");
                JNIEnv.SetField(Handle, field_isSend_jfieldId, value);
            }
        }

        [Register("field_isShowTimer")]
        public int FieldIsShowTimer
        {
            get
            {
                if (field_isShowTimer_jfieldId == IntPtr.Zero)
                    field_isShowTimer_jfieldId = JNIEnv.GetFieldID(class_ref, "field_isShowTimer", "I");
                return JNIEnv.GetIntField(Handle, field_isShowTimer_jfieldId);
            }
            set
            {
                if (field_isShowTimer_jfieldId == IntPtr.Zero)
                    field_isShowTimer_jfieldId = JNIEnv.GetFieldID(class_ref, "field_isShowTimer", "I");
                JNIEnv.SetField(Handle, field_isShowTimer_jfieldId, value);
            }
        }

        [Register("field_lvBuffer")]
        public IList<byte> FieldLvBuffer
        {
            get
            {
                // "[B" is the JNI signature of a Java byte array.
                if (field_lvBuffer_jfieldId == IntPtr.Zero)
                    field_lvBuffer_jfieldId = JNIEnv.GetFieldID(class_ref, "field_lvBuffer", "[B");
                return JavaArray<byte>.FromJniHandle(JNIEnv.GetObjectField(Handle, field_lvBuffer_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (field_lvBuffer_jfieldId == IntPtr.Zero)
                    field_lvBuffer_jfieldId = JNIEnv.GetFieldID(class_ref, "field_lvBuffer", "[B");
                // ToLocalJniHandle builds a Java byte array from the managed list and returns it
                // as a local reference, which is then stored in the field and freed in finally.
                IntPtr nativeValue = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, field_lvBuffer_jfieldId, nativeValue);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("field_msgId")]
        public long FieldMsgId
        {
            get
            {
                if (field_msgId_jfieldId == IntPtr.Zero)
                    field_msgId_jfieldId = JNIEnv.GetFieldID(class_ref, "field_msgId", "J");
                return JNIEnv.GetLongField(Handle, field_msgId_jfieldId);
            }
            set
            {
                if (field_msgId_jfieldId == IntPtr.Zero)
                    field_msgId_jfieldId = JNIEnv.GetFieldID(class_ref, "field_msgId", "J");
                JNIEnv.SetField(Handle, field_msgId_jfieldId, value);
            }
        }

        [Register("field_msgSvrId")]
        public int FieldMsgSvrId
        {
            get
            {
                if (field_msgSvrId_jfieldId == IntPtr.Zero)
                    field_msgSvrId_jfieldId = JNIEnv.GetFieldID(class_ref, "field_msgSvrId", "I");
                return JNIEnv.GetIntField(Handle, field_msgSvrId_jfieldId);
            }
            set
            {
                if (field_msgSvrId_jfieldId == IntPtr.Zero)
                    field_msgSvrId_jfieldId = JNIEnv.GetFieldID(class_ref, "field_msgSvrId", "I");
                JNIEnv.SetField(Handle, field_msgSvrId_jfieldId, value);
            }
        }

        [Register("field_reserved")]
        public string FieldReserved
        {
            get
            {
                if (field_reserved_jfieldId == IntPtr.Zero)
                    field_reserved_jfieldId = JNIEnv.GetFieldID(class_ref, "field_reserved", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, field_reserved_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (field_reserved_jfieldId == IntPtr.Zero)
                    field_reserved_jfieldId = JNIEnv.GetFieldID(class_ref, "field_reserved", "Ljava/lang/String;");
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, field_reserved_jfieldId, nativeValue);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("field_status")]
        public int FieldStatus
        {
            get
            {
                if (field_status_jfieldId == IntPtr.Zero)
                    field_status_jfieldId = JNIEnv.GetFieldID(class_ref, "field_status", "I");
                return JNIEnv.GetIntField(Handle, field_status_jfieldId);
            }
            set
            {
                if (field_status_jfieldId == IntPtr.Zero)
                    field_status_jfieldId = JNIEnv.GetFieldID(class_ref, "field_status", "I");
                JNIEnv.SetField(Handle, field_status_jfieldId, value);
            }
        }

        [Register("field_talker")]
        public string FieldTalker
        {
            get
            {
                if (field_talker_jfieldId == IntPtr.Zero)
                    field_talker_jfieldId = JNIEnv.GetFieldID(class_ref, "field_talker", "Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, field_talker_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (field_talker_jfieldId == IntPtr.Zero)
                    field_talker_jfieldId = JNIEnv.GetFieldID(class_ref, "field_talker", "Ljava/lang/String;");
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, field_talker_jfieldId, nativeValue);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("field_type")]
        public int FieldType
        {
            get
            {
                if (field_type_jfieldId == IntPtr.Zero)
                    field_type_jfieldId = JNIEnv.GetFieldID(class_ref, "field_type", "I");
                return JNIEnv.GetIntField(Handle, field_type_jfieldId);
            }
            set
            {
                if (field_type_jfieldId == IntPtr.Zero)
                    field_type_jfieldId = JNIEnv.GetFieldID(class_ref, "field_type", "I");
                JNIEnv.SetField(Handle, field_type_jfieldId, value);
            }
        }

        /// <summary>
        /// P is a static Java field, so its setter replaces the array for the Java class as a
        /// whole, and the change affects every instance, not one object.
        /// </summary>
        [Register("p")]
        protected static IList<Java.Lang.Reflect.Field> P
        {
            get
            {
                if (p_jfieldId == IntPtr.Zero)
                    p_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "p", "[Ljava/lang/reflect/Field;");
                return JavaArray<Java.Lang.Reflect.Field>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, p_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (p_jfieldId == IntPtr.Zero)
                    p_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "p", "[Ljava/lang/reflect/Field;");
                IntPtr nativeValue = JavaArray<Java.Lang.Reflect.Field>.ToLocalJniHandle(value);
                try
                {
                    // SetStaticField targets class_ref rather than Handle because the field
                    // belongs to the class.
                    JNIEnv.SetStaticField(class_ref, p_jfieldId, nativeValue);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Resolves the Java class through FindClass, which fills java_class_handle on the first
        /// call and returns that cached handle afterwards.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/tencent/mm/sdk/message/RMsgInfo", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark this binding level. Fields compares the runtime
        /// type with ThresholdType to choose between a virtual and a non-virtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(RMsgInfo); }
        }

        /// <summary>
        /// Wraps an existing Java object, and transfer says whether this wrapper takes over the
        /// reference passed in.
        /// </summary>
        protected RMsgInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(J)V", "")]
        public unsafe RMsgInfo(long p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a Java object is already bound to this instance, returning here keeps the
            // constructor from creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // One JValue on the stack carries the long argument. It only has to last until
            // FinishCreateInstance runs, which happens before this constructor returns.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            // For a managed subclass, the object is created from the subclass's type and
            // signature, so the Java class registered for that subclass is constructed instead of
            // this one.
            if (GetType() != typeof(RMsgInfo))
            {
                // StartCreateInstance allocates the Java object, and SetHandle binds it before
                // FinishCreateInstance runs the Java constructor, so callbacks made during
                // construction find this managed instance.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(J)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(J)V", args);
                return;
            }

            // For the exact type, the constructor ID is looked up once and reused by later
            // constructions.
            if (id_ctor_J == IntPtr.Zero)
                id_ctor_J = JNIEnv.GetMethodID(class_ref, "<init>", "(J)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_J, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_J, args);
        }

        [Register(".ctor", "()V", "")]
        public RMsgInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Follows the same sequence as the long constructor, but without arguments.
            if (Handle != IntPtr.Zero)
                return;

            if (GetType() != typeof(RMsgInfo))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe RMsgInfo(string p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The string is made into a local reference before the branch so both paths can pass
            // it. The finally frees it after either path, including the early return for
            // subclasses.
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(nativeP0);
                if (GetType() != typeof(RMsgInfo))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;)V", args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;)V", args);
                    return;
                }

                if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;)V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP0);
            }
        }

        /// <summary>
        /// Connector named in the Register attribute of Fields. It creates the JNI-callable
        /// delegate once and keeps it in cb_fields so it is not collected while Java can still call
        /// it.
        /// </summary>
        private static Delegate GetFieldsHandler()
        {
            if (cb_fields == null)
                cb_fields = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Fields));
            return cb_fields;
        }

        /// <summary>
        /// Entry point Java uses for fields(). It finds the managed peer without taking ownership
        /// of the borrowed this reference, then calls the virtual Fields so that a managed override
        /// runs. The result is returned to Java as a new array.
        /// </summary>
        private static IntPtr n_Fields(IntPtr jnienv, IntPtr native__this)
        {
            RMsgInfo __this = Java.Lang.Object.GetObject<RMsgInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.Fields());
        }

        [Register("fields", "()[Ljava/lang/reflect/Field;", "GetFieldsHandler")]
        protected override Java.Lang.Reflect.Field[] Fields()
        {
            if (id_fields == IntPtr.Zero)
                id_fields = JNIEnv.GetMethodID(class_ref, "fields", "()[Ljava/lang/reflect/Field;");

            // For exactly RMsgInfo, a normal virtual call lets Java dispatch.
            if (GetType() == ThresholdType)
                return (Java.Lang.Reflect.Field[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_fields), JniHandleOwnership.TransferLocalRef, typeof(Java.Lang.Reflect.Field));

            // For a subclass, a non-virtual call on ThresholdClass runs this class's Java
            // implementation. A virtual call would reach the subclass's Java override, which
            // routes back through n_Fields into the managed override and would repeat without end.
            // The method ID here is looked up on every call rather than cached.
            return (Java.Lang.Reflect.Field[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fields", "()[Ljava/lang/reflect/Field;")), JniHandleOwnership.TransferLocalRef, typeof(Java.Lang.Reflect.Field));
        }
    }
}
