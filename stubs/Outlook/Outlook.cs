// Stand-in for Microsoft Outlook's interop (Outlook is a host program, not rebuilt here): Send() records
// the mail it was given in OutlookOutbox.txt beside the program, where a run can read it.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0
    }

    public class Application
    {
        public object CreateItem(OlItemType itemType)
        {
            return new MailItem();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Recipient
    {
        public string Address;

        public bool Resolve()
        {
            return Address.Contains("@");
        }
    }

    public class Recipients : List<Recipient>
    {
        public Recipient Add(string address)
        {
            Recipient recipient = new Recipient { Address = address };
            base.Add(recipient);
            return recipient;
        }
    }

    public class Attachments : List<string>
    {
        public void Add(object source, object type, object position, object displayName)
        {
            base.Add(Convert.ToString(source));
        }
    }

    public class MailItem
    {
        public static string OutboxPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OutlookOutbox.txt");

        public string HTMLBody;
        public string Subject;
        public string CC;
        public Recipients Recipients = new Recipients();
        public Attachments Attachments = new Attachments();

        public void Send()
        {
            List<string> to = Recipients.ConvertAll(r => r.Address);
            File.AppendAllText(OutboxPath, "To: " + string.Join(";", to) + Environment.NewLine
                + "CC: " + CC + Environment.NewLine
                + "Subject: " + Subject + Environment.NewLine
                + "Attachments: " + string.Join(";", Attachments) + Environment.NewLine
                + "Body: " + HTMLBody + Environment.NewLine + Environment.NewLine);
        }
    }
}
