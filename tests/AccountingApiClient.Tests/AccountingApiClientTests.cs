using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace GarreMex.AccountingApi.Tests;

/// <summary>
///     三つの仕事を代役の会計サーバーに送るテスト
///     <para>IDと日付は既定値なので送られません</para>
/// </summary>
public class AccountingApiClientTests : IDisposable
{
    private readonly HttpListener server;

    private readonly AccountingApiClient client;


    public AccountingApiClientTests()
    {
        // Port 0 lets the system pick a free port, and the socket is stopped at once so that
        // HttpListener can bind the same port.
        var socket = new TcpListener(IPAddress.Loopback, 0);
        socket.Start();
        var prefix = $"http://127.0.0.1:{((IPEndPoint)socket.LocalEndpoint).Port}/";
        socket.Stop();
        // Start begins listening before it returns and handles requests on a background task, so
        // the client can call it at once.
        this.server = AccountingServer.Program.Start(prefix);
        this.client = new(prefix);
    }


    public void Dispose() =>
        this.server.Close();


    [Fact]
    public async Task PutManifestJumpsAsyncSendsBothJumps() =>
        Assert.Equal(
            """{"kind":"manifest","machine_id":"m1","version":2,"records":[{"RetailCustomer":{"FirstName":"Ann","LastName":"Lee","Email":"a@x"},"Location":"A","LoadSheetCode":"L1"},{"RetailCustomer":{"FirstName":"Bob"},"Location":"B","LoadSheetCode":"L2"}]}""",
            await this.client.PutManifestJumpsAsync("k", "m1", new[]
            {
                new ManifestJump(default, default, new("Ann", "Lee", "a@x"), "A", default, "L1"),
                new ManifestJump(default, default, new("Bob", null!, null!), "B", default, "L2")
            }));


    [Fact]
    public async Task PutWebShopTicketsAsyncSendsBothTickets() =>
        Assert.Equal(
            """{"kind":"web_shop","machine_id":"m1","version":2,"records":[{"RetailCustomer":{"FirstName":"Ann"},"Location":"A"},{"Location":"B"}]}""",
            await this.client.PutWebShopTicketsAsync("k", "m1", new[]
            {
                new WebShopTicket(default, new("Ann", null!, null!), "A", default),
                new WebShopTicket(default, default, "B", default)
            }));


    [Fact]
    public async Task PutVShortCutProjectsSendsJobsWithEnumNamesAndNoDefaults() =>
        Assert.Equal(
            """{"kind":"vshortcut","machine_id":"m1","version":2,"records":[{"Type":"Tandem","HandCam":true,"IncludeVideos":"Yes","OutputMedium":"Cloud","PayMode":"Cut","Jobs":[{"DVDFormat":"NTSC","AlwaysHD":true,"IncludePhotos":"Encrypt"},{"DVDFormat":"PAL","OutputMedium":"USB","PayMode":"Marked"}]}]}""",
            await this.client.PutVShortCutProjects("k", "m1", new[]
            {
                new VShortCutProject(default, null, null, default, "Tandem", null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, false, true, false, false, IncludeState.Yes,
                    IncludeState.Ask, IncludeState.Ask, IncludeState.Ask, OutputMedium.Cloud, PayMode.Cut, new[]
                    {
                        new VShortCutJob("NTSC", default, false, true, IncludeState.Ask, IncludeState.Encrypt,
                            IncludeState.Ask, IncludeState.Ask, IncludeState.Ask, OutputMedium.None, PayMode.Demo),
                        new VShortCutJob("PAL", default, false, false, IncludeState.Ask, IncludeState.Ask,
                            IncludeState.Ask, IncludeState.Ask, IncludeState.Ask, OutputMedium.USB, PayMode.Marked)
                    })
            }));
}
