// Stand-in for the framework's navigation: menu contributors run by the layout
// (Pages/Shared/_Layout.cshtml) on the main menu for the signed-in user.
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Authorization.Permissions;

namespace Volo.Abp.UI.Navigation;

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = new();
}

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public static class StandardMenus
{
    public const string Main = "Main";
}

public class MenuConfigurationContext
{
    private readonly HttpContext _httpContext;

    public MenuConfigurationContext(ApplicationMenu menu, HttpContext httpContext)
    {
        Menu = menu;
        _httpContext = httpContext;
    }

    public ApplicationMenu Menu { get; }

    public IStringLocalizer GetLocalizer<TResource>() =>
        _httpContext.RequestServices.GetRequiredService<IStringLocalizer<TResource>>();

    public Task<bool> IsGrantedAsync(string name) => _httpContext.User.IsGrantedAsync(name);
}

public class ApplicationMenuItem
{
    public ApplicationMenuItem(string name, string displayName, string? url = null, string? icon = null)
    {
        Name = name;
        DisplayName = displayName;
        Url = url;
        Icon = icon;
    }

    public string Name { get; }
    public string DisplayName { get; }
    public string? Url { get; }
    public string? Icon { get; }
    public List<ApplicationMenuItem> Items { get; } = new();

    public ApplicationMenuItem AddItem(ApplicationMenuItem item)
    {
        Items.Add(item);
        return this;
    }
}

public class ApplicationMenu : ApplicationMenuItem
{
    public ApplicationMenu(string name) : base(name, name) { }
}
