/*
 * Sends queued messages in one batch on a separate session created from the caller's login. It
 * picks messages whose status is New or Error, so failed ones are retried on every run, and calls
 * Send on each inside one transaction.
 */
using DorbeNor.Enova.Emails.Enums;
using Soneta.Business;
using System.Linq;

namespace DorbeNor.Enova.Emails
{
  public static class EmailSender
  {
    public static void SendAwaitingMessages(Session session)
    {
      using var workerSession = session.Login.CreateSession(false, false);
      using (var trans = workerSession.Logout(true))
      {
        var emails = EmailsModule.GetInstance(workerSession).EmailMessages
          .WgStatus.Where(x =>
          {
            var status = x.MessageStatus;
            return status == MessageSendingStatus.New || status == MessageSendingStatus.Error;
          }).ToList();

        if (emails.Count > 0)
        {
          foreach (EmailMessage message in emails)
            message.Send();

          // The status changes made by Send are kept only through this commit followed by Save;
          // with no messages, nothing is committed.
          trans.Commit();
        }
      }
      workerSession.Save();
    }
  }
}
