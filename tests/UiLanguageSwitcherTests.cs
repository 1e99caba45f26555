/*
 * Runs the app on an in-memory test host and checks the language links rendered from the
 * moduleViewModel query value.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

public class UiLanguageSwitcherTests
{
    [Fact]
    public async Task RendersLinksFromModuleConfig()
    {
        var client = new WebApplicationFactory<Program>().CreateClient();
        var html = await client.GetStringAsync("/?moduleViewModel={\"ModuleConfig\":{\"LinkVietnamese\":\"/vi\"}}");
        Assert.Contains("<a href=\"/vi\">Tiếng Việt</a>", html);
        // The test expects a link missing from the config to render with an empty href.
        Assert.Contains("<a href=\"\">English</a>", html);
        Assert.DoesNotContain("<a", await client.GetStringAsync("/?moduleViewModel={}"));
    }
}
