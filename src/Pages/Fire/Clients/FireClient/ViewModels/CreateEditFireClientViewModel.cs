/*
 * Form model shared by the fire client create, edit and reset dialogs; its attributes label the
 * fields and drive validation and rendering.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.MessageCenter.Web.EasySelectors;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClient.ViewModels
{
    public class CreateEditFireClientViewModel
    {
        /// <summary>
        /// Name and Code are the only fields that model validation requires.
        /// </summary>
        [Required]
        [Display(Name = "FireClientName")]
        public string Name { get; set; }
        [Required]
        [Display(Name = "FireClientCode")]
        public string Code { get; set; }
        [Display(Name = "FireClientSmsPhoneNumbers")]
        public string? SmsPhoneNumbers { get; set; }
        /// <summary>
        /// Optional; stays null when no message group is picked.
        /// </summary>
        [MessageGroupEasySelector]
        [Display(Name = "FireClientMessageCenterGroupId")]
        public Guid? MessageCenterGroupId { get; set; }
        [Display(Name = "FireClientMapImgUrl")]
        public string? MapImgUrl { get; set; }
        /// <summary>
        /// Model validation rejects a voice number longer than 64 characters.
        /// </summary>
        [MaxLength(64)]
        [Display(Name = "FireClientVoiceNo")]
        public string? VoiceNo { get; set; }
        [TextArea(Rows = 4)]
        [Display(Name = "FireClientRemark")]
        public string? Remark { get; set; }
    }
}
