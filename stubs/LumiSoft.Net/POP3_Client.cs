// Replacement of LumiSoft.Net's POP3 client: the members that the program calls, handing the work
// on to MailKit's Pop3Client.
using System;
using System.Collections.Generic;
using System.IO;
using MailKit.Net.Pop3;
using MailKit.Security;

namespace LumiSoft.Net.POP3.Client
{
    public class POP3_Client
    {
        private Pop3Client client = new Pop3Client();

        public POP3_ClientMessageCollection Messages { get; private set; }

        public void Connect(string host, int port, bool ssl)
        {
            // The server's certificate is taken as it comes, self-signed ones included.
            client.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
            client.Connect(host, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
        }

        /// <summary>
        /// Logs in and lists the mailbox; a refused login throws an exception whose message names
        /// the password.
        /// </summary>
        public void Authenticate(string userName, string password, bool tryApop)
        {
            try
            {
                // tryApop is ignored here, whereas LumiSoft.Net's client uses it to log in by APOP
                // when the server offers APOP.
                client.Authenticate(userName, password);
            }
            catch (AuthenticationException e)
            {
                throw new Exception("Invalid user name or password: " + e.Message, e);
            }
            Messages = new POP3_ClientMessageCollection(client);
        }

        public void Disconnect()
        {
            if (client.IsConnected)
            {
                client.Disconnect(true);
            }
        }
    }

    public class POP3_ClientMessageCollection
    {
        private List<POP3_ClientMessage> messages = new List<POP3_ClientMessage>();

        internal POP3_ClientMessageCollection(Pop3Client client)
        {
            IList<string> uids = client.GetMessageUids();
            for (int i = 0; i < uids.Count; i++)
            {
                messages.Add(new POP3_ClientMessage(client, i, uids[i]));
            }
        }

        public int Count
        {
            get { return messages.Count; }
        }

        public POP3_ClientMessage this[int index]
        {
            get { return messages[index]; }
        }
    }

    public class POP3_ClientMessage
    {
        private Pop3Client client;
        private int index;

        internal POP3_ClientMessage(Pop3Client client, int index, string uid)
        {
            this.client = client;
            this.index = index;
            UID = uid;
        }

        public string UID { get; private set; }

        public byte[] HeaderToByte()
        {
            return ToByte(true);
        }

        public byte[] MessageToByte()
        {
            return ToByte(false);
        }

        private byte[] ToByte(bool headersOnly)
        {
            using (Stream stream = client.GetStream(index, headersOnly))
            using (MemoryStream bytes = new MemoryStream())
            {
                stream.CopyTo(bytes);
                return bytes.ToArray();
            }
        }
    }
}
