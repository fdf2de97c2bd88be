// Does the host's part: queues the messages read from standard input (one a line, tab-separated:
// To, CC, BCC, Subject, HTML body, then attachment file paths), sends the queue, and prints what a
// fresh session reads back.
using System;
using System.IO;
using System.Linq;
using DorbeNor.Enova.Emails;
using DorbeNor.Enova.Emails.Enums;
using Soneta.Business;

var login = new Login();
var session = login.CreateSession(false, false);
var module = EmailsModule.GetInstance(session);
string line;
while ((line = Console.ReadLine()) != null)
{
  var fields = line.Split('\t');
  var message = new EmailMessage
  {
    To = fields[0],
    CC = fields[1],
    BCC = fields[2],
    Subject = fields[3],
    Content = fields[4],
    MessageStatus = MessageSendingStatus.New,
    CreationDate = DateTime.Now,
    CreatedBy = "example",
  };
  module.EmailMessages.AddRow(message);
  foreach (var path in fields.Skip(5))
    module.EmailAttachments.AddRow(new EmailAttachment
    {
      EmailMessageId = message.Guid.ToString(),
      FileName = Path.GetFileName(path),
      Bytes = File.ReadAllBytes(path),
      CreationDate = DateTime.Now,
    });
}
session.Save();

EmailSender.SendAwaitingMessages(session);

var readBack = EmailsModule.GetInstance(login.CreateSession(false, false));
foreach (var message in readBack.EmailMessages.AsQuery())
  Console.WriteLine(string.Join("\t", message.Subject, message.To, message.MessageStatus, message.LastErrorMessage,
    message.LastSendTryDate, readBack.EmailAttachments.WgEmailMessageId[message.Guid.ToString()].Count()));
