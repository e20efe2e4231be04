// Stand-in for the suite's message centre: the property is picked from the message groups of
// MessageCenter:Groups (id to name), by Pages/Shared/EditorTemplates/MessageGroup.cshtml.
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.MessageCenter.Web.EasySelectors;

public class MessageGroupEasySelectorAttribute : UIHintAttribute
{
    public MessageGroupEasySelectorAttribute() : base("MessageGroup") { }
}
