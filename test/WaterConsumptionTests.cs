/*
 * Integration tests that start the example host in memory through WebApplicationFactory and check
 * the rendered HTML: the main menu built from granted permissions, and the client create, list and
 * edit pages end to end. The factory is a class fixture, so tests share one host and its singleton
 * in-memory client store.
 */
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

public class WaterConsumptionTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    private const string Clients = "/WaterConsumption/Infos/WaterConsumptionClient";

    [Fact]
    public async Task MainMenuShowsTheGrantedEntriesInOrder()
    {
        // Expects the four entries in exactly this order under the group heading, directly before
        // the nav closes, with the host's default settings.
        Assert.Matches("<h3>Water consumption</h3>\\s*"
            + "<a href=\"/WaterConsumption/Records/WaterConsumptionRecord\">Records</a>\\s*"
            + "<a href=\"/WaterConsumption/Records/WaterConsumptionAlarmRecord\">Alarm records</a>\\s*"
            + "<a href=\"/WaterConsumption/Records/WaterConsumptionPlan\">Plans</a>\\s*"
            + "<a href=\"/WaterConsumption/Infos/WaterConsumptionClient\">Clients</a>\\s*</nav>",
            await factory.CreateClient().GetStringAsync(Clients));
    }

    [Fact]
    public async Task MainMenuHasNoGroupWhenNothingIsGranted()
    {
        // Overwrites GrantedPermissions indexes 0 to 3 with empty strings, so no name matches in
        // IsGrantedAsync; the expected empty nav means the group heading is dropped as well.
        var host = factory.WithWebHostBuilder(b => b.UseSetting("GrantedPermissions:0", "").UseSetting("GrantedPermissions:1", "")
            .UseSetting("GrantedPermissions:2", "").UseSetting("GrantedPermissions:3", ""));
        Assert.Matches("<nav>\\s*</nav>", await host.CreateClient().GetStringAsync(Clients));
    }

    [Fact]
    public async Task ClientIsCreatedListedEditedAndRefusedWithoutName()
    {
        var client = factory.CreateClient();
        Assert.Equal(HttpStatusCode.NoContent, await PostAsync(client, Clients + "/CreateModal", "First"));
        // Builds the edit URL from the first EditModal link on the list page; the pattern stops at
        // the closing quote, so the id is kept as rendered.
        var edit = Clients + "/" + Regex.Match(await client.GetStringAsync(Clients), "EditModal\\?id=[^\"]+").Value;
        Assert.Contains("value=\"First\"", await client.GetStringAsync(edit));
        Assert.Equal(HttpStatusCode.NoContent, await PostAsync(client, edit, "Second"));
        // An empty name must come back as 400, so Name has to fail model validation when empty.
        Assert.Equal(HttpStatusCode.BadRequest, await PostAsync(client, edit, ""));
        // The rejected post left the entry unchanged: the list still pairs Code C1 with the name
        // Second.
        Assert.Matches("<td>C1</td>\\s*<td>Second</td>", await client.GetStringAsync(Clients));
    }

    private static async Task<HttpStatusCode> PostAsync(HttpClient client, string url, string name)
    {
        // Fetches the form first to read the hidden antiforgery token, since Razor Pages rejects a
        // POST without a valid one; with no match the token is empty.
        var token = Regex.Match(await client.GetStringAsync(url), "Token\" type=\"hidden\" value=\"([^\"]+)").Groups[1].Value;
        // Every post sends Code C1 and CurrentNum 2, so only the name differs between calls.
        var response = await client.PostAsync(url, new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["__RequestVerificationToken"] = token, ["ViewModel.Code"] = "C1", ["ViewModel.Name"] = name, ["ViewModel.CurrentNum"] = "2"
        }));
        return response.StatusCode;
    }
}
