// Stand-in for the host framework's mail builder (Soneta.Core): builds a System.Net.Mail message and
// hands it to SmtpClient, which drops it into the pickup folder named by MAIL_PICKUP_DIR, sent from
// the address in MAIL_FROM.
using System;
using System.IO;
using System.Net.Mail;
using System.Threading.Tasks;
using Soneta.Business;

namespace Soneta.Core
{
  public class EnovaMail
  {
    private readonly MailMessage message = new MailMessage();

    public EnovaMail(Session session) { }

    public static bool TestMail(string addresses)
    {
      try
      {
        new MailAddressCollection().Add(addresses);
        return true;
      }
      catch (FormatException)
      {
        return false;
      }
      catch (ArgumentException)
      {
        return false;
      }
    }

    public void IsHtmlMail(bool html) => message.IsBodyHtml = html;
    public void AddSubject(string subject) => message.Subject = subject;
    public void AddBody(string body, bool html)
    {
      message.Body += body;
      message.IsBodyHtml |= html;
    }
    public void AddTo(string to) => message.To.Add(to);
    public void AddToCC(string cc) => message.CC.Add(cc);
    public void AddToBCC(string bcc) => message.Bcc.Add(bcc);
    public void AddAttachment(string fileName, Stream content) => message.Attachments.Add(new Attachment(content, fileName));

    /// <summary>Delivers asynchronously: a failed delivery faults the returned task.</summary>
    public async Task SendMailAsync()
    {
      using (message)
      using (var client = new SmtpClient())
      {
        message.From = new MailAddress(Environment.GetEnvironmentVariable("MAIL_FROM"));
        client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
        client.PickupDirectoryLocation = Environment.GetEnvironmentVariable("MAIL_PICKUP_DIR");
        await client.SendMailAsync(message);
      }
    }
  }
}
