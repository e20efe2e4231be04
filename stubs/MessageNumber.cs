// Stand-in for the suite's message-number module: the items named in MessageNumber:Items (name to
// order) are handed to every contributor, and the layout shows them in order.
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MessageNumber.Web;

public class MessageNumberWebSharedModule : AbpModule { }

public interface IMessageNumberWebContributor
{
    Task ConfigureAsync(MessageNumberContext context);
}

public class MessageNumberItem
{
    public string Name { get; set; } = "";
    public int Order { get; set; }
    public string? ModalUrl { get; set; }
}

public class MessageNumberContext
{
    public MessageNumberContext(Dictionary<string, int>? items)
    {
        Items = (items ?? new()).Select(i => new MessageNumberItem { Name = i.Key, Order = i.Value }).ToList();
    }

    public List<MessageNumberItem> Items { get; }

    public MessageNumberItem? FindItem(string name) => Items.Find(i => i.Name == name);
}
