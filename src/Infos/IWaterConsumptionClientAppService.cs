/*
 * Contract for reading one client, listing all, and creating or updating one; create and update
 * take the same input and return the stored client with its Id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.WaterConsumption.Infos.Dtos;

namespace Zalvotia.Ics.WaterConsumption.Infos;

public interface IWaterConsumptionClientAppService
{
    Task<WaterConsumptionClientDto> GetAsync(Guid id);

    Task<List<WaterConsumptionClientDto>> GetListAsync();

    Task<WaterConsumptionClientDto> CreateAsync(CreateUpdateWaterConsumptionClientDto input);

    Task<WaterConsumptionClientDto> UpdateAsync(Guid id, CreateUpdateWaterConsumptionClientDto input);
}
