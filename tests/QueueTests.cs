/*
 * Queues one message with two attachments in one session, saves it, and reads it back from a
 * second session of the same Login. Every lookup path (status key, ID, ID array, Guid, query) must
 * return the same row object. The attachments must come back in the order they were added, with
 * their bytes intact, and an over-long subject must be refused.
 */
using System.Linq;
using DorbeNor.Enova.Emails;
using DorbeNor.Enova.Emails.Enums;
using Soneta.Business;
using Xunit;

namespace Emails.Tests
{
  public class QueueTests
  {
    [Fact]
    public void QueuedMessageAndAttachmentsAreFoundInAFreshSession()
    {
      var login = new Login();
      var session = login.CreateSession(false, false);
      var queued = Queue.Message(session, "to@example.com  ", "cc@example.com", files: [("a.txt", [1, 2, 3]), ("b.txt", [4])]);
      // Without Save the second session would find nothing, because a session loads its rows only
      // from what Save wrote into the Login's database.
      session.Save();

      var module = EmailsModule.GetInstance(login.CreateSession(false, false));
      var found = Assert.Single(module.EmailMessages.WgStatus[MessageSendingStatus.New]);
      Assert.Empty(module.EmailMessages.WgStatus[MessageSendingStatus.Sent]);
      Assert.Equal(("Report", "to@example.com", "cc@example.com", "", "tests"), (found.Subject, found.To, found.CC, found.BCC, found.CreatedBy));
      Assert.Equal("<p>Body</p>", (string)found.Content);
      // A session builds one row object per ID, so Assert.Same checks that each lookup reaches
      // that one object rather than a copy.
      Assert.Same(found, module.EmailMessages[queued.ID]);
      Assert.Same(found, module.EmailMessages[[queued.ID]].Single());
      Assert.Same(found, module.EmailMessages[queued.Guid]);
      Assert.Same(found, module.EmailMessages.AsQuery().Single());

      var attachments = module.EmailAttachments.WgEmailMessageId[queued.Guid.ToString()].ToList();
      Assert.Equal(["a.txt", "b.txt"], attachments.Select(a => a.FileName));
      Assert.Equal([1, 2, 3], (byte[])attachments[0].Bytes);
      Assert.Equal([4], (byte[])module.EmailAttachments[attachments[1].Guid].Bytes);

      // A 256-character subject must exceed the column's maximum length, so the setter throws
      // before storing it.
      Assert.Throws<ValueToLongException>(() => found.Subject = new string('x', 256));
    }
  }
}
