/*
 * Declares an ABP module with no configuration of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.WaterConsumption.Web.Shared;

public class WaterConsumptionWebSharedModule : AbpModule;
