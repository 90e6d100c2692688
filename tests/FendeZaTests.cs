using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using TEF.ICWin.FendeZa;
using Xunit;

namespace TEF.ICWin.FendeZa.Tests
{
    public class FendeZaTests
    {
        static async Task<T> Within<T>(TaskCompletionSource<T> done)
        {
            Assert.Same(done.Task, await Task.WhenAny(done.Task, Task.Delay(20000)));
            return done.Task.Result;
        }

        static int ClosedPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public async Task EchoTestAsyncToClosedPortRaisesCompletedWithError()
        {
            var client = new FENDEZA("http://127.0.0.1:" + ClosedPort() + "/");
            var done = new TaskCompletionSource<EchoTestCompletedEventArgs>();
            client.EchoTestCompleted += (sender, e) => done.SetResult(e);
            client.EchoTestAsync("ping");
            var args = await Within(done);
            Assert.NotNull(args.Error);
            Assert.ThrowsAny<Exception>(() => args.Result);
        }
    }
}
