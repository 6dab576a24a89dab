/*
 * Maps the input DTO onto the stored DTO; Id is skipped, because the service's Save sets it after
 * mapping.
 */
using AutoMapper;
using Zalvotia.Ics.WaterConsumption.Infos.Dtos;

namespace Zalvotia.Ics.WaterConsumption.Infos;

public class WaterConsumptionApplicationAutoMapperProfile : Profile
{
    public WaterConsumptionApplicationAutoMapperProfile()
    {
        CreateMap<CreateUpdateWaterConsumptionClientDto, WaterConsumptionClientDto>()
            .ForMember(_ => _.Id, opts => opts.Ignore());
    }
}
