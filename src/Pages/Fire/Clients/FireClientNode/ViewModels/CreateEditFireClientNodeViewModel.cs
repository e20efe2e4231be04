/*
 * Form model used by the node create and edit dialogs. ClientId is rendered as a hidden field, so
 * the posted form stays tied to its client.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Fire.Enums;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClientNode.ViewModels
{
    public class CreateEditFireClientNodeViewModel
    {
        [HiddenInput]
        [Display(Name = "FireClientNodeClientId")]
        public Guid ClientId { get; set; }

        [Required]
        [Display(Name = "FireClientNodeName")]
        public string Name { get; set; }
        [Required]
        [Display(Name = "FireClientNodeCode")]
        public string Code { get; set; }
        /// <summary>
        /// Model validation requires a record type, chosen from the FireRecordType enum.
        /// </summary>
        [Required]
        [Display(Name = "FireClientNodeRecordType")]
        public FireRecordType RecordType { get; set; }
        [Display(Name = "FireClientNodePosition")]
        public string? Position { get; set; }
        /// <summary>
        /// Stays 0 when the form leaves it out.
        /// </summary>
        [Display(Name = "FireClientNodeIndex")]
        public int Index { get; set; }
        /// <summary>
        /// Reads as false when the box is unchecked.
        /// </summary>
        [Display(Name = "FireClientNodeDisableVoice")]
        public bool DisableVoice { get; set; }
        [TextArea(Rows = 4)]
        [Display(Name = "FireClientNodeRemark")]
        public string? Remark { get; set; }
    }
}
