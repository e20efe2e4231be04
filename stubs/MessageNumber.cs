// Stand-in for the suite's message-number module; the layout shows the items of MessageNumber:Items.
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
    public List<MessageNumberItem> Items { get; set; } = new();

    public MessageNumberItem? FindItem(string name) => Items.Find(i => i.Name == name);
}
