using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

/// <summary>A small SMTP sink on 127.0.0.1 (a free port): answers 220/250/354/221 and records each message.</summary>
public sealed class SmtpSink : IDisposable
{
    public sealed class Mail
    {
        public string From;
        public List<string> To = new List<string>();
        public string Data;
    }

    private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    public readonly List<Mail> Mails = new List<Mail>();

    public SmtpSink()
    {
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public int Port
    {
        get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
    }

    private void Serve()
    {
        while (true)
        {
            TcpClient client;
            try
            {
                client = listener.AcceptTcpClient();
            }
            catch (Exception)
            {
                return;
            }

            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                    writer.WriteLine("220 sink");
                    Mail mail = new Mail();
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string command = line.ToUpperInvariant();
                        if (command.StartsWith("MAIL FROM:"))
                        {
                            mail.From = line.Substring(10).Trim(' ', '<', '>');
                        }
                        else if (command.StartsWith("RCPT TO:"))
                        {
                            mail.To.Add(line.Substring(8).Trim(' ', '<', '>'));
                        }
                        else if (command == "DATA")
                        {
                            writer.WriteLine("354 end with .");
                            StringBuilder data = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                            {
                                data.Append(line).Append("\r\n");
                            }

                            mail.Data = data.ToString();
                            lock (Mails)
                            {
                                Mails.Add(mail);
                            }

                            mail = new Mail();
                        }
                        else if (command == "QUIT")
                        {
                            writer.WriteLine("221 bye");
                            break;
                        }

                        writer.WriteLine("250 ok");
                    }
                }
            }
            catch (IOException)
            {
            }
        }
    }

    public void Dispose()
    {
        listener.Stop();
    }
}
