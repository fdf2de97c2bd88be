/*
 * Row class for one email attachment, adding nothing to EmailsModule.EmailAttachmentRow.
 */
namespace DorbeNor.Enova.Emails
{
  public class EmailAttachment : EmailsModule.EmailAttachmentRow
  {
  }
}
