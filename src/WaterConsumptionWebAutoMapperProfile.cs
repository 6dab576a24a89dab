/*
 * Registers the AutoMapper maps that carry data between the water consumption DTOs and the Razor
 * page view models for clients, records and plans. Each section has a map from a DTO to a view
 * model, used to fill a form, and maps from view models back to the DTOs that are sent on save.
 * Only the record maps configure a member by hand, so every other member is matched by name.
 */
using AutoMapper;
using Zalvotia.Ics.WaterConsumption.Infos.Dtos;
using Zalvotia.Ics.WaterConsumption.Records.Dtos;
using Zalvotia.Ics.WaterConsumption.Web.Pages.WaterConsumption.Infos.WaterConsumptionClient.ViewModels;
using Zalvotia.Ics.WaterConsumption.Web.Pages.WaterConsumption.Records.WaterConsumptionRecord.ViewModels;
using Zalvotia.Ics.WaterConsumption.Web.Pages.WaterConsumption.Records.WaterConsumptionPlan.ViewModels;

namespace Zalvotia.Ics.WaterConsumption.Web;

public class WaterConsumptionWebAutoMapperProfile : Profile
{
    public WaterConsumptionWebAutoMapperProfile()
    {
        #region WaterConsumptionClients

        // Clients use one view model for both create and edit, so a single map in each direction
        // covers both pages.
        CreateMap<WaterConsumptionClientDto, CreateEditWaterConsumptionClientViewModel>();
        CreateMap<CreateEditWaterConsumptionClientViewModel, CreateUpdateWaterConsumptionClientDto>();

        #endregion

        #region Record

        // SumValue is ignored because start-up map validation would fail on a view-model member the
        // DTO cannot fill; the page sets it separately.
        CreateMap<WaterConsumptionRecordDto, CreateWaterConsumptionRecordViewModel>()
            .ForMember(_ => _.SumValue, opts => opts.Ignore());

        // Create and edit forms send back different DTO types, so each record view model has its
        // own outgoing map.
        CreateMap<CreateWaterConsumptionRecordViewModel, CreateWaterConsumptionRecordDto>();

        CreateMap<WaterConsumptionRecordDto, EditWaterConsumptionRecordViewModel>()
            .ForMember(_ => _.SumValue, opts => opts.Ignore());

        CreateMap<EditWaterConsumptionRecordViewModel, UpdateWaterConsumptionRecordDto>();

        #endregion

        #region Plan

        CreateMap<WaterConsumptionPlanDto, EditWaterConsumptionPlanViewModel>();

        // No map from the plan DTO to the create view model is registered here, so this profile
        // cannot fill the create page from an existing plan.
        CreateMap<CreateWaterConsumptionPlanViewModel, CreateWaterConsumptionPlanDto>();

        CreateMap<EditWaterConsumptionPlanViewModel, UpdateWaterConsumptionPlanDto>();

        #endregion
    }
}
