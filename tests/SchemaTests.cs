/*
 * Registers a handler on every schema hook of EmailMessageRow, then drives one marked message
 * through add, edit, save, reload, a refused edit, delete and a second save. It checks which hooks
 * fired, and in what order. It also checks how the access-right handlers narrow GetObjectRight,
 * and how the read-only handler blocks edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorbeNor.Enova.Emails;
using Soneta.Business;
using Xunit;
using Schema = DorbeNor.Enova.Emails.EmailsModule.EmailMessageSchema;

namespace Emails.Tests
{
  public class SchemaTests
  {
    // The handlers are static and stay registered: they act only on rows that this test marks.
    const string Mark = "schema-test";

    [Fact]
    public void RegisteredHandlersRunAtTheirMoments()
    {
      var calls = new List<string>();
      static bool Marked(EmailsModule.EmailMessageRow row) => row.CreatedBy == Mark;
      void Log(EmailsModule.EmailMessageRow row, string moment)
      {
        if (Marked(row))
          calls.Add(moment);
      }
      // The handler rewrites the value by ref, so "hello" is stored as "HELLO" even while the
      // message is in no table yet.
      Schema.AddSubjectBeforeEdit((EmailsModule.EmailMessageRow row, ref string value) => { if (Marked(row)) value = value.ToUpperInvariant(); });
      Schema.AddSubjectAfterEdit(row => Log(row, "after " + row.Subject));
      Schema.AddOnAdded(row => Log(row, "added"));
      Schema.AddOnLoaded(row => Log(row, "loaded"));
      Schema.AddOnEditing(row => Log(row, "editing"));
      Schema.AddOnDeleting(row => Log(row, "deleting"));
      Schema.AddOnDeleted(row => Log(row, "deleted"));
      Schema.AddOnRepacked(row => Log(row, "repacked"));
      // AccessRights run Denied, ReadOnly, Granted, so "rights > ReadOnly" means Granted, which
      // this handler caps at ReadOnly.
      Schema.AddOnCalcObjectRight((EmailsModule.EmailMessageRow row, ref AccessRights rights) => { if (Marked(row) && rights > AccessRights.ReadOnly) rights = AccessRights.ReadOnly; });
      Schema.AddOnCalcParentsObjectRight((EmailsModule.EmailMessageRow row, ref AccessRights rights) => { if (Marked(row) && row.To == "") rights = AccessRights.Denied; });
      Schema.AddOnCalcReadOnly((EmailsModule.EmailMessageRow row, ref bool readOnly) => readOnly |= Marked(row) && row.LastErrorMessage == "frozen");

      var login = new Login();
      var session = login.CreateSession(false, false);
      var message = new EmailMessage { CreatedBy = Mark, Subject = "hello" };
      Assert.Equal("HELLO", message.Subject);
      EmailsModule.GetInstance(session).EmailMessages.AddRow(message);
      // The unset To reads as empty, so the parents handler denies access.
      Assert.Equal(AccessRights.Denied, message.GetObjectRight());
      message.To = "to@example.com";
      message.CC = "cc@example.com";
      // Once To is filled the parents handler lets Granted through, and the object handler then
      // caps it at ReadOnly.
      Assert.Equal(AccessRights.ReadOnly, message.GetObjectRight());
      session.Save();
      // "after HELLO" fires when Subject is set before AddRow. The row is still detached then, so
      // no "editing" follows. The two field edits after AddRow raise "editing" only once, because
      // the row stays in editing until Save, and Save raises "repacked".
      Assert.Equal(["after HELLO", "added", "editing", "repacked"], calls);

      calls.Clear();
      session = login.CreateSession(false, false);
      var loaded = EmailsModule.GetInstance(session).EmailMessages[message.ID];
      // This edit passes the read-only check, because the row is not frozen until the value is
      // stored, so it fires "editing". The next edit then finds it frozen and throws.
      loaded.LastErrorMessage = "frozen";
      Assert.Throws<InvalidOperationException>(() => loaded.Subject = "changed");
      // Delete does not consult the read-only handler, so the frozen row can still be deleted.
      loaded.Delete();
      session.Save();
      Assert.Equal(["loaded", "editing", "deleting", "deleted"], calls);
      // Save dropped the deleted row from the Login's database, so a third session loads none.
      Assert.Empty(EmailsModule.GetInstance(login.CreateSession(false, false)).EmailMessages.AsQuery());
    }
  }
}
