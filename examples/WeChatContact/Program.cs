// Builds a WeChat contact and a message through the binding, reads their fields back, calls the
// contact flags and the storages, then prints every call that crossed to Java.
using System;
using Android.Runtime;
using Com.Tencent.MM.Sdk.Contact;
using Com.Tencent.MM.Sdk.Message;

var context = new AppContext ();

var contact = new RContact {
	FieldUsername = "wxid_cylalia",
	FieldNickname = "快电充电",
	ContactId = 3000000000,
	FieldType = RContact.MmContactflagContact | RContact.MmContactflagFavourcontact,
	Username = "wxid_cylalia",
	Uin = 10086,
};
contact.SetContact ();
contact.SetFavour ();
contact.UnSetHidden ();
Console.WriteLine ($"contact: field_username={contact.FieldUsername} field_nickname={contact.FieldNickname} contactId={contact.ContactId} field_type=0x{contact.FieldType:x2} username={contact.Username} uin={contact.Uin}");
Console.WriteLine ($"formatDisplayNick -> {RContact.FormatDisplayNick (contact.FieldNickname) ?? "null"}, isContact(field_type) -> {RContact.InvokeIsContact (contact.FieldType)}");

var message = new RMsgInfo {
	FieldTalker = contact.FieldUsername,
	FieldContent = "充电已完成",
	FieldCreateTime = 1700000000000,
	FieldIsSend = 1,
	FieldType = 1,
	FieldLvBuffer = new byte [] { 1, 2, 3 },
};
Console.WriteLine ($"message: field_talker={message.FieldTalker} field_content={message.FieldContent} field_createTime={message.FieldCreateTime} field_isSend={message.FieldIsSend} field_lvBuffer=[{string.Join (",", message.FieldLvBuffer)}]");

// The stand-in's Java returns defaults, so the static factories give no storage; wrap new Java ones.
var contacts = RContactStorage.Create (context) ?? Peer<RContactStorage> ("com/tencent/mm/sdk/contact/RContactStorage");
Console.WriteLine ($"contacts.get -> {contacts.Get (contact.FieldUsername)?.FieldUsername ?? "null"}");
var messages = RMsgInfoStorage.Create (context) ?? Peer<RMsgInfoStorage> ("com/tencent/mm/sdk/message/RMsgInfoStorage");
long id = messages.DoInsert (message);
Console.WriteLine ($"messages: insert -> {id}, update -> {messages.DoUpdate (id, message)}, get -> {messages.GetMsgById (id)?.FieldContent ?? "null"}, delete -> {messages.DoDelete (id)}");

Console.WriteLine ("crossed to Java:");
foreach (var call in JNIEnv.Calls)
	Console.WriteLine ("  " + call);

static T Peer<T> (string javaClass) where T : class, IJavaObject =>
	Java.Lang.Object.GetObject<T> (JNIEnv.CreateInstance (javaClass, "()V"), JniHandleOwnership.TransferLocalRef);

class AppContext : Android.Content.Context { }
