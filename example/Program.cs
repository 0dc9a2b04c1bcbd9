// Sends two manifest jumps, two web shop tickets and one VShortCut project to the server named as first argument.
using System;
using GarreMex.AccountingApi;

var client = new AccountingApiClient(args.Length > 0 ? args[0] : "http://127.0.0.1:5080/");
// This is read once, so every record shares one timestamp; only the second ticket is moved, by one
// day.
var now = DateTimeOffset.Now;
var ann = new RetailCustomer("Ann", "Lee", "ann@example.com");
var bob = new RetailCustomer("Bob", "Ray", "bob@example.com");

// Each call is awaited before the next one starts, so the three batches are sent in order and
// their results are printed in that order.
Console.WriteLine(await client.PutManifestJumpsAsync("key", "machine-1", new[]
{
    new ManifestJump(Guid.NewGuid(), Guid.NewGuid(), ann, "North", now, "L1"),
    new ManifestJump(Guid.NewGuid(), Guid.NewGuid(), bob, "North", now, "L2")
}));
Console.WriteLine(await client.PutWebShopTicketsAsync("key", "machine-1", new[]
{
    new WebShopTicket(Guid.NewGuid(), ann, "North", now),
    new WebShopTicket(Guid.NewGuid(), bob, "South", now.AddDays(1))
}));
// Many of the arguments share a type, so their position alone decides which field gets each value.
Console.WriteLine(await client.PutVShortCutProjects("key", "machine-1", new[]
{
    new VShortCutProject(Guid.NewGuid(), null, "5.2", now, "Tandem", "Ann Lee", "Ann", "Lee", null, null, null, null,
        "Joe", null, "Cam 1", null, null, null, "en", true, false, true, true, IncludeState.Yes, IncludeState.Add,
        IncludeState.No, IncludeState.Ask, OutputMedium.Cloud, PayMode.Cut, new[]
        {
            new VShortCutJob("NTSC", now, true, false, IncludeState.Yes, IncludeState.Encrypt, IncludeState.No,
                IncludeState.Ask, IncludeState.No, OutputMedium.USB, PayMode.Marked),
            new VShortCutJob("PAL", now, false, true, IncludeState.Add, IncludeState.Yes, IncludeState.GenerateKey,
                IncludeState.Yes, IncludeState.Ask, OutputMedium.DVD, PayMode.Demo)
        })
}));
