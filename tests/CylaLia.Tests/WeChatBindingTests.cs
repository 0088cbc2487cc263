/*
 * Tests for the WeChat binding types: field and property values must read back unchanged, and
 * calls into Java must have the expected kind, class, method and arguments. Crossing takes the
 * length of the JNIEnv.Calls log, runs an action, and returns only the calls appended meanwhile.
 * Tests compare those records or read values back through the binding.
 */
using System;
using System.Linq;
using Android.Runtime;
using Com.Tencent.MM.Sdk.Contact;
using Com.Tencent.MM.Sdk.Message;
using Xunit;

namespace CylaLia.Tests
{
	// The WeChat SDK binding (001) on the JNI stand-in: what it sends to Java and what comes back.
	public class WeChatBindingTests
	{
		/// <summary>
		/// An empty managed subclass, so the binding meets a type other than RContact itself.
		/// </summary>
		class MyContact : RContact { }

		// The calls that crossed to Java while action ran.
		static JniCall [] Crossing (Action action)
		{
			// Calls logged before this count are skipped, so the result holds only what action
			// sent.
			int before = JNIEnv.Calls.Length;
			action ();
			return JNIEnv.Calls.Skip (before).ToArray ();
		}

		[Fact]
		public void Contact_fields_and_bean_properties_read_back ()
		{
			var contact = new RContact {
				FieldUsername = "wxid_1", FieldNickname = "快电", ContactId = 3000000000,
				FieldType = RContact.MmContactflagContact | RContact.MmContactflagHidecontact,
				FieldLvbuff = new byte [] { 7, 8 }, Uin = 10086, FaceBookId = 5000000000,
			};
			// ContactId 3000000000 is past int range, so this checks the long survives; the two
			// flags combine to 0x21.
			Assert.Equal (("wxid_1", "快电", 3000000000L, 0x21), (contact.FieldUsername, contact.FieldNickname, contact.ContactId, contact.FieldType));
			Assert.Equal (new byte [] { 7, 8 }, contact.FieldLvbuff);
			Assert.Equal ((10086, 5000000000L), (contact.Uin, contact.FaceBookId));
			Assert.Null (new RContact ().FieldUsername);
		}

		[Fact]
		public void Message_fields_read_back ()
		{
			var message = new RMsgInfo { FieldTalker = "wxid_1", FieldContent = "充电已完成", FieldCreateTime = 1700000000000, FieldIsSend = 1, FieldMsgSvrId = 9, FieldLvBuffer = new byte [] { 1, 2, 3 } };
			Assert.Equal (("wxid_1", "充电已完成", 1700000000000L, 1, 9), (message.FieldTalker, message.FieldContent, message.FieldCreateTime, message.FieldIsSend, message.FieldMsgSvrId));
			Assert.Equal (new byte [] { 1, 2, 3 }, message.FieldLvBuffer);
		}

		[Fact]
		public void Exact_type_calls_java_virtually_and_a_managed_subclass_non_virtually ()
		{
			var exact = Crossing (() => new RContact { Username = "a" }.SetContact ());
			// For the exact type: one construction, then two virtual calls, the Username setter
			// and SetContact.
			Assert.Equal (new [] { "new", "virtual", "virtual" }, exact.Select (c => c.Kind));

			MyContact mine = null;
			var derived = Crossing (() => { mine = new MyContact { Username = "b" }; mine.SetContact (); });
			// The subclass is constructed under its own Java class name, but its later calls go
			// non-virtually to RContact's methods.
			Assert.Equal (("new", "cylalia/tests/MyContact"), (derived [0].Kind, derived [0].Class));
			Assert.All (derived.Skip (1), c => Assert.Equal (("nonvirtual", "com/tencent/mm/sdk/contact/RContact"), (c.Kind, c.Class)));
			Assert.Equal ("b", mine.Username);
		}

		[Fact]
		public void Strings_and_string_arrays_cross_both_ways ()
		{
			var contact = new RContact ();
			var set = Crossing (() => contact.Username = "微信用户");
			// String arguments are logged with quotes around them.
			Assert.Equal (new [] { "\"微信用户\"" }, set.Single ().Args);
			Assert.Equal ("微信用户", contact.Username);
			// Setting null must read back as null, not as an empty string.
			contact.Username = null;
			Assert.Null (contact.Username);

			var columns = JNIEnv.FindClass ("com/tencent/mm/sdk/contact/RContact");
			// The static COLUMNS array is written on the Java side so Columns can be checked as it
			// reads the array back.
			JNIEnv.SetStaticField (columns, JNIEnv.GetStaticFieldID (columns, "COLUMNS", "[Ljava/lang/String;"), JNIEnv.NewArray (new [] { "username", "nickname" }));
			Assert.Equal (new [] { "username", "nickname" }, RContact.Columns);
		}

		[Fact]
		public void Static_calls_reach_the_class ()
		{
			var calls = Crossing (() => { RContact.FormatDisplayNick ("nick"); RContact.InvokeIsContact (RContact.MmContactflagContact); });
			// The int flag is logged as its plain value, 1.
			Assert.Equal (new [] { ("static", "com/tencent/mm/sdk/contact/RContact", "formatDisplayNick", "\"nick\""), ("static", "com/tencent/mm/sdk/contact/RContact", "isContact", "1") },
				calls.Select (c => (c.Kind, c.Class, c.Method, c.Args.Single ())));
		}

		[Fact]
		public void Message_storage_sends_the_id_and_the_message ()
		{
			var storage = Java.Lang.Object.GetObject<RMsgInfoStorage> (JNIEnv.CreateInstance ("com/tencent/mm/sdk/message/RMsgInfoStorage", "()V"), JniHandleOwnership.TransferLocalRef);
			var message = new RMsgInfo ();
			var calls = Crossing (() => { storage.DoInsert (message); storage.DoUpdate (42, message); storage.GetMsgById (42); storage.DoDelete (42); });
			// An object argument is logged as its Java class name, then @ and its handle.
			var sent = $"com/tencent/mm/sdk/message/RMsgInfo@{message.Handle}";
			Assert.Equal (new [] { "doInsert " + sent, $"doUpdate 42, {sent}", "getMsgById 42", "doDelete 42" },
				calls.Select (c => $"{c.Method} {string.Join (", ", c.Args)}"));
		}
	}
}
