// Stand-in for the framework's navigation; the layout runs the menu contributors.
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Authorization.Permissions;

namespace Volo.Abp.UI.Navigation;

/// <summary>
/// Menu items, the contributor list and the context a contributor uses to add items to the main
/// menu.
/// </summary>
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

public class MenuConfigurationContext(ApplicationMenu menu, HttpContext httpContext)
{
    public ApplicationMenu Menu => menu;

    public IStringLocalizer GetLocalizer<TResource>() =>
        httpContext.RequestServices.GetRequiredService<IStringLocalizer<TResource>>();

    public Task<bool> IsGrantedAsync(string name) => httpContext.User.IsGrantedAsync(name);
}

public class ApplicationMenuItem(string name, string displayName, string? url = null, string? icon = null)
{
    public string Name => name;
    public string DisplayName => displayName;
    public string? Url => url;
    public string? Icon => icon;
    public List<ApplicationMenuItem> Items { get; } = new();

    public ApplicationMenuItem AddItem(ApplicationMenuItem item)
    {
        Items.Add(item);
        return this;
    }
}

public class ApplicationMenu(string name) : ApplicationMenuItem(name, name);
