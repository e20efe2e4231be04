/*
 * Menu item names for the Fire section, each built by prefixing the root name; for example, Home
 * becomes "Fire.Home".
 */
namespace Zalvotia.Ics.Fire.Web.Menus;

public class FireMenus
{
    public const string Prefix = "Fire";

    public const string Home = Prefix + ".Home";
    public const string FireRecord = Prefix + ".FireRecord";
    public const string FireClient = Prefix + ".FireClient";
    public const string FireClientNode = Prefix + ".FireClientNode";
    public const string FireAlertRecord = Prefix + ".FireAlertRecord";
}
