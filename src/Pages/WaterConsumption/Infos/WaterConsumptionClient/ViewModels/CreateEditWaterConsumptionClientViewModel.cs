/*
 * Form model for creating or editing a client. The Display names set the label key for each field,
 * and Required marks code, name and current number as mandatory.
 */
using System;
using Zalvotia.Ics.MessageCenter.Web.EasySelectors;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.WaterConsumption.Web.Pages.WaterConsumption.Infos.WaterConsumptionClient.ViewModels;

public class CreateEditWaterConsumptionClientViewModel
{
    [Display(Name = "WaterConsumptionClientCode")]
    [Required]
    public string Code { get; set; }

    [Display(Name = "WaterConsumptionClientName")]
    [Required]
    public string Name { get; set; }

    [Display(Name = "WaterConsumptionClientCurrentNum")]
    [Required]
    public double CurrentNum { get; set; }

    /// <summary>
    /// Shown as a message-group selector. Being nullable, it can be left with no group.
    /// </summary>
    [MessageGroupEasySelector]
    [Display(Name = "WaterConsumptionClientMessageCenterGroupId")]
    public Guid? MessageCenterGroupId { get; set; }

    [Display(Name = "WaterConsumptionClientRemark")]
    [TextArea(Rows = 3)]
    public string Remark { get; set; }
}
