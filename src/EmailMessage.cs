/*
 * Sends one stored message through EnovaMail and records the outcome on the same row. Send builds
 * an HTML mail from Subject and Content and requires a valid To address. It adds CC, BCC and the
 * attachments whose EmailMessageId equals this row's Guid, then waits for delivery. Finally it
 * sets MessageStatus and LastErrorMessage.
 */
using DorbeNor.Enova.Emails.Enums;
using System;
using System.IO;
using System.Linq;

namespace DorbeNor.Enova.Emails
{
  public class EmailMessage : EmailsModule.EmailMessageRow
  {
    public void Send()
    {
      var mess = new Soneta.Core.EnovaMail(Session);

      mess.IsHtmlMail(true);
      mess.AddSubject(Subject);
      mess.AddBody(Content, true);

      // An invalid recipient returns before any send attempt, so LastSendTryDate keeps its
      // previous value.
      if (!Soneta.Core.EnovaMail.TestMail(To))
      {
        LastErrorMessage = "Odbiorca - " + To + " jest nieprawidłowy.";
        MessageStatus = MessageSendingStatus.Error;
        return;
      }

      mess.AddTo(To);

      // A CC or BCC that fails TestMail is skipped without marking the message as an error.
      if (Soneta.Core.EnovaMail.TestMail(CC))
        mess.AddToCC(CC);

      if (Soneta.Core.EnovaMail.TestMail(BCC))
        mess.AddToBCC(BCC);

      foreach (var att in EmailsModule.GetInstance(Session).EmailAttachments.WgEmailMessageId.Where(x => x.EmailMessageId == Guid.ToString()))
        if (!string.IsNullOrWhiteSpace(att.FileName) && att.Bytes != null)
          mess.AddAttachment(att.FileName, new MemoryStream(att.Bytes));

      try
      {
        // Set before sending, so the attempt time is recorded even when the send throws.
        LastSendTryDate = DateTime.Now;
        // Waits for the send to finish, so a failed delivery reaches the catch.
        mess.SendMailAsync().GetAwaiter().GetResult();

        LastErrorMessage = "";
        MessageStatus = MessageSendingStatus.Sent;
      }
      catch (Exception ex)
      {
        LastErrorMessage = "Błąd wysyłania wiadomości (" + ex.Message + ")";
        MessageStatus = MessageSendingStatus.Error;
      }
    }
  }
}
