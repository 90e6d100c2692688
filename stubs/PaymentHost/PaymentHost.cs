// Stand-in for the card processor's authorization web service, which can't be had here.
// It answers the SOAP 1.1 calls of class FENDEZA over HTTP with values computed from each request;
// it does no real card processing.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace PaymentHost
{
    public class PaymentHost
    {
        const string ActionPrefix = "http://tempuri.org/IFENDEZA/";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";
        static readonly XNamespace AuthorizationNs = "http://schemas.datacontract.org/2004/07/TELNOTOR.EPS.BE";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly string[] Operations = { "EchoTest", "KeyExchange", "GetAuthorizationTrack2", "GetAuthorizationManual", "ReverseTransaction", "GetVoid" };

        readonly HttpListener listener = new HttpListener();

        public static void Main(string[] args)
        {
            var host = new PaymentHost();
            host.Start(args[0]);
            Console.WriteLine("PaymentHost listening on " + args[0] + " (Enter to stop)");
            Console.ReadLine();
            host.Stop();
        }

        public void Start(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        static void Handle(HttpListenerContext context)
        {
            XElement answer;
            try
            {
                string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
                string operation = Operations.FirstOrDefault(o => action == ActionPrefix + o);
                if (operation == null)
                    throw new ArgumentException("Unknown SOAPAction '" + action + "'.");
                XElement request;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = XDocument.Load(reader).Descendants(Tempuri + operation).First();
                answer = new XElement(Tempuri + (operation + "Response"), Answer(operation, request));
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                answer = new XElement(Soap + "Fault",
                    new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", e.Message),
                    new XElement("detail"));
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", answer));
            byte[] body = new UTF8Encoding(false).GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static XElement Answer(string operation, XElement request)
        {
            Func<string, string> field = name =>
            {
                XElement e = request.Element(Tempuri + name);
                return e == null || (string)e.Attribute(Xsi + "nil") == "true" ? null : e.Value;
            };
            var result = new XElement(Tempuri + (operation + "Result"));
            if (operation == "EchoTest")
            {
                result.Value = field("Data") ?? "";
                return result;
            }
            if (operation == "KeyExchange")
            {
                string oldKey = field("OldKey") ?? "";
                string key;
                do key = Random("0123456789ABCDEF", oldKey.Length == 0 ? 32 : oldKey.Length);
                while (key == oldKey);
                result.Value = key;
                return result;
            }

            double amount;
            if (!double.TryParse(field("Amount"), NumberStyles.Float, CultureInfo.InvariantCulture, out amount))
                throw new ArgumentException("Amount '" + field("Amount") + "' is not a number.");
            string pan = field("PrimaryAccountNumber");
            if (operation == "GetAuthorizationTrack2")
                pan = (field("Track2") ?? "").TrimStart(';').Split('=')[0];
            bool isVoid = operation == "GetVoid";
            DateTime now = DateTime.Now;

            // Child elements in the order of the properties of class Authorization.
            result.Add(new XAttribute(XNamespace.Xmlns + "a", AuthorizationNs));
            Action<string, string> add = (name, value) =>
            {
                if (value != null) result.Add(new XElement(AuthorizationNs + name, value));
            };
            add("AdditionalData", field("AdditionalData"));
            add("Amount", XmlConvert.ToString(amount));
            add("AuthorizationIdentificationResponse", isVoid ? field("AuthorizationIdentificationResponse") : Random("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 6));
            add("CardAcquirerID", field("CardAcqID"));
            add("DateLocalTrans", now.ToString("MMdd", CultureInfo.InvariantCulture));
            add("MACValue", field("MACValue"));
            add("PrimaryAccountNumber", pan);
            add("ResponseCode", "00");
            add("ResponseCodeDescription", "APPROVED");
            add("RetrievalReferenceNumber", isVoid ? field("RetrievalReferenceNumber") : Random("0123456789", 12));
            add("SystemsTraceAuditNumber", field("SystemsTraceAuditNumber"));
            add("TerminalID", field("TerminalID"));
            add("TimeLocalTrans", now.ToString("HHmmss", CultureInfo.InvariantCulture));
            return result;
        }

        static string Random(string alphabet, int length)
        {
            var bytes = new byte[length];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return new string(bytes.Select(b => alphabet[b % alphabet.Length]).ToArray());
        }
    }
}
