/*
 * Table class for email attachments, adding nothing to EmailsModule.EmailAttachmentTable.
 */
namespace DorbeNor.Enova.Emails
{
  public class EmailAttachments : EmailsModule.EmailAttachmentTable
  {
  }
}
