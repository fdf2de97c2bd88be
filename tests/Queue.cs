using System;
using System.IO;
using DorbeNor.Enova.Emails;
using DorbeNor.Enova.Emails.Enums;
using Soneta.Business;
using Xunit;

// The mail settings are process-wide environment variables.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Emails.Tests
{
  /// <summary>Queues messages the way a caller of the module does.</summary>
  static class Queue
  {
    public static EmailMessage Message(Session session, string to, string cc = "", string bcc = "",
      MessageSendingStatus status = MessageSendingStatus.New, params (string name, byte[] bytes)[] files)
    {
      var module = EmailsModule.GetInstance(session);
      var message = new EmailMessage
      {
        CreatedBy = "tests  ",
        Subject = "Report  ",
        Content = "<p>Body</p>",
        To = to,
        CC = cc,
        BCC = bcc,
        MessageStatus = status,
        CreationDate = DateTime.Now,
      };
      module.EmailMessages.AddRow(message);
      // Attachments come after AddRow, which is where Table gives a guided row its Guid.
      foreach (var (name, bytes) in files)
        module.EmailAttachments.AddRow(new EmailAttachment
        {
          EmailMessageId = message.Guid.ToString(),
          FileName = name,
          Bytes = bytes,
          CreationDate = DateTime.Now,
        });
      // Nothing is saved here; the rows stay in this session until the caller calls Save.
      return message;
    }

    /// <summary>Points the mail settings at a new pickup folder and returns it.</summary>
    public static string Pickup()
    {
      var dir = Directory.CreateTempSubdirectory().FullName;
      // SendMailAsync reads both variables as each message is sent, so every test gets its own
      // empty folder.
      Environment.SetEnvironmentVariable("MAIL_PICKUP_DIR", dir);
      Environment.SetEnvironmentVariable("MAIL_FROM", "queue@example.com");
      return dir;
    }
  }
}
