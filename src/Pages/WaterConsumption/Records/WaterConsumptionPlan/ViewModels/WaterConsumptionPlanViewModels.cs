/*
 * Declares the plan create and edit view models, both without members.
 */
namespace Zalvotia.Ics.WaterConsumption.Web.Pages.WaterConsumption.Records.WaterConsumptionPlan.ViewModels;

public class CreateWaterConsumptionPlanViewModel;

public class EditWaterConsumptionPlanViewModel;
