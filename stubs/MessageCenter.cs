// Stand-in for the suite's message centre: a picker of MessageCenter:Groups (EditorTemplates/MessageGroup).
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.MessageCenter.Web.EasySelectors;

public class MessageGroupEasySelectorAttribute : UIHintAttribute
{
    public MessageGroupEasySelectorAttribute() : base("MessageGroup") { }
}
