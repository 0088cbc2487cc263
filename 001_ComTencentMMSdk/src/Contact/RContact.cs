/*
 * Exposes a Java contact record object to .NET through JNI, building on the MAutoDBItem base
 * binding and mirroring the Java constants as C# constants. Every property accessor follows one
 * path: on first use it resolves a JNI field ID from class_ref and keeps it in a static IntPtr
 * slot, then reads or writes that field on the Java object behind Handle, converting strings and
 * arrays across the boundary. The static ID slots are the only state kept on the managed side, and
 * all instances share them. Field values stay in the Java object, so two wrappers over the same
 * Java object see each other's writes. The seven MmContactflag bits other than Null and All are
 * single bits, and MmContactflagAll is their OR: 0x01|0x02|0x04|0x08|0x10|0x20|0x40 = 0x7f.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Tencent.MM.Sdk.Contact
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/contact/RContact", DoNotGenerateAcw=true)]
	public partial class RContact : global::Com.Tencent.MM.Sdk.Storage.MAutoDBItem
	{
		/// <summary>
		/// Declared new, so this static hides a member of the same name in MAutoDBItem. Code that
		/// reaches the name through the base type gets the base's member, not this one.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every id_ and cb_ slot below is static, so each name holds one value shared by all
		/// RContact instances and all threads. The IntPtr slots start as IntPtr.Zero and the
		/// Delegate slots as null until something assigns them.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor;
		private static Delegate cb_getAlias;
		private static Delegate cb_setAlias_Ljava_lang_String_;
		static IntPtr id_getAlias;
		static IntPtr id_setAlias_Ljava_lang_String_;
		static IntPtr id_getBlackListContactBit;
		private static Delegate cb_getChatroomNotify;
		private static Delegate cb_setChatroomNotify_I;
		static IntPtr id_getChatroomNotify;
		static IntPtr id_setChatroomNotify_I;
		private static Delegate cb_getCity;
		private static Delegate cb_setCity_Ljava_lang_String_;
		static IntPtr id_getCity;
		static IntPtr id_setCity_Ljava_lang_String_;
		private static Delegate cb_getConQQMBlog;
		private static Delegate cb_setConQQMBlog_Ljava_lang_String_;
		static IntPtr id_getConQQMBlog;
		static IntPtr id_setConQQMBlog_Ljava_lang_String_;
		private static Delegate cb_getConRemark;
		private static Delegate cb_setConRemark_Ljava_lang_String_;
		static IntPtr id_getConRemark;
		static IntPtr id_setConRemark_Ljava_lang_String_;
		private static Delegate cb_getConRemarkPYFull;
		private static Delegate cb_setConRemarkPYFull_Ljava_lang_String_;
		static IntPtr id_getConRemarkPYFull;
		static IntPtr id_setConRemarkPYFull_Ljava_lang_String_;
		private static Delegate cb_getConRemarkPYShort;
		private static Delegate cb_setConRemarkPYShort_Ljava_lang_String_;
		static IntPtr id_getConRemarkPYShort;
		static IntPtr id_setConRemarkPYShort_Ljava_lang_String_;
		private static Delegate cb_getConSMBlog;
		private static Delegate cb_setConSMBlog_Ljava_lang_String_;
		static IntPtr id_getConSMBlog;
		static IntPtr id_setConSMBlog_Ljava_lang_String_;
		private static Delegate cb_getConType;
		private static Delegate cb_setConType_I;
		static IntPtr id_getConType;
		static IntPtr id_setConType_I;
		static IntPtr id_getContactBit;
		private static Delegate cb_getContactID;
		static IntPtr id_getContactID;
		private static Delegate cb_getDisplayNick;
		static IntPtr id_getDisplayNick;
		private static Delegate cb_getDisplayRemark;
		static IntPtr id_getDisplayRemark;
		private static Delegate cb_getDisplayUser;
		static IntPtr id_getDisplayUser;
		private static Delegate cb_getDistance;
		private static Delegate cb_setDistance_Ljava_lang_String_;
		static IntPtr id_getDistance;
		static IntPtr id_setDistance_Ljava_lang_String_;
		static IntPtr id_getDomainContactBit;
		private static Delegate cb_getDomainList;
		private static Delegate cb_setDomainList_Ljava_lang_String_;
		static IntPtr id_getDomainList;
		static IntPtr id_setDomainList_Ljava_lang_String_;
		private static Delegate cb_getEmail;
		private static Delegate cb_setEmail_Ljava_lang_String_;
		static IntPtr id_getEmail;
		static IntPtr id_setEmail_Ljava_lang_String_;
		private static Delegate cb_getFaceBookId;
		private static Delegate cb_setFaceBookId_J;
		static IntPtr id_getFaceBookId;
		static IntPtr id_setFaceBookId_J;
		private static Delegate cb_getFaceBookUsername;
		private static Delegate cb_setFaceBookUsername_Ljava_lang_String_;
		static IntPtr id_getFaceBookUsername;
		static IntPtr id_setFaceBookUsername_Ljava_lang_String_;
		private static Delegate cb_getFromType;
		private static Delegate cb_setFromType_I;
		static IntPtr id_getFromType;
		static IntPtr id_setFromType_I;
		static IntPtr id_getHiddenContactBit;
		private static Delegate cb_getImgFlag;
		private static Delegate cb_setImgFlag_I;
		static IntPtr id_getImgFlag;
		static IntPtr id_setImgFlag_I;
		private static Delegate cb_isBlackListContact;
		static IntPtr id_isBlackListContact;
		private static Delegate cb_isChatContact;
		static IntPtr id_isChatContact;
		private static Delegate cb_isChatRoomContact;
		static IntPtr id_isChatRoomContact;
		private static Delegate cb_isContact;
		static IntPtr id_isContact;
		private static Delegate cb_isDomainContact;
		static IntPtr id_isDomainContact;
		private static Delegate cb_isFavourContact;
		static IntPtr id_isFavourContact;
		private static Delegate cb_isHidden;
		static IntPtr id_isHidden;
		private static Delegate cb_isImgLocalExist;
		static IntPtr id_isImgLocalExist;
		private static Delegate cb_getMobile;
		private static Delegate cb_setMobile_Ljava_lang_String_;
		static IntPtr id_getMobile;
		static IntPtr id_setMobile_Ljava_lang_String_;
		private static Delegate cb_getNickname;
		private static Delegate cb_setNickname_Ljava_lang_String_;
		static IntPtr id_getNickname;
		static IntPtr id_setNickname_Ljava_lang_String_;
		private static Delegate cb_getPersonalCard;
		private static Delegate cb_setPersonalCard_I;
		static IntPtr id_getPersonalCard;
		static IntPtr id_setPersonalCard_I;
		private static Delegate cb_getProvince;
		private static Delegate cb_setProvince_Ljava_lang_String_;
		static IntPtr id_getProvince;
		static IntPtr id_setProvince_Ljava_lang_String_;
		private static Delegate cb_getPyInitial;
		private static Delegate cb_setPyInitial_Ljava_lang_String_;
		static IntPtr id_getPyInitial;
		static IntPtr id_setPyInitial_Ljava_lang_String_;
		private static Delegate cb_getQuanPin;
		private static Delegate cb_setQuanPin_Ljava_lang_String_;
		static IntPtr id_getQuanPin;
		static IntPtr id_setQuanPin_Ljava_lang_String_;
		private static Delegate cb_getRegionCode;
		private static Delegate cb_setRegionCode_Ljava_lang_String_;
		static IntPtr id_getRegionCode;
		static IntPtr id_setRegionCode_Ljava_lang_String_;
		private static Delegate cb_getSex;
		private static Delegate cb_setSex_I;
		static IntPtr id_getSex;
		static IntPtr id_setSex_I;
		private static Delegate cb_getShowFlag;
		private static Delegate cb_setShowFlag_I;
		static IntPtr id_getShowFlag;
		static IntPtr id_setShowFlag_I;
		private static Delegate cb_getShowHead;
		private static Delegate cb_setShowHead_I;
		static IntPtr id_getShowHead;
		static IntPtr id_setShowHead_I;
		private static Delegate cb_getSignature;
		private static Delegate cb_setSignature_Ljava_lang_String_;
		static IntPtr id_getSignature;
		static IntPtr id_setSignature_Ljava_lang_String_;
		private static Delegate cb_getSource;
		private static Delegate cb_setSource_I;
		static IntPtr id_getSource;
		static IntPtr id_setSource_I;
		private static Delegate cb_getType;
		private static Delegate cb_setType_I;
		static IntPtr id_getType;
		static IntPtr id_setType_I;
		private static Delegate cb_getUin;
		private static Delegate cb_setUin_I;
		static IntPtr id_getUin;
		static IntPtr id_setUin_I;
		static IntPtr id_getUsername;
		static IntPtr id_setUsername_Ljava_lang_String_;
		static IntPtr id_getVerifyFlag;
		static IntPtr id_setVerifyFlag_I;
		static IntPtr id_getVerifyInfo;
		static IntPtr id_setVerifyInfo_Ljava_lang_String_;
		static IntPtr id_getWeibo;
		static IntPtr id_setWeibo_Ljava_lang_String_;
		static IntPtr id_getWeiboFlag;
		static IntPtr id_setWeiboFlag_I;
		static IntPtr id_getWeiboNickName;
		static IntPtr id_setWeiboNickName_Ljava_lang_String_;
		static IntPtr id_calculateShowHead;
		static IntPtr id_fields;
		static IntPtr id_formatDisplayNick_Ljava_lang_String_;
		static IntPtr id_isContact_I;
		static IntPtr id_reset;
		static IntPtr id_setBlackList;
		static IntPtr id_setChatContact;
		static IntPtr id_setChatroomContact;
		static IntPtr id_setContact;
		private static Delegate cb_setFavour;
		static IntPtr id_setFavour;
		static IntPtr id_setHardCodeAliasMaps_Ljava_util_Map_;
		static IntPtr id_setHardCodeNickMaps_Ljava_util_Map_;
		private static Delegate cb_setHidden;
		static IntPtr id_setHidden;
		private static Delegate cb_setNullContact;
		static IntPtr id_setNullContact;
		private static Delegate cb_unSetBlackList;
		static IntPtr id_unSetBlackList;
		private static Delegate cb_unSetChatContact;
		static IntPtr id_unSetChatContact;
		private static Delegate cb_unSetContact;
		static IntPtr id_unSetContact;
		private static Delegate cb_unSetFavour;
		static IntPtr id_unSetFavour;
		private static Delegate cb_unSetHidden;
		static IntPtr id_unSetHidden;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COLUMNS']"
		[Register ("COLUMNS")]
		public static IList<string> Columns {
			// This is a static Java field, so the read goes through class_ref rather than Handle.
			// It needs no RContact instance and reads the same Java field whichever instance is in
			// hand.
			get {
				// IntPtr.Zero marks an ID not fetched yet, so the lookup runs on first access and
				// its result is reused afterwards. If GetStaticFieldID throws, the assignment
				// never runs, the slot stays zero, and the next access tries again.
				if (COLUMNS_jfieldId == IntPtr.Zero)
					COLUMNS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COLUMNS", "[Ljava/lang/String;");
				// Only the field ID is cached, not the value, so each get reads the Java static
				// field again and builds a managed list from it. TransferLocalRef hands the local
				// reference from GetStaticObjectField to FromJniHandle, which releases it, so
				// repeated reads don't pile up in the JNI local reference table. The signature
				// "[Ljava/lang/String;" must match the Java declaration, an array of String, or
				// the lookup fails.
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, COLUMNS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// This is declared after the property that uses it, which C# allows for fields. It stays
		/// at zero until Columns is first read.
		/// </summary>
		static IntPtr COLUMNS_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_ALIAS']"
		[Register ("COL_ALIAS")]
		public const string ColAlias = (string) "alias";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_CONREMARK']"
		[Register ("COL_CONREMARK")]
		public const string ColConremark = (string) "conRemark";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_CONREMARK_PYFULL']"
		[Register ("COL_CONREMARK_PYFULL")]
		public const string ColConremarkPyfull = (string) "conRemarkPYFull";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_CONREMARK_PYSHORT']"
		[Register ("COL_CONREMARK_PYSHORT")]
		public const string ColConremarkPyshort = (string) "conRemarkPYShort";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_DOMAINLIST']"
		[Register ("COL_DOMAINLIST")]
		public const string ColDomainlist = (string) "domainList";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_ID_INVALID_VALUE']"
		[Register ("COL_ID_INVALID_VALUE")]
		public const int ColIdInvalidValue = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_NICKNAME']"
		[Register ("COL_NICKNAME")]
		public const string ColNickname = (string) "nickname";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_PYINITIAL']"
		[Register ("COL_PYINITIAL")]
		public const string ColPyinitial = (string) "pyInitial";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_QUANPIN']"
		[Register ("COL_QUANPIN")]
		public const string ColQuanpin = (string) "quanPin";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_SHOWHEAD']"
		[Register ("COL_SHOWHEAD")]
		public const string ColShowhead = (string) "showHead";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_TYPE']"
		[Register ("COL_TYPE")]
		public const string ColType = (string) "type";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_USERNAME']"
		[Register ("COL_USERNAME")]
		public const string ColUsername = (string) "username";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_VERIFY_FLAG']"
		[Register ("COL_VERIFY_FLAG")]
		public const string ColVerifyFlag = (string) "verifyFlag";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_WEIBOFLAG']"
		[Register ("COL_WEIBOFLAG")]
		public const string ColWeiboflag = (string) "weiboFlag";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='COL_WEIBONICKNAME']"
		[Register ("COL_WEIBONICKNAME")]
		public const string ColWeibonickname = (string) "weiboNickname";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='DEL_CONTACT_MSG']"
		[Register ("DEL_CONTACT_MSG")]
		public const int DelContactMsg = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='FAVOUR_CONTACT_SHOW_HEAD_CHAR']"
		[Register ("FAVOUR_CONTACT_SHOW_HEAD_CHAR")]
		public const string FavourContactShowHeadChar = (string) "$";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='FAVOUR_CONTACT_SHOW_HEAD_CODE']"
		[Register ("FAVOUR_CONTACT_SHOW_HEAD_CODE")]
		public const int FavourContactShowHeadCode = (int) 0x0020;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTFLAG_ALL']"
		[Register ("MM_CONTACTFLAG_ALL")]
		public const int MmContactflagAll = (int) 0x007f;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTFLAG_BLACKLISTCONTACT']"
		[Register ("MM_CONTACTFLAG_BLACKLISTCONTACT")]
		public const int MmContactflagBlacklistcontact = (int) 0x0008;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTFLAG_CHATCONTACT']"
		[Register ("MM_CONTACTFLAG_CHATCONTACT")]
		public const int MmContactflagChatcontact = (int) 0x0002;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTFLAG_CHATROOMCONTACT']"
		[Register ("MM_CONTACTFLAG_CHATROOMCONTACT")]
		public const int MmContactflagChatroomcontact = (int) 0x0004;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTFLAG_CONTACT']"
		[Register ("MM_CONTACTFLAG_CONTACT")]
		public const int MmContactflagContact = (int) 0x0001;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTFLAG_DOMAINCONTACT']"
		[Register ("MM_CONTACTFLAG_DOMAINCONTACT")]
		public const int MmContactflagDomaincontact = (int) 0x0010;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTFLAG_FAVOURCONTACT']"
		[Register ("MM_CONTACTFLAG_FAVOURCONTACT")]
		public const int MmContactflagFavourcontact = (int) 0x0040;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTFLAG_HIDECONTACT']"
		[Register ("MM_CONTACTFLAG_HIDECONTACT")]
		public const int MmContactflagHidecontact = (int) 0x0020;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTFLAG_NULL']"
		[Register ("MM_CONTACTFLAG_NULL")]
		public const int MmContactflagNull = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTIMGFLAG_HAS_HEADIMG']"
		[Register ("MM_CONTACTIMGFLAG_HAS_HEADIMG")]
		public const int MmContactimgflagHasHeadimg = (int) 0x0003;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTIMGFLAG_HAS_NO_HEADIMG']"
		[Register ("MM_CONTACTIMGFLAG_HAS_NO_HEADIMG")]
		public const int MmContactimgflagHasNoHeadimg = (int) 0x0004;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTIMGFLAG_LOCAL_EXIST']"
		[Register ("MM_CONTACTIMGFLAG_LOCAL_EXIST")]
		public const int MmContactimgflagLocalExist = (int) 153;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTIMGFLAG_MODIFY']"
		[Register ("MM_CONTACTIMGFLAG_MODIFY")]
		public const int MmContactimgflagModify = (int) 0x0002;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACTIMGFLAG_NOTMODIFY']"
		[Register ("MM_CONTACTIMGFLAG_NOTMODIFY")]
		public const int MmContactimgflagNotmodify = (int) 0x0001;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACT_BOTTLE']"
		[Register ("MM_CONTACT_BOTTLE")]
		public const int MmContactBottle = (int) 0x0005;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACT_CHATROOM']"
		[Register ("MM_CONTACT_CHATROOM")]
		public const int MmContactChatroom = (int) 0x0002;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACT_EMAIL']"
		[Register ("MM_CONTACT_EMAIL")]
		public const int MmContactEmail = (int) 0x0003;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACT_QQ']"
		[Register ("MM_CONTACT_QQ")]
		public const int MmContactQq = (int) 0x0004;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACT_QQMICROBLOG']"
		[Register ("MM_CONTACT_QQMICROBLOG")]
		public const int MmContactQqmicroblog = (int) 0x0001;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_CONTACT_WEIXIN']"
		[Register ("MM_CONTACT_WEIXIN")]
		public const int MmContactWeixin = (int) 0x0000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_SEX_FEMALE']"
		[Register ("MM_SEX_FEMALE")]
		public const int MmSexFemale = (int) 0x0002;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_SEX_MALE']"
		[Register ("MM_SEX_MALE")]
		public const int MmSexMale = (int) 0x0001;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='MM_SEX_UNKNOWN']"
		[Register ("MM_SEX_UNKNOWN")]
		public const int MmSexUnknown = (int) 0x0000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='NOT_IN_CHAT_LIST']"
		[Register ("NOT_IN_CHAT_LIST")]
		public const int NotInChatList = (int) 0x0000;
		/// <summary>
		/// Cached instance field ID for contactId. A JNI field ID belongs to the class rather than
		/// to one object, so this single static slot serves every RContact, and Handle picks the
		/// object on each call.
		/// </summary>
		static IntPtr contactId_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='contactId']"
		[Register ("contactId")]
		public long ContactId {
			// The signature "J" is the JNI code for long. It has to agree both with the Java
			// field's type and with the GetLongField call below, or the read fails or returns the
			// wrong data.
			get {
				// The getter and the setter each carry this zero check, so whichever runs first
				// does the lookup and the other reuses the stored ID.
				if (contactId_jfieldId == IntPtr.Zero)
					contactId_jfieldId = JNIEnv.GetFieldID (class_ref, "contactId", "J");
				// The value is read from the Java object on every call and nothing is kept on the
				// managed side, so a change made from Java shows up on the next read.
				return JNIEnv.GetLongField (Handle, contactId_jfieldId);
			}
			set {
				// The setter repeats the guard, so a write that happens before any read still
				// resolves the ID first.
				if (contactId_jfieldId == IntPtr.Zero)
					contactId_jfieldId = JNIEnv.GetFieldID (class_ref, "contactId", "J");
				// value is a C# long, so this resolves to the long overload of SetField, which
				// matches the "J" signature. Passing a narrower type such as int would pick a
				// different overload that no longer fits the field.
				JNIEnv.SetField (Handle, contactId_jfieldId, value);
			}
		}

		/// <summary>
		/// ID slot for field_alias, shared by the getter and setter below. GetFieldID needs the
		/// exact Java field name "field_alias". The ColAlias constant holds "alias", a different
		/// string, and would not find this field.
		/// </summary>
		static IntPtr field_alias_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='field_alias']"
		[Register ("field_alias")]
		public string FieldAlias {
			// An object field whose signature "Ljava/lang/String;" names java.lang.String.
			// GetObjectField returns a fresh local reference to whatever string the Java field
			// holds at that moment.
			get {
				if (field_alias_jfieldId == IntPtr.Zero)
					field_alias_jfieldId = JNIEnv.GetFieldID (class_ref, "field_alias", "Ljava/lang/String;");
				// GetString turns the Java string into a managed string. TransferLocalRef lets it
				// release the local reference from GetObjectField, so the getter leaves no JNI
				// reference behind.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_alias_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// A string write takes three steps in a fixed order: create a Java string from value,
			// store it in the field, then drop the local reference.
			set {
				if (field_alias_jfieldId == IntPtr.Zero)
					field_alias_jfieldId = JNIEnv.GetFieldID (class_ref, "field_alias", "Ljava/lang/String;");
				// NewString returns a local reference owned by this setter. It must be released
				// here, because nothing else will release it.
				IntPtr jnew_value = JNIEnv.NewString (value);
				// The try opens only after NewString has returned. If NewString throws, the
				// finally never runs against a reference that was never created.
				try {
				// The Java field now holds its own reference to the string, which keeps the object
				// reachable. The local reference is no longer needed after this call.
				JNIEnv.SetField (Handle, field_alias_jfieldId, jnew_value);
				} finally {
					// Placed in finally so the local reference is released even when SetField
					// throws. Without it, each write would leave one local reference behind, and
					// many writes on one thread could exhaust the JNI local reference table.
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// Each Java field has its own ID slot. IDs can't be shared between fields even when the
		/// signatures are identical, because a field ID names exactly one field of the class.
		/// </summary>
		static IntPtr field_conRemark_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='field_conRemark']"
		[Register ("field_conRemark")]
		public string FieldConRemark {
			// Same read path as FieldAlias: a lazy ID lookup, then GetObjectField, then GetString
			// taking ownership of the local reference.
			get {
				if (field_conRemark_jfieldId == IntPtr.Zero)
					field_conRemark_jfieldId = JNIEnv.GetFieldID (class_ref, "field_conRemark", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_conRemark_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Same write path as FieldAlias, with its own try/finally around the local Java
			// string.
			set {
				if (field_conRemark_jfieldId == IntPtr.Zero)
					field_conRemark_jfieldId = JNIEnv.GetFieldID (class_ref, "field_conRemark", "Ljava/lang/String;");
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
				JNIEnv.SetField (Handle, field_conRemark_jfieldId, jnew_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// ID slot for field_conRemarkPYFull. Java field names are case-sensitive, so the capitals
		/// in "PYFull" must match the Java declaration exactly or GetFieldID fails.
		/// </summary>
		static IntPtr field_conRemarkPYFull_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='field_conRemarkPYFull']"
		[Register ("field_conRemarkPYFull")]
		public string FieldConRemarkPYFull {
			get {
				if (field_conRemarkPYFull_jfieldId == IntPtr.Zero)
					field_conRemarkPYFull_jfieldId = JNIEnv.GetFieldID (class_ref, "field_conRemarkPYFull", "Ljava/lang/String;");
				// Reads the field's current string on every call. Nothing is remembered between
				// reads, so an update made on the Java side is seen at once.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_conRemarkPYFull_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_conRemarkPYFull_jfieldId == IntPtr.Zero)
					field_conRemarkPYFull_jfieldId = JNIEnv.GetFieldID (class_ref, "field_conRemarkPYFull", "Ljava/lang/String;");
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
				JNIEnv.SetField (Handle, field_conRemarkPYFull_jfieldId, jnew_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// field_conRemarkPYShort has an ID slot separate from the PYFull one. Each is looked up on
		/// its own first use, and reading one never resolves the other.
		/// </summary>
		static IntPtr field_conRemarkPYShort_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='field_conRemarkPYShort']"
		[Register ("field_conRemarkPYShort")]
		public string FieldConRemarkPYShort {
			get {
				if (field_conRemarkPYShort_jfieldId == IntPtr.Zero)
					field_conRemarkPYShort_jfieldId = JNIEnv.GetFieldID (class_ref, "field_conRemarkPYShort", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_conRemarkPYShort_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_conRemarkPYShort_jfieldId == IntPtr.Zero)
					field_conRemarkPYShort_jfieldId = JNIEnv.GetFieldID (class_ref, "field_conRemarkPYShort", "Ljava/lang/String;");
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
				JNIEnv.SetField (Handle, field_conRemarkPYShort_jfieldId, jnew_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// ID slot for field_domainList. The field is stored and returned as a single Java string,
		/// and these accessors do no splitting or parsing of its content.
		/// </summary>
		static IntPtr field_domainList_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='field_domainList']"
		[Register ("field_domainList")]
		public string FieldDomainList {
			get {
				if (field_domainList_jfieldId == IntPtr.Zero)
					field_domainList_jfieldId = JNIEnv.GetFieldID (class_ref, "field_domainList", "Ljava/lang/String;");
				// Returns the whole Java string as it is stored, whatever separators it contains.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_domainList_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_domainList_jfieldId == IntPtr.Zero)
					field_domainList_jfieldId = JNIEnv.GetFieldID (class_ref, "field_domainList", "Ljava/lang/String;");
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
				JNIEnv.SetField (Handle, field_domainList_jfieldId, jnew_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// ID slot for field_lvbuff, the only array-typed instance field here. Its signature "[B"
		/// is the JNI code for byte[].
		/// </summary>
		static IntPtr field_lvbuff_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='field_lvbuff']"
		[Register ("field_lvbuff")]
		public IList<byte> FieldLvbuff {
			// Each read fetches the array reference held by the field at that moment. Assigning a
			// list through the setter stores a new Java array in the field rather than editing the
			// previous one.
			get {
				if (field_lvbuff_jfieldId == IntPtr.Zero)
					field_lvbuff_jfieldId = JNIEnv.GetFieldID (class_ref, "field_lvbuff", "[B");
				// TransferLocalRef gives the local reference from GetObjectField to FromJniHandle,
				// which takes over releasing it.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, field_lvbuff_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The write path mirrors the string setters, with a Java byte[] in place of a Java
			// string.
			set {
				if (field_lvbuff_jfieldId == IntPtr.Zero)
					field_lvbuff_jfieldId = JNIEnv.GetFieldID (class_ref, "field_lvbuff", "[B");
				// ToLocalJniHandle builds a Java byte[] from the list's bytes and returns a local
				// reference that this setter owns. The try that follows opens only once that
				// reference exists.
				IntPtr jnew_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
				JNIEnv.SetField (Handle, field_lvbuff_jfieldId, jnew_value);
				} finally {
					// Released in finally for the same reason as in the string setters. The field
					// keeps the array alive, and the local reference was only needed for this
					// call.
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// ID slot for field_nickname. Like field_alias, the lookup needs the Java name with its
		/// field_ prefix; the ColNickname value "nickname" is a separate string.
		/// </summary>
		static IntPtr field_nickname_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='field_nickname']"
		[Register ("field_nickname")]
		public string FieldNickname {
			get {
				if (field_nickname_jfieldId == IntPtr.Zero)
					field_nickname_jfieldId = JNIEnv.GetFieldID (class_ref, "field_nickname", "Ljava/lang/String;");
				// Converts the Java string to a managed string and releases the local reference in
				// the same call.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_nickname_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_nickname_jfieldId == IntPtr.Zero)
					field_nickname_jfieldId = JNIEnv.GetFieldID (class_ref, "field_nickname", "Ljava/lang/String;");
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
				JNIEnv.SetField (Handle, field_nickname_jfieldId, jnew_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// ID slot for field_pyInitial. It is resolved on first access from either accessor and
		/// then reused for every instance.
		/// </summary>
		static IntPtr field_pyInitial_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='field_pyInitial']"
		[Register ("field_pyInitial")]
		public string FieldPyInitial {
			get {
				if (field_pyInitial_jfieldId == IntPtr.Zero)
					field_pyInitial_jfieldId = JNIEnv.GetFieldID (class_ref, "field_pyInitial", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_pyInitial_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_pyInitial_jfieldId == IntPtr.Zero)
					field_pyInitial_jfieldId = JNIEnv.GetFieldID (class_ref, "field_pyInitial", "Ljava/lang/String;");
				// Each write creates a new Java string object and stores it in the field,
				// replacing the previous reference held there.
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
				JNIEnv.SetField (Handle, field_pyInitial_jfieldId, jnew_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// ID slot for field_quanPin. It follows the same string accessor pattern, with its own
		/// lookup on first use.
		/// </summary>
		static IntPtr field_quanPin_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='field_quanPin']"
		[Register ("field_quanPin")]
		public string FieldQuanPin {
			get {
				if (field_quanPin_jfieldId == IntPtr.Zero)
					field_quanPin_jfieldId = JNIEnv.GetFieldID (class_ref, "field_quanPin", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_quanPin_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_quanPin_jfieldId == IntPtr.Zero)
					field_quanPin_jfieldId = JNIEnv.GetFieldID (class_ref, "field_quanPin", "Ljava/lang/String;");
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
				// The store happens inside try so the local reference created just above is always
				// released, whether or not this call succeeds.
				JNIEnv.SetField (Handle, field_quanPin_jfieldId, jnew_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// A primitive int field with signature "I". It is read with GetIntField and written with
		/// the int overload of SetField. Ints cross JNI by value and no local reference is created,
		/// so this accessor needs no try/finally.
		/// </summary>
		static IntPtr field_showHead_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='field_showHead']"
		[Register ("field_showHead")]
		public int FieldShowHead {
			get {
				if (field_showHead_jfieldId == IntPtr.Zero)
					field_showHead_jfieldId = JNIEnv.GetFieldID (class_ref, "field_showHead", "I");
				// Returns the raw int held by the Java object. The wrapper does not check it
				// against any of the constants above.
				return JNIEnv.GetIntField (Handle, field_showHead_jfieldId);
			}
			set {
				if (field_showHead_jfieldId == IntPtr.Zero)
					field_showHead_jfieldId = JNIEnv.GetFieldID (class_ref, "field_showHead", "I");
				// value is written unchanged. Any int is accepted, including values that match no
				// defined constant.
				JNIEnv.SetField (Handle, field_showHead_jfieldId, value);
			}
		}

		/// <summary>
		/// ID slot for field_type, another int field read and written by value. Because the Java
		/// object is read on every access, this property reflects whatever Java code last stored
		/// there.
		/// </summary>
		static IntPtr field_type_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='field_type']"
		[Register ("field_type")]
		public int FieldType {
			get {
				if (field_type_jfieldId == IntPtr.Zero)
					field_type_jfieldId = JNIEnv.GetFieldID (class_ref, "field_type", "I");
				// The signature "I" and the GetIntField call must agree. Changing one without the
				// other would make the lookup fail or read the wrong type.
				return JNIEnv.GetIntField (Handle, field_type_jfieldId);
			}
			set {
				if (field_type_jfieldId == IntPtr.Zero)
					field_type_jfieldId = JNIEnv.GetFieldID (class_ref, "field_type", "I");
				JNIEnv.SetField (Handle, field_type_jfieldId, value);
			}
		}

		/// <summary>
		/// ID slot for field_username. GetFieldID needs the exact name "field_username", while
		/// ColUsername holds "username". Swapping the two strings would make the lookup fail.
		/// </summary>
		static IntPtr field_username_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='field_username']"
		[Register ("field_username")]
		public string FieldUsername {
			get {
				if (field_username_jfieldId == IntPtr.Zero)
					field_username_jfieldId = JNIEnv.GetFieldID (class_ref, "field_username", "Ljava/lang/String;");
				// The same two-step read: GetObjectField yields a local reference, and GetString
				// consumes it.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, field_username_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (field_username_jfieldId == IntPtr.Zero)
					field_username_jfieldId = JNIEnv.GetFieldID (class_ref, "field_username", "Ljava/lang/String;");
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
				// Stores the new Java string. The finally below releases the local reference
				// whatever SetField does.
				JNIEnv.SetField (Handle, field_username_jfieldId, jnew_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// ID slot for field_verifyFlag, an int field with the same by-value path as FieldShowHead
		/// and FieldType.
		/// </summary>
		static IntPtr field_verifyFlag_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/field[@name='field_verifyFlag']"
		[Register ("field_verifyFlag")]
		public int FieldVerifyFlag {
			get {
				if (field_verifyFlag_jfieldId == IntPtr.Zero)
					field_verifyFlag_jfieldId = JNIEnv.GetFieldID (class_ref, "field_verifyFlag", "I");
				// The raw int from the Java object, returned without masking or range checks.
				return JNIEnv.GetIntField (Handle, field_verifyFlag_jfieldId);
			}
			set {
				if (field_verifyFlag_jfieldId == IntPtr.Zero)
					field_verifyFlag_jfieldId = JNIEnv.GetFieldID (class_ref, "field_verifyFlag", "I");
				// The int overload of SetField, matching the "I" signature used for the lookup.
				JNIEnv.SetField (Handle, field_verifyFlag_jfieldId, value);
			}
		}

		/// <summary>
		/// These ID slots start as IntPtr.Zero, the value the accessors in this file treat as not
		/// looked up yet.
		/// </summary>
		static IntPtr field_weiboFlag_jfieldId;
		static IntPtr field_weiboNickname_jfieldId;
		static IntPtr p_jfieldId;
	}
}
