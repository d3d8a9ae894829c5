/*
 * Update check and online activation against the online-service stand-in (stubs/OnlineService),
 * started on 127.0.0.1 and a free port; it offers version 2.6.0 and always refuses activation.
 */
using System.Net;
using System.Net.Sockets;
using OnlineServiceStub;
using OnlineSoftwareService.core;
using welneNia.Services;
using Xunit;

namespace welneNia.Tests
{
    /// <summary>
    /// Shares the collection because onlineservice.ServiceUrl is static.
    /// </summary>
    [Collection("welneNia globals")]
    public class SoftwareServiceTests
    {
        /// <summary>
        /// The static constructor runs once, before the first test of the class, so the server
        /// starts only once.
        /// </summary>
        static SoftwareServiceTests()
        {
            // Port 0 lets the operating system choose a free port. The probe is stopped so the
            // server can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            OnlineServer.Start(port);
            // Every SoftwareService call in these tests goes to this local address.
            onlineservice.ServiceUrl = $"http://127.0.0.1:{port}/api/";
        }

        [Theory]
        [InlineData(2, 5, 0, true)]
        [InlineData(2, 6, 0, false)]
        public async Task UpdateCheck_OffersOnlyNewerVersion(int major, int minor, int build, bool available)
        {
            // Only major, minor and build vary between the rows. The other arguments are passed
            // unchanged.
            UpdateModel um = await new SoftwareService().DirectUpdateCheck(false, "WHGKH-12345-1234", major, minor, build, 6);
            Assert.Equal(available, um.Updatevorhanden);
            // Link, number and message are checked only when an update is offered.
            if (available)
            {
                Assert.Equal("2.6.0", um.Seriennummer);
                Assert.Equal("http://127.0.0.1:5080/download/EVNEVEL-Setup-2.6.0.exe", um.Updatelink);
                Assert.Equal("EVNEVEL 2.6.0 ist verfügbar", um.Nachricht);
            }
        }

        [Fact]
        public async Task Activation_IsRefusedWithServiceMessage()
        {
            ActivationModel am = await new SoftwareService().getActivationCode("WHGKH-12345-1234", 6);
            Assert.True(string.IsNullOrEmpty(am.ActivationCode));
            // The message must come from the server's reply, not from a local text.
            Assert.Equal(OnlineServer.RefusalMessage, am.ErrorMessage);
        }
    }
}
