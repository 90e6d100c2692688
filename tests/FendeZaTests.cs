/*
 * Runs the FENDEZA client against an in-process PaymentHost over loopback HTTP. HostFixture starts
 * one host on a port picked by FreePort, and xUnit hands that fixture to each FendeZaTests
 * instance, which builds its client from the host's URL. The synchronous tests compare the fields
 * the host copies from the request and check the shape of the fields it generates. The async tests
 * route Completed events into TaskCompletionSource objects and await them through Within, which
 * has a 20-second limit. Error and cancel paths use clients aimed at a closed port or at a
 * listener that never answers.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using Xunit;

namespace TEF.ICWin.FendeZa.Tests
{
    public sealed class HostFixture : IDisposable
    {
        readonly PaymentHost.PaymentHost host = new PaymentHost.PaymentHost();

        public HostFixture()
        {
            // The trailing slash is required because HttpListener only accepts prefixes that end
            // in '/'.
            Url = "http://127.0.0.1:" + FendeZaTests.FreePort() + "/";
            host.Start(Url);
        }

        public string Url { get; }

        /// <summary>
        /// Closing the listener makes GetContext throw in the host's Listen loop, which then
        /// returns and ends its background thread.
        /// </summary>
        public void Dispose() => host.Stop();
    }

    /// <summary>
    /// IClassFixture makes xUnit create one HostFixture, share it across every test in this class
    /// and dispose it after the last one.
    /// </summary>
    public class FendeZaTests : IClassFixture<HostFixture>
    {
        /// <summary>
        /// The host strips the leading ';' and keeps the part before '=', so authorizations from
        /// this track carry the account number 4111111111111111.
        /// </summary>
        const string Track2 = ";4111111111111111=25121010000012300000?";
        readonly FENDEZA client;

        public FendeZaTests(HostFixture host)
        {
            client = new FENDEZA(host.Url);
        }

        /// <summary>
        /// Binding to port 0 lets the OS choose an unused port, whose number is read from
        /// LocalEndpoint. Stopping the listener then leaves that port with nothing bound, so the
        /// host can use it, or a client aimed at it is refused.
        /// </summary>
        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// WhenAny returns whichever task finishes first. If the 20-second delay wins, Assert.Same
        /// fails, so the test does not hang when a Completed event never fires. Reading Result
        /// afterwards does not block because the task has already completed.
        /// </summary>
        static async Task<T> Within<T>(TaskCompletionSource<T> done)
        {
            Assert.Same(done.Task, await Task.WhenAny(done.Task, Task.Delay(20000)));
            return done.Task.Result;
        }

        /// <summary>
        /// Fields the host copies from the request are compared exactly. The reference number and
        /// authorization ID are random on each call, so only their shape is checked: 12 digits and
        /// 6 characters.
        /// </summary>
        static void AssertAuthorized(Authorization a, string pan, double amount, string traceNumber)
        {
            Assert.Equal("ACQ1", a.CardAcquirerID);
            Assert.Equal("TERM01", a.TerminalID);
            Assert.Equal(traceNumber, a.SystemsTraceAuditNumber);
            Assert.Equal("MAC1", a.MACValue);
            Assert.Equal(pan, a.PrimaryAccountNumber);
            Assert.True(a.AmountSpecified);
            Assert.Equal(amount, a.Amount);
            Assert.Equal("00", a.ResponseCode);
            Assert.Matches("^[0-9]{12}$", a.RetrievalReferenceNumber);
            Assert.Equal(6, a.AuthorizationIdentificationResponse.Length);
        }

        [Fact]
        public async Task EchoTestAsyncToClosedPortRaisesCompletedWithError()
        {
            // Nothing listens on the port FreePort just released, so the refused connection has to
            // reach the handler as args.Error rather than being thrown by EchoTestAsync.
            var closed = new FENDEZA("http://127.0.0.1:" + FreePort() + "/");
            var done = new TaskCompletionSource<EchoTestCompletedEventArgs>();
            closed.EchoTestCompleted += (sender, e) => done.SetResult(e);
            closed.EchoTestAsync("ping");
            var args = await Within(done);
            Assert.NotNull(args.Error);
            // Result on AsyncCompletedEventArgs calls RaiseExceptionIfNecessary, which throws a
            // wrapper exception when Error is set. ThrowsAny accepts any exception type.
            Assert.ThrowsAny<Exception>(() => args.Result);
        }

        [Fact]
        public void EchoTestReturnsTheData()
        {
            Assert.Equal("hello 123", client.EchoTest("hello 123"));
        }

        [Fact]
        public void KeyExchangeReturnsANewKeyAsLongAsTheOld()
        {
            // The old key is 24 hex characters. The host keeps generating keys of that same length
            // until one differs, so both assertions hold.
            string old = "00112233445566778899AABB";
            string key = client.KeyExchange("ACQ1", "TERM01", old);
            Assert.NotEqual(old, key);
            Assert.Matches("^[0-9A-F]{24}$", key);
        }

        [Fact]
        public void GetAuthorizationTrack2TakesTheAccountNumberFromTheTrack()
        {
            // The amount is sent as the string "12.50", which the host parses with the invariant
            // culture, so 12.5 comes back.
            var a = client.GetAuthorizationTrack2("ACQ1", "TERM01", "KEY", Track2, "12.50", "extra", "000000", "000123", "MAC1");
            AssertAuthorized(a, "4111111111111111", 12.5, "000123");
        }

        [Fact]
        public void GetAuthorizationManualAuthorizesTheNumberSent()
        {
            var a = client.GetAuthorizationManual("ACQ1", "TERM01", "KEY", "5500000000000004", "2512", "123", "99.99", "extra", "000000", "000124", "MAC1");
            AssertAuthorized(a, "5500000000000004", 99.99, "000124");
        }

        [Fact]
        public void ReverseTransactionAuthorizesTheReversal()
        {
            // The host answers a reversal exactly like an authorization, so the same assertions
            // apply.
            var a = client.ReverseTransaction("ACQ1", "TERM01", "KEY", "5400000000000005", "7.25", "extra", "200000", "000125", "MAC1");
            AssertAuthorized(a, "5400000000000005", 7.25, "000125");
        }

        [Fact]
        public void GetVoidReturnsTheReferenceAndAuthorizationSent()
        {
            // For a void the host echoes the reference number and authorization ID sent to it
            // instead of generating new ones.
            var a = client.GetVoid("ACQ1", "TERM01", "KEY", "5500000000000004", "000126", "123456789012", "AB12CD", "99.99", "020000", "MAC4");
            Assert.Equal("123456789012", a.RetrievalReferenceNumber);
            Assert.Equal("AB12CD", a.AuthorizationIdentificationResponse);
        }

        [Fact]
        public async Task AsyncCallsRaiseCompletedWithResultAndUserState()
        {
            var reversed = new TaskCompletionSource<ReverseTransactionCompletedEventArgs>();
            var voided = new TaskCompletionSource<GetVoidCompletedEventArgs>();
            var keyed = new TaskCompletionSource<KeyExchangeCompletedEventArgs>();
            var echoed = new TaskCompletionSource<EchoTestCompletedEventArgs>();
            client.ReverseTransactionCompleted += (sender, e) => reversed.SetResult(e);
            client.GetVoidCompleted += (sender, e) => voided.SetResult(e);
            client.KeyExchangeCompleted += (sender, e) => keyed.SetResult(e);
            client.EchoTestCompleted += (sender, e) => echoed.SetResult(e);

            // All four calls start before any await, so they are in flight on one client at the
            // same time. Each reply is told apart by its own Completed event and by the UserState
            // passed last.
            client.ReverseTransactionAsync("ACQ1", "TERM01", "KEY", "5500000000000004", "3.50", "extra", "200000", "000201", "MAC1", "reverse");
            client.GetVoidAsync("ACQ1", "TERM01", "KEY", "5500000000000004", "000202", "210987654321", "ZX90QW", "3.50", "020000", "MAC", "void");
            // With an empty old key the host generates a 32-character key, which is checked at the
            // end of this test.
            client.KeyExchangeAsync("ACQ1", "TERM01", "", "key");
            client.EchoTestAsync("async echo", "echo");

            var r = await Within(reversed);
            Assert.Equal("reverse", r.UserState);
            AssertAuthorized(r.Result, "5500000000000004", 3.5, "000201");
            var v = await Within(voided);
            Assert.Equal("void", v.UserState);
            Assert.Equal("210987654321", v.Result.RetrievalReferenceNumber);
            Assert.Equal("ZX90QW", v.Result.AuthorizationIdentificationResponse);
            var k = await Within(keyed);
            Assert.Equal("key", k.UserState);
            Assert.Equal(32, k.Result.Length);
            var e2 = await Within(echoed);
            Assert.Equal("echo", e2.UserState);
            Assert.Equal("async echo", e2.Result);
        }

        [Fact]
        public void BeginEndPairReturnsTheAuthorization()
        {
            // The callback and state are null, so EndGetAuthorizationManual simply waits for the
            // reply.
            IAsyncResult pending = client.BeginGetAuthorizationManual("ACQ1", "TERM01", "KEY", "4000000000000002", "2601", "321", "45", "", "000000", "000301", "MAC1", null, null);
            AssertAuthorized(client.EndGetAuthorizationManual(pending), "4000000000000002", 45, "000301");
        }

        [Fact]
        public async Task CancelAsyncRaisesCompletedAsCancelled()
        {
            // This listener accepts connections but never reads from them or replies, so the
            // request stays pending until it is cancelled.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                Task<TcpClient> accepted = silent.AcceptTcpClientAsync();
                var slow = new FENDEZA("http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/");
                var done = new TaskCompletionSource<GetAuthorizationTrack2CompletedEventArgs>();
                slow.GetAuthorizationTrack2Completed += (sender, e) => done.SetResult(e);
                var state = new object();
                slow.GetAuthorizationTrack2Async("ACQ1", "TERM01", "KEY", Track2, "1", "", "000000", "000401", "MAC", state);
                // Awaiting the accept ensures the request is already on the wire before
                // CancelAsync is called. CancelAsync finds the call by the same state object
                // passed to GetAuthorizationTrack2Async.
                using (await accepted)
                    slow.CancelAsync(state);
                var args = await Within(done);
                // The Completed event must still be raised, with Cancelled set and the original
                // state object as UserState.
                Assert.True(args.Cancelled);
                Assert.Same(state, args.UserState);
            }
            finally
            {
                // The listener is stopped in finally so the port is released even when an
                // assertion fails.
                silent.Stop();
            }
        }

        [Fact]
        public void AmountThatIsNotANumberThrowsTheServiceFault()
        {
            // The host's TryParse rejects "abc" and returns a fault whose faultstring holds the
            // host's message. SoapException surfaces that text as Message.
            var fault = Assert.Throws<SoapException>(() => client.GetAuthorizationTrack2("ACQ1", "TERM01", "KEY", Track2, "abc", "", "000000", "000501", "MAC"));
            Assert.Contains("'abc' is not a number", fault.Message);
        }
    }
}
