// Usage example of the FendeZa library: calls one operation of the authorization service and prints the result.
//   Example.exe URL OPERATION FIELD...
// OPERATION is echo, key, track2, manual, reverse or void; the FIELDs are the parameters of the matching
// FENDEZA method (EchoTest, KeyExchange, GetAuthorizationTrack2, GetAuthorizationManual, ReverseTransaction,
// GetVoid), in that method's order.
using System;
using System.Linq;
using System.Web.Services.Protocols;
using TEF.ICWin.FendeZa;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.WriteLine("usage: Example.exe URL echo|key|track2|manual|reverse|void FIELD...");
            return 2;
        }
        var client = new FENDEZA(args[0]);
        string[] f = args.Skip(2).ToArray();
        try
        {
            Authorization authorization;
            switch (args[1])
            {
                case "echo":
                    Console.WriteLine(client.EchoTest(f[0]));
                    return 0;
                case "key":
                    Console.WriteLine(client.KeyExchange(f[0], f[1], f[2]));
                    return 0;
                case "track2":
                    authorization = client.GetAuthorizationTrack2(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8]);
                    break;
                case "manual":
                    authorization = client.GetAuthorizationManual(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9], f[10]);
                    break;
                case "reverse":
                    authorization = client.ReverseTransaction(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8]);
                    break;
                case "void":
                    authorization = client.GetVoid(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9]);
                    break;
                default:
                    Console.WriteLine("unknown operation: " + args[1]);
                    return 2;
            }
            foreach (var property in typeof(Authorization).GetProperties())
                Console.WriteLine(property.Name + ": " + property.GetValue(authorization, null));
            return 0;
        }
        catch (IndexOutOfRangeException)
        {
            Console.WriteLine("too few fields for " + args[1]);
            return 2;
        }
        catch (SoapException e)
        {
            Console.WriteLine(e.Message);
            return 1;
        }
        catch (System.Net.WebException e)
        {
            Console.WriteLine(e.Message);
            return 1;
        }
    }
}
