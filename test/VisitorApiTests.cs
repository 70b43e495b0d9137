/*
 * Runs the whole host in memory and drives the area, manager-link and record endpoints over HTTP,
 * checking paging, ordering, partial updates and validation from the JSON replies. xUnit builds a
 * new class instance for each fact, so each fact gets its own host and a fresh temporary SQLite
 * file in place of the Default connection string.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Zalvotia.Ics.Visitor.Tests;

public class VisitorApiTests
{
    private readonly HttpClient _client = new WebApplicationFactory<Program>()
        .WithWebHostBuilder(host => host.UseSetting("ConnectionStrings:Default", $"Data Source={Path.GetTempFileName()}"))
        .CreateClient();

    /// <summary>
    /// Prefixes the API base path, asserts the expected status and parses the reply; an empty body,
    /// as after a delete, gives null.
    /// </summary>
    private async Task<JsonNode> SendAsync(string method, string url, object body = null, int status = 200)
    {
        var response = await _client.SendAsync(new(new(method), "/api/ics/visitor/" + url) { Content = body == null ? null : JsonContent.Create(body) });
        Assert.Equal(status, (int)response.StatusCode);
        var text = await response.Content.ReadAsStringAsync();
        return text == "" ? null : JsonNode.Parse(text);
    }

    [Fact]
    public async Task Areas_are_created_renamed_paged_listed_and_deleted()
    {
        var lobbyId = (await SendAsync("POST", "infos/area", new { name = "Lobby" }))["id"];
        var annexId = (await SendAsync("POST", "infos/area", new { name = "Warehouse" }))["id"];
        await SendAsync("PUT", $"infos/area/{annexId}", new { name = "Annex" });
        // Sorted by name, Annex comes first, so skipping one and taking one returns Lobby.
        Assert.Equal("Lobby", (string)(await SendAsync("GET", "infos/area?skipCount=1&maxResultCount=1"))["items"][0]["name"]);
        await SendAsync("DELETE", $"infos/area/{lobbyId}");
        // With Lobby deleted, the unpaged list holds only Annex.
        Assert.Equal("Annex", (string)Assert.Single((await SendAsync("GET", "infos/area/all"))["items"].AsArray())["name"]);
        // An empty name fails the Required check with status 400.
        await SendAsync("POST", "infos/area", new { name = "" }, 400);
    }

    [Fact]
    public async Task Area_managers_resolve_to_their_identity_users()
    {
        // The assertions below expect the identity service to resolve these two user ids to users
        // named admin and guard.
        string areaId = Guid.NewGuid().ToString(), anna = "8f2b6c1e-4a7d-4e3b-9c5a-1d2e3f4a5b6c", gus = "c3d4e5f6-0718-4293-a4b5-c6d7e8f90a1b";
        var managerId = (await SendAsync("POST", "infos/area-manager", new { areaId, userId = anna }))["id"];
        await SendAsync("POST", "infos/area-manager", new { areaId, userId = gus });
        var users = (await SendAsync("GET", $"infos/area-manager/all-users/{areaId}"))["items"].AsArray().Select(u => (string)u["userName"]);
        // The names are sorted here because the lookup order follows database row order.
        Assert.Equal(["admin", "guard"], users.Order());
        Assert.Equal("Gus Guard", (string)(await SendAsync("GET", $"infos/area-manager/user/{gus}"))["name"]);
        var manager = await SendAsync("PUT", $"infos/area-manager/{managerId}", new { userId = gus });
        // The edit carries no area id, so the link keeps its area.
        Assert.Equal((gus, areaId), ((string)manager["userId"], (string)manager["areaId"]));
        await SendAsync("DELETE", $"infos/area-manager/{managerId}");
        // Two links were added and one was deleted, leaving a total of one.
        Assert.Equal(1, (int)(await SendAsync("GET", "infos/area-manager"))["totalCount"]);
    }

    [Fact]
    public async Task Visit_requests_are_published_checked_edited_and_deleted()
    {
        var (door, otherDoor) = (Guid.NewGuid(), Guid.NewGuid());
        var firstId = (string)(await SendAsync("POST", "records/publish", new { doorId = door, opendId = "wx1", name = "Ann" }))["id"];
        var lastId = (string)(await SendAsync("POST", "records/publish", new { doorId = otherDoor, opendId = "wx1", name = "Ann" }))["id"];
        // Sent to the plain record endpoint under another OpendId, so it stays out of the wx1
        // lookups but counts in the final total.
        await SendAsync("POST", "records/record", new { doorId = door, opendId = "wx2", name = "Bob" });
        await SendAsync("POST", "records/publish", new { opendId = "wx2", name = "" }, 400);
        // Limited to door, the newest wx1 record is the first one.
        Assert.Equal(firstId, (string)(await SendAsync("GET", $"records/publish/last/{door}?opendId=wx1"))["id"]);
        // Across doors, the later otherDoor request is the newest.
        Assert.Equal(lastId, (string)(await SendAsync("GET", "records/publish/last?opendId=wx1"))["id"]);
        // Newest first, so lastId comes before firstId.
        Assert.Equal([lastId, firstId], (await SendAsync("GET", "records/publish?opendId=wx1"))["items"].AsArray().Select(r => (string)r["id"]));
        var check = await SendAsync("PUT", $"records/my-check/{firstId}", new { status = 1, checkRemark = "ok" });
        // Status 1 is Approved; the name stays Ann because the review copies only status and
        // remark.
        Assert.Equal((1, "ok", "Ann"), ((int)check["status"], (string)check["checkRemark"], (string)check["name"]));
        // The full edit replaces the name, and its omitted ids and status map in as empty Guids
        // and Pending.
        Assert.Equal("Anna", (string)(await SendAsync("PUT", $"records/record/{firstId}", new { opendId = "wx1", name = "Anna" }))["name"]);
        await SendAsync("DELETE", $"records/record/{firstId}");
        // Three records were posted and one was deleted, leaving two.
        Assert.Equal(2, (int)(await SendAsync("GET", "records/record"))["totalCount"]);
    }
}
