using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Zalvotia.Ics.Visitor.Tests;

public class VisitorApiTests
{
    private readonly HttpClient _client = new WebApplicationFactory<Program>()
        .WithWebHostBuilder(host => host.UseSetting("ConnectionStrings:Default", $"Data Source={Path.GetTempFileName()}"))
        .CreateClient();

    private async Task<JsonElement> SendAsync(HttpMethod method, string url, object body = null, HttpStatusCode status = HttpStatusCode.OK)
    {
        var response = await _client.SendAsync(new(method, "/api/ics/visitor/" + url) { Content = body == null ? null : JsonContent.Create(body) });
        Assert.Equal(status, response.StatusCode);
        var text = await response.Content.ReadAsStringAsync();
        return text == "" ? default : JsonDocument.Parse(text).RootElement;
    }

    [Fact]
    public async Task Areas_are_created_renamed_paged_listed_and_deleted()
    {
        var lobby = await SendAsync(HttpMethod.Post, "infos/area", new { name = "Lobby" });
        var annexId = (await SendAsync(HttpMethod.Post, "infos/area", new { name = "Warehouse" })).GetProperty("id");
        await SendAsync(HttpMethod.Put, $"infos/area/{annexId}", new { name = "Annex" });
        Assert.Equal("Annex", (await SendAsync(HttpMethod.Get, $"infos/area/{annexId}")).GetProperty("name").GetString());
        var page = await SendAsync(HttpMethod.Get, "infos/area?skipCount=1&maxResultCount=1");
        Assert.Equal(2, page.GetProperty("totalCount").GetInt32());
        Assert.Equal("Lobby", page.GetProperty("items")[0].GetProperty("name").GetString());
        await SendAsync(HttpMethod.Delete, $"infos/area/{lobby.GetProperty("id")}");
        var all = (await SendAsync(HttpMethod.Get, "infos/area/all")).GetProperty("items");
        Assert.Equal("Annex", Assert.Single(all.EnumerateArray()).GetProperty("name").GetString());
        await SendAsync(HttpMethod.Post, "infos/area", new { name = "" }, HttpStatusCode.BadRequest);
    }
}
