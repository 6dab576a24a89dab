/*
 * Create and edit view models for a record, each carrying only a double sum value.
 */
namespace Zalvotia.Ics.WaterConsumption.Web.Pages.WaterConsumption.Records.WaterConsumptionRecord.ViewModels;

public class CreateWaterConsumptionRecordViewModel
{
    public double SumValue { get; set; }
}

public class EditWaterConsumptionRecordViewModel
{
    public double SumValue { get; set; }
}
