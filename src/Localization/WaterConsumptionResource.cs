/*
 * Empty class with no members, so only the type itself can carry meaning.
 */
namespace Zalvotia.Ics.WaterConsumption.Localization;

public class WaterConsumptionResource;
