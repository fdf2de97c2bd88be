/*
 * Checks sending against the folder that Queue.Pickup returns, where each delivered mail appears
 * as a file. A full send must write one file whose headers, HTML body and attachments match the
 * message. Failed sends must leave Error status with a recorded reason and write no file.
 * SendAwaitingMessages must mail only New and Error messages, mark them Sent, and find nothing
 * left on a second run.
 */
using System;
using System.IO;
using System.Linq;
using DorbeNor.Enova.Emails;
using DorbeNor.Enova.Emails.Enums;
using Soneta.Business;
using Xunit;

namespace Emails.Tests
{
  public class SendTests
  {
    [Fact]
    public void SendMailsTheMessageWithItsAttachments()
    {
      var pickup = Queue.Pickup();
      var session = new Login().CreateSession(false, false);
      var message = Queue.Message(session, "to@example.com", "cc@example.com", "bcc@example.com",
        files: [("a.txt", "hi"u8.ToArray()), ("empty.txt", null)]);

      message.Send();

      Assert.Equal(MessageSendingStatus.Sent, message.MessageStatus);
      Assert.NotEqual(default, message.LastSendTryDate);
      Assert.Equal("", message.LastErrorMessage);
      var mail = File.ReadAllText(Assert.Single(Directory.GetFiles(pickup)));
      Assert.Contains("Subject: Report", mail);
      Assert.Contains("Content-Type: text/html", mail);
      Assert.Contains("<p>Body</p>", mail);
      Assert.Contains("To: to@example.com", mail);
      Assert.Contains("Cc: cc@example.com", mail);
      // Pickup-folder delivery lists every envelope recipient as an X-Receiver line, so the BCC
      // address shows up there.
      Assert.Contains("X-Receiver: bcc@example.com", mail);
      Assert.Contains("name=a.txt", mail);
      // Attachment content is base64-encoded in the file, so the test searches for the encoded
      // form of "hi".
      Assert.Contains(Convert.ToBase64String("hi"u8.ToArray()), mail);
      Assert.DoesNotContain("empty.txt", mail);
    }

    [Fact]
    public void SendSkipsAnInvalidCCAndRecordsErrors()
    {
      var pickup = Queue.Pickup();
      var session = new Login().CreateSession(false, false);

      var badCC = Queue.Message(session, "to@example.com", "not an address");
      badCC.Send();
      // An invalid CC does not stop the send: the message is still Sent, and its file carries no
      // Cc header.
      Assert.Equal(MessageSendingStatus.Sent, badCC.MessageStatus);
      Assert.DoesNotContain("Cc:", File.ReadAllText(Assert.Single(Directory.GetFiles(pickup))));

      var badTo = Queue.Message(session, "nobody");
      badTo.Send();
      // An invalid To ends in Error with the recipient named in the message, and LastSendTryDate
      // stays at its default.
      Assert.Equal((MessageSendingStatus.Error, "Odbiorca - nobody jest nieprawidłowy.", default(DateTime)),
        (badTo.MessageStatus, badTo.LastErrorMessage, badTo.LastSendTryDate));
      // The count stays at one, the file from the earlier send, because the failed message wrote
      // nothing.
      Assert.Single(Directory.GetFiles(pickup));

      // A pickup folder that does not exist makes delivery fail, and the recorded error wraps the
      // delivery exception's text.
      Environment.SetEnvironmentVariable("MAIL_PICKUP_DIR", Path.Combine(pickup, "missing"));
      var noFolder = Queue.Message(session, "to@example.com");
      noFolder.Send();
      Assert.Equal((MessageSendingStatus.Error, "Błąd wysyłania wiadomości (Failure sending mail.)"),
        (noFolder.MessageStatus, noFolder.LastErrorMessage));
    }

    [Fact]
    public void SendAwaitingMessagesMailsNewAndErrorMessagesOnly()
    {
      var pickup = Queue.Pickup();
      var login = new Login();
      var session = login.CreateSession(false, false);
      var fresh = Queue.Message(session, "new@example.com");
      var failed = Queue.Message(session, "error@example.com", status: MessageSendingStatus.Error);
      var sent = Queue.Message(session, "sent@example.com", status: MessageSendingStatus.Sent);
      session.Save();

      // The results are read in a fresh session, so SendAwaitingMessages must save its status
      // changes for them to show.
      EmailSender.SendAwaitingMessages(session);

      var messages = EmailsModule.GetInstance(login.CreateSession(false, false)).EmailMessages;
      Assert.Equal(MessageSendingStatus.Sent, messages[fresh.ID].MessageStatus);
      Assert.Equal(MessageSendingStatus.Sent, messages[failed.ID].MessageStatus);
      // The already-Sent message is skipped, so its LastSendTryDate is never set; two files, one
      // each for New and Error, confirm this.
      Assert.Equal(default, messages[sent.ID].LastSendTryDate);
      Assert.Equal(2, Directory.GetFiles(pickup).Length);

      EmailSender.SendAwaitingMessages(session);

      // Both messages are now Sent, so the second run finds none awaiting and writes no more
      // files.
      Assert.Equal(2, Directory.GetFiles(pickup).Length);
      Assert.All(EmailsModule.GetInstance(login.CreateSession(false, false)).EmailMessages.AsQuery(),
        m => Assert.Equal(MessageSendingStatus.Sent, m.MessageStatus));
    }
  }
}
