/*
 * Table class for email messages, adding nothing to EmailsModule.EmailMessageTable.
 */
namespace DorbeNor.Enova.Emails
{
  public class EmailMessages : EmailsModule.EmailMessageTable
  {
  }
}
