/*
 * Abstract base for the module's Razor page models, adding nothing to AbpPageModel.
 */
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.WaterConsumption.Web.Pages;

public abstract class WaterConsumptionPageModel : AbpPageModel;
