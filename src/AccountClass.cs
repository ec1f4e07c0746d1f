using System.Collections.Generic;

namespace SyteTra
{
    /// <summary>
    /// One POP3 account and the UIDs of its messages: readMessages holds those marked read,
    /// toMark those that the checks found unread since. The account's number is not kept: only
    /// account 0 exists.
    /// </summary>
    public class AccountClass
    {
        public string name;
        public string pop3;
        public int port;
        public string username;
        public string pass;
        public string auth;
        public string connectionType;
        public bool empty;
        public List<string> readMessages;
        public List<string> toMark = new List<string>();

        public AccountClass(string name, string pop3, int port, string username, string pass, string auth, string connectionType, bool empty, int number, List<string> readMessages)
        {
            this.name = name;
            this.pop3 = pop3;
            this.port = port;
            this.username = username;
            this.pass = pass;
            this.auth = auth;
            this.connectionType = connectionType;
            this.empty = empty;
            this.readMessages = readMessages;
        }

        public void markRead()
        {
            foreach (string uid in toMark)
            {
                if (!readMessages.Contains(uid))
                {
                    readMessages.Add(uid);
                }
            }
            toMark.Clear();
        }
    }
}
