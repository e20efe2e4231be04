/*
 * Adjusts the existing Fire entry of the message-number display by setting its sort order to 32
 * and the modal URL it opens. When no such entry exists, nothing changes.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.MessageNumber.Web;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.Fire.Web.MessageNumber;

public class FireMessageNumberWebContributor: IMessageNumberWebContributor,ITransientDependency
{
    public Task ConfigureAsync(MessageNumberContext context)
    {
        var item = context.FindItem("Fire");
        if (item is not null)
        {
            item.Order = 32;
            item.ModalUrl = "Fire/Records/FireAlertRecord/ListModal";
        }
        return Task.CompletedTask;
    }
}
