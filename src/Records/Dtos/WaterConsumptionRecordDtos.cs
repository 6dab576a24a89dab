/*
 * Declares six member-less DTO classes: read, create and update forms for records and plans.
 */
namespace Zalvotia.Ics.WaterConsumption.Records.Dtos;

public class WaterConsumptionRecordDto;

public class CreateWaterConsumptionRecordDto;

public class UpdateWaterConsumptionRecordDto;

public class WaterConsumptionPlanDto;

public class CreateWaterConsumptionPlanDto;

public class UpdateWaterConsumptionPlanDto;
