using System.Text.RegularExpressions;
using AutoMapper;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.EntityFrameworkCore;
using Zalvotia.Ics.Fire.Records;

public class FireTests
{
    /// <summary>
    /// Defaults: all three permissions, the base path of the site pages and a fixed message-center
    /// group id posted as a form value.
    /// </summary>
    const string All = "Fire.FireAlertRecord,Fire.FireRecord,Fire.FireClient", Sites = "/Fire/Clients/FireClient",
        Group = "7d2e9c41-5a6b-4c8d-8e9f-1a2b3c4d5e6f";

    /// <summary>
    /// Each call builds a separate host with its own database file, so data written through one
    /// Host is never seen by another; an empty user leaves its requests anonymous.
    /// </summary>
    static WebApplicationFactory<Program> Host(string permissions = All, string user = "operator", string item = "Fire") =>
        new WebApplicationFactory<Program>().WithWebHostBuilder(b => b
            .UseSetting("ConnectionStrings:Fire", $"Data Source={Path.GetTempFileName()}")
            .UseSetting("SignIn:UserName", user).UseSetting("SignIn:Permissions", permissions)
            .UseSetting("MessageNumber:Items:1:Name", item));

    // Posts a form as the browser does, with the antiforgery token of the page it was opened from.
    static async Task<HttpResponseMessage> Post(HttpClient client, string url, params string[] fields)
    {
        // The token comes from the first hidden input whose name ends in Token; a page without one
        // makes the index throw IndexOutOfRangeException.
        var token = Find(await client.GetStringAsync(url), "Token\" type=\"hidden\" value=\"([^\"]+)")[0];
        // Each field is split at its first equals sign only, so "ViewModel.Code=N1" gives the key
        // ViewModel.Code and the value N1, and a value may itself contain '='.
        var form = fields.Append("__RequestVerificationToken=" + token).Select(f => f.Split('=', 2));
        return await client.PostAsync(url, new FormUrlEncodedContent(form.Select(f => KeyValuePair.Create(f[0], f[1]))));
    }

    /// <summary>
    /// Returns capture group 1 of every match, in page order.
    /// </summary>
    static string[] Find(string html, string pattern) => Regex.Matches(html, pattern).Select(m => m.Groups[1].Value).ToArray();

    /// <summary>
    /// Matches links such as EditModal?id= followed by a Guid, taking the value after any one-word
    /// parameter name, in page order.
    /// </summary>
    static async Task<string[]> Ids(HttpClient client, string url, string action) =>
        Find(await client.GetStringAsync(url), action + @"\?\w+=([\w-]+)");

    static async Task<HttpClient> NorthAndSouth()
    {
        // Two sites on one host: North with a message-center group and South with a map image; the
        // tests take index 0 as North and 1 as South.
        var client = Host().CreateClient();
        await Post(client, Sites + "/CreateModal", "ViewModel.Name=North", "ViewModel.Code=N1", "ViewModel.MessageCenterGroupId=" + Group);
        await Post(client, Sites + "/CreateModal", "ViewModel.Name=South", "ViewModel.Code=S1", "ViewModel.MapImgUrl=/s.png");
        return client;
    }

    [Theory]
    [InlineData(All, "Fire,Home,Records,Alarm records,Sites")]
    [InlineData("Fire.FireRecord", "Fire,Records")]
    [InlineData("", "")]
    public async Task FireMenuShowsTheAllowedItems(string permissions, string menu)
    {
        var page = await Host(permissions).CreateClient().GetStringAsync("/Fire");
        // The page is cut at the first "message-numbers" so only menu links are compared;
        // Fire.FireRecord alone leaves Fire and Records, and no permissions leaves no link.
        Assert.Equal(menu, string.Join(",", Find(page.Split("message-numbers")[0], "<a href=\"[^\"]+\">([^<]+)<")));
    }

    [Fact]
    public void ObjectMapsAreValid() =>
        Host().Services.GetRequiredService<IMapper>().ConfigurationProvider.AssertConfigurationIsValid();

    [Fact]
    public async Task SitesAreCreatedEditedResetAndShownOnTheDashboard()
    {
        var client = await NorthAndSouth();
        var ids = await Ids(client, Sites, "EditModal");
        // The edit form of North must show the group saved at creation as selected.
        Assert.Contains($"selected=\"selected\" value=\"{Group}\"", await client.GetStringAsync(Sites + "/EditModal?id=" + ids[0]));
        Assert.Contains("<img src=\"/s.png\"", await client.GetStringAsync("/Fire/Home"));
        // Edit and reset both post the Id in the body as well as the query; the dashboard must
        // then show the new names and codes, North before South.
        await Post(client, Sites + "/EditModal?id=" + ids[0], "Id=" + ids[0], "ViewModel.Name=North A", "ViewModel.Code=N2");
        await Post(client, Sites + "/ResetModal?id=" + ids[1], "Id=" + ids[1], "ViewModel.Name=South B", "ViewModel.Code=S2");
        Assert.Matches("North A \\(N2\\)[^$]*South B \\(S2\\)", await client.GetStringAsync("/Fire/Home"));
        // A fresh host with no user name must answer 401, since nobody is signed in.
        Assert.Equal(401, (int)(await Host(user: "").CreateClient().GetAsync("/Fire/Home")).StatusCode);
    }

