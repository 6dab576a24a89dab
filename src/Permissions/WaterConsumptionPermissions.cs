/*
 * Declares a static class that holds no members.
 */
namespace Zalvotia.Ics.WaterConsumption.Permissions;

public static class WaterConsumptionPermissions;
