// Replacement of LumiSoft.Net's MIME parser: the members that the program calls, handing the
// parsing on to MimeKit. The message itself stands as its first entity.
using System.IO;
using System.Linq;
using MimeKit;

namespace LumiSoft.Net.Mime
{
    public class Mime
    {
        public MimeEntity[] MimeEntities { get; private set; }

        public static Mime Parse(byte[] data)
        {
            MimeMessage message = MimeMessage.Load(new MemoryStream(data));
            MimeEntity entity = new MimeEntity();
            entity.From = new AddressList();
            entity.From.Mailboxes = message.From.Mailboxes.Select(mailbox => new MailboxAddress(mailbox.Address)).ToArray();
            return new Mime { MimeEntities = new MimeEntity[] { entity } };
        }
    }

    public class MimeEntity
    {
        public AddressList From { get; set; }
    }

    public class AddressList
    {
        public MailboxAddress[] Mailboxes { get; set; }
    }

    public class MailboxAddress
    {
        public MailboxAddress(string emailAddress)
        {
            EmailAddress = emailAddress;
        }

        public string EmailAddress { get; private set; }
    }
}