    [Fact]
    public async Task InvalidSiteAnswers400AndStoresNothing()
    {
        var client = Host().CreateClient();
        // An empty name and a 65-character voice number, one over its limit of 64, must fail
        // validation: the page answers 400 with the messages joined by newlines, and no site is
        // stored.
        var response = await Post(client, Sites + "/CreateModal", "ViewModel.Name=", "ViewModel.Code=C", "ViewModel.VoiceNo=" + new string('9', 65));
        Assert.Equal(400, (int)response.StatusCode);
        Assert.Equal("The Site field is required.\nThe field Voice number must be a string or array type with a maximum length of '64'.",
            await response.Content.ReadAsStringAsync());
        Assert.Empty(await Ids(client, Sites, "EditModal"));
    }

    [Fact]
    public async Task AlarmPointsAreCreatedUnderTheirSiteAndEdited()
    {
        var client = await NorthAndSouth();
        // Each site links to its node list with FireClientNode?clientId=, so these are site ids,
        // North then South.
        var sites = await Ids(client, Sites, "FireClientNode");
        var create = "/Fire/Clients/FireClientNode/CreateModal?clientId=" + sites[1];
        // The create form must carry the clientId from the query string in a hidden field.
        Assert.Equal(sites[1], Find(await client.GetStringAsync(create), "ClientId\" type=\"hidden\" value=\"([^\"]+)")[0]);
        await Post(client, create, "ViewModel.ClientId=" + sites[1], "ViewModel.Name=Boiler", "ViewModel.Code=P1");
        var nodes = "/Fire/Clients/FireClientNode?clientId=";
        var node = (await Ids(client, nodes + sites[1], "EditModal"))[0];
        // RecordType is posted as the enum's number, and the list assertion checks the label the
        // page prints for it.
        await Post(client, "/Fire/Clients/FireClientNode/EditModal?id=" + node, "ViewModel.ClientId=" + sites[1],
            "ViewModel.Name=Boiler room", "ViewModel.Code=P1", "ViewModel.RecordType=2");
        Assert.Matches("South \\(S1\\)[^$]*<td>Boiler room</td>\\s*<td>P1</td>\\s*<td>Supervisory</td>", await client.GetStringAsync(nodes + sites[1]));
        // North's list must stay empty, so the node is filed only under South.
        Assert.Empty(await Ids(client, nodes + sites[0], "EditModal"));
        Assert.Equal(401, (int)(await Host(user: "").CreateClient().GetAsync(nodes + sites[1])).StatusCode);
    }

    [Fact]
    public async Task PanelSignalsAreListedAndAnAlarmRecordIsClosed()
    {
        var host = Host();
        using (var scope = host.Services.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<FireDbContext>();
            // Seeds one site and node, shared by a signal and two alarm records; the older alarm
            // has no ProblemReason.
            var node = new FireClientNode { Client = new FireClient { Name = "North", Code = "N1" }, Name = "Boiler", Code = "P1" };
            db.AddRange(new FireRecord { Client = node.Client, ClientNode = node, CreationTime = DateTime.Now },
                new FireAlertRecord { Client = node.Client, ClientNode = node, CreationTime = DateTime.Now.AddMinutes(-1) },
                new FireAlertRecord { Client = node.Client, ClientNode = node, CreationTime = DateTime.Now, ProblemReason = "New" });
            db.SaveChanges();
        }
        var client = host.CreateClient();
        Assert.Contains("<td>North</td><td>Boiler</td><td>Fire</td>", await client.GetStringAsync("/Fire/Records/FireRecord"));
        // Close links of the alarm list come newest first: open[0] is the "New" record and open[1]
        // the older one.
        var open = await Ids(client, "/Fire/Records/FireAlertRecord", "CloseModal");
        // IsClosed=false is posted, yet the next assertion expects this record ticked as closed,
        // with the three texts beside it.
        await Post(client, "/Fire/Records/FireAlertRecord/CloseModal?id=" + open[1], "ViewModel.Id=" + open[1],
            "ViewModel.IsClosed=false", "ViewModel.ProblemReason=Dust", "ViewModel.TreatmentMethod=Cleaned", "ViewModel.ProcessingResults=Quiet");
        Assert.Matches("<td>New</td>[^$]*checked=\"checked\" /></td>\\s*<td>Dust</td><td>Cleaned</td><td>Quiet</td>",
            await client.GetStringAsync("/Fire/Records/FireAlertRecord"));
        // ListModal must list only the record still open, which is the newest one, open[0].
        Assert.Equal(open[..1], await Ids(client, "/Fire/Records/FireAlertRecord/ListModal", "CloseModal"));
    }

    [Theory]
    [InlineData("Fire", "Video,Fire/Records/FireAlertRecord/ListModal,Access")]
    [InlineData("Door", "Door,Video,Access")]
    public async Task FireBadgeIsPlacedAtOrder32AndOpensTheOpenAlarmRecords(string item, string badges)
    {
        // Badges are read in page order, an href giving its path and a plain badge its text: named
        // Fire, item 1 sits between Video and Access and opens the alarm ListModal, while named
        // Door it comes first with no link.
        var page = await Host(item: item).CreateClient().GetStringAsync("/Fire");
        Assert.Equal(badges, string.Join(",", Find(page, "<a data-modal(?: href=\"/)?>?([^<\"]+)")));
    }
}
