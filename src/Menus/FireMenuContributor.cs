/*
 * Adds a localized Fire section to the main menu, holding only the links the current user is
 * permitted to see. ConfigureMenuAsync is called for every menu and passes only the main menu on
 * to ConfigureMainMenu. That method builds the parent item, runs one permission check per child
 * link, and attaches the parent only when at least one child was added.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Fire.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.Fire.Web.Menus;

public class FireMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenu(context);
        }
    }
    
    private async Task ConfigureMainMenu(MenuConfigurationContext context)
    {
        var l = context.GetLocalizer<FireResource>();
        var fireMenu = new ApplicationMenuItem(FireMenus.Prefix
            , l["Menu:Fire"]
            , "~/Fire"
            , icon: "fa fa-globe");
        
        // The Home link is gated by the same Fire.FireAlertRecord permission as the alert-record
        // link below, so either both appear or neither does.
        if (await context.IsGrantedAsync("Fire.FireAlertRecord"))
        {
            fireMenu.AddItem(new ApplicationMenuItem(
                FireMenus.Home,
                l["Menu:Home"],
                url: "/Fire/Home"));
        }
        
        if (await context.IsGrantedAsync("Fire.FireRecord"))
        {
            fireMenu.AddItem(new ApplicationMenuItem(
                FireMenus.FireRecord,
                l["Menu:FireRecord"],
                url: "/Fire/Records/FireRecord"));
        }
        if (await context.IsGrantedAsync("Fire.FireAlertRecord"))
        {
            fireMenu.AddItem(new ApplicationMenuItem(
                FireMenus.FireAlertRecord,
                l["Menu:FireAlertRecord"],
                url: "/Fire/Records/FireAlertRecord"));
        }
        if (await context.IsGrantedAsync("Fire.FireClient"))
        {
            fireMenu.AddItem(new ApplicationMenuItem(
                FireMenus.FireClient,
                l["Menu:FireClient"],
                url: "/Fire/Clients/FireClient"));
        }
        
        // A user with none of these permissions gets no empty Fire entry at all.
        if (fireMenu.Items.Count>0)
        {
            context.Menu.AddItem(fireMenu);
        }
    }
}
