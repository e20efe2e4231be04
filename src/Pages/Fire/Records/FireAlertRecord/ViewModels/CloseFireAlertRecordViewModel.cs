/*
 * Form model for closing a fire alert record. Id and IsClosed travel as hidden fields, while the
 * problem reason, treatment method and processing results are optional free text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Records.FireAlertRecord.ViewModels
{
    public class CloseFireAlertRecordViewModel
    {
        [HiddenInput]
        public Guid Id { get; set; }

        [HiddenInput]
        [Display(Name = "FireAlertRecordIsClosed")]
        public bool IsClosed { get; set; }

        [Display(Name = "FireAlertRecordProblemReason")]
        public string? ProblemReason { get; set; }

        [Display(Name = "FireAlertRecordTreatmentMethod")]
        public string? TreatmentMethod { get; set; }

        [Display(Name = "FireAlertRecordProcessingResults")]
        public string? ProcessingResults { get; set; }
    }
}
